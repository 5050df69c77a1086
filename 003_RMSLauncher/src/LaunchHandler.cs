/*
 * Drives a desktop launcher that fetches a patch list from a server, keeps the launcher itself and
 * the client application up to date, and starts a chosen client build from a versioned folder.
 * Startup arguments pick a production, pre-release or internal mode, which decides the status
 * codes that count, the buttons shown and the extra folders created. StartLaunchAsync runs the
 * main path: get the patch list, check for a newer launcher, then compare local '3.0.0.<n>'
 * folders with the newest server patch to download, extract and launch. Server calls go through
 * SubmitPackageAsync and PostWithFailoverAsync, whose response handlers fill the shared
 * patchControlList and patchStream fields that later steps read. Most outcomes end by starting the
 * client process and shutting the application down.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using DataTransferObjects;
using NLog;
using NLog.Targets;
using SOLRITRA.SimpleLib;
using ServerInvoke;
using SyncAPIGlobalV2;

namespace RMSLauncher
{
    /// <summary>
    /// Holds all launch state for one launcher window; its methods share fields rather than pass
    /// results, so call order matters: patchControlList must be filled before any filtering method
    /// runs, and patchStream must be filled by GetPatchAsync before either Apply method.
    /// </summary>
    class LaunchHandler
    {
        /// <summary>
        /// Starts as Production; the constructor may switch it to PreRelease or InternalRelease
        /// from the command line, and the value then fixes the button set and whether
        /// CleanUpFileSystem also prunes the pre-release folder.
        /// </summary>
        public LauncherType LauncherType { get; set; } = LauncherType.Production;
        /// <summary>
        /// Settings read from RMSLAUNCHERCONFIG.DTA beside the executable; only RingLevel is used
        /// here, as the lower bound each patch's ring_level must reach.
        /// </summary>
        private DataTransferObjects.RMSLauncherConfig rmsLauncherConfig;
        /// <summary>
        /// One client for every post, so the ten-minute timeout set in the constructor covers both
        /// primary and failover attempts.
        /// </summary>
        private HttpClient httpClient = new HttpClient();
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Transfer code of the most recent response handled; each handler overwrites it.
        /// </summary>
        private DataTransferCode dataTransferCode;
        /// <summary>
        /// Filled only by GetPatchListResponseHandler on an admitted reply; it stays null if the
        /// first list request fails, which StartLaunchAsync checks for.
        /// </summary>
        private List<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto> patchControlList;
        /// <summary>
        /// Folder holding the '3.0.0.&lt;n&gt;' client builds; ShowPatchListing swaps it to
        /// InternalDir or PreReleaseDir for the length of a selection and then restores it, so
        /// every method run in between works on the swapped folder.
        /// </summary>
        private string baseDirectory;
        private string PreReleaseDir;
        private string InternalDir;
        private Telerik.Windows.Controls.RadBusyIndicator busyIndicator;
        private System.Windows.Controls.TextBox statusTextBox;
        /// <summary>
        /// Downloaded patch bytes, set by GetPatchResponseHandler and copied from position 0 by
        /// ApplyLauncherPatchAsync and ApplyClientPatchAsync.
        /// </summary>
        private System.IO.MemoryStream patchStream;
        private System.Windows.Controls.TextBlock optionTextBlock;
        private Button optionButton;
        private Button preReleaseButton;
        private Button internalButton;
        private Button producitionButton;
        /// <summary>
        /// Set by the first Launch call so the client starts at most once per run, even when the
        /// prior-version button and a finished download both reach Launch.
        /// </summary>
        private bool launchCalled;
        private DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto highestLocalUsablePatch; //enables ui option to launch old version
        /// <summary>
        /// The running launcher's own patch number; a server RMS_LAUNCHER patch must exceed it to
        /// trigger a self-update, and it is passed to the client as LAUNCHERVERSION.
        /// </summary>
        private Int32 launcherPatchNo;
        private MainWindow mainWindow;
        /// <summary>
        /// Status codes a patch may carry to pass the non-production filters; it begins with 'R'
        /// and gains 'P' and 'I' by mode. Duplicates added below have no effect because the list is
        /// only checked with Contains.
        /// </summary>
        private List<string> statusCodeList = new List<string>();
        /// <summary>
        /// Word inserted into the selection window title; set only in the pre-release and internal
        /// modes.
        /// </summary>
        private string releaseListingWindowtitle;


        /// <summary>
        /// Reads mode flags from the command line, wires up the window's controls and the buttons
        /// for that mode, creates the side folders the mode needs and loads the ring level. It must
        /// run before any other method, since they all rely on the fields it sets.
        /// </summary>
        public LaunchHandler(MainWindow mainWindow, Int32 launcherPatchNo)
        {
            LauncherType = LauncherType.Production;
            statusCodeList.Add("R");
            this.launcherPatchNo = launcherPatchNo;
            httpClient.Timeout = TimeSpan.FromMinutes(10);
            this.mainWindow = mainWindow;
            // GetCommandLineArgs includes the executable path as its first entry, so that entry is
            // tested too.
            var args = System.Environment.GetCommandLineArgs();
            if (this.LauncherType == LauncherType.Production)
            {
                //override to pre_release if set at startup
                foreach (string s in args)
                {
                    // Only the first two characters count, upper-cased, so '/p' and '/PRE' both
                    // select pre-release; when several flags appear, the last one sets
                    // LauncherType.
                    string lineFirstChar = s.Substring(0, 2).ToUpper();
                    switch (lineFirstChar)
                    {
                        case "/P":
                            {
                                this.LauncherType = LauncherType.PreRelease;
                                statusCodeList.Add("P");
                                break;
                            }
                        case "/I":
                            {
                                this.LauncherType = LauncherType.InternalRelease;
                                statusCodeList.Add("I");
                                break;
                            }
                    }
                }
            }
            // Example: a '/P' start leaves the list as R, P, P, and a '/I' start as R, I, P, I;
            // each mode thus admits its own code and the codes of the modes below it.
            if (this.LauncherType == LauncherType.PreRelease)
            {
                statusCodeList.Add("P");
            }

            if (this.LauncherType == LauncherType.InternalRelease)
            {
                statusCodeList.Add("P");
                statusCodeList.Add("I");
            }

            this.baseDirectory = MainWindow.BaseDirectory;
            this.statusTextBox = MainWindow.StatusTextBox;
            this.busyIndicator = MainWindow.BusyIndicator;
            this.optionButton = MainWindow.OptionButton;
            this.optionTextBlock = MainWindow.OptionTextBlock;
            this.preReleaseButton = MainWindow.PreReleaseButton;
            this.internalButton = MainWindow.InternalReleaseButton;
            this.producitionButton = MainWindow.ProductionReleaseButton;
            // Side folders sit under the base folder, so pre-release and internal builds never mix
            // with the production '3.0.0.<n>' folders.
            PreReleaseDir = Path.Combine(this.baseDirectory, "PRERELEASE");
            this.InternalDir = Path.Combine(this.baseDirectory, "INTERNAL");

            // Production shows no extra buttons and lets the notification box span both columns;
            // the other modes show one button per channel they may run and make sure the matching
            // folders exist.
            switch (this.LauncherType)
            {
                case LauncherType.Production:
                    {
                        Grid.SetColumnSpan(MainWindow.NotificationTextBox, 2); //Only one button so hide one
                        break;
                    }
                case LauncherType.PreRelease:
                    {
                        BuildPreleaseButton();
                        BuildProductionReleaseButton();
                        this.releaseListingWindowtitle = "Pre-release";
                        if (!Directory.Exists(this.PreReleaseDir))
                        {
                            Directory.CreateDirectory(this.PreReleaseDir);
                        }
                        break;
                    }
                case LauncherType.InternalRelease:
                    {
                        BuildPreleaseButton();
                        BuildInternalReleaseButton();
                        BuildProductionReleaseButton();
                        this.releaseListingWindowtitle = "Internal";
                        if (!Directory.Exists(this.InternalDir))
                        {
                            Directory.CreateDirectory(this.InternalDir);
                        }
                        if (!Directory.Exists(this.PreReleaseDir))
                        {
                            Directory.CreateDirectory(this.PreReleaseDir);
                        }
                        break;
                    }

            }
            // Starts from a default config so a missing file still leaves a usable object.
            this.rmsLauncherConfig = new DataTransferObjects.RMSLauncherConfig();
            string s1 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RMSLAUNCHERCONFIG.DTA");
            if (File.Exists(s1))
            {
                logger.Info("Found RMSLAUNCHER.DTA file in " + s1);
                using (System.IO.FileStream fs = new System.IO.FileStream(s1, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    rmsLauncherConfig.LoadFromStream(fs);
                }
            }
            else
            {
                logger.Info("Did NOT find RMSLAUNCHER.DTA file in " + s1);
            }
            // A zero ring level is replaced by 9 before any patch filter compares against it.
            if (this.rmsLauncherConfig.RingLevel == 0)
            {
                this.rmsLauncherConfig.RingLevel = 9;
            }

            logger.Info($"RINGLEVEL={this.rmsLauncherConfig.RingLevel}");
        }

        /// <summary>
        /// Shows the internal button and routes its click to ShowPatchListing with isInternal set
        /// to true.
        /// </summary>
        private void BuildInternalReleaseButton()
        {
            this.internalButton.Content = "Click Here To Run the Internal Version of RMS";
            internalButton.Visibility = Visibility.Visible;
            this.internalButton.Click += InternalClicked;
        }
        public List<int> GetLocalVersion(List<PATCH_CONTROL_CUSTOM_0003_dto> patchControlList, string rootDirectory)
        {
            List<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto> dtos = patchControlList.Where(
                      x => x.app_name == "RMS_CLIENT" &&
                      (x.status_code == "P" || x.status_code == "R" || x.status_code == "I")).ToList();

            busyIndicator.BusyContent = "Checking Local Versions...";
            busyIndicator.IsBusy = true;
            logger.Info("Reading local directory for baseDirectory " + rootDirectory);
            List<string> directoryList = Directory.GetDirectories(rootDirectory, "3.0.0.*").ToList();
            logger.Info($"Found {directoryList.Count} version directories");
            List<int> localVersions = new List<int>();
            int highestLocalVersionUsable = 0;
            foreach (var directory in directoryList)
            {
                logger.Info("checking directory " + directory);
                // Names with fewer than three dots are skipped before the fixed-offset parse.
                if (Path.GetFileName(directory).Where(x => x == '.').Count() < 3)
                {
                    continue;
                }
                int version = 0;
                int.TryParse(Path.GetFileName(directory).Substring(6), out version);
                if (version > highestLocalVersionUsable)
                {
                    if (dtos.Any(x => x.patch_version == version))
                    {
                        highestLocalVersionUsable = version;
                    }
                }
                localVersions.Add(version);
            }
            busyIndicator.IsBusy = false;
            return localVersions;
        }
        /// <summary>
        /// Opens the selection window over pre-release patches and the PreReleaseDir folder.
        /// </summary>
        private async void PreReleaseClicked(object sender, RoutedEventArgs e)
        {
            await this.ShowPatchListing(false);
        }

        /// <summary>
        /// Opens the selection window over internal patches and the InternalDir folder.
        /// </summary>
        private async void InternalClicked(object sender, RoutedEventArgs e)
        {
            await this.ShowPatchListing(true);
        }
        /// <summary>
        /// Patch Version if known as server may be unavailable
        /// </summary>
        /// <param name="patchVersion"></param>
        void LaunchLocalVersionAvailable(double patchVersion)
        {
            // Starts the client from '<baseDirectory>\3.0.0.<patchVersion>' and ends the app; the
            // directory listing is only logged. ShowPatchListing calls it while baseDirectory
            // points at the channel folder, so the build is taken from there.
            this.busyIndicator.IsBusy = false;
            this.AddStatusText("Launching highest local version available");
            logger.Info("Reading local directory for baseDirectory " + this.baseDirectory);
            List<string> directoryList = Directory.GetDirectories(this.baseDirectory, "3.0.0.*").ToList();
            logger.Info($"Found {directoryList.Count} version directories");
            if (patchVersion > 0)
            {
                string versionDirectory = Path.Combine(this.baseDirectory, "3.0.0." + patchVersion.ToString());
                // The start result is not checked; CleanUpAndTerminate runs either way, and a
                // missing executable first has TryStartClient remove that folder.
                this.TryStartClient(versionDirectory);
                CleanUpAndTerminate();
            }
            else
            {
                this.AddStatusText("No local version found to launch");
            }
        }

        /// <summary>
        /// Lets the user pick a patch from the internal or pre-release channel and then launch it,
        /// delete its local folder, or download, extract and launch it. baseDirectory is swapped to
        /// the channel folder for the whole flow and restored at the end, so every path built
        /// inside, including the empty-argument ApplyClientPatchAsync call, targets that folder.
        /// </summary>
        async Task ShowPatchListing(bool isInternal)
        {
            List<PATCH_CONTROL_CUSTOM_0003_dto> filteredDtos = new List<PATCH_CONTROL_CUSTOM_0003_dto>();
            string tempBaseDir = this.baseDirectory;
            List<int> localVersionDtos = new List<int>();
            if (isInternal)
            {
                localVersionDtos = this.GetLocalVersion(this.patchControlList, this.InternalDir);
                // Offers only client patches of this channel whose ring level reaches the
                // configured one and whose download count has not passed max_limit, newest first;
                // with ring level 9, a patch at ring 5 is hidden.
                filteredDtos = this.patchControlList.Where(
                    x => x.app_name == "RMS_CLIENT" &&
                    x.ring_level >= this.rmsLauncherConfig.RingLevel &&
                    x.download_count <= x.max_limit &&
                    x.status_code == "I").OrderByDescending(o => o.patch_version).ToList();
                this.baseDirectory = this.InternalDir;
            }
            else
            {
                localVersionDtos = this.GetLocalVersion(this.patchControlList, this.PreReleaseDir);
                filteredDtos = this.patchControlList.Where(
                    x => x.app_name == "RMS_CLIENT" &&
                    x.ring_level >= this.rmsLauncherConfig.RingLevel &&
                    x.download_count <= x.max_limit &&
                    x.status_code == "P").OrderByDescending(o => o.patch_version).ToList();
                this.baseDirectory = this.PreReleaseDir;
            }

            this.busyIndicator.BusyContent = "Patch Selection View Open...";
            this.busyIndicator.IsBusy = true;
            // The window receives this handler and both lists; its result comes back through
            // selectedPatch and PatchSelectionEvent.
            ReleaseListing releaseListing = new ReleaseListing(this, filteredDtos, localVersionDtos);
            releaseListing.WindowStartupLocation = this.mainWindow.WindowStartupLocation;
            releaseListing.Title = "RMS Launcher - " + this.releaseListingWindowtitle + " Selection";
            // Only an accepted dialog with a chosen patch acts; cancelling falls through to
            // restore the folder and the buttons.
            if (releaseListing.ShowDialog() == true)
            {
                if (releaseListing.selectedPatch != null)
                {
                    this.DisableUI();
                    DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto dto = releaseListing.selectedPatch;
                    // Any choice other than launch or delete is treated as a download request.
                    if (releaseListing.PatchSelectionEvent == PatchSelectionEvent.LaunchPatch)
                    {
                        LaunchLocalVersionAvailable((double)dto.patch_version);
                    }
                    else if (releaseListing.PatchSelectionEvent == PatchSelectionEvent.DeletePatch)
                    {
                        try
                        {
                            // Failures deleting the folder, such as files in use, are swallowed,
                            // and only the status line above reports the attempt.
                            string versionDirectory = Path.Combine(this.baseDirectory, $"3.0.0.{dto.patch_version}");
                            string dirName = Path.Combine(this.baseDirectory, versionDirectory);
                            this.AddStatusText($"Removing old client app version {dto.patch_version}");
                            Directory.Delete(dirName, true);
                        }
                        catch
                        {

                        }
                    }
                    else if (await this.GetPatchAsync(dto))
                    {
                        // An empty directory argument makes the extract use baseDirectory, which
                        // at this point is the channel folder.
                        await this.ApplyClientPatchAsync(dto, "");
                        LaunchAndTerminate(dto);
                    }
                }
            }
            // Restores the production folder captured at entry so later cleanup and launches use
            // it again.
            this.busyIndicator.IsBusy = false;
            this.baseDirectory = tempBaseDir;
            this.EnableUI();
        }


        /// <summary>
        /// All three buttons are toggled in every mode, including buttons left hidden; the
        /// null-forgiving operator only silences compiler warnings.
        /// </summary>
        void EnableUI()
        {
            this.preReleaseButton!.IsEnabled = true;
            this.internalButton!.IsEnabled = true;
            this.producitionButton!.IsEnabled = true;
        }


        /// <summary>
        /// Called before a download or launch so another click cannot start a second flow while one
        /// is running.
        /// </summary>
        void DisableUI()
        {
            this.preReleaseButton!.IsEnabled = false;
            this.internalButton!.IsEnabled = false;
            this.producitionButton!.IsEnabled = false;
        }

        void BuildProductionReleaseButton()
        {
            this.producitionButton.Content = "Click Here To Run the Production Version of RMS";
            producitionButton.Visibility = Visibility.Visible;
            this.producitionButton.Click += ProductionButtonClicked;
        }

        /// <summary>
        /// Runs the full production launch; the returned task is handed to Forget instead of being
        /// awaited.
        /// </summary>
        private void ProductionButtonClicked(object sender, RoutedEventArgs e)
        {
            StartLaunchAsync(isProduction: true).Forget();
        }

        void BuildPreleaseButton()
        {
            this.preReleaseButton.Content = "Click Here To Run the Pre-Release version of RMS";
            preReleaseButton.Visibility = Visibility.Visible;
            this.preReleaseButton.Click += PreReleaseClicked;
        }

        /// <summary>
        /// Main launch sequence: fetch the patch list, fall back to the newest local build if no
        /// list can be had, stop if a launcher update was applied, and in production mode pick and
        /// perform the client launch. It returns false whenever it stops early, and the buttons are
        /// re-enabled only on the paths that reach the end.
        /// </summary>
        public async Task<bool> StartLaunchAsync(bool isProduction = false)
        {
            try
            {
                this.DisableUI();
                if (!await this.GetPatchListAsync())
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception while getting the list, such as one rethrown by
                // SubmitPackageAsync, falls back to starting whatever build is on disk.
                this.busyIndicator.IsBusy = false;
                this.AddStatusText($"An error occurred. See logfile for details");
                logger.Info("Error in trying to get patchlist from server: " + Simple.FullExceptionText(ex));
                this.LaunchHighestLocalVersionAvailable();
                return false;
            }
            this.busyIndicator.IsBusy = false;
            // Requests that failed inside SubmitPackageAsync or got a non-admitted reply leave
            // patchControlList null rather than throwing, so this check catches them.
            if (this.patchControlList == null)
            {
                this.AddStatusText("Error - Encountered a null patchcontrol list");
                this.LaunchHighestLocalVersionAvailable();
                return false;
            }
            // A true result means a launcher setup was started and the app is shutting down, so
            // the client flow must not continue.
            if (await this.CheckForLauncherUpdate())
            {
                return false;
            }
            if (isProduction)
            {
                try
                {
                    // A false result means no matching patch exists; the buttons then stay
                    // disabled.
                    if (!await this.DetermineLaunchActionAsync(true))
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    this.AddStatusText($"An error occurred. See logfile for details");
                    logger.Info("Error in trying to deterimine launch action: " + Simple.FullExceptionText(ex));
                }
            }
            this.EnableUI();
            return true;
        }
        /// <summary>
        /// Returns true only when a newer launcher patch was downloaded and its setup started.
        /// Candidates are RMS_LAUNCHER patches that pass the ring and download-limit checks and
        /// carry a status in statusCodeList, newest first; with launcherPatchNo 40 and candidates
        /// 42 and 41, patch 42 is fetched.
        /// </summary>
        async Task<bool> CheckForLauncherUpdate()
        {
            // A deferred query, evaluated again by each Count and First call below.
            var availableVersions = this.patchControlList.Where(
                x => x.app_name == "RMS_LAUNCHER" &&
                x.ring_level >= this.rmsLauncherConfig.RingLevel &&
                x.download_count <= x.max_limit &&
                this.statusCodeList.Contains(x.status_code)).OrderByDescending(o => o.patch_version);

            // A zero timeout makes the wait return at once; if the handle can't be taken, another
            // launcher holds it and this one shuts down.
            if (!MainWindow.singleton.WaitOne(0, false))
            {
                MessageBox.Show("Another Launcher is already downloading the latest RMS patch");
                Application.Current.Shutdown();
                return false;
            }
            if (availableVersions.Count() == 0)
            {
                return false;
            }
            // The download runs only when the newest candidate exceeds launcherPatchNo; a failed
            // download falls through to false and the client flow continues on the current
            // launcher.
            if (availableVersions.First().patch_version > launcherPatchNo && await this.GetPatchAsync(availableVersions.First()))
            {
                await this.ApplyLauncherPatchAsync(availableVersions.First());
                return true;
            }
            return false;
        }


        /// <summary>
        /// Deletes leftover folders directly under baseDirectory whose names are 'TMP' plus ten
        /// characters, 13 in all; deletion errors are ignored so a locked folder never stops the
        /// launch.
        /// </summary>
        void BaseDirectoryCleanUp()
        {
            List<string> directoryList = Directory.GetDirectories(this.baseDirectory).ToList();
            foreach (string directoryName in directoryList)
            {
                // The last path segment is the folder's own name.
                string tempfolder = directoryName.Split(Path.DirectorySeparatorChar).Last();
                if (tempfolder.StartsWith("TMP") && tempfolder.Length == 13)
                {
                    try
                    {
                        Directory.Delete(directoryName, true);
                    }
                    catch (Exception ex)
                    {
                    }

                }

            }
        }

        void LaunchHighestLocalVersionAvailable()
        {
            this.busyIndicator.IsBusy = false;
            this.AddStatusText("Launching highest local version available");
            logger.Info("Reading local directory for baseDirectory " + this.baseDirectory);
            List<string> directoryList = Directory.GetDirectories(this.baseDirectory, "3.0.0.*").ToList();
            logger.Info($"Found {directoryList.Count} version directories");
            int mostRecentApp = 0;
            foreach (var directory in directoryList)
            {
                logger.Info("checking directory " + directory);
                // The fourth dot-separated part is the patch number; a non-numeric part makes
                // Convert.ToInt32 throw a FormatException here.
                int version = Convert.ToInt32(Path.GetFileName(directory).Split('.')[3]);
                if (version > mostRecentApp)
                {
                    mostRecentApp = version;
                }
            }
            if (mostRecentApp > 0)
            {
                string versionDirectory = Path.Combine(baseDirectory, "3.0.0." + mostRecentApp.ToString());
                TryStartClient(versionDirectory);
                this.CleanUpAndTerminate();
            }
            else
            {
                this.AddStatusText("No local version found to launch");
            }
        }

        /// <summary>
        /// Starts Client.WPF.RMS.exe from versionDirectory, passing the launcher's patch number as
        /// 'LAUNCHERVERSION=&lt;n&gt;'. It returns false when the executable is missing, after
        /// DeleteBadClientFolder has removed the folder and shown its message; the started process
        /// is not waited on.
        /// </summary>
        bool TryStartClient(string versionDirectory)
        {
            string fullFilename = Path.Combine(versionDirectory, "Client.WPF.RMS.exe");
            if (!File.Exists(fullFilename))
            {
                this.DeleteBadClientFolder(versionDirectory);
                return false;
            }
            this.AddStatusText("Starting " + fullFilename);
            Process process = new Process();
            process.StartInfo.FileName = fullFilename;
            process.StartInfo.Arguments = $"LAUNCHERVERSION={this.launcherPatchNo}";
            process.Start();
            return true;

        }

        /// <summary>
        /// Empties and removes a client folder that lacks its executable; if the folder doesn't
        /// exist, it clears TMP leftovers from baseDirectory instead. Errors only go to the
        /// console, and the user is told in both cases to run the launcher again.
        /// </summary>
        void DeleteBadClientFolder(string dir)
        {
            if (Directory.Exists(dir))
            {
                DirectoryInfo di = new System.IO.DirectoryInfo(dir);

                try
                {
                    SOLRITRA.SimpleLib.Simple.Empty(di);
                    di.Delete();
                }
                catch (Exception e)
                {
                    Console.WriteLine("Failed to Remove Folder: {0}", e.ToString());
                }

            }
            else
            {
                this.BaseDirectoryCleanUp();
            }
            MessageBox.Show("A corrupt or incomplete RMS client was detected and has been removed. The RMS launcher will now terminate. Please run the RMS launcher again.");
        }

        /// <summary>
        /// Compares the newest usable local build with the newest server release and picks one of
        /// three actions: download when nothing usable is local, download with an option to run the
        /// old build when local is older, or launch local when it is current. A local folder counts
        /// as usable only if its number matches an RMS_CLIENT patch with status P or R.
        /// </summary>
        async Task<bool> DetermineLaunchActionAsync(bool isProduction = false)
        {
            this.BaseDirectoryCleanUp();
            List<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto> dtos = new List<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto>();

            dtos = this.patchControlList.Where(
                    x => x.app_name == "RMS_CLIENT" &&
                    (x.status_code == "P" || x.status_code == "R")).ToList();

            this.busyIndicator.BusyContent = "Checking Local Versions...";
            this.busyIndicator.IsBusy = true;
            logger.Info("Reading local directory for baseDirectory " + this.baseDirectory);
            List<string> directoryList = Directory.GetDirectories(this.baseDirectory, "3.0.0.*").ToList();
            logger.Info($"Found {directoryList.Count} version directories");
            double highestLocalVersionUsable = 0.0;
            foreach (var directory in directoryList)
            {
                logger.Info("checking directory " + directory);
                if (Path.GetFileName(directory).Where(x => x == '.').Count() < 3)
                {
                    continue;
                }
                double version = 0.0;
                // The number is parsed from the seventh character on; an unparsable tail leaves 0,
                // which never exceeds the running maximum.
                double.TryParse(Path.GetFileName(directory).Substring(6), out version);
                if (version > highestLocalVersionUsable)
                {
                    if (dtos != null)
                    {
                        if (dtos.Any(x => x.patch_version == version))
                        {
                            highestLocalVersionUsable = version;
                        }

                    }

                }
            }
            AddStatusText($"Highest usable local version determined to be {highestLocalVersionUsable}");
            IEnumerable<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto> availableVersions;
            // The production path, the one StartLaunchAsync uses, admits just 'R' patches; the
            // other path uses statusCodeList.
            if (isProduction)
            {
                availableVersions = this.patchControlList.Where(
                    x => x.app_name == "RMS_CLIENT" && x.status_code == "R" &&
                    x.ring_level >= this.rmsLauncherConfig.RingLevel &&
                    x.download_count <= x.max_limit).OrderByDescending(o => o.patch_version);
            }
            else
            {
                availableVersions = this.patchControlList.Where(
                    x => x.app_name == "RMS_CLIENT" && this.statusCodeList.Contains(x.status_code) &&
                    x.ring_level >= this.rmsLauncherConfig.RingLevel &&
                    x.download_count <= x.max_limit).OrderByDescending(o => o.patch_version);
            }
            // Nothing to run or fetch; returning false keeps StartLaunchAsync from re-enabling the
            // buttons.
            if (availableVersions.Count() == 0)
            {
                this.AddStatusText($"No valid versions available to run or download");
                this.busyIndicator.IsBusy = false;
                return false;
            }
            // The query is sorted descending, so First with the maximum picks the same entry as
            // the first element.
            double latestVersion = availableVersions.Max(x => x.patch_version);
            DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto latestPatchControlDTO = availableVersions.First(x => x.patch_version == latestVersion);
            this.AddStatusText($"Latest version available determined to be {latestVersion}");

            this.busyIndicator.IsBusy = false;

            // Example: usable local 510 and latest 520 take the optional branch; local 520 and
            // latest 520 launch at once; a local 530 with status P still counts as usable, so it
            // beats a latest R of 520 and is launched.
            if (highestLocalVersionUsable == 0)
            {
                this.AddStatusText($"A mandatory update is downloading");
                // A failed download here is reported and the method returns true without launching
                // anything.
                if (await this.GetPatchAsync(latestPatchControlDTO))
                {
                    await this.ApplyClientPatchAsync(latestPatchControlDTO);
                    this.LaunchAndTerminate(latestPatchControlDTO);
                }
            }
            else if (highestLocalVersionUsable < latestVersion)
            {
                // Remembered so the option button can start it while the download continues.
                this.highestLocalUsablePatch = dtos.First(x => x.patch_version == highestLocalVersionUsable);
                this.AddStatusText($"An optional update is downloading");
                this.optionTextBlock!.Text = "An update is now downloading, but if you need to get to work right away you can use your " +
                "current version and the download will continue in the background." +
                " Just click below to start RMS with your current version";
                this.optionTextBlock!.Visibility = Visibility.Visible;
                this.optionButton!.Content = "Click Here To Run Prior Version While RMS Updates";
                this.optionButton!.Visibility = Visibility.Visible;
                // The handler is attached on each call; the launchCalled flag stops any second
                // start.
                this.optionButton!.Click += StartupHighestLocal;
                // On a failed download the button stays, to run the prior version.
                if (await this.GetPatchAsync(latestPatchControlDTO))
                {
                    // If the user already started the prior build, Launch returns at once and only
                    // the cleanup and shutdown run.
                    await this.ApplyClientPatchAsync(latestPatchControlDTO);
                    this.optionTextBlock!.Visibility = Visibility.Hidden;
                    this.optionButton!.Visibility = Visibility.Hidden;
                    this.LaunchAndTerminate(latestPatchControlDTO);
                }
            }
            else
            {
                this.AddStatusText($"System is up to date - Launching version {highestLocalVersionUsable}");
                this.LaunchAndTerminate(dtos.First(x => x.patch_version == highestLocalVersionUsable));
            }
            // Task.FromResult just wraps true; every path that reaches here returns true, even
            // after a failed download.
            return await Task.FromResult(true);
        }

        /// <summary>
        /// Option-button handler: hides the offer and starts the remembered older build without
        /// shutting down, so the download in progress can finish and extract.
        /// </summary>
        private void StartupHighestLocal(object sender, RoutedEventArgs e)
        {
            this.optionTextBlock!.Visibility = Visibility.Hidden;
            this.optionButton!.Visibility = Visibility.Hidden;
            this.Launch(this.highestLocalUsablePatch);
        }

        /// <summary>
        /// Starts the build for one patch from baseDirectory, at most once per run; later calls
        /// return without doing anything.
        /// </summary>
        void Launch(DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto patchControlDTO)
        {
            if (this.launchCalled)
            {
                return;
            }
            this.launchCalled = true;
            string versionDirectory = Path.Combine(baseDirectory, $"3.0.0.{patchControlDTO.patch_version.ToString()}");
            TryStartClient(versionDirectory);
        }
        /// <summary>
        /// Starts the patch's build, then cleans up and shuts down; the shutdown still runs when
        /// Launch was already called earlier.
        /// </summary>
        void LaunchAndTerminate(DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto patchControlDTO)
        {
            Launch(patchControlDTO);
            CleanUpAndTerminate();
        }

        /// <summary>
        /// Prunes old builds and packages, blocks the calling thread for 2000 ms, then asks the
        /// application to shut down.
        /// </summary>
        void CleanUpAndTerminate()
        {
            this.CleanUpFileSystem();
            System.Threading.Thread.Sleep(2000);
            Application.Current.Shutdown();
        }

        double GetVersionNumberFromFileName(string FileName)
        {
            double result = 0.0;
            if (FileName.Length < 6)
            {
                return 0.0;
            }
            double.TryParse(Path.GetFileName(FileName).Substring(6), out result);
            return result;
        }

        /// <summary>
        /// Removes client builds older than the three newest released ones, and in pre-release mode
        /// does the same for pre-release builds, then deletes downloaded PATCH_PACKAGE_ files and
        /// the rms_data\EXLOG folder from baseDirectory. Any exception stops the remaining steps
        /// and is only reported as a status line.
        /// </summary>
        void CleanUpFileSystem()
        {
            try
            {
                List<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto> newPatchControls;
                if (this.patchControlList != null)
                {
                    //clean up main
                    List<string> directoryList = Directory.GetDirectories(this.baseDirectory, "3.0.0.*").ToList();
                    var directoryVersionList = directoryList.Select(x => this.GetVersionNumberFromFileName(x)).OrderByDescending(x => x);
                    // Only installed folders whose number matches an 'R' patch count toward the
                    // three kept, newest first; the whole block is skipped when patchControlList
                    // is null.
                    newPatchControls = this.patchControlList.Where(x => x.status_code == "R" && directoryVersionList.Contains(x.patch_version)).OrderByDescending(x => x.patch_version).ToList();
                    this.RemoveClientPatches(directoryList, newPatchControls);

                    //clean up prerelease
                    if (this.LauncherType == LauncherType.PreRelease)
                    {
                        // Pre-release builds are matched against 'P' patches only, with the same
                        // keep-three rule; internal mode does not reach this step.
                        List<string> preReleaseDirectory = Directory.GetDirectories(this.PreReleaseDir, "3.0.0.*").ToList();
                        var preReleaseDirectoryVersionList = preReleaseDirectory.Select(x => this.GetVersionNumberFromFileName(x)).OrderByDescending(x => x);
                        newPatchControls = this.patchControlList.Where(x => x.status_code == "P" && preReleaseDirectoryVersionList.Contains(x.patch_version)).OrderByDescending(x => x.patch_version).ToList();
                        this.RemoveClientPatches(preReleaseDirectory, newPatchControls);
                    }
                }

                //clean up main dll packages
                List<string> filesList = Directory.GetFiles(this.baseDirectory, "PATCH_PACKAGE_*.*").ToList();
                foreach (string fileName in filesList)
                {
                    File.Delete(fileName);
                }

                string dirName = Path.Combine(this.baseDirectory, "rms_data", "EXLOG");// remove old log files
                if (Directory.Exists(dirName))
                {
                    this.AddStatusText("Removing old exception log files");
                    Directory.Delete(dirName, true);
                }
            }
            catch (Exception ex)
            {
                this.AddStatusText("Error in cleanup: " + Simple.FullExceptionText(ex));
            }
        }
        /// <summary>
        /// Keeps the three newest listed builds and deletes every folder numbered below the third
        /// one, including unlisted or unparsable folders. Example: listed 520, 515, 510 and 500 set
        /// the cutoff at 510, so 500 goes; with two or fewer listed, nothing is deleted.
        /// </summary>
        void RemoveClientPatches(List<string> directoryList, List<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto> VersionInstalledList)
        {
            double newestPatch = 0;
            if (VersionInstalledList.Count > 2)
            {
                newestPatch = VersionInstalledList[2].patch_version; //leave 3 previous versions behind
                foreach (string directoryName in directoryList)
                {
                    double dblVersion = this.GetVersionNumberFromFileName(directoryName);
                    if (dblVersion < newestPatch)
                    {
                        // GetDirectories returned paths under baseDirectory, and Path.Combine
                        // returns the second argument unchanged when that argument is rooted.
                        string dirName = Path.Combine(baseDirectory, directoryName);
                        this.AddStatusText($"Removing old client app version {dblVersion}");
                        // A delete failure throws out to CleanUpFileSystem's catch, which ends the
                        // cleanup.
                        Directory.Delete(dirName, true);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the downloaded launcher setup into a new 'TMP' folder under the system temp path,
        /// tells the user, starts the setup and shuts the launcher down. patchStream must already
        /// hold the patch from GetPatchAsync.
        /// </summary>
        async Task<bool> ApplyLauncherPatchAsync(DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto patchControl)
        {
            this.busyIndicator.BusyContent = $"Extracting update {patchControl.patch_version}";
            this.busyIndicator.IsBusy = true;
            // A new randomly named folder under the temp path holds only this setup file.
            string randomFolder = Path.Combine(Path.GetTempPath(), "TMP" + Simple.GetRandomString(10));
            string filePackageName = Path.Combine(randomFolder, "RMSLauncherSetup.exe");
            Directory.CreateDirectory(randomFolder);
            this.AddStatusText($"Saving launcher update {patchControl.patch_version} to file");
            await Task.Run(() =>
           {
               // The copy runs on a worker thread, and rewinding first makes it copy the whole
               // stream whatever its current position.
               using (System.IO.FileStream fs = System.IO.File.OpenWrite(filePackageName))
               {
                   this.patchStream.Position = 0;
                   this.patchStream.CopyTo(fs);
               }
           });
            this.busyIndicator.IsBusy = false;
            // The message box is modal, so the setup starts only after the user closes it.
            MessageBox.Show(this.mainWindow, "A new RMSLauncher was just downloaded and now needs to install. After the install completes, please restart the newly updated RMSLauncher");
            this.AddStatusText("Starting new Launcher Setup");
            Process process = new Process();
            process.StartInfo.FileName = Path.Combine(randomFolder, "RMSLauncherSetup.exe");
            process.Start();
            this.AddStatusText("Shutting Down");
            Application.Current.Shutdown();
            return await Task.FromResult(true);
        }

        async Task<bool> ApplyClientPatchAsync(DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto patchControl, string InternalOrPrereleaseDirectory = "")
        {
            this.busyIndicator.BusyContent = $"Extracting update {patchControl.patch_version}";
            this.busyIndicator.IsBusy = true;
            double patchAsDouble = patchControl.patch_version;
            string versionString = "3.0.0." + patchAsDouble.ToString();
            string versionDirectory = "";
            string filePackageName = "";
            if (string.IsNullOrEmpty(InternalOrPrereleaseDirectory))
            {
                versionDirectory = Path.Combine(this.baseDirectory, versionString);
                filePackageName = Path.Combine(this.baseDirectory, "PATCH_PACKAGE_" + patchAsDouble.ToString());
            }
            else
            {
                versionDirectory = Path.Combine(InternalOrPrereleaseDirectory, versionString);
                filePackageName = Path.Combine(InternalOrPrereleaseDirectory, "PATCH_PACKAGE_" + patchAsDouble.ToString());
            }

            this.AddStatusText($"Saving update {patchControl.patch_version} to file");
            // File.OpenWrite does not truncate an existing file, so an older, longer package left
            // in place would keep its trailing bytes; a failed delete is ignored.
            if (File.Exists(filePackageName))
            {
                try
                {
                    File.Delete(filePackageName);
                }
                catch (Exception ex)
                {
                }
            }
            await Task.Run(() =>
            {
                using (System.IO.FileStream fs = System.IO.File.OpenWrite(filePackageName))
                {
                    this.patchStream.Position = 0;
                    this.patchStream.CopyTo(fs);
                }
            });
            this.AddStatusText($"Extracting update {patchControl.patch_version}");
            SOLRITRA.DataObjects.FilePackage filePackageExtract = new SOLRITRA.DataObjects.FilePackage();
            // Extraction runs off the UI thread; the package file stays until CleanUpFileSystem
            // removes PATCH_PACKAGE_ files.
            await Task.Run(() =>
            {
                filePackageExtract.ExtractFullFolder(filePackageName, versionDirectory);
            });
            this.AddStatusText($"Update {patchControl.patch_version} extracted");
            // Always returns true; an extraction error surfaces as an exception instead.
            return await Task.FromResult(true);
        }
        /// <summary>
        /// Requests the file for one patch and returns whether patchStream was filled.
        /// SubmitPackageAsync awaits the response handler before returning, so the null check below
        /// sees its result; exceptions from the submit propagate to the caller.
        /// </summary>
        async Task<bool> GetPatchAsync(DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto patchDTO)
        {
            this.AddStatusText($"Downloading {patchDTO.app_name} version {patchDTO.patch_version}");
            this.busyIndicator.BusyContent = "Downloading Patch...";
            this.busyIndicator.IsBusy = true;
            PropertyBag inputParms = new PropertyBag();
            // The patch is named to the server by the record GUID from the DTO's base type.
            inputParms.Properties.PatchGuid = ((DataTransferObject)patchDTO).rec_guid_GUID;
            ServerInvocation serverInvocation = new ServerInvocation();
            serverInvocation.Title = $"Getting Patch {patchDTO.app_name} Version {patchDTO.patch_version}...";
            serverInvocation.Request = Simple.BuildStandardRequest("GetPatchFile", inputParms);
            serverInvocation.ResponseHandler = GetPatchResponseHandler;
            InvocationPackageWriter invocationPackageWriter = new InvocationPackageWriter();
            invocationPackageWriter.AddInvocation(serverInvocation);
            // Only an admitted answer sets the stream, so a failed download leaves it null.
            this.patchStream = null;
            await SubmitPackageAsync(invocationPackageWriter, isGettingPatchFile: true);
            this.busyIndicator.IsBusy = false;
            if (this.patchStream == null)
            {
                this.AddStatusText($"Failed to download {patchDTO.app_name} version {patchDTO.patch_version}");
            }
            return this.patchStream != null;
        }

        /// <summary>
        /// Runs on a worker thread from SubmitPackageAsync; it decodes the reply with the library's
        /// default public key and keeps the stream only for an admitted code.
        /// </summary>
        void GetPatchResponseHandler(ServerInvocation serverInvocation)
        {
            DataTransferStreamReader dataTransferStreamReader = new DataTransferStreamReader();

            dataTransferStreamReader.ReadFromStream(serverInvocation.ResponseStream, SOLRITRA.SimpleLib.Simple.DefaultPublicKey);
            this.dataTransferCode = dataTransferStreamReader.TransferCode;
            if (this.dataTransferCode == DataTransferCode.Admitted)
            {
                this.patchStream = dataTransferStreamReader.SourceStream;
            }
        }
        /// <summary>
        /// Requests the full patch list, which the handler stores in patchControlList. It always
        /// returns true, so a failure shows only as a null or unchanged list.
        /// </summary>
        async Task<bool> GetPatchListAsync()
        {
            this.busyIndicator.BusyContent = "Checking for Updates...";
            this.busyIndicator.IsBusy = true;
            PropertyBag inputParms = new PropertyBag();
            ServerInvocation serverInvocation = new ServerInvocation();
            serverInvocation.Title = $"Getting Patch List";
            serverInvocation.Request = Simple.BuildStandardRequest("GetPatchList", inputParms);
            serverInvocation.ResponseHandler = GetPatchListResponseHandler;
            InvocationPackageWriter invocationPackageWriter = new InvocationPackageWriter();
            invocationPackageWriter.AddInvocation(serverInvocation);
            this.AddStatusText($"Getting patch list from server {SyncAPIGlobalV2.SyncAPISettingsV2.Instance.PatchURI}");
            await SubmitPackageAsync(invocationPackageWriter, false);
            return true;

        }

        /// <summary>
        /// Logs the line and appends it to the status box through the dispatcher, since response
        /// handlers call it from worker threads; Invoke waits until the text is appended.
        /// </summary>
        private void AddStatusText(string statusLine)
        {
            this.logger.Info("Status: " + statusLine);
            Application.Current!.Dispatcher.Invoke(new Action(() =>
            {
                this.statusTextBox!.AppendText(statusLine + "\r\n");
            }));
        }

        /// <summary>
        /// Runs on a worker thread from SubmitPackageAsync; on a non-admitted reply
        /// patchControlList keeps its earlier value.
        /// </summary>
        void GetPatchListResponseHandler(ServerInvocation serverInvocation)
        {
            DataTransferStreamReader dataTransferStreamReader = new DataTransferStreamReader();

            dataTransferStreamReader.ReadFromStream(serverInvocation.ResponseStream, SOLRITRA.SimpleLib.Simple.DefaultPublicKey);
            this.dataTransferCode = dataTransferStreamReader.TransferCode;
            if (this.dataTransferCode == DataTransferCode.Admitted)
            {
                this.patchControlList = DTOLib.DeserializeOLD<DataTransferObjects.PATCH_CONTROL_CUSTOM_0003_dto>(dataTransferStreamReader.SourceStream);
                this.AddStatusText($"Successfully received list of {this.patchControlList.Count} patch items");
            }
            else
            {
                this.AddStatusText($"Failed to get list of patch items");
            }
        }
        /// <summary>
        /// Sends the package, splits the reply into one stream per invocation and runs each
        /// invocation's ResponseHandler, returning only once every handler has finished. Transport,
        /// decoding and count errors are reported and return Error; an AggregateException marks the
        /// first invocation failed and rethrows, and any other exception flags the connection
        /// monitor and rethrows.
        /// </summary>
        private async Task<InvocationPackageResponse> SubmitPackageAsync(InvocationPackageWriter packageWriter, bool isGettingPatchFile = false, IProgress<int> progress = null)
        {
            try
            {
                progress?.Report(0);
                var invocationPackage = packageWriter.CreatePackage("");
                invocationPackage.Position = 0;
                // The first title names the call in logs and errors; an empty invocation list
                // makes First throw here.
                string firstRequestTitle = packageWriter.InvocationList.First().Title;
                logger.Info($"Submitting {firstRequestTitle} to server with {invocationPackage.Length} bytes");
                foreach (var invocation in packageWriter.InvocationList)
                {
                    invocation.Status = ServerInvocationStatus.InProgress;
                }
                var responsePackage = MemoryStreamProvider.Instance.GetMemoryStream();
                try
                {
                    HttpResponseMessage httpResponse = null;
                    string invocationURI = SyncAPIGlobalV2.SyncAPISettingsV2.Instance.PatchURI;
                    // Patch files go through GetPatchResponse, which adds status lines, and the
                    // list goes straight to the failover post; both use PatchURI.
                    if (isGettingPatchFile)
                    {
                        httpResponse = await GetPatchResponse(invocationPackage);
                    }
                    else
                    {
                        httpResponse = await PostWithFailoverAsync(invocationPackage, invocationURI);
                    }


                    // Reading Value throws when the response has no Content-Length header, and the
                    // catch below turns that into Error.
                    var contentLength = httpResponse.Content.Headers.ContentLength.Value;
                    var content = await httpResponse.Content.ReadAsStreamAsync();
                    content.Position = 0;
                    content.CopyTo(responsePackage);
                }
                catch (Exception ex)
                {

                    LogIssue($"Error calling RMS Data Server-{firstRequestTitle}:" + ex.Message);
                    return InvocationPackageResponse.Error;
                }
                ResponsePackageReader responsePackageReader = new(responsePackage);
                try
                {
                    // Uses InvocationPackageWriter.SessionKey to read the responses; any failure
                    // is reported and returns Error.
                    responsePackageReader.ReadResponses(InvocationPackageWriter.SessionKey);
                }
                catch (Exception ex)
                {
                    LogIssue("Error reading response from server: " + ex.Message);
                    return InvocationPackageResponse.Error;
                }
                // Responses are matched to invocations by position, so a count mismatch would pair
                // them wrongly and is refused.
                if (responsePackageReader.ResponseList.Count != packageWriter.InvocationList.Count)
                {
                    LogIssue("Error calling RMS Data Server: Response count does not match request count");
                    return InvocationPackageResponse.Error;
                }
                List<Task> taskList = new List<Task>();
                for (int n = 0; n < packageWriter.InvocationList.Count; n++)
                {
                    ServerInvocation invocation = packageWriter.InvocationList[n];
                    Action<ServerInvocation> responseHandler = invocation.ResponseHandler;
                    MemoryStream respMemStream = responsePackageReader.ResponseList[n];
                    invocation.ResponseStream = respMemStream;
                    invocation.Status = ServerInvocationStatus.Completed;
                    invocation.ReponsePackageCreationTime = responsePackageReader.CreationTime;
                    // invocation and responseHandler are declared inside the loop, so each task
                    // captures its own pair.
                    var task = Task.Run(() =>
                    {
                        responseHandler(invocation);
                    });
                    // With AvoidTasks set, each handler finishes before the next starts, so
                    // handlers run one at a time in list order.
                    if (SyncAPIGlobalV2.SyncAPISettingsV2.Instance.AvoidTasks)
                    {
                        task.Wait();
                    }
                    taskList.Add(task);
                }
                // Waits for every handler, so callers can read the fields the handlers set as soon
                // as this returns.
                await Task.WhenAll(taskList.ToArray());
                return InvocationPackageResponse.Success;
            }
            catch (AggregateException ex)
            {
                if (packageWriter.InvocationList.Any())
                {
                    var invocation = packageWriter.InvocationList[0];
                    invocation.Status = ServerInvocationStatus.Failed;
                    invocation.ResultText = "Failed";
                    invocation.clientCallback?.Invoke(invocation);
                }
                throw;
            }
            catch (Exception ex)
            {
                // Non-aggregate failures are flagged to the connection monitor before being
                // rethrown to the caller.
                ConnectionMonitor.Instance.SetNetworkExceptionOccurred();
                throw;

            }

        }
        /// <summary>
        /// Reports the patch URI, then posts through the same failover logic used for the list.
        /// </summary>
        private async Task<HttpResponseMessage> GetPatchResponse(MemoryStream invocationPackage)
        {
            string sTUri = SyncAPIGlobalV2.SyncAPISettingsV2.Instance.PatchURI;
            logger.Info("Getting Patch from " + sTUri);
            this.AddStatusText("Getting Patch from " + sTUri);
            return await PostWithFailoverAsync(invocationPackage, sTUri);
        }

        /// <summary>
        /// Posts a memory stream to the primary patch URI. If the primary returns a server error,
        /// timeout, or non-API response (e.g. Azure Front Door HTML error page), automatically
        /// retries once against the alternate center's patch URI.
        /// </summary>
        private async Task<HttpResponseMessage> PostWithFailoverAsync(MemoryStream invocationPackage, string primaryUri)
        {
            // Copies the body to an array once so each attempt can build its own content, because
            // a sent StreamContent is consumed and can't be posted again.
            byte[] packageBytes = invocationPackage.ToArray();
            try
            {
                var response = await httpClient.PostAsync(new Uri(primaryUri), CreateStreamContent(packageBytes));
                // A genuine reply is returned at once and counted as a success for the primary's
                // center.
                if (ApiResponseValidator.IsGenuineApiResponse(response))
                {
                    EndpointFailoverManager.Instance.ReportRequestSuccess(EndpointFailoverManager.Instance.DetectCenter(primaryUri));
                    return response;
                }
                // Example: a 503 or 408 from the primary triggers one try on the alternate, while
                // a 404 or other 4xx is returned as is; with no alternate URI the primary response
                // is returned.
                if ((int)response.StatusCode >= 500 || response.StatusCode == HttpStatusCode.RequestTimeout
                    || ApiResponseValidator.IsFrontDoorErrorPage(response))
                {
                    string alternateUri = SyncAPIGlobalV2.SyncAPISettingsV2.Instance.GetAlternatePatchURI(primaryUri);
                    if (alternateUri != null)
                    {
                        EndpointFailoverManager.Instance.ReportRequestFailure(EndpointFailoverManager.Instance.DetectCenter(primaryUri));
                        logger.Warn("Primary endpoint failed (" + ApiResponseValidator.DescribeNonApiResponse(primaryUri, response) + "), attempting failover to " + alternateUri);
                        AddStatusText("Primary endpoint unavailable, trying alternate...");
                        var failoverResponse = await httpClient.PostAsync(new Uri(alternateUri), CreateStreamContent(packageBytes));
                        string alternateCenter = EndpointFailoverManager.Instance.DetectCenter(alternateUri);
                        if (ApiResponseValidator.IsGenuineApiResponse(failoverResponse))
                        {
                            EndpointFailoverManager.Instance.ReportRequestSuccess(alternateCenter);
                            logger.Info("Failover to " + alternateUri + " succeeded");
                            AddStatusText("Connected via alternate endpoint");
                        }
                        else
                        {
                            EndpointFailoverManager.Instance.ReportRequestFailure(alternateCenter);
                            logger.Error("Failover to " + alternateUri + " also failed (" + ApiResponseValidator.DescribeNonApiResponse(alternateUri, failoverResponse) + ")");
                        }
                        // The alternate's response is returned whether or not it passed
                        // validation, and the caller deals with it.
                        return failoverResponse;
                    }
                }
                return response;
            }
            catch (Exception ex) when (ex is TaskCanceledException || ex is HttpRequestException)
            {
                // Only timeouts, which with this client surface as TaskCanceledException after ten
                // minutes, and request failures reach here; an exception from the alternate
                // attempt itself propagates.
                string alternateUri = SyncAPIGlobalV2.SyncAPISettingsV2.Instance.GetAlternatePatchURI(primaryUri);
                if (alternateUri != null)
                {
                    EndpointFailoverManager.Instance.ReportRequestFailure(EndpointFailoverManager.Instance.DetectCenter(primaryUri));
                    logger.Warn("Primary endpoint exception (" + ex.GetType().Name + ": " + ex.Message + "), attempting failover to " + alternateUri);
                    AddStatusText("Primary endpoint unreachable, trying alternate...");
                    var failoverResponse = await httpClient.PostAsync(new Uri(alternateUri), CreateStreamContent(packageBytes));
                    string alternateCenter = EndpointFailoverManager.Instance.DetectCenter(alternateUri);
                    if (ApiResponseValidator.IsGenuineApiResponse(failoverResponse))
                    {
                        EndpointFailoverManager.Instance.ReportRequestSuccess(alternateCenter);
                        logger.Info("Failover to " + alternateUri + " succeeded");
                        AddStatusText("Connected via alternate endpoint");
                    }
                    else
                    {
                        EndpointFailoverManager.Instance.ReportRequestFailure(alternateCenter);
                    }
                    return failoverResponse;
                }
                // With no alternate URI the original exception is rethrown to SubmitPackageAsync.
                throw;
            }
        }

        /// <summary>
        /// Wraps the bytes in a read-only stream and sets the octet-stream type and an explicit
        /// length, fresh for each attempt.
        /// </summary>
        private static StreamContent CreateStreamContent(byte[] packageBytes)
        {
            var content = new StreamContent(new MemoryStream(packageBytes, writable: false));
            content.Headers.Add("Content-Type", "application/octet-stream");
            content.Headers.ContentLength = packageBytes.Length;
            return content;
        }
        /// <summary>
        /// Sends one message to both the log and the status box.
        /// </summary>
        void LogIssue(string v)
        {
            this.logger.Info(v);
            this.AddStatusText(v);
        }
    }
}
