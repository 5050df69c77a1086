/*
 * Decides how a file is treated as an attachment. An extension is lowercased and mapped to an
 * uppercase type code: blocked extensions give "NOTALLOWED" and unknown ones give "". That code
 * then selects a FileCategory, edit and PDF permissions, and a save-dialog filter. Size rules
 * combine MaximumAttachmentSize with per-category minimums found through the same code.
 * GetFileExtensionFromData sniffs leading bytes and maps the detected code back to an extension
 * through the reversed extension table. Saving runs a Win32 save dialog and then WriteDataToPath;
 * the image helpers read property items from System.Drawing images and build JPEG thumbnails.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using Microsoft.Win32;

namespace SOLRITRA.SimpleLib.FileSupport
{
	public class FileUtil
	{
		private const int KB = 1024;
		private const int MB = 1024 * KB;

		/// <summary>
		/// Per-category floors used by IsFileEmpty: an image under 25 bytes, audio under 16,384 or
		/// video under 1,048,576 bytes counts as empty.
		/// </summary>
		public const long MinimumImageSize = 25;
		public const long MinimumAudioSize = 16 * KB;
		public const long MinimumVideoSize = 1 * KB * KB;
		/// <summary>
		/// GetFileExtensionFromPath drops any extension longer than this, counting the dot, so
		/// ".xlsx" passes and ".backup" does not.
		/// </summary>
		public const int MaximumFileExtLength = 5;
		/// <summary>
		/// 524,288,000 bytes; IsFileOversize rejects only files strictly larger.
		/// </summary>
		public const long MaximumAttachmentSize = 500 * MB;

		/// <summary>
		/// Works out to "500 MB": 524,288,000 / 1024 = 512,000, then / 1024 = 500, and the loop
		/// stops because 500 is below 1024.
		/// </summary>
		public static string MaxAttachmentSizeLabel
		{
			get
			{
				return FormatFileSize(MaximumAttachmentSize);
			}
		}

		/// <summary>
		/// Divides by 1024 with integer division until the value is below 1024 or the last suffix
		/// is reached, so results are truncated: 1536 gives "1 KB" and 1023 gives "1023 B".
		/// Negative counts never enter the loop and print in B.
		/// </summary>
		public static string FormatFileSize(long byteCount)
		{
			string[] suf = { "B", "KB", "MB", "GB", "TB", "PB", "EB" }; //Longs run out around EB
			var bytes = byteCount;
			var place = 0;
			while (bytes >= 1024 && place < suf.Length - 1)
			{
				bytes = bytes / 1024;
				place++;
			}
			return string.Format("{0} {1}", bytes, suf[place]);
		}

		/// <summary>
		/// Leading byte signatures for GetFileExtensionFromData; 4-byte ones are matched against
		/// the first four bytes of the data and 8-byte ones against the first eight.
		/// </summary>
		private static readonly byte[] HDR_PDF = { 0x25, 0x50, 0x44, 0x46 };
		private static readonly byte[] HDR_OFFICE2003 = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };
		private static readonly byte[] HDR_OFFICEXML = { 0x50, 0x4B, 0x03, 0x04 };
		private static readonly byte[] HDR_JPEG = { 0xFF, 0xD8, 0xFF, 0xE0 };
		private static readonly byte[] HDR_PNG = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };

		/// <summary>
		/// Keys must stay lowercase with a dot because GetRMSFileTypeFromExtension lowercases its
		/// input before lookup. Values must stay unique: GetFileExtensionFromRMSFileType inverts
		/// this table with ToDictionary, which throws on a duplicate key.
		/// </summary>
		public static readonly Dictionary<string, string> RMSFileTypeByFileExt = new Dictionary<string, string>
		{
			{ ".3gp", "3GP" },
			{ ".7z", "7Z" },
			{ ".avi", "AVI" },
			{ ".bak", "BAK" },
			{ ".bmp", "BMP" },
			{ ".cad", "CAD" },
			{ ".csv", "CSV" },
			{ ".dgn", "DGN" },
			{ ".doc", "DOC" },
			{ ".docx", "DOCX" },
			{ ".dwg", "DWG" },
			{ ".eml", "EML" },
			{ ".flv", "FLV" },
			{ ".gif", "GIF" },
			{ ".iam", "IAM" },
			{ ".ipt", "IPT" },
			{ ".jp2", "JP2" },
			{ ".jpeg", "JPEG" },
			{ ".jpg", "JPG" },
			{ ".lib", "LIB" },
			{ ".mms", "MMS" },
			{ ".mov", "MOV" },
			{ ".mp3", "MP3" },
			{ ".mp4", "MP4" },
			{ ".mpeg", "MPEG" },
			{ ".mpg", "MPG" },
			{ ".msg", "MSG" },
			{ ".nwd", "NWD" },
			{ ".odt", "ODT" },
			{ ".oli", "OLI" },
			{ ".oti", "OTI" },
			{ ".pc3", "PC3" },
			{ ".pdf", "PDF" },
			{ ".png", "PNG" },
			{ ".ppt", "PPT" },
			{ ".pptx", "PPTX" },
			{ ".rvt", "RVT" },
			{ ".text", "TEXT" },
			{ ".tgt", "TGT" },
			{ ".tif", "TIF" },
			{ ".tiff", "TIFF" },
			{ ".txt", "TXT" },
			{ ".vob", "VOB" },
			{ ".wav", "WAV" },
			{ ".wma", "WMA" },
			{ ".wmv", "WMV" },
			{ ".xer", "XER" },
			{ ".xls", "XLS" },
			{ ".xlsm", "XLSM" },
			{ ".xlsx", "XLSX" },
			{ ".xml", "XML" },
			{ ".xyz", "XYZ" },
			{ ".zip", "ZIP" }
		};


		/// <summary>
		/// Keyed by the codes above plus SDEF and STATUS_PHOTO, which no extension produces, so
		/// those arrive only when callers pass the codes directly. Missing codes fall back to Other
		/// in GetFileCategoryFromRMSFileType.
		/// </summary>
		public static readonly Dictionary<string, FileCategory> FileCategoryByRMSFileType = new Dictionary<string, FileCategory>
		{
			{ "3GP", FileCategory.Video },
			{ "7Z", FileCategory.Other },
			{ "AVI", FileCategory.Video },
			{ "BAK", FileCategory.Other },
			{ "BMP", FileCategory.Image },
			{ "CAD", FileCategory.Other },
			{ "CSV", FileCategory.Other },
			{ "DGN", FileCategory.Other },
			{ "DOC", FileCategory.Document },
			{ "DOCX", FileCategory.Document },
			{ "DWG", FileCategory.Other },
			{ "EML", FileCategory.Other },
			{ "FLV", FileCategory.Video },
			{ "GIF", FileCategory.Image },
			{ "IAM", FileCategory.Other },
			{ "IPT", FileCategory.Other },
			{ "JP2", FileCategory.Image },
			{ "JPEG", FileCategory.Image },
			{ "JPG", FileCategory.Image },
			{ "LIB", FileCategory.Other },
			{ "MMS", FileCategory.Other },
			{ "MOV", FileCategory.Video },
			{ "MP3", FileCategory.Audio },
			{ "MP4", FileCategory.Video },
			{ "MPEG", FileCategory.Video },
			{ "MPG", FileCategory.Video },
			{ "MSG", FileCategory.Other },
			{ "ODT", FileCategory.Document },
			{ "OLI", FileCategory.Other }, // Olivetti Text file
			{ "OTI", FileCategory.Other }, // ETAP Project file
			{ "PC3", FileCategory.Other }, // Autocad plotter configuration
			{ "PDF", FileCategory.Document },
			{ "PNG", FileCategory.Image },
			{ "PPT", FileCategory.Other },
			{ "PPTX", FileCategory.Other },
			{ "RVT", FileCategory.Other }, // AutoDesk Revit
			{ "SDEF", FileCategory.Other },
			{ "STATUS_PHOTO", FileCategory.Image },
			{ "TEXT", FileCategory.Notes },
			{ "TGT", FileCategory.Other }, // TargetDesign
			{ "TIF", FileCategory.Image },
			{ "TIFF", FileCategory.Image },
			{ "TXT", FileCategory.Notes },
			{ "VOB", FileCategory.Video },
			{ "WAV", FileCategory.Audio },
			{ "WMA", FileCategory.Audio },
			{ "WMV", FileCategory.Video },
			{ "XER", FileCategory.Other }, // Primavera Project schedule
			{ "XLS", FileCategory.Document },
			{ "XLSM", FileCategory.Document },
			{ "XLSX", FileCategory.Document },
			{ "XML", FileCategory.Other },
			{ "XYZ", FileCategory.Other }, // Xyz Hydrographic survey file
			{ "ZIP", FileCategory.Other }
		};

		/// <summary>
		/// Tested before the extension table, so a listed extension yields "NOTALLOWED", the only
		/// code IsFileTypeSupported rejects; ".EXE" is lowercased to ".exe" and refused.
		/// </summary>
		public static readonly HashSet<string> FileExtNotAllowed = new HashSet<string>
		{
			".asp",
			".bat",
			".cmd",
			".cmo",
			".com",
			".con",
			".exe",
			".iso",
			".jar",
			".js",
			".jse",
			".msl",
			".ps1",
			".scr",
			".sh",
			".vbs"
		};

		/// <summary>
		/// Matched case-sensitively, so callers must pass uppercase codes; "" and "NOTALLOWED" are
		/// absent and so never editable.
		/// </summary>
		public static readonly HashSet<string> RMSFileTypeAllowsEdit = new HashSet<string>
		{
			"7Z",
            "CSV",
			"DOC",
			"DOCX",
			"PPT",
			"PPTX",
			"TEXT",
			"TXT",
			"XLS",
			"XLSX",
			"ZIP",
			"JPEG",
			"JPG",
			"PNG",
			"BMP"
		};

		public static readonly HashSet<string> RMSFileTypeAllowsPDF = new HashSet<string>
		{
			"DOC",
			"DOCX"
		};

		/// <summary>
		/// Class identifiers accepted per legacy Office type, compared with the GUID read from the
		/// compound file; some types accept either of two.
		/// </summary>
		private static readonly HashSet<Guid> CLSID_XLS = new HashSet<Guid> { new Guid("{00020810-0000-0000-c000-000000000046}"), new Guid("{00020820-0000-0000-c000-000000000046}") };
		private static readonly HashSet<Guid> CLSID_DOC = new HashSet<Guid> { new Guid("{00020906-0000-0000-c000-000000000046}") };
		private static readonly HashSet<Guid> CLSID_PPT = new HashSet<Guid> { new Guid("{64818d10-4f9b-11cf-86ea-00aa00b929e8}") };
		private static readonly HashSet<Guid> CLSID_EML = new HashSet<Guid> { new Guid("{00020d0b-0000-0000-c000-000000000046}"), new Guid("{0006f046-0000-0000-c000-000000000046}") };
		private static readonly byte[] TAG_JFIF = { 0x4A, 0x46, 0x49, 0x46 };
		/// <summary>
		/// Markers searched for in the first 4096 bytes of data with the HDR_OFFICEXML signature;
		/// DOCX is tested before PPTX, then XLSX.
		/// </summary>
		private static readonly string TAG_DOCX = "word/document";
		private static readonly string TAG_XLSX = "xl/worksheet";
		private static readonly string TAG_PPTX = "ppt/presentation";

		/// <summary>
		/// Uses Path.GetExtension directly, so the length and space filter of
		/// GetFileExtensionFromPath does not apply. No extension or an unknown one maps to "" and
		/// counts as supported.
		/// </summary>
		public static bool IsFileSupported(string filePath)
		{
			var rmsFileType = GetRMSFileTypeFromExtension(Path.GetExtension(filePath));
			return IsFileTypeSupported(rmsFileType);
		}

		public static bool IsFileTypeSupported(string rmsFileType)
		{
			return rmsFileType != "NOTALLOWED";
		}

		/// <summary>
		/// FileInfo.Length throws FileNotFoundException when the file does not exist, so the path
		/// must name an existing file.
		/// </summary>
		public static bool IsFileOversize(string filePath)
		{
			var fileInfo = new FileInfo(filePath);
			return IsFileOversize(fileInfo);
		}
		public static bool IsFileOversize(FileInfo fileInfo)
		{
			return fileInfo.Length > MaximumAttachmentSize;
		}

		public static bool IsFileEmpty(string filePath)
		{
			var fileInfo = new FileInfo(filePath);
			return IsFileEmpty(fileInfo);
		}
		/// <summary>
		/// The minimum comes from the category found by extension, not content. "photo.JPG" of 20
		/// bytes maps to JPG, then Image, and 20 &lt; 25 returns true; a 20-byte "a.pdf" is
		/// Document and counts as empty only at 0 bytes, as do unknown extensions.
		/// </summary>
		public static bool IsFileEmpty(System.IO.FileInfo fileInfo)
		{
			var rmsFileType = GetRMSFileTypeFromExtension(fileInfo.Extension);
			var fileCategory = GetFileCategoryFromRMSFileType(rmsFileType);
			if (fileCategory == FileCategory.Image)
				return fileInfo.Length < MinimumImageSize;
			else if (fileCategory == FileCategory.Audio)
				return fileInfo.Length < MinimumAudioSize;
			else if (fileCategory == FileCategory.Video)
				return fileInfo.Length < MinimumVideoSize;
			else
				return fileInfo.Length < 1;
		}

		/// <summary>
		/// Unknown and blocked extensions map to "" or "NOTALLOWED", neither in
		/// RMSFileTypeAllowsEdit, so both give false.
		/// </summary>
		public static bool CanEditFileExtension(string extension)
		{
			var rmsFileType = GetRMSFileTypeFromExtension(extension);
			return CanEditRMSFileType(rmsFileType);
		}

		public static bool CanEditRMSFileType(string rmsFileType)
		{
			return RMSFileTypeAllowsEdit.Contains(rmsFileType);
		}

		public static bool CanConvertRMSFileTypeToPDF(string rmsFileType)
		{
			return RMSFileTypeAllowsPDF.Contains(rmsFileType);
		}

		/// <summary>
		/// Decides by file name alone; an extension longer than MaximumFileExtLength is dropped and
		/// gives false.
		/// </summary>
		public static bool IsJPEGFile(string filePath)
		{
			var rmsFileType = GetRMSFileTypeFromFilePath(filePath);
			return (rmsFileType == "JPG" || rmsFileType == "JPEG");
		}

		/// <summary>
		/// Filters use the SaveFileDialog form of a label, a bar, then semicolon-separated
		/// patterns.
		/// </summary>
		private static readonly string FileFilterDefault = "All files|*.*";

		private static readonly string AudioFilesFilter = "Multimedia Audio files (*.mpg,*.mpeg,*.mp3,*.wav,*.wma)|*.mpg;*.mpeg;*.mp3;*.wav;*.wma";
		private static readonly string AutoCADFilesFilter = "AutoCAD Drawing files (*.cad,*.dwg)|*.cad;*.dwg";
		private static readonly string AutodeskInventorFilesFilter = "Autodesk Inventor files (*.iam,*.ipt)|*.iam;*.ipt";
		private static readonly string BitmapFilesFilter = "Bitmapped Image files (*.bmp,*.tif,*.tiff)|*.bmp;*.tif;*.tiff";
		private static readonly string EmailFilesFilter = "Email Message files (*.eml,*.msg)|*.eml;*.msg";
		private static readonly string ExcelFilesFilter = "Excel Workbooks (*.xls,*.xlsx,*.xlsm,*.csv)|*.xls;*.xlsx;*.xlsm;*.csv";
		private static readonly string ImageFilesFilter = "Image files (*.jpg,*.png,*.jpeg,*.jp2,*.gif)|*.jpg;*.png;*.jpeg;*.jp2;*.gif";
		private static readonly string PowerPointFilesFilter = "PowerPoint Presentations (*.ppt,*.pptx)|*.ppt;*.pptx";
		private static readonly string TextFilesFilter = "Text files (*.txt,*.text)|*.txt;*.text";
		private static readonly string VideoFilesFilter = "Multimedia Video files (*.avi,*.mov,*.flv,*.mp4,*.wmv,*.vob)|*.avi;*.mov;*.flv;*.mp4;*.wmv;*.vob";
		private static readonly string WordFilesFilter = "Word Documents (*.doc,*.docx)|*.doc;*.docx";
		private static readonly string ZipFilesFilter = "Zip files (*.zip,*.7z)|*.zip;*.7z";
		private static readonly string JPEGFilesFilter = "JPEG files (*.jpg,*.jpeg)|*.jpg;*.jpeg";
		private static readonly string SDEFFilesFilter = "SDEF files (*.txt,*.text,*.xml,*.xer)|*.txt;*.text;*.xml;*.xer";
		private static readonly string ImportFilesFilter = "Worksheets (*.xlsx,*.xls)|*.xlsx;*.xls";

		/// <summary>
		/// Several codes share one filter, so DOCX also offers *.doc. IMPORTEXCEL, SPECSINTACT_FILE
		/// and SUBMITTAL_IMPORT_FILE have no extension mapping and are reached only when
		/// GetFileFilter gets those codes directly.
		/// </summary>
		public static readonly Dictionary<string, string> FileFilterByRMSFileType = new Dictionary<string, string>
		{
			{ "3GP", "Multimedia files (*.3gp)|*.3gp" },
			{ "7Z", ZipFilesFilter },
			{ "AVI", VideoFilesFilter },
			{ "BAK", "Backup files (*.bak)|*.bak" },
			{ "BMP", BitmapFilesFilter },
			{ "CAD", AutoCADFilesFilter },
			{ "CSV", ExcelFilesFilter },
			{ "DGN", "Intergraph Drawing files (*.dgn)|*.dgn" },
			{ "DOC", WordFilesFilter },
			{ "DOCX", WordFilesFilter },
			{ "DWG", AutoCADFilesFilter },
			{ "EML", EmailFilesFilter },
			{ "FLV", VideoFilesFilter },
			{ "GIF", ImageFilesFilter },
			{ "IAM", AutodeskInventorFilesFilter },
			{ "IPT", AutodeskInventorFilesFilter },
			{ "JP2", ImageFilesFilter },
			{ "JPEG", ImageFilesFilter },
			{ "JPG", ImageFilesFilter },
			{ "LIB", "Library files (*.lib)|*.lib" },
			{ "MMS", "Multimedia Messaging Service files (*.mms)|*.mms" },
			{ "MOV", VideoFilesFilter },
			{ "MP3", AudioFilesFilter },
			{ "MP4", VideoFilesFilter },
			{ "MPEG", VideoFilesFilter },
			{ "MPG", VideoFilesFilter },
			{ "MSG", EmailFilesFilter },
			{ "ODT", "OpenOffice Document files (*.odt)|*.odt" },
			{ "OLI", "Olivetti Text files (*.oli)|*.oli" },
			{ "OTI", "ETAP Project files (*.oti)|*.oti" },
			{ "PC3", "AutoCAD Plotter Configuration files (*.pc3)|*.pc3" },
			{ "PDF", "Portable Document Format files (*.pdf)|*.pdf" },
			{ "PNG", ImageFilesFilter },
			{ "PPT", PowerPointFilesFilter },
			{ "PPTX", PowerPointFilesFilter },
			{ "IMPORTEXCEL", ImportFilesFilter },
			{ "RVT", "Autodesk Revit Project files (*.rvt)|*.rvt" },
			{ "SDEF", SDEFFilesFilter },
			{ "SPECSINTACT_FILE", "SpecsIntact Files|*.txt" },
			{ "STATUS_PHOTO", JPEGFilesFilter },
			{ "SUBMITTAL_IMPORT_FILE", ImportFilesFilter },
			{ "TEXT", TextFilesFilter },
			{ "TGT", "CorelDraw Design files (*.tgt)|*.tgt" },
			{ "TIF", BitmapFilesFilter },
			{ "TIFF", BitmapFilesFilter },
			{ "TXT", TextFilesFilter },
			{ "VOB", VideoFilesFilter },
			{ "WAV", AudioFilesFilter },
			{ "WMA", AudioFilesFilter },
			{ "WMV", VideoFilesFilter },
			{ "XER", "Primavera P6 Project files (*.xer)|*.xer" },
			{ "XLS", ExcelFilesFilter },
			{ "XLSM", ExcelFilesFilter },
			{ "XLSX", ExcelFilesFilter },
			{ "XML", "Extensible Markup Language files (*.xml)|*.xml" },
			{ "XYZ", "Hydrographic Survey files (*.xyz)|*.xyz" },
			{ "ZIP", ZipFilesFilter }
		};

		/// <summary>
		/// Strips any directory from the suggestion and picks the filter by extension:
		/// "C:\tmp\report.docx" becomes "report.docx", code DOCX, Word filter. ShowDialog returns a
		/// nullable bool, so != true also turns null into a cancel, which returns null. A blank
		/// chosen name falls back to the bare suggested name.
		/// </summary>
		private static string SaveToFileCore(string suggestedFileName)
		{
			var fileName = Path.GetFileName(suggestedFileName);

			var saveDialog = new Microsoft.Win32.SaveFileDialog()
			{
				FileName = fileName,
				Filter = GetFileFilter(GetRMSFileTypeFromExtension(Path.GetExtension(fileName)))
			};
			if (saveDialog.ShowDialog() != true)
				return (null);
			if (!string.IsNullOrWhiteSpace(saveDialog.FileName))
				fileName = saveDialog.FileName;

			return fileName;
		}

		/// <summary>
		/// With overwrite: true an existing file at the chosen path is replaced; the bool result of
		/// WriteDataToPath is not used.
		/// </summary>
		public static void SaveToFile(byte[] data, string suggestedFileName)
		{
			var saveFileName = SaveToFileCore(suggestedFileName);
			if (!string.IsNullOrWhiteSpace(saveFileName))
			{
				WriteDataToPath(saveFileName, data, overwrite: true);
			}
		}

		/// <summary>
		/// The dialog runs before getDataFunc, so data is fetched only after a path is chosen and
		/// never on cancel; exceptions from getDataFunc reach the caller's await.
		/// </summary>
		public static async Task SaveToFileAsync(Func<Task<byte[]>> getDataFunc, string suggestedFileName)
		{
			var fileName = SaveToFileCore(suggestedFileName);
			if (string.IsNullOrWhiteSpace(fileName))
				return;

			var bytes = await getDataFunc();
			WriteDataToPath(fileName, bytes, overwrite: true);
		}

		/// <summary>
		/// With overwrite false, an existing name becomes "name(1).ext", "name(2).ext" and so on;
		/// once the counter reaches 100 the method returns false without writing. Null or empty
		/// data is checked after name selection and shows a message box and returns false in either
		/// mode.
		/// </summary>
		public static bool WriteDataToPath(string path, byte[] data, bool overwrite = false)
		{
			string fullPath = path;
			if (!overwrite)
			{
				fullPath = @"\\?\" + path;
				var directory = Path.GetDirectoryName(path);
				var filename = Path.GetFileNameWithoutExtension(path);
				var ext = Path.GetExtension(path);
				int i = 0;
				while (File.Exists(fullPath) && i < 100)
				{
					var candidateFilename = string.Format("{0}({1}){2}", filename, ++i, ext);
					fullPath = @"\\?\" + Path.Combine(directory, candidateFilename);
				}
				if (i >= 100) return false;
			}

			if (data == null || data.Length < 1)
			{
				MessageBox.Show("The file is empty or corrupt.");
				return false;
			}

			// The overwrite path skips the block above, so the prefix is added here; StartsWith
			// keeps it from being doubled.
			if (!fullPath.StartsWith(@"\\?\"))
				fullPath = @"\\?\" + fullPath;

			// FileMode.Create truncates an existing file, which is what lets overwrite: true
			// replace its contents.
			using (var fs = new FileStream(fullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
				fs.Write(data, 0, data.Length);

			return true;
		}

		/// <summary>
		/// Returns "" when the extension contains a space or exceeds MaximumFileExtLength: "a.xlsx"
		/// keeps ".xlsx", while "a.backup" and "v1.2 final" give "".
		/// </summary>
		public static string GetFileExtensionFromPath(string path)
		{
			var ext = Path.GetExtension(path);
			if (ext.Contains(" ") || ext.Length > MaximumFileExtLength)
				ext = "";
			return ext;
		}

		/// <summary>
		/// Checks PDF, legacy Office, Office XML, JPEG, then PNG. Input under 10 bytes, or too
		/// short for a format's own check, returns "", while data matching no signature leaves the
		/// code empty and returns null via GetFileExtensionFromRMSFileType, so callers must handle
		/// both.
		/// </summary>
		public static string GetFileExtensionFromData(byte[] data)
		{
			// From http://ftk.engr.sc.edu/files/binary_formats.html
			if (data == null || data.Length < 10)
				return "";
			string rmsFileType = "";
			if (data.Take(4).SequenceEqual(HDR_PDF))
				rmsFileType = "PDF";
			else if (data.Take(8).SequenceEqual(HDR_OFFICE2003))
			{
				// Offsets 30 and 48 must exist. The first is a shift, so a stored 9 gives 512-byte
				// sectors; the second is a sector count. With 512 and a count of 1 the GUID is
				// read at 512 + 512 + 80 = 1104; shorter data returns "".
				if (data.Length < 52) return "";
				using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream(data))
				{
					ms.Position = 30;
					int sectorSize = 1 << Streamer.ReadUInt16(ms);
					ms.Position = 48;
					uint sectorsForDirStream = Streamer.ReadUInt32(ms);
					long dirStreamOffset = sectorSize + sectorsForDirStream * sectorSize + 80;
					if (data.Length < dirStreamOffset) return "";
					ms.Position = dirStreamOffset;
					Guid classID = Streamer.ReadGuid(ms);
					if (CLSID_DOC.Contains(classID))
						rmsFileType = "DOC";
					else if (CLSID_EML.Contains(classID))
						rmsFileType = "EML";
					else if (CLSID_PPT.Contains(classID))
						rmsFileType = "PPT";
					else if (CLSID_XLS.Contains(classID))
						rmsFileType = "XLS";
				}
			}
			else if (data.Take(4).SequenceEqual(HDR_OFFICEXML))
			{
				// Shorter data with this signature returns ""; otherwise the first 4096 bytes are
				// decoded as UTF-8, and no marker means a null result.
				if (data.Length < 4096) return "";
				string content = Encoding.UTF8.GetString(data.Take(4096).ToArray(), 0, 4096);
				if (content.Contains(TAG_DOCX))
					rmsFileType = "DOCX";
				else if (content.Contains(TAG_PPTX))
					rmsFileType = "PPTX";
				else if (content.Contains(TAG_XLSX))
					rmsFileType = "XLSX";
			}
			else if (data.Take(4).SequenceEqual(HDR_JPEG))
			{
				using (MemoryStream ms = MemoryStreamProvider.Instance.GetMemoryStream(data))
				{
					ms.Position = 6;
					if (Streamer.ReadBytes(ms, 4).SequenceEqual(TAG_JFIF))
						rmsFileType = "JPG";
				}
			}
			else if (data.Take(8).SequenceEqual(HDR_PNG))
				rmsFileType = "PNG";

			return GetFileExtensionFromRMSFileType(rmsFileType);
		}

		/// <summary>
		/// Null for a null or empty code, "" for a code no extension maps to, else the extension
		/// from a reversed copy of the table built on each call. Case-sensitive: "JPG" gives ".jpg"
		/// but "jpg" gives "".
		/// </summary>
		public static string GetFileExtensionFromRMSFileType(string rmsFileType)
		{
			if (string.IsNullOrEmpty(rmsFileType)) return null;

			if (!RMSFileTypeByFileExt.ContainsValue(rmsFileType)) return "";

			return RMSFileTypeByFileExt.ToDictionary(x => x.Value, x => x.Key)[rmsFileType];
		}

		/// <summary>
		/// "notes.TXT" gives ".TXT", lowered to ".txt", and returns "TXT".
		/// </summary>
		public static string GetRMSFileTypeFromFilePath(string filePath)
		{
			return GetRMSFileTypeFromExtension(GetFileExtensionFromPath(filePath));
		}

		public static string GetRMSFileTypeFromExtension(string extension)
		{
			if (string.IsNullOrWhiteSpace(extension)) return "";
			extension = extension.ToLower();
			if (FileExtNotAllowed.Contains(extension)) return "NOTALLOWED";
			if (RMSFileTypeByFileExt.ContainsKey(extension))
				return RMSFileTypeByFileExt[extension];

			return "";
		}

		/// <summary>
		/// Case-insensitive because the code is uppercased; a null argument fails at ToUpper, here
		/// and in GetFileFilter.
		/// </summary>
		public static FileCategory GetFileCategoryFromRMSFileType(string rmsFileType)
		{
			var rftUpper = rmsFileType.ToUpper();
			if (!FileCategoryByRMSFileType.ContainsKey(rftUpper))
				return FileCategory.Other;
			return FileCategoryByRMSFileType[rftUpper];
		}

		public static string GetFileCategoryDescription(FileCategory fileCategory)
		{
			switch (fileCategory)
			{
				case FileCategory.Audio:
					return "Audio Clip";
				case FileCategory.Document:
					return "Document";
				case FileCategory.Image:
					return "Image";
				case FileCategory.Video:
					return "Video Clip";
				default:
					return "Attachment";
			}
		}

		/// <summary>
		/// "" and "NOTALLOWED" are not keys, so they get "All files|*.*".
		/// </summary>
		public static string GetFileFilter(string rmsFileType)
		{
			var rftUpper = rmsFileType.ToUpper();
			if (!FileFilterByRMSFileType.ContainsKey(rftUpper))
				return FileFilterDefault;
			return FileFilterByRMSFileType[rftUpper];
		}

		/// <summary>
		/// The property read into dateTakenProp keeps only its first two space-separated parts,
		/// with colons in the date part turned into hyphens for DateTime.TryParse. If missing, the
		/// fallback property is parsed as stored. Null results when neither exists, parsing fails,
		/// or the value equals DateTime.MaxValue, the not-found marker.
		/// </summary>
		public static DateTime? GetImageDateTaken(System.Drawing.Image image)
		{
			string dateTakenVal;
			try
			{
				var dateTakenProp = image.GetPropertyItem(36867);
				dateTakenVal = Simple.TrimNulls(Encoding.UTF8.GetString(dateTakenProp.Value));
				var idx = dateTakenVal.Split(' ');
				dateTakenVal = string.Join(" ", idx[0].Replace(":", "-"), idx[1]); // convert w/o time zone marker
			}
			catch (ArgumentException)   // GetPropertyItem throws ArgumentException if image does not support tag 
			{
				dateTakenVal = "";
			}
			if (dateTakenVal == "")
			{
				// EDGE images insert something like <Status Short Date> <Status Short Time>
				try
				{
					var dateTimeProp = image.GetPropertyItem(306);
					dateTakenVal = Simple.TrimNulls(Encoding.UTF8.GetString(dateTimeProp.Value));
				}
				catch (ArgumentException)   // GetPropertyItem throws ArgumentException if image does not support tag 
				{
					dateTakenVal = "";
				}
			}

			DateTime dateTaken = DateTime.MaxValue;
			if (dateTakenVal != "")
			{
				if (!DateTime.TryParse(dateTakenVal, out dateTaken))
					return null;
			}

			return (dateTaken == DateTime.MaxValue ? (DateTime?)null : dateTaken);
		}

		public static double GetImageLatitude(System.Drawing.Image image)
		{
			return GetImageLatitudeOrLongitude(image, ImagePropertyTag.GpsLatitude);
		}

		public static double GetImageLongitude(System.Drawing.Image image)
		{
			return GetImageLatitudeOrLongitude(image, ImagePropertyTag.GpsLongitude);
		}

		/// <summary>
		/// Any tag other than GpsLatitude reads the longitude reference. The value holds three
		/// unsigned rational pairs combined as d + m/60 + s/3600: 40/1, 30/1, 1800/100 give 40 +
		/// 0.5 + 0.005 = 40.505, negated for "S" or "W". A missing reference keeps the sign
		/// positive; a missing value returns NaN.
		/// </summary>
		public static double GetImageLatitudeOrLongitude(System.Drawing.Image image, ImagePropertyTag valueIDTag)
		{
			ImagePropertyTag refValueIDTag = (valueIDTag == ImagePropertyTag.GpsLatitude ? ImagePropertyTag.GpsLatitudeRef : ImagePropertyTag.GpsLongitudeRef);
			string refValue;
			try
			{
				var propertyItemValueRef = image.GetPropertyItem((int)refValueIDTag);
				refValue = Simple.TrimNulls(Encoding.ASCII.GetString(propertyItemValueRef.Value, 0, propertyItemValueRef.Len));
			}
			catch (ArgumentException)   // GetPropertyItem throws ArgumentException if image does not support tag 
			{
				refValue = "";
			}
			byte[] propertyItemValue;
			try
			{
				propertyItemValue = image.GetPropertyItem((int)valueIDTag).Value;
			}
			catch (ArgumentException)   // GetPropertyItem throws ArgumentException if image does not support tag 
			{
				return Double.NaN;
			}

			double orientation = 1.0;
			if (refValue == "S" || refValue == "W")
				orientation = -1.0;

			uint degreesNumerator = BitConverter.ToUInt32(propertyItemValue, 0);
			uint degreesDenominator = BitConverter.ToUInt32(propertyItemValue, 4);
			uint minutesNumerator = BitConverter.ToUInt32(propertyItemValue, 8);
			uint minutesDenominator = BitConverter.ToUInt32(propertyItemValue, 12);
			uint secondsNumerator = BitConverter.ToUInt32(propertyItemValue, 16);
			uint secondsDenominator = BitConverter.ToUInt32(propertyItemValue, 20);
			// Divisions are in double, so a zero denominator yields infinity or NaN instead of
			// throwing.
			double degrees = (Convert.ToDouble(degreesNumerator) / Convert.ToDouble(degreesDenominator)) + ((Convert.ToDouble(minutesNumerator) / Convert.ToDouble(minutesDenominator)) / 60.0) + ((Convert.ToDouble(secondsNumerator) / Convert.ToDouble(secondsDenominator)) / 3600);
			return (degrees * orientation);
		}

		/// <summary>
		/// Decodes the property as ASCII over its stated length, then applies Simple.TrimNulls;
		/// returns "" when the image lacks it.
		/// </summary>
		public static string GetImageEquipmentMake(System.Drawing.Image image)
		{
			string makeVal;
			try
			{
				var makeProp = image.GetPropertyItem(271);
				makeVal = Simple.TrimNulls(Encoding.ASCII.GetString(makeProp.Value, 0, makeProp.Len));
			}
			catch (ArgumentException)   // GetPropertyItem throws ArgumentException if image does not support tag 
			{
				makeVal = "";
			}
			return makeVal;
		}

		public static string GetImageEquipmentModel(System.Drawing.Image image)
		{
			string modelVal;
			try
			{
				var modelProp = image.GetPropertyItem(272);
				modelVal = Simple.TrimNulls(Encoding.ASCII.GetString(modelProp.Value, 0, modelProp.Len));
			}
			catch (ArgumentException)   // GetPropertyItem throws ArgumentException if image does not support tag 
			{
				modelVal = "";
			}
			return modelVal;
		}

		/// <summary>
		/// Returns null for null or empty data, a height of zero or less, or any exception while
		/// decoding or encoding. Width keeps the aspect ratio: 4000x3000 at height 150 gives 4000 *
		/// 0.05 = 200. Output is always JPEG.
		/// </summary>
		public static byte[] CreateThumbnailBytes(byte[] imageData, int pixelHeight)
		{
			if (imageData == null || imageData.Length == 0 || pixelHeight <= 0)
				return null;

			try
			{
				using (var imageStream = new MemoryStream(imageData))
				using (var image = System.Drawing.Image.FromStream(imageStream))
				{
					int newHeight = pixelHeight;
					int newWidth = (int)Math.Round(image.Width * ((double)pixelHeight / image.Height));
					// 10x5000 at height 100 gives 0.2, which rounds to 0, so the width is clamped
					// to 1.
					if (newWidth < 1) newWidth = 1;
					// The abort callback always returns false, so thumbnail creation is never
					// cancelled.
					using (var thumbImage = image.GetThumbnailImage(newWidth, newHeight, () => false, IntPtr.Zero))
					using (var ms = new MemoryStream())
					{
						thumbImage.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
						return ms.ToArray();
					}
				}
			}
			catch (Exception)
			{
				// System.Drawing.Image may throw "A generic error occurred in GDI+."
				return null;
			}
		}
	}
}
