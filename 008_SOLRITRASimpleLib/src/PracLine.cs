/*
 * Joins PracNo and LineNo with one space; a null part becomes empty.
 */
namespace SOLRITRA.SimpleLib
{
    public class PracLine
    {
        public string PracNo { get; set; }

        public string LineNo { get; set; }

        public string PracLineNo
        {
            get { return PracNo + " " + LineNo; }
        }
    }
}
