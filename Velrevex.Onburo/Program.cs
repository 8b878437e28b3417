/*
 * Starts the desktop application on a dedicated STA thread. That thread sets up logging, native
 * image generation when no debugger is attached, exception handlers, the IoC container, skins and
 * visual styles. It then records assembly details in GenelStaticler and runs AnaForm's message
 * loop.
 */
using Ninject;
using Ninject.Parameters;
using System.Threading;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    using Velrevex.Base.DevTools;
    using Velrevex.Base.Forms;
    using Velrevex.Extensions;
    using Velrevex.IoC;
    using DevExpress.Skins;
    using DevExpress.UserSkins;
    using Velrevex.Interface;
    using Npgsql.Logging;
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Threading.Tasks;
    using DevExpress.XtraSplashScreen;
    

    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            MainAsync(args).GetAwaiter().GetResult();
        }

        private static async Task MainAsync(string[] args) //await, asenkron bir yöntemde işlem tamamlanana kadar yürütmeyi askıya alır.
        {
            // After this await the rest of MainAsync continues on a thread-pool thread, not the
            // STA main thread, so the UI needs its own thread set to STA.
            await Task.Delay(1).ConfigureAwait(false);

            Thread _thread = new Thread(() =>
            {
                NpgsqlLogManager.Provider = new ConsoleLoggingProvider(NpgsqlLogLevel.Error, true, true);

                if (!AreYouInVisualStudio)
                {
                    NgenHelper.NgenIt();
                }

                Application.ThreadException += Application_ThreadException;
                // CatchException sends UI-thread exceptions to Application_ThreadException instead
                // of ending the process; this must be set before any window is created.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);

                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

                CompositionRoot.Wire(new ApplicationModule());

                BonusSkins.Register();
                SkinManager.EnableFormSkins();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Program_Debug d = new Program_Debug();
                d.DebugEt(typeof(Program).Namespace);

                // Records the id of the thread that runs the message loop below.
                GenelStaticler.mainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;

                GenelStaticler.Assembly.Add(typeof(Program).Namespace, Assembly.GetExecutingAssembly().GetName().Name); //Hangi dll çalışıyorsa assembly name'e burada atanıyor

                String[] app_name = Assembly.GetExecutingAssembly().GetName().Name.Split('_'); //Paket Adı şeklinde bir string oluşuyor burda split'leniyor
                // Only a name with exactly one underscore sets OtelKodu: "X_ABC" gives "ABC",
                // while names with no underscore or several leave it unchanged.
                if (app_name.Length == 2) 
                    GenelStaticler.OtelKodu = app_name[1]; //Burda OtelKodu _'ten sonraki kısmı alıyor

                System.Windows.Forms.Application.Run(new AnaForm());

            });

            _thread.SetApartmentState(ApartmentState.STA);
            // A new Thread is a foreground thread by default, so the process keeps running after
            // Main returns, until AnaForm's message loop ends.
            _thread.Start();
        }

        private static bool AreYouInVisualStudio => System.Diagnostics.Debugger.IsAttached;

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Trace.TraceError(e.Exception.ToString());
            MessageBox.Show(e.Exception.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }
}
