/*
 * Drives the Windows spooler API through P/Invoke. The calls go in order: Open starts a document
 * and a page on the printer handle kept in yazici, then Print can run any number of times on that
 * handle, then Close ends the page and the document and releases the handle. Linefeed and FormFeed
 * hold the control sequences for a new line and a page eject.
 */
using System;
using System.Runtime.InteropServices;

namespace Velrevex.Report
{
    /// <summary>
    /// Sends plain text to a dot-matrix printer as a raw print job, through the Windows print
    /// spooler. Where there is no spooler (or no such printer) Open returns false and nothing is
    /// printed.
    /// </summary>
    public class DotMatrix
    {
        public string Linefeed = "\r\n";
        public string FormFeed = "\f";
        private readonly string yaziciAdi;
        private IntPtr yazici = IntPtr.Zero;

        public DotMatrix(string printerName)
        {
            yaziciAdi = printerName;
        }

        public bool Open(string belgeAdi)
        {
            try
            {
                // If the printer cannot be opened, nothing is started and false is returned.
                if (!OpenPrinter(yaziciAdi, out yazici, IntPtr.Zero)) return false;
                // The RAW data type makes the spooler pass the bytes to the printer unchanged, so
                // the text and its control characters arrive exactly as written.
                var belge = new DOCINFO { pDocName = belgeAdi, pDataType = "RAW" };
                // StartDocPrinter returns 0 on failure. Close releases the handle that was just
                // opened before false is returned.
                if (StartDocPrinter(yazici, 1, belge) == 0) { Close(); return false; }
                StartPagePrinter(yazici);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Print(string metin)
        {
            // The text is encoded with code page 857, the Turkish OEM page, so Turkish letters map
            // to single printer bytes.
            var bytes = System.Text.Encoding.GetEncoding(857).GetBytes(metin);
            // WritePrinter takes a pointer, so the bytes are copied to unmanaged memory. The
            // finally block frees that memory even if the write throws.
            var bellek = Marshal.AllocCoTaskMem(bytes.Length);
            try
            {
                Marshal.Copy(bytes, 0, bellek, bytes.Length);
                WritePrinter(yazici, bellek, bytes.Length, out _);
            }
            finally
            {
                Marshal.FreeCoTaskMem(bellek);
            }
        }

        public void Close()
        {
            // Close with no open printer returns at once.
            if (yazici == IntPtr.Zero) return;
            EndPagePrinter(yazici);
            EndDocPrinter(yazici);
            ClosePrinter(yazici);
            // The handle is cleared, so a second Close does nothing.
            yazici = IntPtr.Zero;
        }

        /// <summary>
        /// The field order and Unicode strings match the spooler's DOC_INFO_1 layout that level 1
        /// expects. A null pOutputFile sends the job to the printer, not to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string name, out IntPtr printer, IntPtr defaults);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int StartDocPrinter(IntPtr printer, int level, [In] DOCINFO docInfo);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr printer);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr printer, IntPtr bytes, int count, out int written);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr printer);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr printer);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr printer);
    }
}
