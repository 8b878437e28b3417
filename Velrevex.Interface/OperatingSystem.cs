/*
 * Reports whether the current process runs on Windows, macOS or Linux, using
 * RuntimeInformation.IsOSPlatform.
 */
using System.Runtime.InteropServices;

namespace Velrevex.Interface
{
    public static class OperatingSystem
    {
        public static bool IsWindows() => RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
        public static bool IsMacOS() => RuntimeInformation.IsOSPlatform(OSPlatform.OSX);
        public static bool IsLinux() => RuntimeInformation.IsOSPlatform(OSPlatform.Linux);
    }

}
