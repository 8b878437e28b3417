using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Has the .NET Framework's ngen precompile the program to native code in the background, so
    /// that later starts are faster. Where the runtime has no ngen.exe (Mono) it does nothing.
    /// </summary>
    internal static class NgenHelper
    {
        public static void NgenIt()
        {
            string ngen = Path.Combine(RuntimeEnvironment.GetRuntimeDirectory(), "ngen.exe");
            if (!File.Exists(ngen)) return;

            Process.Start(new ProcessStartInfo(ngen, "install \"" + Assembly.GetEntryAssembly().Location + "\" /queue")
            {
                CreateNoWindow = true,
                UseShellExecute = false
            });
        }
    }
}
