/*
 * Installs or updates one app package described by an AppEntry. The constructor records any
 * locally installed version. InitializeAsync then reads a descriptor XML, either from the entry's
 * CDN folder or from a local zip resource extracted into the working folder, to learn the
 * available version and the dependency URIs that suit this machine's architecture. Start runs
 * Install when an install or update is needed: it downloads the package and dependencies when no
 * resource is given, then deploys through PackageManager. Action, version and progress are exposed
 * as notifying properties, and the outcome is reported through analytics events and the Completed
 * event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Windows.Foundation;
using Windows.Management.Deployment;

namespace G5LauncherSetup
{
    public class AppInstaller : INotifyPropertyChanged
    {
        private const string CDN_URL_PROD = @"https://cdn.store.example/games/";
        private const string CDN_URL_TEST = @"https://cdn.test.store.example/games/";
        /// <summary>
        /// CDN base for this entry, always ending in a slash so file names from the entry and the
        /// descriptor can be appended directly.
        /// </summary>
        private readonly string mCDNUrl;
        private readonly string mResourceName;
        /// <summary>
        /// Per-entry subfolder of the given working folder; downloads and extracted files land
        /// here, and dependency paths must resolve inside it.
        /// </summary>
        private readonly string mWorkingFolder;
        private readonly AppEntry mAppEntry;
        private readonly string mPackagePath;
        /// <summary>
        /// Stays null when no package with the entry's name is installed; InitializeAsync only
        /// compares versions when it is set.
        /// </summary>
        private readonly Version mInstalledPackageVersion;
        /// <summary>
        /// Dependency URIs from the descriptor, filtered by architecture. InitializeAsync fills it
        /// and Install reads it, both as CDN-relative paths and as paths under the working folder.
        /// </summary>
        private readonly List<string> mPackageDependencies;
        public event PropertyChangedEventHandler PropertyChanged;
        public event AsyncCompletedEventHandler Completed;
        
        private bool mIsInitialized = false;
        public bool IsInitialized
        {
            get { return mIsInitialized; }
            // Each private setter raises PropertyChanged, with CallerMemberName supplying its own
            // property name.
            private set { mIsInitialized = value; NotifyPropertyChanged(); }
        }
        private EInstallAction mAction;
        public EInstallAction Action
        {
            get { return mAction; }
            private set { mAction = value; NotifyPropertyChanged(); } 
        }
        private string mPackageVersion;
        public string PackageVersion
        {
            get { return mPackageVersion; }
            private set { mPackageVersion = value; NotifyPropertyChanged(); }
        }
        private bool mInProgress;
        public bool InProgress
        {
            get { return mInProgress; }
            private set { mInProgress = value; NotifyPropertyChanged(); }
        }
        /// <summary>
        /// Maps this machine's architecture (EnvironmentInfo.Architecture) to the dependency
        /// architectures it accepts; for example, an x64 machine takes x64 and x86 dependencies,
        /// while arm64 takes all three.
        /// </summary>
        private static readonly Dictionary<string, HashSet<string>> ARCH_DEPENDENCIES = new Dictionary<string, HashSet<string>>()
        {
            ["arm64"] = new HashSet<string>() { "arm64", "x64", "x86" },
            ["x64"] = new HashSet<string>() { "x64", "x86" },
            ["x86"] = new HashSet<string>() { "x86" },
        };
        /// <summary>
        /// mMinProgressValue and mMaxProgressValue bound the current progress segment;
        /// UpdateProgress maps a 0 to 100 percentage from a download or deployment into that
        /// segment of the overall bar.
        /// </summary>
        private int mMaxProgressValue = 100;
        private int mProgress = 0;
        public int Progress
        {
            get { return mProgress; }
        }
        private int mMinProgressValue = 0;
        private IAsyncOperationWithProgress<DeploymentResult, DeploymentProgress> mInstallOperation;

        public AppInstaller(bool _isTestMode, string _resourceName, string _workingFolder, AppEntry _appEntry)
        {
            mCDNUrl = ((_isTestMode) ? CDN_URL_TEST : CDN_URL_PROD) + _appEntry.XPromoID + @"/";
            mResourceName = _resourceName;
            mWorkingFolder = Path.Combine(_workingFolder, _appEntry.XPromoID);
            mAppEntry = _appEntry;
            mPackageDependencies = new List<string>();
            mPackagePath = Path.Combine(mWorkingFolder, mAppEntry.PackageFileName);
            var packageManager = new PackageManager();
            // Scans the installed packages for one with the entry's package name. On a match, the
            // four-part version is recorded and Action becomes Update; otherwise Action keeps its
            // default value.
            foreach (var package in packageManager.FindPackagesForUser(string.Empty))
            {
                if (package.Id.Name == mAppEntry.PackageName)
                {
                    mInstalledPackageVersion = new Version(package.Id.Version.Major, package.Id.Version.Minor, package.Id.Version.Build, package.Id.Version.Revision);
                    Action = EInstallAction.Update;
                    break;
                }
            }
            Utils.LogMessage("Package version: " + mAppEntry.XPromoID + " -> installed '" + mInstalledPackageVersion + "'");
        }

        /// <summary>
        /// Callers cannot await this async void method. Completion is signalled by IsInitialized
        /// turning true, which happens even when loading failed, leaving PackageVersion unset and
        /// the dependency list empty or partial.
        /// </summary>
        public async void InitializeAsync(HttpClient _httpClient)
        {
            string filePath = string.Empty;
            Stream fileStream = null;
            try
            {
                // With no resource name the descriptor is read from the CDN; with one, it is read
                // from the working folder after the resource zip is extracted there.
                if (string.IsNullOrEmpty(mResourceName))
                {
                    filePath = mCDNUrl + mAppEntry.DescFileName;
                }
                else
                {
                    filePath = Path.Combine(mWorkingFolder, mAppEntry.DescFileName);
                }
                Utils.LogMessage("Loading '" + filePath + "'...");
                var xmlDocument = new XmlDocument();
                if (string.IsNullOrEmpty(mResourceName))
                {
                    fileStream = await _httpClient.GetStreamAsync(new Uri(filePath));
                }
                else
                {
                    // Extraction and opening run on a worker thread, and the descriptor file must
                    // be present among the extracted files.
                    fileStream = await Task.Run(() =>
                    {
                        System.IO.Compression.ZipFile.ExtractToDirectory(mResourceName, mWorkingFolder);
                        return new FileStream(filePath, FileMode.Open);
                    });
                }
                xmlDocument.Load(fileStream);
                PackageVersion = xmlDocument.DocumentElement.GetAttribute("Version");
                if (mInstalledPackageVersion != null && (mInstalledPackageVersion >= new Version(PackageVersion)))
                {
                    Action = EInstallAction.None;
                }
                // Relies on EnvironmentInfo.Initialize having set Architecture. Descriptor
                // architectures are lower-cased before the lookup, so "X64" matches "x64".
                var archDependencies = ARCH_DEPENDENCIES[EnvironmentInfo.Architecture];
                // Each child element of the first Dependencies element is one candidate
                // dependency; only those whose architecture this machine accepts are kept, by
                // their Uri attribute.
                foreach (XmlElement xmlElement in xmlDocument.DocumentElement.GetElementsByTagName("Dependencies")[0])
                {
                    var xmlArch = xmlElement.GetAttribute("Architecture").ToLower();
                    if (archDependencies.Contains(xmlArch))
                    {
                        mPackageDependencies.Add(xmlElement.GetAttribute("Uri"));
                    }
                }
            }
            catch (Exception error)
            {
                Utils.LogMessage("Error: " + error);
                Utils.LogMessage("");
            }
            finally
            {
                // Disposal sits in finally so the HTTP or file stream is released whether or not
                // parsing succeeded.
                if (fileStream != null)
                {
                    fileStream.Dispose();
                }
            }
            Utils.LogMessage("Package version: " + mAppEntry.XPromoID + " -> available '" + PackageVersion + "'");
            Utils.LogMessage("Package dependencies:");
            foreach (var item in mPackageDependencies)
            {
                Utils.LogMessage("  " + item);
            }
            IsInitialized = true;
            EventReporter.SendEvent("initApp", new Dictionary<string, object>()
            {
                ["xpromoId"] = mAppEntry.XPromoID,
                ["installedVersion"] = mInstalledPackageVersion,
                ["availableVersion"] = PackageVersion,
            });
        }

        /// <summary>
        /// Success, and exceptions thrown by Install, are both reported through OnCompleted, which
        /// raises Completed.
        /// </summary>
        public async void Start()
        {
            Utils.LogMessage("");
            try
            {
                if (Action != EInstallAction.None)
                {
                    await Install();
                }
                // A desktop shortcut is made only for a fresh install, not for an update or when
                // nothing was needed.
                if (Action == EInstallAction.Install)
                {
                    CreateShortcut();
                }
                OnCompleted(null);
            }
            catch (Exception error)
            {
                OnCompleted(error);
            }
        }

        /// <summary>
        /// Reports the progress reached when the app exits during an install; nothing is sent
        /// otherwise.
        /// </summary>
        public void OnExit()
        {
            if (!InProgress)
            {
                return;
            }
            EventReporter.SendEvent("installProgress", new Dictionary<string, object>()
            {
                ["xpromoId"] = mAppEntry.XPromoID,
                ["progress"] = Progress,
            });
        }

        private static string GetResultString(bool _isSucceeded)
        {
            return (_isSucceeded) ? @"success" : @"error";
        }

        /// <summary>
        /// Returns the SHA-256 of the UTF-8 text; DownloadFile reads its first four bytes as a
        /// numeric ID for a URI.
        /// </summary>
        private static byte[] GetHash(string _str)
        {
            using (var hashSha256 = SHA256.Create())
            {
                return hashSha256.ComputeHash(Encoding.UTF8.GetBytes(_str));
            }
        }

        private void NotifyPropertyChanged([CallerMemberName] string _propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

        /// <summary>
        /// Starts a new progress segment; callers pass the current Progress as the minimum, so the
        /// bar continues from where the previous step stopped.
        /// </summary>
        private void InitProgress(int _minValue, int _maxValue)
        {
            mMinProgressValue = _minValue;
            mMaxProgressValue = _maxValue;
            mProgress = mMinProgressValue;
            NotifyPropertyChanged(nameof(Progress));
        }

        private void UpdateProgress(int _value)
        {
            // Uses integer arithmetic: in segment 50 to 90, a report of 25 percent gives 50 + 25 *
            // 40 / 100 = 60. An unchanged result raises no notification.
            var newProgressValue = mMinProgressValue + _value * (mMaxProgressValue - mMinProgressValue) / 100;
            if (mProgress == newProgressValue)
            {
                return;
            }
            mProgress = newProgressValue;
            NotifyPropertyChanged(nameof(Progress));
        }

        /// <summary>
        /// Returns the download error, or null on success, instead of throwing; a
        /// TaskCompletionSource turns WebClient's completion event into the awaited result.
        /// </summary>
        private async Task<Exception> DownloadFile(Uri _uri, string _filePath, int _maxProgressValue)
        {
            var stopwatch = Stopwatch.StartNew();
            InitProgress(Progress, _maxProgressValue);
            Utils.LogMessage("Download started: '" + _uri + "' -> '" + _filePath + "'");
            // The same ID tags both downloadStart and downloadComplete, so the two events for one
            // file can be matched.
            var downloadID = BitConverter.ToUInt32(GetHash(_uri.ToString()), 0);
            EventReporter.SendEvent("downloadStart", new Dictionary<string, object>()
            {
                ["xpromoId"] = mAppEntry.XPromoID,
                ["downloadId"] = downloadID,
                ["uri"] = _uri,
            });
            // Creates the target folder before WebClient writes to _filePath.
            Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
            var taskSource = new TaskCompletionSource<Exception>();
            using var webClient = new System.Net.WebClient();
            webClient.DownloadProgressChanged += (_sender, _eventArgs) =>
            {
                UpdateProgress(_eventArgs.ProgressPercentage);
            };
            webClient.DownloadFileCompleted += (_sender, _eventArgs) =>
            {
                var resultString = GetResultString(_eventArgs.Error == null);
                stopwatch.Stop();
                Utils.LogMessage("Download completed in " + stopwatch.ElapsedMilliseconds + " ms: '" + _filePath + "' -> " + resultString);
                EventReporter.SendEvent("downloadComplete", new Dictionary<string, object>()
                {
                    ["xpromoId"] = mAppEntry.XPromoID,
                    ["downloadId"] = downloadID,
                    ["elapsedTime"] = stopwatch.ElapsedMilliseconds,
                    ["result"] = resultString,
                });
                // TrySetResult tolerates a repeated completion; Error is null when the download
                // succeeded.
                taskSource.TrySetResult(_eventArgs.Error);
            };
            webClient.DownloadFileAsync(_uri, _filePath);
            return await taskSource.Task;
        }

        /// <summary>
        /// Deploys the package at mPackagePath with the given dependency files and returns the
        /// deployment error, or null, instead of throwing. ForceApplicationShutdown lets deployment
        /// close a running copy of the app.
        /// </summary>
        private async Task<Exception> InstallPackage(List<Uri> _packageDependencies, int _maxProgressValue)
        {
            InitProgress(Progress, _maxProgressValue);
            Utils.LogMessage("Package install started: '" + mPackagePath + "' (" + _packageDependencies.Count + ")");
            var taskSource = new TaskCompletionSource<Exception>();
            var packageManager = new PackageManager();
            mInstallOperation = packageManager.AddPackageAsync(new Uri(mPackagePath), _packageDependencies, DeploymentOptions.ForceApplicationShutdown);
            // Both callbacks route their work through Utils.DispatchToMain before touching
            // progress or completing the task.
            mInstallOperation.Progress = (_sender, _progressInfo) =>
            {
                Utils.DispatchToMain(() =>
                {
                    UpdateProgress((int)_progressInfo.percentage);
                });
            };
            mInstallOperation.Completed = (_sender, _asyncStatus) =>
            {
                Utils.DispatchToMain(() =>
                {
                    Exception error = null;
                    // Any status other than Completed, such as Error or Canceled, becomes an
                    // exception carrying the deployment's error text.
                    if (_asyncStatus != AsyncStatus.Completed)
                    {
                        error = new Exception(_sender.GetResults().ErrorText);
                    }
                    Utils.LogMessage("Package install completed: " + ((error == null) ? "Success" : "Error"));
                    taskSource.TrySetResult(error);
                });
            };
            return await taskSource.Task;
        }

        /// <summary>
        /// Writes a .url file on the desktop whose URL is the entry's protocol link. Every failure
        /// is only logged, so the shortcut never decides the install result.
        /// </summary>
        private void CreateShortcut()
        {
            try
            {
                using (var stream = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + @"\" + mAppEntry.ShortcutName + ".url"))
                {
                    stream.WriteLine("[InternetShortcut]");
                    stream.WriteLine("URL=" + mAppEntry.WindowsProtocol);
                }
            }
            catch (Exception error)
            {
                Utils.LogMessage("Error: " + error);
            }
        }

        /// <summary>
        /// Progress plan: the main package download fills up to 50, dependency downloads share the
        /// range up to 90, and the final deployment fills up to 100. Exceptions, such as one from
        /// GetWorkingFilePath, propagate to Start.
        /// </summary>
        private async Task Install()
        {
            InProgress = true;
            Utils.LogMessage("Install started: " + mAppEntry.XPromoID);
            if (string.IsNullOrEmpty(mResourceName))
            {
                await Utils.RunTask(DownloadFile(new Uri(mCDNUrl + mAppEntry.PackageFileName), mPackagePath, 50));
            }
            var packageDependencies = new List<Uri>();
            // When the descriptor lists dependencies, deployment is first tried without them; if
            // that succeeds Install ends there, otherwise the dependencies are gathered and
            // deployment is repeated with them.
            if (mPackageDependencies.Count > 0)
            {
                var error = await InstallPackage(packageDependencies, 100);
                if (error == null)
                {
                    return;
                }
                // The room left below 90 is split evenly: with Progress at 50 and two
                // dependencies, each download gets 20, covering 50 to 70 and 70 to 90.
                var maxFileProgress = (90 - Progress) / mPackageDependencies.Count;
                foreach (var packageDependency in mPackageDependencies)
                {
                    // The descriptor's dependency URI also names a file under the working folder,
                    // where extracted resources already sit and where downloads are saved.
                    var filePath = GetWorkingFilePath(packageDependency);
                    packageDependencies.Add(new Uri(filePath));
                    if (string.IsNullOrEmpty(mResourceName))
                    {
                        await Utils.RunTask(DownloadFile(new Uri(mCDNUrl + packageDependency), filePath, Progress + maxFileProgress));
                    }
                }
            }
            // With no dependencies this is the only deployment, and it gets an empty dependency
            // list.
            await Utils.RunTask(InstallPackage(packageDependencies, 100));
        }

        /// <summary>
        /// Resolves a descriptor-supplied relative path against the working folder and throws for
        /// results outside it, such as "..\other\a.appx". The trailing separator on basePath stops
        /// a sibling folder like "app2" from passing a prefix check meant for "app".
        /// </summary>
        private string GetWorkingFilePath(string _relativePath)
        {
            var basePath = Path.GetFullPath(mWorkingFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var filePath = Path.GetFullPath(Path.Combine(basePath, _relativePath));
            if (!filePath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException("Dependency path is outside the working folder: '" + _relativePath + "'");
            }
            return filePath;
        }

        /// <summary>
        /// Clears InProgress, logs the result, and sends installComplete with the error message
        /// passed through Utils.Truncate with 500. It then raises Completed with the error, or null
        /// on success.
        /// </summary>
        private void OnCompleted(Exception _error)
        {
            InProgress = false;
            var errorMessage = Utils.GetErrorMessage(_error);
            Utils.LogMessage("Install " + ((_error == null) ? "completed" : "failed"));
            if (!string.IsNullOrEmpty(errorMessage))
            {
                Utils.LogMessage("  Error: " + errorMessage);
            }
            Utils.LogMessage("");
            EventReporter.SendEvent("installComplete", new Dictionary<string, object>()
            {
                ["xpromoId"] = mAppEntry.XPromoID,
                ["result"] = GetResultString(_error == null),
                ["error"] = Utils.Truncate(errorMessage, 500),
            });
            Completed?.Invoke(this, new AsyncCompletedEventArgs(_error, false, null));
        }
    }
}
