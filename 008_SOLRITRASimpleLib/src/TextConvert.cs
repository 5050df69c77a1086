/*
 * Strips or replaces UTF-16 units that XML does not allow; both public entry points share one
 * filtering pass in which a '\0' replacement means drop.
 */
using System;
using System.Text;
using System.Xml;

namespace SOLRITRA.SimpleLib
{
    public static class TextConvert
    {
        /// <summary>
        /// A '\0' replacement skips the validity check and switches to removal; a null source
        /// returns null only after the replacement has been checked.
        /// </summary>
        public static string ReplaceInvalidXmlChars(string source, char newChar = '?')
        {
            if (newChar != 0 && !XmlConvert.IsXmlChar(newChar))
                throw new ArgumentException("The replacement character provided to RMS.SimpleLib.ReplaceInvalidXmlChars() is not a valid XML character.", nameof(newChar));
            if (source == null)
                return null;
            if (newChar == 0)
                return RemoveInvalidXmlChars(source);
            // Valid surrogate pairs are kept whole; any other invalid UTF-16 unit is replaced.
            return FilterXmlChars(source, newChar);
        }

        public static string RemoveInvalidXmlChars(string source)
        {
            if (source == null)
                return null;
            return FilterXmlChars(source, '\0');
        }

        private static string FilterXmlChars(string source, char newChar)
        {
            var result = new StringBuilder(source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                char ch = source[i];
                if (i + 1 < source.Length && XmlConvert.IsXmlSurrogatePair(source[i + 1], ch))
                {
                    result.Append(ch).Append(source[i + 1]);
                    i++;
                }
                else if (XmlConvert.IsXmlChar(ch))
                    result.Append(ch);
                else if (newChar != 0)
                    result.Append(newChar);
            }
            return result.ToString();
        }
    }
}
