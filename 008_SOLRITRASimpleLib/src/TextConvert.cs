using System;
using System.Linq;
using System.Xml;

namespace SOLRITRA.SimpleLib
{
    public static class TextConvert
    {
        public static string ReplaceInvalidXmlChars(string source, char newChar = '?')
        {
            // A '\0' replacement means remove. This check runs before the null test, so a bad
            // replacement throws even for null input.
            if (newChar != 0 && !XmlConvert.IsXmlChar(newChar))
                throw new ArgumentException("The replacement character provided to RMS.SimpleLib.ReplaceInvalidXmlChars() is not a valid XML character.", nameof(newChar));
            if (source == null)
                return null;
            if (newChar == 0)
                return RemoveInvalidXmlChars(source);
            // Each UTF-16 unit is tested alone, so both halves of a surrogate pair get replaced.
            return new string(source.Select(ch => XmlConvert.IsXmlChar(ch) ? ch : newChar).ToArray());
        }

        public static string RemoveInvalidXmlChars(string source)
        {
            if (source == null)
                return null;
            return new string(source.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
        }
    }
}
