using System;
using System.IO;

using SOLRITRA.SimpleLib;

namespace SOLRITRA.DataObjects
{
    /// <summary>
    /// Process-wide static settings, set at startup and on each login.
    /// </summary>
    public static class DataSettings
    {
        public static bool AppLoggedInAtLeastOnce = false;
        public static string RootDir;
        public static string AppDir;
        private static SessionMode _SessionMode = SessionMode.Unknown; //Set every time user logs in.
        public static SessionMode SessionMode
        {
            get
            {
                return _SessionMode;
            }
            set
            {
                _SessionMode = value;
            }
        }
        
        public static Guid SyncUserGuid { get; set; } //Set every time user logs in.

        public static DatabaseEROCPair AppStartupDatabaseEROC = null; //Set once when server is loaded.
        public static DatabaseEROCPair DatabaseEROCPair { get; set; } //Set manually before loading controller

        public static double AuthenticationCodeExpireTimeMinutes = 30; //This is a time X 2 for the 60 second parameter because time from server to Client may be that long.
        public static bool CanClearRMSCache = true;

        //b20120916 we have to distinguish all 3 types of file caching 
        public static string TempDir()
        {
            string S = Path.Combine(AppDir, "RMS_TEMP\\");
            Directory.CreateDirectory(S);
            return S;
        }

        //b20120916 are different sessions possible?  Can we share a single threadstatic variable version of these?
        //  Or are they session specific?  BubbleUp?
        public static string TempDirWithGuid()
        {
            string x = Path.Combine(TempDir(), Guid.NewGuid().ToString() + "\\");
            Directory.CreateDirectory(x);
            return x;
        }

        public static KeyRMS CertificateKey { get; set; }
        
        /// <summary>
        /// Builds its path from DataClient.Instance.SyncDir, which uses DataClient's RootDir, not
        /// this class's RootDir.
        /// </summary>
        public static string GetPatchFileName(PatchFileInfo pfi)
        {
            return Path.Combine(DataClient.Instance.SyncDir(pfi.SyncID), @"PATCH_" + pfi.From.ToString() + "_" + pfi.To.ToString());
        }

        /// <summary>
        /// Gives {SyncDB}_{EROC}\{SyncGroupName}\{last}\, where last is EROC for R4000 and SyncRef
        /// for every other group.
        /// </summary>
        private static string SyncDirTail(SyncID syncID)
        {
            string S;
            S = syncID.SyncDB + "_" + syncID.EROC + @"\"; //a2014.05.100-id # change to 5 digits

            S += syncID.SyncGroupName + @"\"; //b2014.07.15 SyncGroup=8_KTR_MGMT so SyncDirTail is GOV_EROC\KTR_MGMT\KTR_MGMT\EROC  OR GOV_EROC\R8000\R8000\EROC

            if(syncID.SyncGroup == SyncGroup.R4000){
                S += syncID.EROC;
            } 
            else {
                S += syncID.SyncRef;
            }

            S += @"\";
            return S;
        }

        public static string BlobDir(SyncID syncID)
        {
            // RootDir is joined by concatenation, not Path.Combine, so it must already end in a
            // separator.
            return RootDir + @"blob_data\" + SyncDirTail(syncID);
        }

        public static string UserDir()
        {
            // Follows SyncUserGuid, so each user who logs in gets a separate folder under
            // USERDATA.
            return RootDir + @"USERDATA\" + HexConvert.ToHex(SyncUserGuid) + @"\";
            
        }
        public static string UserSettingsDir()
        {
            return RootDir + @"USERDATA\";

        }
        public static KeyRMS SharedPublicKey
        {
            get
            {
                return (KeyRMS) HexConvert.FromHex("0000000000000000000000000000000000000000000000000000000000000000");
            }
        }

    }
}
