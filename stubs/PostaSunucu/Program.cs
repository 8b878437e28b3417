// Stand-in for the hotel's mail server: the SMTP server the mail sender (Velrevex.Data.Model's MailSend, over
// System.Net.Mail.SmtpClient) reaches at the host and port of its MailSunucu row (db/36: 127.0.0.1,
// 18025, no SSL). It takes every message the jobs send (the folio correction request's code, the
// reminders and reports of end of day, ...) and keeps it as it arrived, one .eml file a message,
// in the folder it is given, for the user to read. The SMTP protocol is the SmtpServer package's.
// Start: dotnet PostaSunucu.dll [port, 18025] [folder, ./posta]
using System;
using System.Buffers;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Protocol;
using SmtpServer.Storage;

static class Program
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 18025;
        var klasor = Path.GetFullPath(args.Length > 1 ? args[1] : "posta");
        Directory.CreateDirectory(klasor);
        var ayarlar = new SmtpServerOptionsBuilder().ServerName("localhost")
            .Endpoint(b => b.Endpoint(new IPEndPoint(IPAddress.Loopback, port))).Build();
        var servisler = new SmtpServer.ComponentModel.ServiceProvider();
        servisler.Add(new Klasor(klasor));
        Console.WriteLine("Posta sunucusu: 127.0.0.1:" + port + ", iletiler " + klasor);
        new SmtpServer.SmtpServer(ayarlar, servisler).StartAsync(CancellationToken.None).Wait();
    }

    /// <summary>Keeps each message in the folder, named by the time it came and its place in the day's order.</summary>
    class Klasor : MessageStore
    {
        readonly string klasor;
        int sayac;
        public Klasor(string klasor) { this.klasor = klasor; }

        public override async Task<SmtpResponse> SaveAsync(ISessionContext baglam, IMessageTransaction islem, ReadOnlySequence<byte> ileti, CancellationToken iptal)
        {
            var dosya = Path.Combine(klasor, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref sayac) + ".eml");
            using (var yazici = File.Create(dosya))
                foreach (var parca in ileti) await yazici.WriteAsync(parca, iptal);
            Console.WriteLine(islem.From.User + "@" + islem.From.Host + " -> " + string.Join(", ", islem.To.Select(a => a.User + "@" + a.Host)) + ": " + Path.GetFileName(dosya));
            return SmtpResponse.Ok;
        }
    }
}
