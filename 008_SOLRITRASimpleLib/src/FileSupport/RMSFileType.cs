/*
 * Holds the uppercase file-type codes, which are mostly extension text without a dot. They are
 * grouped as images, video, audio, text, documents, CAD and other, with a few word-style codes at
 * the end. All of them are const strings, so other assemblies compile the text into their own code
 * and must be rebuilt if a value here changes.
 */
namespace SOLRITRA.SimpleLib.FileSupport
{
    public static class RMSFileType
    {
        public const string UNKNOWN = "";
        public const string NOTALLOWED = "NOTALLOWED";

        //--Images-----------------------------
        public const string BMP = "BMP";
        /// <summary>
        /// Default string equality is case-sensitive, so a "jpg" taken from a file name equals JPG
        /// only after it is upper-cased.
        /// </summary>
        public const string GIF = "GIF";
        public const string JP2 = "JP2";
        public const string JPEG = "JPEG";
        /// <summary>
        /// JPEG and JPG are different strings, so a comparison against one never matches the other.
        /// The same holds for TIF and TIFF, MPEG and MPG, and TEXT and TXT.
        /// </summary>
        public const string JPG = "JPG";
        public const string PNG = "PNG";
        public const string TIF = "TIF";
        public const string TIFF = "TIFF";

        //--Videos-----------------------------
        public const string _3GP = "3GP";
        /// <summary>
        /// The 3GP constant is named _3GP because a C# identifier cannot start with a digit; its
        /// value keeps the plain 3GP text, as _7Z does for 7Z.
        /// </summary>
        public const string AVI = "AVI";
        public const string FLV = "FLV";
        public const string MOV = "MOV";
        public const string MP4 = "MP4";
        public const string MPEG = "MPEG";
        public const string MPG = "MPG";
        public const string VOB = "VOB";
        public const string WMV = "WMV";

        //--Audio------------------------------
        public const string MP3 = "MP3";
        public const string WAV = "WAV";
        public const string WMA = "WMA"; 

        //--Text files--------------------------
        public const string CSV = "CSV";
        public const string OLI = "OLI";
        public const string TEXT = "TEXT";
        public const string TXT = "TXT";
        public const string XML = "XML";

        //--Documents--------------------------
        public const string DOC = "DOC";
        public const string DOCX = "DOCX";
        public const string ODT = "ODT";
        public const string PDF = "PDF";
        public const string PPT = "PPT";
        public const string PPTX = "PPTX";
        public const string XLS = "XLS";
        public const string XLSM = "XLSM";
        public const string XLSX = "XLSX";

        //--CAD--------------------------------
        public const string CAD = "CAD";
        public const string DGN = "DGN";
        public const string DWG = "DWG";
        public const string IAM = "IAM";
        public const string IPT = "IPT";
        public const string NWD = "NWD";
        public const string OTI = "OTI";
        public const string PC3 = "PC3";
        public const string RVT = "RVT";
        public const string TGT = "TGT";
        public const string XER = "XER";
        public const string XYZ = "XYZ";

        //--Other------------------------------
        public const string _7Z = "7Z";
        public const string BAK = "BAK";
        public const string EML = "EML";
        public const string LIB = "LIB";
        public const string MMS = "MMS";
        public const string MSG = "MSG";
        public const string ZIP = "ZIP";

        /// <summary>
        /// SDEF and the codes after it are not in the extension groups, and several of them are
        /// multi-word names joined by underscores.
        /// </summary>
        public const string SDEF = "SDEF";
        public const string STATUS_PHOTO = "STATUS_PHOTO";

        public const string SUBMITTAL_IMPORT_FILE = "SUBMITTAL_IMPORT_FILE";

        public const string SPECSINTACT_FILE = "SPECSINTACT_FILE";

        public const string IMPORTEXCEL = "IMPORTEXCEL";
    }
}
