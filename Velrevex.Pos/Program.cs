using System;
using System.Threading;
using System.Windows.Forms;
using Velrevex.Interface;

namespace Velrevex.Pos
{
    internal static class Program
    {
        /// <summary>
        /// The POS program: its main window (AnaForm) asks for the connection and the waiter's
        /// login, builds the POS menus and keeps the cache; it runs on this STA thread until closed.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Must be set before any control or window exists on this thread.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            GenelStaticler.mainThreadId = Thread.CurrentThread.ManagedThreadId;

            Application.Run(new AnaForm());
        }
    }
}
