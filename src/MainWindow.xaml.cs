/*
 * Picks an app entry from the executable's file name, builds that app's launch URI, and drives an
 * AppInstaller for it. A second AppInstaller for the default entry is added only when the chosen
 * app is not the default and that installer's Action is Install. Both installers initialize in the
 * background with one shared HttpClient. The action button is enabled only once every active
 * installer reports IsInitialized. After a successful app install the window hides, starts the
 * launcher install if there is one, and opens the app URI. The process shuts down when the launch
 * finishes (no launcher) or when the launcher install completes, deleting the temp working folder
 * first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using Windows.System;

namespace G5LauncherSetup
{
    /// <summary>
    /// The order of the members matches the three slots of each TEXT_ array in MainWindow (Install,
    /// Update, Launch), so an action's integer value can index them.
    /// </summary>
    public enum EInstallAction
    {
        Install,
        Update,
        None
    }

    /// <summary>
    /// WindowsProtocol is the base of the launch URI, and XPromoID names the icon entry in the
    /// resource archive and is also reported in the launchApp event.
    /// </summary>
    public class AppEntry
    {
        public string XPromoID;
        public string PackageName;
        public string DescFileName;
        public string PackageFileName;
        public string WindowsProtocol;
        public string ShortcutName;
        public Dictionary<string, string> Name;
    }

    /// <summary>
    /// One-way converter: the parameter must be a string array and the first value an integer index
    /// into it. A second value, if given, is substituted into the picked string with string.Format.
    /// For example, index 1 over TEXT_Progress picks Strings.Updating. A non-array parameter or an
    /// out-of-range index throws.
    /// </summary>
    public class InstallActionConverter : IMultiValueConverter
    {
        public object Convert(object[] _values, Type _targetType, object _parameter, System.Globalization.CultureInfo _culture)
        {
            string[] array = (string[])_parameter;
            int id = (int)_values[0];
            string value = array[id];
            if (_values.Length > 1)
            {
                value = string.Format(value, _values[1]);
            }

            return value;
        }

        public object[] ConvertBack(object _value, Type[] _targetTypes, object _parameter, System.Globalization.CultureInfo _culture)
        {
            return null;
        }
    }

    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each array has one entry per EInstallAction value. The third progress entry is empty, so
        /// formatting it gives an empty text.
        /// </summary>
        public static readonly string[] TEXT_Action = { Strings.Install, Strings.Update, Strings.Launch };
        public static readonly string[] TEXT_Caption = { Strings.InstallApp, Strings.UpdateApp, Strings.LaunchApp };
        public static readonly string[] TEXT_Progress = { Strings.Installing, Strings.Updating, string.Empty };

        /// <summary>
        /// Assigned in the constructor before InitializeComponent, so bindings read the loaded icon
        /// when the XAML is built.
        /// </summary>
        public object AppIcon { get; private set; }
        public string AppName => Strings.GetAppName(mAppEntry);
        public AppInstaller Installer => mAppInstaller;

        private AppEntry mAppEntry;
        private string mWorkingFolder = "";
        private string mAppLaunchURI = "";
        private Stopwatch mStopwatch;
        private DispatcherTimer mTimer;
        private AppInstaller mAppInstaller;
        /// <summary>
        /// Stays null unless the launcher itself must be installed alongside the app.
        /// </summary>
        private AppInstaller mLauncherInstaller;

        /// <summary>
        /// Disabling the button blocks a second Start. The stopwatch is restarted so the
        /// "Completed" log measures the install alone.
        /// </summary>
        private void ButtonAction_Click(object _sender, RoutedEventArgs _eventArgs)
        {
            ((Button)_sender).IsEnabled = false;
            mStopwatch.Restart();
            mAppInstaller.Start();
        }

        private void Window_Closing(object _sender, CancelEventArgs _eventArgs)
        {
            mAppInstaller.OnExit();
            mLauncherInstaller?.OnExit();

            EventReporter.SendEvent("exit", new Dictionary<string, object>());
        }

        public MainWindow()
        {
            // Times startup from construction through "Window opened" to "Initialized".
            mStopwatch = Stopwatch.StartNew();

            HttpClient httpClient = new HttpClient();
            // EventReporter is set up inside this callback, so the start event is sent with the
            // device IDs that EnvironmentInfo provides.
            EnvironmentInfo.Initialize(() => {
                Utils.LogMessage("Device: IDFP '" + EnvironmentInfo.IDForPublisher + "', NAID '" + EnvironmentInfo.NetworkAdapterID + "'");
                Utils.LogMessage("");

                EventReporter.Initialize(httpClient, new Dictionary<string, object> {
                    { "idfp", EnvironmentInfo.IDForPublisher },
                    { "naid", EnvironmentInfo.NetworkAdapterID },
                    { "revision", AppData.REVISION_NUMBER }
                });

                EventReporter.SendEvent("start", new Dictionary<string, object> {
                    { "buildTime", AppData.BUILD_TIME },
                    { "osVersion", EnvironmentInfo.OSVersion },
                    { "processorArchitecture", EnvironmentInfo.ProcessorArchitecture },
                    { "architecture", EnvironmentInfo.Architecture },
                    { "culture", Strings.Culture },
                    { "locale", Strings.Locale },
                    { "fileName", EnvironmentInfo.FileName }
                });
            });

            string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            Utils.LogMessage(assemblyName + " '" + AppData.BUILD_TIME.ToString("g") + (AppData.BUILD_TIME.Kind == DateTimeKind.Utc ? " UTC" : "") + "', Revision: " + AppData.REVISION_NUMBER + ", Build: " + AppData.BUILD_NUMBER);
            Utils.LogMessage("Platform: '" + EnvironmentInfo.ProcessorArchitecture + "' (" + EnvironmentInfo.Architecture +") '" + EnvironmentInfo.OSVersion + "', Culture: '" + Strings.Culture + "', Locale: '" + Strings.Locale + "'");
            Utils.LogMessage("");

            // Splits on underscore or space. For a file name "Foo_bar", the game is "Foo" and the
            // market is "bar", giving a URI of WindowsProtocol plus "?g5tid=bar". With no
            // separator the market is null and no query is added.
            string[] fileNameItems = EnvironmentInfo.FileName.Split(new[] { '_', ' ' });
            string gameName = fileNameItems[0];
            string gameMarket = (fileNameItems.Length > 1 ? fileNameItems[1] : null);

            // An unknown game name falls back to the default entry, which also rules out the
            // second launcher installer below.
            if (!AppData.ENTRIES.TryGetValue(gameName, out mAppEntry))
            {
                mAppEntry = AppData.DEFAULT_ENTRY;
            }

            mAppLaunchURI = mAppEntry.WindowsProtocol;
            if (gameMarket != null)
            {
                mAppLaunchURI += "?g5tid=" + gameMarket;
            }

            Utils.LogMessage("FileName = '" + EnvironmentInfo.FileName + "', AppLaunchURI = '" + mAppLaunchURI + "'");

            bool testMode = false;
            string resourceFolder = null;
            string[] commandLineArgs = Environment.GetCommandLineArgs();
            // Index 0 is the executable path. "G5_TEST" turns on test mode, and any other argument
            // becomes the resource folder, with the last one winning.
            for (int i = 1; i < commandLineArgs.Length; ++i)
            {
                if (commandLineArgs[i] == "G5_TEST")
                {
                    testMode = true;
                }
                else
                {
                    resourceFolder = commandLineArgs[i];
                }
            }

            if (!string.IsNullOrEmpty(resourceFolder))
            {
                Utils.LogMessage("Resource = '" + resourceFolder + "'");
            }

            Utils.LogMessage("");

            try
            {
                // The folder is deleted and recreated so nothing from an earlier run remains. A
                // failure is only logged, and the installers still get this path.
                mWorkingFolder = Path.Combine(Path.GetTempPath(), assemblyName);
                if (Directory.Exists(mWorkingFolder))
                {
                    Directory.Delete(mWorkingFolder, true);
                }

                Directory.CreateDirectory(mWorkingFolder);
            }
            catch (Exception exception)
            {
                Utils.LogMessage("Error: " + exception);
            }

            mAppInstaller = new AppInstaller(testMode, resourceFolder, mWorkingFolder, mAppEntry);
            mAppInstaller.PropertyChanged += (object _sender, PropertyChangedEventArgs _eventArgs) => {
                switch (_eventArgs.PropertyName)
                {
                    case nameof(AppInstaller.IsInitialized):
                        OnInitialized();
                        break;

                    case nameof(AppInstaller.InProgress):
                        // Hidden rather than Collapsed keeps the layout steady while the progress
                        // bar and text toggle.
                        Visibility visibility = (mAppInstaller.InProgress ? Visibility.Visible : Visibility.Hidden);
                        cProgressBar.Visibility = visibility;
                        cTextProgress.Visibility = visibility;
                        break;

                    default:
                        break;
                }
            };

            mAppInstaller.Completed += OnInstallCompleted;

            if (mAppEntry != AppData.DEFAULT_ENTRY)
            {
                mLauncherInstaller = new AppInstaller(testMode, null, mWorkingFolder, AppData.DEFAULT_ENTRY);
                // A launcher needing Update or None is dropped, so here the launcher is only ever
                // installed, never updated.
                if (mLauncherInstaller.Action == EInstallAction.Install)
                {
                    mLauncherInstaller.PropertyChanged += (object _sender, PropertyChangedEventArgs _eventArgs) => {
                        if (_eventArgs.PropertyName == nameof(AppInstaller.IsInitialized))
                        {
                            OnInitialized();
                        }
                    };

                    mLauncherInstaller.Completed += OnInstallCompleted;
                }
                else
                {
                    mLauncherInstaller = null;
                }
            }

            // Both initializations run concurrently and are not awaited. Completion arrives
            // through the IsInitialized property change.
            mAppInstaller.InitializeAsync(httpClient);
            mLauncherInstaller?.InitializeAsync(httpClient);

            AppIcon = LoadAppIcon(mAppEntry.XPromoID);
            InitializeComponent();

            LogElapsedTime("Window opened");
        }

        /// <summary>
        /// Called by either installer. It returns early until all active installers are ready, so
        /// the button turns on only when both are.
        /// </summary>
        private void OnInitialized()
        {
            if (!mAppInstaller.IsInitialized)
            {
                return;
            }

            if ((mLauncherInstaller != null) && !mLauncherInstaller.IsInitialized)
            {
                return;
            }

            cButtonAction.IsEnabled = true;
            LogElapsedTime("Initialized");
            mStopwatch.Stop();
        }

        private void OnInstallCompleted(object _sender, AsyncCompletedEventArgs _eventArgs)
        {
            LogElapsedTime("Completed");

            // Launcher completion ends the process whether or not it failed.
            if (_sender == mLauncherInstaller)
            {
                mTimer.Stop();
                Shutdown();
                return;
            }

            // On an app install error the message is shown and the window stays open with the
            // button still disabled, so the user cannot retry from this window.
            if (_eventArgs.Error != null)
            {
                cTextError.Visibility = Visibility.Visible;
                cTextError.Text = Utils.GetErrorMessage(_eventArgs.Error);
                return;
            }

            // Hiding rather than closing keeps the process and its timer alive while the launcher
            // installs.
            Hide();

            if (mLauncherInstaller != null)
            {
                mLauncherInstaller.Start();

                // Logs launcher progress every two seconds. It is stopped when the launcher
                // install completes.
                mTimer = new DispatcherTimer();
                mTimer.Interval = TimeSpan.FromSeconds(2);
                mTimer.Tick += (object _s, EventArgs _e) => {
                    Utils.LogMessage("Progress: " + mLauncherInstaller.Progress + "%");
                };

                mTimer.Start();
            }

            EventReporter.SendEvent("launchApp", new Dictionary<string, object> {
                { "xpromoId", mAppEntry.XPromoID },
                { "uri", mAppLaunchURI }
            });

            // The completion callback may run off the UI thread, so it dispatches to the main
            // thread. Shutdown happens here only without a launcher; otherwise the launcher's
            // completion shuts down.
            Launcher.LaunchUriAsync(new Uri(mAppLaunchURI)).Completed = (_operation, _asyncStatus) => {
                Utils.DispatchToMain(() =>
                {
                    if (mLauncherInstaller == null)
                    {
                        Shutdown();
                    }
                });
            };
        }

        private void LogElapsedTime(string _message)
        {
            Utils.LogMessage(_message + " in " + mStopwatch.ElapsedMilliseconds + " ms");
        }

        /// <summary>
        /// Reads the archive entry named by the XPromoID from the embedded zip resource. A missing
        /// entry makes GetEntry return null, and the resulting exception falls through to Icon.jpg.
        /// Errors for the default entry are not logged. Returns null if even the fallback fails.
        /// </summary>
        private static BitmapImage LoadAppIcon(string _xpromoID)
        {
            Stream stream = null;
            try
            {
                using (Stream zipStream = Application.GetResourceStream(new Uri(AppData.RESOURCE_NAME, UriKind.Relative)).Stream)
                using (ZipArchive zipArchive = new ZipArchive(zipStream))
                using (Stream entryStream = zipArchive.GetEntry(_xpromoID).Open())
                {
                    // The zip streams are disposed at the end of the using block, so the entry is
                    // copied to a MemoryStream that outlives them.
                    stream = new MemoryStream();
                    entryStream.CopyTo(stream);
                    stream.Position = 0;
                }
            }
            catch (Exception exception)
            {
                if (_xpromoID != AppData.DEFAULT_ENTRY.XPromoID)
                {
                    Utils.LogMessage("Error: " + exception);
                }
            }

            try
            {
                if (stream == null)
                {
                    stream = Application.GetResourceStream(new Uri("Icon.jpg", UriKind.Relative)).Stream;
                }

                BitmapImage logo = new BitmapImage();
                logo.BeginInit();
                // OnLoad reads the whole stream at EndInit, and Freeze lets the image be shared
                // across threads.
                logo.CacheOption = BitmapCacheOption.OnLoad;
                logo.StreamSource = stream;
                logo.EndInit();
                logo.Freeze();
                return logo;
            }
            catch (Exception exception)
            {
                Utils.LogMessage("Error: " + exception);
            }

            return null;
        }

        /// <summary>
        /// Deleting the folder can fail, for example if files are still in use. Such errors are
        /// ignored so the application still shuts down.
        /// </summary>
        private void Shutdown()
        {
            try
            {
                Directory.Delete(mWorkingFolder, true);
            }
            catch (Exception)
            {
            }

            Utils.LogMessage("Done");
            Application.Current.Shutdown();
        }
    }
}
