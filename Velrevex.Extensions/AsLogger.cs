using System;
using System.IO;

namespace Velrevex.Extensions
{
    /// <summary>
    /// A named log: each line goes to Log/&lt;name&gt;_&lt;yyyyMMdd&gt;.log under the working
    /// directory, with the time in front.
    /// </summary>
    public class AsLogger
    {
        static readonly object kilit = new object();
        readonly string ad;

        public AsLogger(string ad)
        {
            this.ad = ad;
        }

        public void Info(string mesaj)
        {
            Yaz("INFO", mesaj);
        }

        public void Ex(string mesaj, Exception ex)
        {
            Yaz("HATA", mesaj + " : " + ex);
        }

        void Yaz(string seviye, string mesaj)
        {
            try
            {
                string klasor = Path.Combine(Environment.CurrentDirectory, "Log");
                lock (kilit)
                {
                    Directory.CreateDirectory(klasor);
                    File.AppendAllText(Path.Combine(klasor, ad + "_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + seviye + " " + mesaj + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                // A log that cannot be written must not stop the program.
            }
        }
    }
}
