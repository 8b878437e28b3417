/*
 * Sets up the front-office main window. The constructor registers the module, then reads the TV
 * integration parameters; when a system and a working directory are both set, it creates the
 * shared integration manager. The asynchronous Load handler loads the parameter cache, waits for
 * pending data tasks, reads the front-office date, caches the module and builds the shared SQL
 * sets. Only after all of that does it accept updates under the shared lock and register this form
 * for parameter and versioning changes. A failure while loading shows a message, logs it and
 * returns before updates are accepted.
 */
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.TVEntegrasyonServices;
using Velrevex.Interface;
using DevExpress.LookAndFeel;
using DevExpress.Services.Implementation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.WaitForm;
using DevExpress.XtraGrid.Services;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;

using System;
using System.ComponentModel;

using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

#pragma warning disable IDE1006 // Azalan isimlendirme stilleri


namespace Velrevex.Onburo
{
    public class AnaForm : BaseAnaForm
    {
        private IContainer components = null;

        public AnaForm()
          : base(MenuModul.ONB)
        {
            zamanla zm = new zamanla("AnaForm.Cons");
            InitializeComponent();
            var test =  staticContext.Modeller;
            Load += AnaForm_Load;
            this.OnInit(MenuModul.ONB);
            zm.bitir();
            // Takes the first non-deleted row, or null when there is none.
            var tvparam = (from v in Interface.Data.ReadSrv<OnbParam>(x => (x.Silinmis == false && x.Parametre == OnbParamTip.TvEntegrasyonSistemi)) select v).FirstOrDefault();

            var wrkdirparam = (from v in Interface.Data.ReadSrv<OnbParam>(x => (x.Silinmis == false && x.Parametre == OnbParamTip.IntegratorWorkingDir)) select v).FirstOrDefault();

            // Both rows must exist, the system must not be "Yok" and the directory must not be
            // empty. A null system value still passes this test and reaches the branch that only
            // logs.
            if (tvparam != null && wrkdirparam != null  && tvparam.Deger!="Yok" && wrkdirparam.Deger!="" )
            {

                if (tvparam.Deger != null)
                {
                    try
                    {
                        // Enum.Parse throws for a name that is not a TVEntegrasyonSistemi member.
                        // The catch then reports it, and this assignment does not happen.
                        GenelStaticler.EntegrasyonManager = new TvEntegrasyonServices((TVEntegrasyonSistemi)
                        Enum.Parse(typeof(TVEntegrasyonSistemi), tvparam.Deger));

                        TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\nTeleves class genel staticlere yazıldı");
                    }
                    catch (Exception ex)
                    {

                        GenelStaticler.UserMessages.MesajVer("TVEntegrasyonSistemi Tür Dönüşüm !" + ex.Message, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                        TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\nAnaform 44 satır\n" + ex.Message);
                    }

                }
                else
                {
                    TextLog.WriteToIslemLog("Televes", "Kid" + OnburoParams.KullaniciId.ToString() + "\nAnaform.cs tvEntegrasyon service null değil ama parametreden değer okunamadı");
                }
            }

        }

        private async void AnaForm_Load(object sender, EventArgs e)
        {
            try
            {

                zamanla zm = new zamanla("AnaForm Load");
              
                CacheTableStatus.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                // Lets the status panel paint before the cache read below, which holds the UI
                // thread.
                Application.DoEvents();

                VelrevexDbManager.Instance.GetCacheTable<OnbParam>();

                // If any task in the array faulted, this await rethrows its exception, which sends
                // control to the catch.
                await Task.WhenAll(GenelStaticler.DataArray);

                // Needs the OnbParam cache loaded above. A missing OnburoTarihi row or an
                // unparsable value throws, and the catch then skips the caching and SQL
                // setup below.
                OnburoParams.OnburoTarihi = Convert.ToDateTime((Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi)).FirstOrDefault().Deger);


                zamanla apo = new zamanla("APO");

                // Awaited at once, so the timing covers only the caching.
                Task Cachle = CacheleAsync(MenuModul.ONB);
                await Cachle;
                apo.bitir();

                zm.bitir();


                // Built only once caching has finished without throwing.
                RenvivelSqller.staticsqller = RenvivelSqller.CreateSqllerOnburo();
                RenvivelSqller.staticpreler = RenvivelSqller.CreateprelerOnburo();
            }

            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer("AnaForm yüklenemedi !" + ex.Message, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                TextLog.WriteToIslemLog("AnaForm", "Kid" + OnburoParams.KullaniciId.ToString() + "\nAnaForm_Load\n" + ex.Message);
                return;
            }

            // Runs only when the steps above succeeded, so updates are accepted only after a
            // complete load.
            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.UpdateKabulet = true;
            }

            // Registration comes after updates are opened, so changes are routed here only to a
            // fully loaded form.
            GenelStaticler.RenvivelData.SetAction<OnbParam>(this);
            GenelStaticler.RenvivelData.SetAction<Versiyonlama>(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }
    }
}
