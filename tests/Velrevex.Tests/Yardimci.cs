using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;

namespace Velrevex.Tests
{
    /// <summary>The steps the screens' tests share (use with <c>using static Velrevex.Tests.Yardimci;</c>).</summary>
    internal static class Yardimci
    {
        /// <summary>The first value of sql (parameters @p0, @p1...) on a connection of its own.</summary>
        internal static object Deger(string sql, params object[] degerler)
        {
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                db.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("p" + i, degerler[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Unloads a program's domain (the front office or POS a test started) once its database listeners have ended. The
        /// unload is waited for a minute at most: under Mono it at times waits for good on a thread of the domain it cannot
        /// abort; the run then goes on and says so.
        /// </summary>
        internal static void Kaldir(AppDomain alan)
        {
            var c = Velrevex.Data.Context.NotificationHelper.connection;
            alan.SetData("korunan", c != null && c.State == System.Data.ConnectionState.Open ? c.ProcessID : 0);
            alan.DoCallBack(DinleyiciyiBitir);
            string ad = alan.FriendlyName;
            Exception hata = null;
            var kaldiran = new Thread(() => { try { AppDomain.Unload(alan); } catch (Exception e) { hata = e; } }) { IsBackground = true };
            kaldiran.Start();
            if (!kaldiran.Join(TimeSpan.FromMinutes(1))) Console.WriteLine("Kaldir: the domain " + ad + " is not unloaded after a minute; the run goes on");
            else if (hata != null) throw hata;
        }

        /// <summary>
        /// Ends this domain's database listeners (NotificationHelper's LISTEN connections) before its domain is unloaded: the
        /// server ends their sessions, so no listener's thread is in a read when the unload aborts it (aborted there, a read
        /// at times never ends and the unload waits for good; or its connection's cleanup changes a timer while Mono's timer
        /// thread is aborted too, whose exception ends the run). Every LISTEN session of the database but the one of the
        /// domain that unloads ("korunan"): the static names only the domain's last listener, and a run hung on another.
        /// </summary>
        internal static void DinleyiciyiBitir()
        {
            const string dinleyenler = "from pg_stat_activity where datname = current_database() and query like 'LISTEN %' and pid <> @p0";
            var korunan = AppDomain.CurrentDomain.GetData("korunan") as int? ?? 0;
            Deger("select count(pg_terminate_backend(pid)) " + dinleyenler, korunan);
            Veritabani.Bekle(() => Convert.ToInt64(Deger("select count(*) " + dinleyenler, korunan)) == 0, 5);
            var c = Velrevex.Data.Context.NotificationHelper.connection;
            Veritabani.Bekle(() => c == null || c.State != System.Data.ConnectionState.Open, 5);
        }

        /// <summary>Every control inside c, at any depth.</summary>
        internal static IEnumerable<Control> Kontroller(Control c) =>
            c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Kontroller(k)));

        /// <summary>
        /// Runs the screens' awaited continuations on the test's thread: Mono's WinForms context (put
        /// in place when a form is shown, unless AutoInstall is off) posts them to the process's first
        /// UI thread, another test's. What one throws goes where the front office's UI thread sends it,
        /// to its Application.ThreadException handler (Program.cs), which drops it: here it is only written
        /// out (a closed screen's late continuation, say, would otherwise fail whichever test pumps next).
        /// </summary>
        internal class Kuyruk : SynchronizationContext
        {
            public readonly ConcurrentQueue<Action> Isler = new ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object state) => Isler.Enqueue(() => d(state));
            public void Calistir()
            {
                while (Isler.TryDequeue(out Action is_))
                    try { is_(); }
                    catch (Exception e) { Console.WriteLine("continuation: " + e.GetType().Name + ": " + e.Message); }
            }
        }
        internal static readonly Kuyruk kuyruk = new Kuyruk();

        /// <summary>Runs is_ with the test's message sink and continuation queue (kuyruk) in place.</summary>
        internal static void Ortamda(Action<TanimFormTests.KayitliMesajlar> is_)
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var oncekiBaglam = SynchronizationContext.Current;
            GenelStaticler.UserMessages = mesajlar;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(kuyruk);
            try { is_(mesajlar); }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                SynchronizationContext.SetSynchronizationContext(oncekiBaglam);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }

        /// <summary>The screen of menu row menuId, made as BaseAnaForm makes it (its class by name, the row's parameters).</summary>
        internal static Form MenuEkrani(int menuId)
        {
            var menu = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Id == menuId).Single();
            return (Form)Activator.CreateInstance(MenuFormu(menu), menu.Parametre?.Split(','));
        }

        /// <summary>The class a menu row's Form names, looked up as BaseAnaForm looks it up (Base, the program, then the libraries).</summary>
        internal static Type MenuFormu(AnaMenu menu) =>
            new[] { typeof(BaseAnaForm).Assembly, typeof(FrmKasaAvans).Assembly }
                .Concat(new[] { "Velrevex.Admin", "Velrevex.Report", "Velrevex.Muhasebe", "Velrevex.Crm" }.Select(System.Reflection.Assembly.Load))
                .SelectMany(a => a.GetTypes()).First(t => t.Name == menu.Form);

        /// <summary>Handles the forms' messages and kuyruk's continuations until kosul holds (30 s at most: a loaded machine reads slowly).</summary>
        internal static void Pump(Func<bool> kosul)
        {
            for (int i = 0; i < 1500 && !kosul(); i++) { Application.DoEvents(); kuyruk.Calistir(); Thread.Sleep(20); }
        }

        /// <summary>Waits (2 min at most) until bul finds something; a program started in its own domain shows it.</summary>
        internal static T Bekle<T>(Func<T> bul) where T : class
        {
            for (int i = 0; i < 1200; i++)
            {
                T bulunan = null;
                try { bulunan = bul(); } catch (InvalidOperationException) { }
                if (bulunan != null) return bulunan;
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name);
        }

        /// <summary>
        /// Closes the reservation forms as a user closes them (a saved one closes itself, the save
        /// opens a new one; a closed form leaves the data updates), then disposes them and form.
        /// </summary>
        internal static void OzelFormlariKapat(Form form)
        {
            foreach (var f in Application.OpenForms.OfType<OzelForm>().ToList()) f.Close();
            Application.DoEvents();
            foreach (var f in Application.OpenForms.OfType<OzelForm>().ToList()) f.Dispose();
            form.Dispose();
        }
    }
}
