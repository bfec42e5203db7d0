// Stand-in for the Windows Runtime, used off Windows: the launcher, the device identity and the
// network information that the program reads.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.System
{
    public static class Launcher
    {
        /// <summary>
        /// Nothing is started here: the URI is traced and the launch reports success.
        /// </summary>
        public static IAsyncOperation<bool> LaunchUriAsync(Uri _uri)
        {
            global::System.Diagnostics.Trace.WriteLine("Launcher: '" + _uri + "'");
            return new CompletedOperation<bool>();
        }
    }
}

namespace Windows.System.Profile
{
    public class SystemIdentificationInfo
    {
        public IBuffer Id { get; internal set; }
    }

    public static class SystemIdentification
    {
        /// <summary>
        /// The id is the SHA-256 of this machine's name.
        /// </summary>
        public static SystemIdentificationInfo GetSystemIdForPublisher()
        {
            return new SystemIdentificationInfo { Id = new Windows.Storage.Streams.Buffer(SHA256.HashData(Encoding.UTF8.GetBytes(Environment.MachineName))) };
        }
    }
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
    }

    internal class Buffer : IBuffer
    {
        internal readonly byte[] mBytes;

        internal Buffer(byte[] _bytes)
        {
            mBytes = _bytes;
        }
    }
}

namespace Windows.Security.Cryptography
{
    public static class CryptographicBuffer
    {
        public static string EncodeToHexString(IBuffer _buffer)
        {
            return Convert.ToHexStringLower(((Windows.Storage.Streams.Buffer)_buffer).mBytes);
        }
    }
}

namespace Windows.Networking.Connectivity
{
    public class NetworkAdapter
    {
        public Guid NetworkAdapterId { get; internal set; }
    }

    public class ConnectionProfile
    {
        public NetworkAdapter NetworkAdapter { get; internal set; }
    }

    public static class NetworkInformation
    {
        /// <summary>
        /// No connection profiles are known off Windows.
        /// </summary>
        public static IReadOnlyList<ConnectionProfile> GetConnectionProfiles()
        {
            return new List<ConnectionProfile>();
        }
    }
}
