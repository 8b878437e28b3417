// Stand-in for the hotel's telephone exchange (PBX) and the call logger on its line: the integration
// service's SANTRAL mode, on a Tellog link (santral.baglanti 3), reads the call records the logger
// leaves in the file at santral.tellogadres, one a line, and empties the file. Each line typed
// here is one call record, laid out as the santral row's field positions say; it is added to that
// file at once. (The com-port link is not stood in for: under Mono a serial port needs a device
// that answers the modem-control calls, which a pseudo-terminal does not.)
//     mono SantralHatti.exe <tellog file>
using System;
using System.IO;
using System.Text;

namespace SantralHatti
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("mono SantralHatti.exe <tellog file>");
                Environment.Exit(2);
            }
            string dosya = Path.GetFullPath(args[0]);
            Directory.CreateDirectory(Path.GetDirectoryName(dosya));
            Console.WriteLine("Call records to " + dosya + ", one a line (Ctrl+D ends):");
            string satir;
            while ((satir = Console.ReadLine()) != null)
            {
                if (satir.Trim() == "") continue;
                // Opened for each record: the service truncates the file between its reads.
                File.AppendAllText(dosya, satir + Environment.NewLine, new UTF8Encoding(false));
                Console.WriteLine("-> " + satir);
            }
        }
    }
}
