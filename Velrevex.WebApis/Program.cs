/*
 * Starts the web service. Main prints a banner, reads the listen port into a static field, then
 * builds and runs a Kestrel host that uses Startup. KomutSatiriIsle must run before
 * CreateHostBuilder, because UseUrls reads ASYAWEBAPIURLPORT while the builder is configured. Any
 * exception raised while building or running the host is caught and printed, and Main then returns
 * normally. VelrevexResponse is a status, data and message envelope with a default message. LogAll
 * appends timestamped entries to a file under one write lock shared by the whole process.
 */
using System;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Velrevex.WebApis
{
    public class Program
    {

        public static int sayac = 0;
        public static string ASYAWEBAPIURLPORT;
        public static void Main(string[] args)
        {
            Console.WriteLine("Starting VelreVex Web Service Cluster System 1.7 -> Core 5.0.100");
            KomutSatiriIsle(args);
            try
            {
                CreateHostBuilder(args).Build().Run();
            }
            catch(Exception e)
            {
                Console.WriteLine("nemo******************************** ERROR : *************************************");
                Console.WriteLine("Kodu :" + e.Message + Environment.NewLine + "inner :" + e.InnerException?.Message);
                Console.WriteLine("*********************************** ERROR : *************************************");
            }
        }

        public static void KomutSatiriIsle(string[] args)
        {
            string weburlport = Environment.GetEnvironmentVariable("ASYAWEBAPIURLPORT");
            // An unset or empty ASYAWEBAPIURLPORT gives port "5005"; any other value is used as it
            // is and is not checked to be a number.
            ASYAWEBAPIURLPORT = string.IsNullOrEmpty(weburlport) ? "5005" : weburlport;
        }
        
        public static IHostBuilder CreateHostBuilder(string[] args)
        {
           return Host.CreateDefaultBuilder(args)
               .ConfigureLogging(logger =>
               {
                    // The default providers are cleared first, so only console and debug logging
                    // remain.
                    logger.ClearProviders();
                    logger.AddConsole();
                    logger.AddDebug();
               })
               .ConfigureWebHostDefaults(webBuilder =>
               {
                   webBuilder.UseStartup<Startup>().UseUrls("http://localhost:" + ASYAWEBAPIURLPORT).ConfigureKestrel(serverOptions =>
                   {
                       // Synchronous body reads and writes are allowed, and the two null limits
                       // switch off the minimum data-rate checks, so slow clients are not dropped
                       // for low throughput.
                       serverOptions.AllowSynchronousIO = true;
                       serverOptions.Limits.MinResponseDataRate = null;
                       serverOptions.Limits.MinRequestBodyDataRate = null;
                   });
               });
        }
    }

    public class VelrevexResponse
    {
        public string Status { get; set; }
        public object Data { get; set; }
        public string Message { get; set; } = "Your request has been completed.";
    }

    public class LogAll
    {

        /// <summary>
        /// Static, so every LogAll instance shares this one lock and appends from different threads
        /// happen one at a time.
        /// </summary>
        private static System.Threading.ReaderWriterLockSlim lock_ = new System.Threading.ReaderWriterLockSlim();
        public void WriteData(string filePath, string msg)
        {
            lock_.EnterWriteLock();

            var uygulama = AppDomain.CurrentDomain.FriendlyName;
            string msgtxt;
            // msg follows the application name with no separator, and the two newlines leave a
            // blank line between entries.
            msgtxt = DateTime.Now.ToString() + "->Application : " + uygulama + msg + Environment.NewLine + Environment.NewLine;

            try
            {
                File.AppendAllText(filePath, msgtxt);
            }
            finally
            {
                lock_.ExitWriteLock();
            }
        }
    }
}
