/*
 * Runs a command line through /bin/bash -c and returns what it wrote to standard output; double
 * quotes in the command are escaped so it stays one quoted argument.
 */
using System.Diagnostics;

namespace Velrevex.WebApis.Controllers.Helpers
{
    public static class ShellHelper
    {
        public static string Bash(this string cmd)
        {
            var escapedArgs = cmd.Replace("\"", "\\\"");

            var process = new Process()
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = "/bin/bash",
                    Arguments = $"-c \"{escapedArgs}\"",
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                }
            };
            process.Start();
            // Reading output before WaitForExit keeps a full pipe from blocking the child while
            // this thread waits.
            string result = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            return result;
        }

       
    }
}
