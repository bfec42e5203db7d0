using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Management.Deployment;
using Xunit;

namespace G5LauncherSetup.Tests
{
    public class AppInstallerTests : IDisposable
    {
        /// <summary>
        /// Base of every description and package address that the tests serve or expect: the
        /// description at CDN_URL + XPromoID + "/" + DescFileName, the package at the same folder +
        /// PackageFileName.
        /// </summary>
        private const string CDN_URL = "https://cdn.store.example/games/";
        /// <summary>
        /// Bounds every wait, so an installer that never reports fails the test instead of blocking
        /// the run.
        /// </summary>
        private static readonly TimeSpan TIMEOUT = TimeSpan.FromSeconds(30);
        private readonly RecordingHandler mHandler = new RecordingHandler();
        /// <summary>
        /// xunit builds a new instance for each test, so each test gets its own folder, deleted
        /// again in Dispose.
        /// </summary>
        private readonly string mWorkingFolder = Directory.CreateTempSubdirectory().FullName;

        public AppInstallerTests()
        {
            // EventReporter is static, so it is pointed at this test's handler; events sent before
            // this call are not seen here.
            EventReporter.Initialize(new HttpClient(mHandler), new Dictionary<string, object> { ["idfp"] = "test" });
        }

        public void Dispose()
        {
            Directory.Delete(mWorkingFolder, true);
        }

        [Fact]
        public void InitializeOffersInstallUpdateOrNothingByTheInstalledVersion()
        {
            var cases = new (string Key, string Installed, EInstallAction Action)[]
            {
                ("EmperorOfMahjongSetup", null, EInstallAction.Install),
                ("JewelsOfTheWildWestSetup", "1.9.0.0", EInstallAction.Update),
                ("CradleOfEmpiresSetup", "2.0.0.0", EInstallAction.None),
            };
            foreach (var item in cases)
            {
                var entry = AppData.ENTRIES[item.Key];
                if (item.Installed != null)
                {
                    AddPackage(entry.PackageName, item.Installed);
                }
                var installer = Initialize(entry, "2.0.0.0");

                Assert.Equal(item.Action, installer.Action);
                Assert.Equal("2.0.0.0", installer.PackageVersion);
                // Three installers report initApp to the same handler within this test, so the
                // event is picked by the entry's xpromoId.
                var initApp = mHandler.Events("initApp").Single(_event => _event["xpromoId"] == entry.XPromoID);
                // A game that is not installed is reported with an empty installedVersion.
                Assert.Equal(item.Installed ?? string.Empty, initApp["installedVersion"]);
                Assert.Equal("2.0.0.0", initApp["availableVersion"]);
            }
        }

        [Fact]
        public void InitializeUnpacksTheBundledArchiveAndReadsTheDescriptionFromIt()
        {
            var entry = AppData.ENTRIES["SteamCitySetup"];
            var archivePath = Path.Combine(mWorkingFolder, "bundle.zip");
            using (var archive = ZipFile.Open(archivePath, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry(entry.DescFileName).Open()))
            {
                writer.Write(Description("3.1.0.0"));
            }

            var installer = Initialize(entry, null, archivePath);

            Assert.Equal("3.1.0.0", installer.PackageVersion);
            // The archive is unpacked into the working folder, under a subfolder named by the
            // entry's XPromoID.
            Assert.True(File.Exists(Path.Combine(mWorkingFolder, entry.XPromoID, entry.DescFileName)));
            // Every request went to the tracker, so the CDN was never asked for the description.
            Assert.All(mHandler.Requests, _uri => Assert.StartsWith(RecordingHandler.TRACKER_URL, _uri.AbsoluteUri));
        }

        [Fact]
        public void InitializeWithAnUnreadableDescriptionStillReportsInitialized()
        {
            // Nothing is served, so the description request gets 404; the installer must still
            // finish initializing, with no version and Install.
            var installer = Initialize(AppData.DEFAULT_ENTRY, null);

            Assert.True(installer.IsInitialized);
            Assert.Null(installer.PackageVersion);
            Assert.Equal(EInstallAction.Install, installer.Action);
        }

        [Fact]
        public void StartWithNothingToInstallCompletesWithSuccess()
        {
            var entry = AppData.ENTRIES["JewelsOfRomeSetup"];
            AddPackage(entry.PackageName, "2.0.0.0");
            var installer = Initialize(entry, "2.0.0.0");
            Assert.Equal(EInstallAction.None, installer.Action);

            // With action None, Start completes without error and reports installComplete as
            // success.
            Assert.Null(Start(installer).Error);
            Assert.Equal("success", mHandler.Events("installComplete").Single()["result"]);
            installer.OnExit();
            // No install ran, so no progress was ever reported.
            Assert.Empty(mHandler.Events("installProgress"));
        }

        [Fact]
        public void StartOfflineReportsTheFailedDownload()
        {
            var entry = AppData.ENTRIES["JewelsOfEgyptSetup"];
            var installer = Initialize(entry, "2.0.0.0");
            // The download goes through a proxy at a closed port of this machine.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
#pragma warning disable SYSLIB0014
            var proxy = WebRequest.DefaultWebProxy;
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            AsyncCompletedEventArgs result;
            try
            {
                result = Start(installer);
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
            }
#pragma warning restore SYSLIB0014

            Assert.NotNull(result.Error);
            // Only tracker requests are kept, in the order they were sent, and each is reduced to
            // its event name.
            var events = mHandler.Requests.Where(_uri => _uri.AbsoluteUri.StartsWith(RecordingHandler.TRACKER_URL)).Select(_uri => _uri.AbsolutePath.Trim('/'));
            Assert.Equal(new[] { "initApp", "downloadStart", "downloadComplete", "installComplete" }, events);
            Assert.Equal(CDN_URL + entry.XPromoID + "/" + entry.PackageFileName, mHandler.Events("downloadStart").Single()["uri"]);
            Assert.Equal("error", mHandler.Events("downloadComplete").Single()["result"]);
            var installComplete = mHandler.Events("installComplete").Single();
            Assert.Equal("error", installComplete["result"]);
            // The reported error is the joined message of the exception chain, as built by
            // Utils.GetErrorMessage.
            Assert.Equal(Utils.GetErrorMessage(result.Error), installComplete["error"]);
        }

        private static string Description(string _version)
        {
            // A description with version _version and one x64 dependency, dep.appx.
            return "<Game Version=\"" + _version + "\"><Dependencies><Dependency Architecture=\"x64\" Uri=\"dep.appx\"/></Dependencies></Game>";
        }

        /// <summary>
        /// Serves the description at the CDN unless the version is null, and waits for initApp.
        /// </summary>
        private AppInstaller Initialize(AppEntry _entry, string _version, string _archivePath = null)
        {
            if (_version != null)
            {
                mHandler.Files[CDN_URL + _entry.XPromoID + "/" + _entry.DescFileName] = Description(_version);
            }
            var installer = new AppInstaller(false, _archivePath, mWorkingFolder, _entry);
            // The task is not awaited; the wait on initApp below is what tells the test that
            // initialization has finished.
            installer.InitializeAsync(new HttpClient(mHandler));
            Assert.True(SpinWait.SpinUntil(() => mHandler.Events("initApp").Any(_event => _event["xpromoId"] == _entry.XPromoID), TIMEOUT));
            return installer;
        }

        private static AsyncCompletedEventArgs Start(AppInstaller _installer)
        {
            var completed = new TaskCompletionSource<AsyncCompletedEventArgs>();
            // TrySetResult ignores any later Completed event instead of throwing.
            _installer.Completed += (_sender, _eventArgs) => completed.TrySetResult(_eventArgs);
            _installer.Start();
            Assert.True(completed.Task.Wait(TIMEOUT));
            return completed.Task.Result;
        }

        /// <summary>
        /// Installs a package of that identity through the stand-in's package manager.
        /// </summary>
        private void AddPackage(string _name, string _version)
        {
            var packagePath = Path.Combine(mWorkingFolder, _name + ".msix");
            using (var archive = ZipFile.Open(packagePath, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(archive.CreateEntry("AppxManifest.xml").Open()))
            {
                writer.Write("<Package xmlns=\"http://schemas.microsoft.com/appx/manifest/foundation/windows10\">" +
                             "<Identity Name=\"" + _name + "\" Version=\"" + _version + "\"/></Package>");
            }
            var status = new TaskCompletionSource<AsyncStatus>();
            new PackageManager().AddPackageAsync(new Uri(packagePath), new List<Uri>(), DeploymentOptions.ForceApplicationShutdown).Completed =
                (_operation, _status) => status.TrySetResult(_status);
            // Result blocks until the operation ends, with no timeout.
            Assert.Equal(AsyncStatus.Completed, status.Task.Result);
        }
    }
}
