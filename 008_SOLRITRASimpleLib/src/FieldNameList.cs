/*
 * Parses a comma-separated list of field names into lowercase FieldName entries, writes them back
 * through CommaText, and lets AddIfUnique skip names already present.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace SOLRITRA.SimpleLib
{
    public class FieldNameList : List<FieldName>
    {
        public FieldNameList()
            : base()
        {
        }

        /// <summary>
        /// Spaces are stripped before splitting, so "A, b" gives a and b. "a,,b" yields an empty
        /// middle name, a trailing comma adds nothing, and null input throws.
        /// </summary>
        public FieldNameList(string sFieldList)
        {
            string sFL = sFieldList.ToLower().Replace(" ", ""); // remove any spaces
            int iPos = 0;
            while (sFL.Length > 0 && iPos != -1)
            {
                iPos = sFL.IndexOf(",");
                if (iPos != -1)
                {
                    this.Add((FieldName)sFL.Substring(0, iPos));
                    sFL = sFL.Substring(iPos + 1);
                }
                else
                {
                    this.Add((FieldName)sFL);
                    sFL = "";
                }
            }
        }

        public string CommaText
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < this.Count; i++)
                {
                    Simple.AddToDelimitedString(sb, this[i].Name);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// IndexOf uses FieldName's Equals, which matches on the lowercased value.
        /// </summary>
        public void AddIfUnique(FieldName fn)
        {
            if (this.IndexOf(fn) == -1)
            {
                this.Add(fn);
            }
        }


    }
}
