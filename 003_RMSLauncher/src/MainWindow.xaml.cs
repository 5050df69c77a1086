/*
 * Builds the launcher's main window in code and then starts the launch in the background. The
 * constructor fills three named grids from the markup with a busy indicator, a notification box,
 * three hidden release buttons, an option area and a status box. It stores each control in a
 * static field, then checks for a certificate. Finally it hands the window to a LaunchHandler and
 * starts its launch without awaiting it, so the constructor returns while that work continues.
 * MessageText supplies the notification text from a fixed table of maintenance dates, showing at
 * most four that are still upcoming.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using SOLRITRA.SimpleLib;
using NLog;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Threading;

namespace RMSLauncher
{
    /// <summary>
    /// Set on the LaunchHandler; the constructor uses it to log the mode and to choose the flag
    /// passed to StartLaunchAsync.
    /// </summary>
    public enum LauncherType
    {
        Production,
        PreRelease,
        InternalRelease
    }

    public enum PatchSelectionEvent
    {
        DownloadPatch,
        LaunchPatch,
        DeletePatch
    }

    public partial class MainWindow : Window
    {
        /// <summary>
        /// These controls are static, so they always point at the most recently built window's
        /// controls; building a second MainWindow would replace them.
        /// </summary>
        public static Telerik.Windows.Controls.RadBusyIndicator BusyIndicator;
        public static TextBox StatusTextBox;
        public static TextBox NotificationTextBox;
        public static Button OptionButton;
        public static Button PreReleaseButton;
        public static Button InternalReleaseButton;
        public static Button ProductionReleaseButton;
        public static TextBlock OptionTextBlock;
        public static string BaseDirectory;
        private readonly Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created with the assembly's full name as the mutex name when the class is first used.
        /// Because initiallyOwned is true, the thread gets ownership only if the mutex did not
        /// already exist, and this overload does not report which case occurred.
        /// </summary>
        public static Mutex singleton = new Mutex(true, typeof(MainWindow).Assembly.GetName().ToString());

        public MainWindow()
        {
            // Must run first, because TopGrid, notificationGrid and statusGrid come from the
            // markup and stay null until it runs.
            InitializeComponent();

            // Alpha 255 makes this an opaque dark grey, with 30 for each colour channel; both text
            // boxes share this one brush.
            var backgroundColour = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(255, 30, 30, 30));

            Title = ApplicationInfoManager.LauncherVersionPatchLevel;

            logger.Info($"RMSLauncher started");

            // Stored statically as the application's base folder, for later use through the class
            // rather than the instance.
            BaseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            BusyIndicator = new Telerik.Windows.Controls.RadBusyIndicator { Margin = new Thickness(0, 6, 3, 3) };
            TopGrid.Children.Add(BusyIndicator);
            BusyIndicator.HorizontalAlignment = HorizontalAlignment.Left;
            Grid.SetColumn(BusyIndicator, 1);

            NotificationTextBox = new TextBox
            {
                Margin = new Thickness(3),
                IsReadOnly = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                Foreground = Brushes.White,
                TextWrapping = TextWrapping.Wrap,
                Text = MessageText().ToString(),
                Background = backgroundColour

            };
            notificationGrid.Children.Add(NotificationTextBox);
            Grid.SetColumn(NotificationTextBox, 0);
            // Spanning three rows lets the box stand beside all three release buttons, which sit
            // in rows 0, 1 and 2 of column 1.
            Grid.SetRowSpan(NotificationTextBox, 3);

            // This button keeps the default row 0. Hidden, unlike Collapsed, still reserves layout
            // space, so the column keeps its size before the button is shown.
            ProductionReleaseButton = new Button
            {
                Margin = new Thickness(3),
                Height = 40,
                VerticalAlignment = VerticalAlignment.Top,
                Visibility = Visibility.Hidden
            };
            notificationGrid.Children.Add(ProductionReleaseButton);
            Grid.SetColumn(ProductionReleaseButton, 1);

            PreReleaseButton = new Button
            {
                Margin = new Thickness(3),
                Height = 40,
                VerticalAlignment = VerticalAlignment.Bottom,
                Visibility = Visibility.Hidden
            };
            notificationGrid.Children.Add(PreReleaseButton);
            Grid.SetColumn(PreReleaseButton, 1);
            Grid.SetRow(PreReleaseButton, 1);

            InternalReleaseButton = new Button
            {
                Margin = new Thickness(3),
                Height = 40,
                VerticalAlignment = VerticalAlignment.Top,
                Visibility = Visibility.Hidden
            };
            notificationGrid.Children.Add(InternalReleaseButton);
            Grid.SetColumn(InternalReleaseButton, 1);
            Grid.SetRow(InternalReleaseButton, 2);

            PreReleaseButton = new Button
            {
                Margin = new Thickness(3),
                Height = 40,
                VerticalAlignment = VerticalAlignment.Bottom,
                Visibility = Visibility.Hidden
            };
            notificationGrid.Children.Add(PreReleaseButton);
            Grid.SetColumn(PreReleaseButton, 1);
            Grid.SetRow(PreReleaseButton, 1);

            InternalReleaseButton = new Button
            {
                Margin = new Thickness(3),
                Height = 40,
                VerticalAlignment = VerticalAlignment.Top,
                Visibility = Visibility.Hidden
            };
            notificationGrid.Children.Add(InternalReleaseButton);
            Grid.SetColumn(InternalReleaseButton, 1);
            Grid.SetRow(InternalReleaseButton, 2);

            // The bottom margin of 45 keeps the text clear of OptionButton in the same cell: that
            // button is bottom-aligned, 40 high, with a 3 margin, so it takes the bottom 43 units.
            OptionTextBlock = new TextBlock
            {
                Foreground = Brushes.White,
                Margin = new Thickness(3, 3, 3, 45),
                VerticalAlignment = VerticalAlignment.Center,
                TextWrapping = TextWrapping.Wrap,
                Visibility = Visibility.Hidden
            };
            statusGrid.Children.Add(OptionTextBlock);
            Grid.SetColumn(OptionTextBlock, 1);

            OptionButton = new Button
            {
                Visibility = Visibility.Hidden,
                Margin = new Thickness(3),
                Height = 40,
                VerticalAlignment = VerticalAlignment.Bottom
            };
            statusGrid.Children.Add(OptionButton);
            Grid.SetColumn(OptionButton, 1);

            StatusTextBox = new TextBox
            {
                Margin = new Thickness(3),
                IsReadOnly = true,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                Foreground = Brushes.White,
                TextWrapping = TextWrapping.Wrap,
                Text = "",
                Background = backgroundColour
            };
            statusGrid.Children.Add(StatusTextBox);
            Grid.SetColumn(StatusTextBox, 0);

            // Any failure while checking or installing the certificate is only logged, so the
            // window still builds and the launch still starts.
            try
            {
                if (DODCertificateLib.MissingDODRootCert())
                {
                    // The owned message box is modal, so the install call waits until the user
                    // dismisses the explanation.
                    MessageBox.Show(this, string.Join(" ",
                        "A required certificate must be installed.",
                        "Windows will ask for your permission to install the certificate.",
                        "You must allow the installation in order to communicate with the RMS Server."));
                    DODCertificateLib.InstallDODRootCertificate();
                }
            }
            catch (Exception ex)
            {
                logger.Info("Exception trying to handle DOD Cert:" + ex.FullExceptionText());
            }

            logger.Info($"RMSLauncher starting LaunchHandler");

            // The handler gets this window and the launcher patch number; its LauncherType is read
            // right after construction to decide the logging and the launch flag.
            var handler = new LaunchHandler(this, ApplicationInfoManager.LauncherPatchNo);

            if (handler.LauncherType == LauncherType.PreRelease)
            {
                logger.Info($"  Pre-Release Mode");
            }
            else if (handler.LauncherType == LauncherType.InternalRelease)
            {
                logger.Info($"  Internal Release Mode");
            }

            // The flag is true only for Production. Forget discards the returned task, so the
            // constructor does not wait for the launch.
            handler.StartLaunchAsync(handler.LauncherType == LauncherType.Production).Forget();
        }

        /// <summary>
        /// Returns a header line, a blank line and then up to four date ranges whose key is today
        /// or later, earliest first. If every key has passed, only the header and the blank line
        /// are returned.
        /// </summary>
        public StringBuilder MessageText()
        {
            // Each key is the day before the range in its text, so a range is still listed on the
            // day just before it begins.
            Dictionary<DateTime, string> maintenanceMessages = new Dictionary<DateTime, string>
            {
                { new DateTime(2024, 1, 5), "01/06/2024 - 01/07/2024" },
                { new DateTime(2024, 1, 12), "01/13/2024 - 01/14/2024" },
                { new DateTime(2024, 2, 2), "02/03/2024 - 02/04/2024" },
                { new DateTime(2024, 2, 23), "02/24/2024 - 02/25/2024" },
                { new DateTime(2024, 3, 15), "03/16/2024 - 03/17/2024" },
                { new DateTime(2024, 3, 22), "03/23/2024 - 03/24/2024" },
                { new DateTime(2024, 3, 29), "03/30/2024 - 03/31/2024" },
                { new DateTime(2024, 4, 5), "04/06/2024 - 04/07/2024" },
                { new DateTime(2024, 4, 12), "04/13/2024 - 04/14/2024" },
                { new DateTime(2024, 4, 19), "04/20/2024 - 04/21/2024" },
                { new DateTime(2024, 4, 26), "04/27/2024 - 04/28/2024" },
                { new DateTime(2024, 5, 3), "05/04/2024 - 05/05/2024" },
                { new DateTime(2024, 5, 10), "05/11/2024 - 05/12/2024" },
                { new DateTime(2024, 5, 17), "05/18/2024 - 05/19/2024" },
                { new DateTime(2024, 5, 24), "05/25/2024 - 05/26/2024" },
                { new DateTime(2024, 5, 31), "06/01/2024 - 06/02/2024" },
                { new DateTime(2024, 6, 7), "06/08/2024 - 06/09/2024" },
                { new DateTime(2024, 6, 14), "06/15/2024 - 06/16/2024" },
                { new DateTime(2024, 6, 21), "06/22/2024 - 06/23/2024" },
                { new DateTime(2024, 6, 28), "06/29/2024 - 06/30/2024" },
                { new DateTime(2024, 7, 5), "07/06/2024 - 07/07/2024" },
                { new DateTime(2024, 7, 12), "07/13/2024 - 07/14/2024" },
                { new DateTime(2024, 7, 19), "07/20/2024 - 07/21/2024" },
                { new DateTime(2024, 7, 26), "07/27/2024 - 07/28/2024" },
                { new DateTime(2024, 8, 2), "08/03/2024 - 08/04/2024" },
                { new DateTime(2024, 8, 9), "08/10/2024 - 08/11/2024" },
                { new DateTime(2024, 8, 16), "08/17/2024 - 08/18/2024" },
                { new DateTime(2024, 8, 23), "08/24/2024 - 08/25/2024" },
                { new DateTime(2024, 8, 30), "08/31/2024 - 09/01/2024" },
                { new DateTime(2024, 9, 6), "09/07/2024 - 09/08/2024" },
                { new DateTime(2024, 9, 13), "09/14/2024 - 09/15/2024" },
                { new DateTime(2024, 9, 20), "09/21/2024 - 09/22/2024" },
                { new DateTime(2024, 9, 27), "09/28/2024 - 09/29/2024" },
                { new DateTime(2024, 10, 4), "10/05/2024 - 10/06/2024" },
                { new DateTime(2024, 10, 11), "10/12/2024 - 10/13/2024" },
                { new DateTime(2024, 10, 18), "10/19/2024 - 10/20/2024" },
                { new DateTime(2024, 10, 25), "10/26/2024 - 10/27/2024" },
                { new DateTime(2024, 11, 1), "11/02/2024 - 11/03/2024" },
                { new DateTime(2024, 11, 8), "11/09/2024 - 11/10/2024" },
                { new DateTime(2024, 11, 15), "11/16/2024 - 11/17/2024" },
                { new DateTime(2024, 11, 22), "11/23/2024 - 11/24/2024" },
                { new DateTime(2024, 11, 29), "11/30/2024 - 12/01/2024" },
                { new DateTime(2024, 12, 6), "12/07/2024 - 12/08/2024" },
                { new DateTime(2024, 12, 13), "12/14/2024 - 12/15/2024" },
                { new DateTime(2024, 12, 20), "12/21/2024 - 12/22/2024" },
                { new DateTime(2024, 12, 27), "12/28/2024 - 12/29/2024" },
            };
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("ACE-IT maintenance schedule: access to RMS may be unavailable during the following dates.");
            sb.AppendLine();
            var counter = 0;
            // OrderBy is needed because a Dictionary does not promise any enumeration order.
            // Comparing Key.Date with >= keeps an entry whose key equals today.
            foreach (var item in maintenanceMessages.OrderBy(x => x.Key).Where(x => x.Key.Date >= DateTime.Today))
            {
                // The cap makes the loop stop after four lines. For example, with six upcoming
                // entries only the first four are appended and the other two are skipped.
                if (counter >= 4)
                {
                    break;
                }
                sb.AppendLine(item.Value);
                counter++;
            }

            return sb;
        }
    }
}
