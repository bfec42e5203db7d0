// Stand-in for the Windows Runtime, used off Windows: a package manager that reads the identity of
// an .appx or .msix file and keeps the packages it added for this process.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Windows.ApplicationModel;
using Windows.Foundation;

namespace Windows.ApplicationModel
{
    public struct PackageVersion
    {
        public ushort Major;
        public ushort Minor;
        public ushort Build;
        public ushort Revision;
    }

    public class PackageId
    {
        public string Name { get; internal set; }
        public PackageVersion Version { get; internal set; }
    }

    public class Package
    {
        public PackageId Id { get; internal set; }
    }
}

namespace Windows.Management.Deployment
{
    [Flags]
    public enum DeploymentOptions : uint
    {
        ForceApplicationShutdown = 1
    }

    public struct DeploymentProgress
    {
        public uint percentage;
    }

    public class DeploymentResult
    {
        public string ErrorText { get; internal set; }
    }

    public class PackageManager
    {
        /// <summary>
        /// The packages added in this process, by name.
        /// </summary>
        private static readonly Dictionary<string, Package> mPackages = new Dictionary<string, Package>();

        /// <summary>
        /// The user is not checked: every added package belongs to the current user.
        /// </summary>
        public IEnumerable<Package> FindPackagesForUser(string _userSecurityId)
        {
            lock (mPackages)
            {
                return mPackages.Values.ToList();
            }
        }

        /// <summary>
        /// Reads the Identity element of the package's AppxManifest.xml on a worker thread. A
        /// missing dependency file or an unreadable package completes with Error and says why in
        /// ErrorText.
        /// </summary>
        public IAsyncOperationWithProgress<DeploymentResult, DeploymentProgress> AddPackageAsync(Uri _packageUri, IEnumerable<Uri> _dependencyPackageUris, DeploymentOptions _deploymentOptions)
        {
            var operation = new AsyncOperationWithProgress<DeploymentResult, DeploymentProgress>();
            Task.Run(() =>
            {
                try
                {
                    foreach (var dependencyUri in _dependencyPackageUris)
                    {
                        if (!File.Exists(dependencyUri.LocalPath))
                        {
                            throw new FileNotFoundException("Dependency package not found: '" + dependencyUri.LocalPath + "'");
                        }
                    }
                    operation.ReportProgress(new DeploymentProgress { percentage = 50 });
                    XElement identity;
                    using (var archive = ZipFile.OpenRead(_packageUri.LocalPath))
                    {
                        var manifest = archive.GetEntry("AppxManifest.xml") ?? throw new InvalidDataException("The package has no AppxManifest.xml: '" + _packageUri.LocalPath + "'");
                        using (var stream = manifest.Open())
                        {
                            identity = XDocument.Load(stream).Root.Elements().First(_element => _element.Name.LocalName == "Identity");
                        }
                    }
                    var version = global::System.Version.Parse((string)identity.Attribute("Version"));
                    var package = new Package
                    {
                        Id = new PackageId
                        {
                            Name = (string)identity.Attribute("Name"),
                            Version = new PackageVersion { Major = (ushort)version.Major, Minor = (ushort)version.Minor, Build = (ushort)version.Build, Revision = (ushort)version.Revision },
                        },
                    };
                    lock (mPackages)
                    {
                        mPackages[package.Id.Name] = package;
                    }
                    operation.ReportProgress(new DeploymentProgress { percentage = 100 });
                    operation.Complete(AsyncStatus.Completed, new DeploymentResult { ErrorText = string.Empty });
                }
                catch (Exception error)
                {
                    operation.Complete(AsyncStatus.Error, new DeploymentResult { ErrorText = error.Message });
                }
            });
            return operation;
        }
    }
}
