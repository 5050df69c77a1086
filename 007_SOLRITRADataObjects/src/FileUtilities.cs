/*
 * Builds and unpacks packages of files stored as named pages in a paged file stream. A FilePackage
 * collects FilePackageFile entries (a source path plus a destination prefix) in a FilePackageFiles
 * list. Entries are added one by one, through wildcard patterns, or from an XML FilePackageConfig
 * whose relative paths are resolved against the config file's folder. Make reads each listed file
 * fully into memory and writes it as a page named destination prefix plus file name. Extract and
 * ExtractFullFolder read the page table back and write each page under a target folder. The key
 * kept by InitFilePackage is used by Make and by both extract methods, so a key must be set there
 * beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows;
using System.Xml.Serialization;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// One package entry: the source path as given, plus the destination prefix under which its
    /// file name is stored in the package.
    /// </summary>
    public class FilePackageFile
    {
        private String FFileName = "";
        private String FFileExtension = "";
        /// <summary>
        /// Holds only the root of the source path as returned by Path.GetPathRoot, e.g. C:\ for
        /// C:\data\a.dll, not its folder.
        /// </summary>
        private String FFilePath = "";
        /// <summary>
        /// The page name is this prefix followed directly by FileName with no separator added, so
        /// the prefix has to end in a backslash.
        /// </summary>
        private String FDestPath = "\\";
        private String FFullFileName = "";

        public String FileName { get { return FFileName; } }
        public String FileExtension { get { return FFileExtension; } }
        public String FilePath { get { return FFilePath; } }
        public String DestPath { get { return FDestPath; } set { FDestPath = value; } }

        /// <summary>
        /// Setting the full name recomputes the derived fields but keeps the current destination.
        /// Because the derived properties are get-only, XmlSerializer writes only FullFileName and
        /// DestPath, and this setter rebuilds the rest when a list is loaded.
        /// </summary>
        public String FullFileName { get { return FFullFileName; } set { Update(value, FDestPath); } }

        public FilePackageFile()
        {
        }

        public FilePackageFile(String AFileName)
        {
            Update(AFileName,"\\");
        }

        public FilePackageFile(String AFileName, String ADestination)
        {
            Update(AFileName, ADestination);
        }

        /// <summary>
        /// Derives name, extension and root from AFileName and replaces the destination, e.g.
        /// C:\data\a.dll gives a.dll, .dll and C:\.
        /// </summary>
        public void Update(String AFileName, String ADestination)
        {
            FFullFileName = AFileName;
            FFileName = Path.GetFileName(AFileName);
            FFileExtension = Path.GetExtension(AFileName);
            FFilePath = Path.GetPathRoot(AFileName);
            FDestPath = ADestination;
        }

    }

    /// <summary>
    /// Ordered list of entries that skips a new entry whose source path and destination both equal
    /// an existing one; it is the unit written to and read from XML.
    /// </summary>
    public class FilePackageFiles
    {
        private List<FilePackageFile> FPackageFiles = new List<FilePackageFile>();
        public List<FilePackageFile> PackageFiles
        {
            get { return FPackageFiles; }
            set { FPackageFiles = value; }
        }
        public FilePackageFiles()
        {
        }

        // Destination based on being relative to that which is the package.
        public void AddFile(String AFile)
        {
            if (!FileExists(AFile, "\\"))
            {
                var file = new FilePackageFile(AFile);
                FPackageFiles.Add(file);
            }
        }

        // Destination is /xxx/abc/fgh  Therefore the file would be in the /xxx/abc/fgh directory.
        public void AddFile(String AFile, String ADest)
        {
            if (!FileExists(AFile, ADest))
            {
                var file = new FilePackageFile(AFile, ADest);
                FPackageFiles.Add(file);
            }
        }

        /// <summary>
        /// Linear scan with exact, case-sensitive string comparison, so C:\a.dll and c:\a.dll under
        /// the same destination count as different entries, and one source under two destinations
        /// gives two entries.
        /// </summary>
        public bool FileExists(String AFileName, String ADestination)
        {
            bool FRet = false;
            foreach (FilePackageFile pFile in PackageFiles)
            {
                if (((pFile.FullFileName == AFileName) && (pFile.DestPath == ADestination)))
                {
                    return true;
                }
            }
            return FRet;
        }

        public void Clear()
        {
            FPackageFiles.Clear();
        }

        public int Count()
        {
            return FPackageFiles.Count;
        }

        /// <summary>
        /// Writes the list as XML, creating the file or overwriting an existing one.
        /// </summary>
        public static void Serialize(String file, FilePackageFiles f)
        {
            XmlSerializer x = new XmlSerializer(f.GetType());
            StreamWriter s = File.CreateText(file);
            x.Serialize(s, f);
            s.Flush();
            s.Close();
        }

        /// <summary>
        /// Reads a list written by Serialize; each entry's derived fields are rebuilt through the
        /// FullFileName setter.
        /// </summary>
        public static FilePackageFiles Deserialize(String file)
        {
            XmlSerializer x = new XmlSerializer(typeof(FilePackageFiles));
            using (StreamReader s = File.OpenText(file))
            {
                FilePackageFiles f = (FilePackageFiles)x.Deserialize(s);
                s.Close();
                return f;
            }
        }
    }

    /// <summary>
    /// One source and destination pair as read from a package config file; the destination defaults
    /// to the root backslash.
    /// </summary>
    public class FilePackageSourceDestFile
    {
        private String FSource = "";
        private String FDestDir = "\\";

        public String Source 
        {
            get { return FSource; }
            set { FSource = value; }
        }
        public String DestDir 
        {
            get { return FDestDir; }
            set { FDestDir = value; }
        }
 
        public FilePackageSourceDestFile()
        {
            ;
        }
    }

    /// <summary>
    /// XML-backed description of a package: the output folder and base file name, plus each source
    /// file with its destination folder.
    /// </summary>
    public class FilePackageConfig
    {
        private string FAppName = "";
        private string FAppVersion = "";
        private string FOutputDir = "";
        private string FOutputBaseFilename = "";
        private List<FilePackageSourceDestFile> FFiles = new List<FilePackageSourceDestFile>();

        public String AppName
        {
            get { return FAppName; }
            set { FAppName = value; }
        }

        public String AppVersion
        {
            get { return FAppVersion; }
            set { FAppVersion = value; }
        }

        public String OutputDir
        {
            get { return FOutputDir; }
            set { FOutputDir = value; }
        }

        public String OutputBaseFilename
        {
            get { return FOutputBaseFilename; }
            set { FOutputBaseFilename = value; }
        }

        public List<FilePackageSourceDestFile> Files 
        { 
            get { return FFiles; }
            set { FFiles = value; }
        }

        public FilePackageConfig()
        {
        }

        public void AddFile(String ASourceFile, String ADestDir)
        {
            var f = new FilePackageSourceDestFile();
            f.Source = ASourceFile;
            f.DestDir = ADestDir;    
            FFiles.Add(f);
        }


        public static void Serialize(String file, FilePackageConfig f)
        {
            XmlSerializer x = new XmlSerializer(f.GetType());
            StreamWriter s = File.CreateText(file);
            x.Serialize(s, f);
            s.Flush();
            s.Close();
        }

        public static FilePackageConfig Deserialize(String file)
        {
            XmlSerializer x = new XmlSerializer(typeof(FilePackageConfig));
            using (StreamReader s = File.OpenText(file))
            {
                FilePackageConfig f = (FilePackageConfig)x.Deserialize(s);
                s.Close();
                return f;
            }
        }

    }

    public class FilePackage
    {
        private String FFileName = "";
        private bool FCompressed = true; // The default is Compressed = true

        private PagedFileStreamWriter fsw;
        private PagedFileStreamReaderProvider fsr;
        private KeyRMS _encryptionKey = null;
        private CompressionMode _compressionMode = CompressionMode.Always; // The default is Compressed = true

        private FilePackageFiles FPackageFiles = new FilePackageFiles();

        public String FileName { get { return FFileName; } }
        /// <summary>
        /// Always reports true, since only the initializer and constructor set FCompressed; the
        /// mode actually used for writing is _compressionMode, which InitFilePackage sets.
        /// </summary>
        public bool Compressed { get { return FCompressed; } }
        public FilePackageFiles PackageFiles
        {
            get { return FPackageFiles; } 
            set { FPackageFiles = value; }
        }

        public FilePackage()
        {
            FCompressed = true; // Set The default to compressed
            _encryptionKey = null;
            _compressionMode = CompressionMode.Always;
        }

        /// <summary>
        /// Sets the output name, compression mode and key. Make calls this again with the current
        /// key, so a key passed here earlier carries into Make.
        /// </summary>
        public void InitFilePackage(String AFileName, bool ACompressed = true, KeyRMS AKey = null)
        {
            FFileName = AFileName;
            if (ACompressed)
            {
                _compressionMode = CompressionMode.Always;
            }
            else
            {
                _compressionMode = CompressionMode.Never;
            }
            _encryptionKey = AKey;
        }

        /// <summary>
        /// A file name containing "*." is treated as a wildcard pattern, e.g. C:\src\*.dll adds
        /// every matching file in C:\src; any other name is added as a single entry without
        /// checking that the file exists.
        /// </summary>
        public void AddFileToPackage(String AFileName, String ADestination)
        {
            if (Path.GetFileName(AFileName).IndexOf("*.") != -1)
            {
                AddFilesToPackage(AFileName, ADestination);
            }
            else
            {
                FPackageFiles.AddFile(AFileName, ADestination);
            }
        }

        public void AddFilesToPackage(String AFileName, String ADestination)
        {
            String sFile = AFileName;
            String sFileName = Path.GetFileName(AFileName);
            // Directory.GetFiles searches only that one folder, not its subfolders, and each match
            // is added with the same destination.
            string[] files = Directory.GetFiles(Path.GetDirectoryName(sFile) + "\\", sFileName);
            foreach (String f in files)
            {
                FPackageFiles.AddFile(f, ADestination);
            }
        }

        /// <summary>
        /// Names containing a colon are taken as drive-qualified absolute paths and kept as they
        /// are; others are joined to the source folder, e.g. bin\a.dll with C:\cfg gives
        /// C:\cfg\bin\a.dll.
        /// </summary>
        public String SetupFileName(String AFileName, String ASourceDir)
        {
            String sRet = "";
            if (AFileName.IndexOf(":") != -1)
            {
                sRet = AFileName;
            }
            else
            {
                sRet = ASourceDir + "\\" + AFileName;
            }
            return sRet;
        }

        /// <summary>
        /// Status goes to the progress context when one was given, and to the console in every
        /// case.
        /// </summary>
        private void UpdateProgressStatus(String s)
        {
            if (progressContext != null)
            {
                progressContext.UpdateStatus(s);
            }
            Console.WriteLine(s);
        }

        /// <summary>
        /// Set by MakeWithPackageConfig and kept afterwards, so later Make calls report through the
        /// same context.
        /// </summary>
        private IProgressContext progressContext = null;

        /// <summary>
        /// Adds every file named in the config to the current list, which is not cleared first, and
        /// then builds the package. When the config file does not exist, nothing is built and true
        /// is returned.
        /// </summary>
        public bool MakeWithPackageConfig(String AFileName, IProgressContext AProgressContext = null)
        {
            progressContext = AProgressContext;
            UpdateProgressStatus("Preparing the Package with Config File");
            bool ret = true;
            if (File.Exists(AFileName))
            {
                FilePackageConfig FPConfig = FilePackageConfig.Deserialize(AFileName); // this reads in an xml file that says what is the name of the output file and names of source and dest files.
                // Relative sources and the output folder are resolved against the folder that
                // holds the config file.
                String currentDir = Path.GetDirectoryName(AFileName);
                foreach (FilePackageSourceDestFile sd in FPConfig.Files)
                {
                    String s = SetupFileName(sd.Source, currentDir);
                    AddFileToPackage(s, sd.DestDir);
                }
                // The output is always written compressed, with the key set by InitFilePackage,
                // if any.
                String sFile = SetupFileName(FPConfig.OutputDir, currentDir) + "\\" + FPConfig.OutputBaseFilename;
                ret = Make(sFile, true);
            }
            return ret;
        }

        /// <summary>
        /// Writes every listed entry into a new package file and returns false if any step throws;
        /// a partly written package is closed, not removed.
        /// </summary>
        public bool Make(String AFileName, bool ACompressed = true)
        {
            UpdateProgressStatus("Initializing File Package");
            // Reapplies the compression choice while keeping the key from an earlier
            // InitFilePackage call.
            InitFilePackage(AFileName, ACompressed, _encryptionKey);
            fsw = null;
            try
            {
                UpdateProgressStatus("Creating New Paged File Stream");

                // Any existing package is deleted so the writer starts from an empty file.
                if (File.Exists(AFileName))
                {
                    File.Delete(AFileName);
                }

                fsw = new PagedFileStreamWriter(AFileName, _compressionMode, _encryptionKey);
                foreach (FilePackageFile f in FPackageFiles.PackageFiles)
                {
                    UpdateProgressStatus(String.Format("Writing File... {0}", f.FullFileName));
                    // The whole file is loaded into memory first. When it no longer exists,
                    // GetFileAsByteArray returns null, the MemoryStream constructor throws, and
                    // Make returns false.
                    MemoryStream theFile = new MemoryStream(GetFileAsByteArray(f.FullFileName));
                    theFile.Position = 0;
                    // E.g. DestPath \bin\ and source C:\x\a.dll give the page name \bin\a.dll,
                    // which Extract later appends to its target folder.
                    String destPath = f.DestPath + f.FileName;
                    fsw.WriteNamedPage(destPath, theFile);  // Can be huge files coming in.
                    theFile.Dispose();
                }
            }
            catch (Exception e)
            {
                UpdateProgressStatus(String.Format("Exception Occurred"));
                UpdateProgressStatus(String.Format("Closing File Package"));
                UpdateProgressStatus(String.Format(e.Message));
                if (fsw != null)
                {
                    fsw.Close();
                    fsw.Dispose();
                }
                return false;
            }
            finally
            {
                if (fsw != null)
                {
                    fsw.Close();
                    fsw.Dispose();
                }
            }
            return true;
        }

        /// <summary>
        /// Writes every page of the package under ADestinationPath, creating folders as needed. Any
        /// failure, including a page name that leads outside the folder, is logged and gives false;
        /// pages written before it stay on disk.
        /// </summary>
        public bool Extract(String AFileName, String ADestinationPath)
        {
            bool ret = true;
            Console.WriteLine("Extracting File NamedPages");
            try
            {
                fsr = new PagedFileStreamReaderProvider(AFileName, _encryptionKey);
                List<String> FileNames = fsr.GetNamedPagesTOC();

                foreach (String f in FileNames)
                {
                    MemoryStream theData = fsr.ReadNamedPage(f);
                    // The page name is appended as it is, so destination C:\out and page
                    // \bin\a.dll give C:\out\bin\a.dll.
                    String s = ADestinationPath + f;
                    if (!IsInsideFolder(ADestinationPath, s))
                    {
                        throw new IOException(String.Format("Invalid page name {0}", f));
                    }
                    String p = Path.GetDirectoryName(s);
                    if (!Directory.Exists(p))
                    {
                        Console.WriteLine("Creating Directory");
                        Directory.CreateDirectory(p);
                    }
                    Console.WriteLine("Writing NamedPages... {0}", ADestinationPath + f);
                    if (File.Exists(s))
                    {
                        File.Delete(s);
                    }
                    WriteFile(s, theData.ToArray());
                }
            }
            catch (Exception e)
            {
                StandardLogger.LogException(e);
                ret = false;
            }
            finally
            {
                if (fsr != null)
                {
                    fsr.Close();
                    fsr.Dispose();
                }
            }
            return ret;
        }

        /// <summary>
        /// Extracts into a sibling temporary folder named TMP plus ten random characters, then
        /// renames it to ADestinationPath, so the target appears only once all pages are written.
        /// On failure the error is also shown in a message box, and the temporary folder stays in
        /// place.
        /// </summary>
        public bool ExtractFullFolder(String AFileName, String ADestinationPath)
        {
            bool ret = true;
            Console.WriteLine("Extracting File NamedPages");

            String nHash = "TMP" + Simple.GetRandomString(10);
            try
            {
                // The temporary folder sits in the parent of ADestinationPath, so the final move
                // stays within that parent folder.
                String FullDestinationPath = System.IO.Path.Combine(System.IO.Directory.GetParent(ADestinationPath).FullName, nHash);
                fsr = new PagedFileStreamReaderProvider(AFileName, _encryptionKey);
                List<String> FileNames = fsr.GetNamedPagesTOC();
 
                foreach (String f in FileNames)
                {
                    MemoryStream theData = fsr.ReadNamedPage(f);
                    String s = FullDestinationPath + f;
                    if (!IsInsideFolder(FullDestinationPath, s))
                    {
                        throw new IOException(String.Format("Invalid page name {0}", f));
                    }
                    String p = Path.GetDirectoryName(s);
                    if (!Directory.Exists(p))
                    {
                        Console.WriteLine("Creating Directory");
                        Directory.CreateDirectory(p);
                    }
                    Console.WriteLine("Writing NamedPages... {0}", FullDestinationPath + f);
                    if (File.Exists(s))
                    {
                        File.Delete(s);
                    }
                    WriteFile(s, theData.ToArray());
                }

                // Up to ten move attempts: the first runs at once and each retry waits ten
                // seconds, about 90 seconds in all. The last failure is rethrown to the outer
                // handler.
                for (int i = 0; i < 10; i++)
                {
                    // Some anti-virus programs catch and do something on new folders... thus this MOVE command to rename the folder.
                    try
                    {
                        StandardLogger.LogAndEcho(String.Format("Thread Sleeping for TMP Folder for cycle {0}", i));
                        if (i > 0)
                        {
                            System.Threading.Thread.Sleep(10 * 1000);
                        }
                        // Directory.Move fails if ADestinationPath already exists, so the target
                        // folder must be absent beforehand.
                        System.IO.Directory.Move(FullDestinationPath, ADestinationPath);
                        break;
                    }
                    catch (Exception e)
                    {
                        StandardLogger.LogException(e);
                        if (i == 9)
                        {
                            throw;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                StandardLogger.LogException(e);
                ShowException(e);
                ret = false;
            }
            finally
            {
                if (fsr != null)
                {
                    fsr.Close();
                    fsr.Dispose();
                }
            }
            return ret;
        }


        /// <summary>
        /// Kept apart so that ExtractFullFolder runs where WPF cannot load (Mono): the message box
        /// is only resolved when a failure is shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ShowException(Exception e)
        {
            MessageBox.Show(Simple.FullExceptionText(e));
        }

        /// <summary>
        /// The trailing backslash stops a sibling with a shared prefix from matching, e.g. C:\out\
        /// does not prefix C:\outside\a.dll, while a page name such as \..\x resolves outside and
        /// fails. Letter case is ignored.
        /// </summary>
        private static bool IsInsideFolder(String AFolder, String APath)
        {
            String folder = Path.GetFullPath(AFolder + "\\");
            String full = Path.GetFullPath(APath);
            return full.StartsWith(folder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The first factor is widened to Int64 so the product cannot overflow Int32, e.g. 4096 MB
        /// gives 4,294,967,296 bytes.
        /// </summary>
        public static Int64 GetMegabytesAsBytes(Int32 ASizeInMegabytes)
        {
            return ((Int64)1024 * 1024 * ASizeInMegabytes);
        }

        /// <summary>
        /// Returns the file's bytes, read in one call, or null when the file does not exist or an
        /// exception escapes the inner block.
        /// </summary>
        public static byte[] GetFileAsByteArray(String AFileName)
        {
            try
            {
                if (File.Exists(AFileName))
                {
                    byte[] theData;
                    FileStream fs = null; ;
                    MemoryStream ms = null;
                    try
                    {
                        fs = new FileStream(AFileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                        int length = (int)fs.Length;
                        theData = new byte[length];
                        fs.Position = 0;
                        fs.Read(theData, 0, length);
                        ms = new MemoryStream(theData);
                    }
                    catch (Exception e)
                    {
                        StandardLogger.LogException(e);
                    }
                    finally
                    {
                        fs.Dispose();
                    }
                    return ms.ToArray();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Errors are logged and rethrown, so callers can tell that a write failed.
        /// </summary>
        public static void WriteFile(String AFileName, byte[] theData)
        {
            int sizeOfArray = theData.Length;

            try
            {
                // An existing file is opened without truncation and written from position 0, so
                // bytes past the new length would remain; both extract methods delete the file
                // first for this reason.
                using (FileStream fileStream = File.Exists(AFileName) ? new FileStream(AFileName, FileMode.Open, FileAccess.Write) :
                       new FileStream(AFileName, FileMode.Create, FileAccess.Write))
                {
                    try
                    {
                        long start = 0;
                        fileStream.Position = start;
                        fileStream.Write(theData, 0, sizeOfArray);
                    }
                    catch (Exception exx)
                    {
                        StandardLogger.LogException(exx);
                        throw;
                    }
                }
            }
            catch (Exception exx)
            {
                StandardLogger.LogException(exx);
                throw;
            }
        }
    }
}
