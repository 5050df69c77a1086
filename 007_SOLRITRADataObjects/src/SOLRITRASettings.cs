/*
 * Keeps named settings in memory as sections of keyed values and saves them through the paged file
 * helper. Section and key names are stored uppercased, and each lookup matches them ignoring case,
 * so "Display" and "DISPLAY" reach the same entry. The typed Write methods only change memory. The
 * file on disk changes when SaveToFile runs, or when GetSection is asked to create a missing
 * section. LoadFromFile clears memory and refills it through LoadFromStream, which reads the
 * layout that SaveToStream writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.IO.Compression;
using SOLRITRA.SimpleLib;


namespace SOLRITRA.DataObjects
{
    public class SOLRITRASettings
    {
        /// <summary>
        /// Lazily built default instance. Its private constructor points it at the user settings
        /// folder but reads nothing from disk, so LoadFromFile must be called before its values are
        /// present.
        /// </summary>
        private static readonly Lazy<SOLRITRASettings> lazy = new Lazy<SOLRITRASettings>(() => new SOLRITRASettings());
        private Dictionary<string, Dictionary<string, dynamic>> Sections;

        public static SOLRITRASettings Instance { get { return lazy.Value; } }

        public void NoOp()
        {
        }


        public string FileName { get; set; }
        public string FolderName { get; set; }
        /// <summary>
        /// No separator is inserted, so FolderName must end with one: folder C:\Data\ and file
        /// AppSettings.dat give C:\Data\AppSettings.dat, while C:\Data gives
        /// C:\DataAppSettings.dat.
        /// </summary>
        public string FullFileName { get { return FolderName + FileName; } }
        /// <summary>
        /// Temporary target that SaveToFile writes first and then moves over FullFileName; the
        /// tilde goes before the file name, not the folder.
        /// </summary>
        public string FullFileNameTemp { get { return FolderName + "~" + FileName; } }

        static SOLRITRASettings appInstance = null;

        /// <summary>
        /// Created on first access with a fixed file name in the application folder. Unlike
        /// Instance, the constructor it uses loads the file when it exists.
        /// </summary>
        public static SOLRITRASettings AppInstance
        {
            get
            {
                if (appInstance == null)
                {
                    appInstance = new SOLRITRASettings(DataSettings.AppDir, "AppSettings.dat");
                }

                return appInstance;
            }
        }

        private SOLRITRASettings()
        {
            Sections = new Dictionary<string, Dictionary<string, dynamic>>();

            FolderName = DataSettings.UserSettingsDir();
            FileName = "SOLRITRASettings.dat";
        }

        public SOLRITRASettings(string AFolder, string AFileName)
        {
            Sections = new Dictionary<string, Dictionary<string, dynamic>>();

            FolderName = AFolder;
            // FileName is still null here, so this branch runs for any non-null AFileName; a null
            // name leaves FileName unset and loads nothing.
            if (FileName != AFileName)
            {
                FileName = AFileName;

                // Create the directory if it doesn't exist.
                System.IO.Directory.CreateDirectory(FolderName);

                if (File.Exists(FullFileName))
                {
                    // Load the options from the new file if it already exists.
                    LoadFromFile();
                }
            }
        }

        public bool SectionExists(string ASection)
        {
            return Sections.ContainsKey(ASection.ToUpper());
        }

        public bool KeyExists(string ASection, string AKey)
        {
            if(!SectionExists(ASection))
                return false;

            return GetSection(ASection).ContainsKey(AKey.ToUpper());
        }

        public bool RemoveSection(string ASection)
        {
            if (!SectionExists(ASection))
                return false;

            return Sections.Remove(ASection.ToUpper());
        }

        /// <summary>
        /// Returns true only when the key was found and removed. The change is made in memory and
        /// is not written to disk.
        /// </summary>
        public bool RemoveKey(string ASection, string AKey)
        {
            if (KeyExists(ASection, AKey))
            {
                bool ret = false;

                Dictionary<string, dynamic> sec = GetSection(ASection);

                // Stored keys are uppercased, so at most one can match ignoring case and
                // SingleOrDefault finds no duplicates.
                string s = sec.Keys.SingleOrDefault(k => k.Equals(AKey, StringComparison.OrdinalIgnoreCase));
                if (s != null)
                    ret = sec.Remove(s);
                if(ret)
                {
                    UpdateSection(ASection, sec);
                    return true;
                }

            }
            return false;
        }

        //Returns the section requested
        public Dictionary<string, dynamic> GetSection(string ASection, bool ensureExists = false)
        {
            //Check that it exists... will accept any case
            if  (ensureExists && !SectionExists(ASection))
            {
                // Creating a missing section saves the whole settings file at once, unlike the
                // Write methods.
                Sections.Add(ASection.ToUpper(), new Dictionary<string, dynamic>());
                SaveToFile();
            }

            // Returns null when the section is missing and ensureExists is false. Callers in this
            // class check SectionExists or KeyExists first, or test for null.
            string s = Sections.Keys.FirstOrDefault(k => k.Equals(ASection, StringComparison.OrdinalIgnoreCase));

            if (s == null)
                return null;
            else
                return Sections[s];
        }



        //Updates the section
        private bool UpdateSection(string ASection, Dictionary<string, dynamic> ASectionValue)
        {

            string s = Sections.Keys.SingleOrDefault(k => k.Equals(ASection, StringComparison.OrdinalIgnoreCase));
            if (s != null)
            {
                Sections[s] = ASectionValue;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Overwrites an existing key, adds a new uppercased key to an existing section, or creates
        /// the section holding just that key; none of these paths saves to disk. Example:
        /// WriteInt("grid", "Rows", 5) on empty settings creates section GRID with key ROWS set to
        /// 5.
        /// </summary>
        void WriteValue(string ASection, string AKey, dynamic AValue)
        {
            //If the key exists for a section change it
            if (KeyExists(ASection, AKey))
            {
                //Get current key
                bool changed = false;
                Dictionary<string, dynamic> sec = GetSection(ASection);
                string s = sec.Keys.SingleOrDefault(k => k.Equals(AKey, StringComparison.OrdinalIgnoreCase));
                if (s != null)
                {
                    sec[s] = AValue;
                    changed = true;
                }
                //Update
                if (changed)
                {
                    UpdateSection(ASection, sec);
                    return;
                }
            }
            else //Add the key and value
            {
                if (SectionExists(ASection))
                {
                    //Get current section
                    Dictionary<string, dynamic> sec = GetSection(ASection);
                    //Add key and value
                    sec.Add(AKey.ToUpper(), AValue);

                    //Update the section
                    UpdateSection(ASection, sec);
                    return;
                }
                else //Add section, key, value
                {
                    Dictionary<string, dynamic> secVal = new Dictionary<string, dynamic>();
                    secVal.Add(AKey.ToUpper(), AValue);

                    Dictionary<string, dynamic> d = secVal;
                    Sections.Add(ASection.ToUpper(), d);
                }
        }
    }

    /// <summary>
    /// Returns the stored value as dynamic, or null when the section or key is missing; the typed
    /// readers turn that null into their default.
    /// </summary>
    dynamic ReadValue(string ASection, string AKey)
        {
            if (KeyExists(ASection, AKey))
            {
                Dictionary<string, dynamic> sec = GetSection(ASection);
                string s = sec.Keys.SingleOrDefault(k => k.Equals(AKey, StringComparison.OrdinalIgnoreCase));
                if (s != null)
                    return sec[s];
            }

            return null;
        }


        //Write to stream : Section Count | for each section > Section Name | Key Count | for each key > Key Name | Key data
        public void SaveToStream(Stream stream)
        {
            //exit if no data to convert
            if (Sections.Count == 0)
                return;

            //Else continue
            //Section count
            Streamer.WriteInt32(stream, Sections.Count);

            //Foreach section
            foreach (var k in Sections)
            {
                //Section name
                Streamer.WriteString(stream, k.Key);

                //Get the section
                Dictionary<string, dynamic> sec = GetSection(k.Key);
                if (sec == null)
                    sec = new Dictionary<string, dynamic>();

                //Key count
                int c = sec.Count;
                Streamer.WriteInt32(stream, c);

                //Foreach key write the name and then value
                foreach (var k1 in sec)
                {
                    //Key name
                    Streamer.WriteString(stream, k1.Key);

                    //Key value
                    DataStream.WriteDynamic(stream, k1.Value);
                }
            }

        }

        /// <summary>
        /// Reads the layout SaveToStream writes and adds each entry through WriteValue, so names
        /// come back uppercased and a repeated key overwrites the earlier value. Any exception
        /// while reading is discarded, and the sections read before it stay. Existing sections are
        /// not cleared here; LoadFromFile clears them first.
        /// </summary>
        public void LoadFromStream(Stream stream)
        {
            try
            {

                //Section count
                int scount = Streamer.ReadInt32(stream);

                //Foreach section
                for (int i = 0; i < scount; i++)
                {
                    //Section name
                    string sname = Streamer.ReadString(stream);

                    //Key count
                    int kcount = Streamer.ReadInt32(stream);

                    //Foreach key read the name and then value
                    for (int j = 0; j < kcount; j++)
                    {
                        //Get key name
                        string kname = Streamer.ReadString(stream);

                        //Get key value
                        dynamic kvalue = DataStream.ReadDynamic(stream);

                        WriteValue(sname, kname, kvalue);
                    }


                }
            }
            catch (Exception e)
            { }
        }

        //Save to file
        public void SaveToFile()
        {
            // Create the directory if it doesn't exist.
            System.IO.Directory.CreateDirectory(FolderName);

            // The bytes go to the temporary file first, using the helper's default page name with
            // no key and no compression, and only then is the original replaced.
            using (var ms = MemoryStreamProvider.Instance.GetMemoryStream())
            {
                //Save current options to memory
                SaveToStream(ms);

                // With no sections the stream is empty, so a section count of zero is written and
                // the file on disk is still replaced.
                if (ms.Length == 0)
                    Streamer.WriteInt32(ms, 0);

                PagedFileStreamHelper.SaveToPagedFileStream(ms.ToArray(), FullFileNameTemp);

                // Replace the existing file with the temporary one.
                if (System.IO.File.Exists(FullFileName))
                {
                    System.IO.File.Delete(FullFileName);
                }
                // File.Move does not overwrite an existing target, which is why the old file is
                // deleted first.
                System.IO.File.Move(FullFileNameTemp, FullFileName);
            }
        }

        //Load from file
        public void LoadFromFile()
        {
            // Load only if the file exists
            if (File.Exists(FullFileName))
            {
                // Clearing first means keys absent from the file do not survive a reload.
                Sections.Clear();
                // The helper returns null when the page cannot be read. That null becomes an empty
                // stream, and LoadFromStream discards any exception from reading it.
                using (var ms = new MemoryStream(PagedFileStreamHelper.LoadFromPagedFileStream(FullFileName) ?? new byte[0]))
                {
                    LoadFromStream(ms);
                }
            }
        }
        public void WriteString(string ASection, string AKey, string AValue = "")
        {
            WriteValue(ASection, AKey, AValue);
        }

        public void WriteInt(string ASection, string AKey, int AValue = 0)
        {
            WriteValue(ASection, AKey, AValue);
        }

        public void WriteBool(string ASection, string AKey, bool AValue = false)
        {
            WriteValue(ASection, AKey, AValue);
        }

        public string ReadString(string ASection, string AKey, string ADefault = "")
        {
            // The stored value is converted to string at run time. A key holding an int or bool
            // makes the runtime binder throw rather than fall back to ADefault.
            return ReadValue(ASection, AKey) ?? ADefault;
        }

        public object ReadInt(string ASection, string AKey, int ADefault = 0)
        {
            // The stored value must convert implicitly to int at run time, and the result is boxed
            // because the method returns object. Example: a missing key gives null, so ADefault (0
            // unless given) is returned.
            int value = ReadValue(ASection, AKey) ?? ADefault;
            return value;
        }

        public object ReadBool(string ASection, string AKey, bool ADefault = false)
        {
            // Follows the ReadInt pattern for bool values, also returned boxed.
            bool value = ReadValue(ASection, AKey) ?? ADefault;
            return value;
        }

    }
}
