/*
 * Supplies the launcher's version strings. The file version info is read once, from the executing
 * assembly's file on disk. The display text joins its major.minor with a patch level taken from
 * the shared SyncAPISettingsV2 instance, so the patch level can differ from the file version.
 */
namespace RMSLauncher
{
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using SyncAPIGlobalV2;

    public static class ApplicationInfoManager
    {
        private static readonly Assembly assembly = Assembly.GetExecutingAssembly();
        private static readonly FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);

        public static string FileVersion
        {
            get { return ApplicationInfoManager.fileVersionInfo.FileVersion; }
        }

        public static string LauncherVersion
        {
            get { return string.Format("{0}.{1}", fileVersionInfo.FileMajorPart, fileVersionInfo.FileMinorPart); }
        }

        public static int LauncherPatchNo
        {
            get { return SyncAPISettingsV2.Instance.LauncherPatchLevel; }
        }

        public static string LauncherVersionPatchLevel
        {
            get
            {
                return string.Format("RMS3 Launcher Version {0} Patch Level {1}", LauncherVersion,
                    LauncherPatchNo);
            }
        }


    }
    
}
