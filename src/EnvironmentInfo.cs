/*
 * Collects machine facts into static properties: a publisher-scoped system ID, the OS version from
 * RtlGetVersion, the architecture string that AppInstaller uses to filter dependencies, the
 * process name and a network adapter ID. Initialize is async void, so callers know the values are
 * ready only when the callback runs.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Windows.Networking.Connectivity;
using Windows.Security.Cryptography;
using Windows.System.Profile;

namespace G5LauncherSetup
{
    public class EnvironmentInfo
    {
        public static string IDForPublisher { get; private set; }
        public static string NetworkAdapterID { get; private set; }
        public static string OSVersion { get; private set; }
        public static string ProcessorArchitecture { get; private set; }
        public static string Architecture { get; private set; }
        public static string FileName { get; private set; }

        [DllImport("ntdll.dll", EntryPoint = "RtlGetVersion", CallingConvention = CallingConvention.StdCall)]
        public static extern int RtlGetVersion(ref OSVERSIONINFOEXW lpVersionInformation);

        /// <summary>
        /// The layout must match the native structure field for field, with szCSDVersion as 128
        /// inline UTF-16 characters, for RtlGetVersion to fill it.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct OSVERSIONINFOEXW
        {
            public uint dwOSVersionInfoSize;
            public uint dwMajorVersion;
            public uint dwMinorVersion;
            public uint dwBuildNumber;
            public uint dwPlatformId;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string szCSDVersion;
            public ushort wServicePackMajor;
            public ushort wServicePackMinor;
            public ushort wSuiteMask;
            public byte wProductType;
            public byte wReserved;
        }

        public static async void Initialize(Action _callback)
        {
            IDForPublisher = CryptographicBuffer.EncodeToHexString(SystemIdentification.GetSystemIdForPublisher().Id);
            // The property is set to empty first, so it is non-null while the background lookup is
            // still running.
            NetworkAdapterID = string.Empty;
            OSVERSIONINFOEXW osInfo = new OSVERSIONINFOEXW();
            // RtlGetVersion expects the size field to hold the structure's size before the call.
            osInfo.dwOSVersionInfoSize = (uint)Marshal.SizeOf(osInfo);
            RtlGetVersion(ref osInfo);
            OSVersion = osInfo.dwMajorVersion + "." + osInfo.dwMinorVersion + "." + osInfo.dwBuildNumber;
            ProcessorArchitecture = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE", EnvironmentVariableTarget.Machine) ?? "";
            // Any value containing "arm" maps to arm64; otherwise OS bitness picks x64 or x86.
            // These three strings are the keys of AppInstaller's ARCH_DEPENDENCIES.
            if (!ProcessorArchitecture.ToLower().Contains("arm"))
            {
                Architecture = Environment.Is64BitOperatingSystem ? "x64" : "x86";
            }
            else
            {
                Architecture = "arm64";
            }
            using (var currentProcess = Process.GetCurrentProcess())
            {
                FileName = currentProcess.ProcessName;
            }
            NetworkAdapterID = await Task.Run(() =>
            {
                var networkAdapterID = string.Empty;
                try
                {
                    // Uses the first connection profile's adapter. Any failure, such as having no
                    // profiles, is logged and leaves an empty ID, and the callback still runs.
                    networkAdapterID = NetworkInformation.GetConnectionProfiles().First().NetworkAdapter.NetworkAdapterId.ToString();
                }
                catch (Exception error)
                {
                    Utils.LogMessage("Error: " + error);
                }
                return networkAdapterID;
            });
            _callback.Invoke();
        }
    }
}
