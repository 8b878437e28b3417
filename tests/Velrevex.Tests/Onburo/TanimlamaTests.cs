using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>The front office's definition screens (Ön Büro, Tanımlamalar) from their menu rows, under Xvfb.</summary>
    [Collection("Veritabani")]
    public class TanimlamaTests
    {
        /// <summary>
        /// Row 1203 opens the operators' list; its add button opens OperatorTanim on a new operator,
        /// whose editors are bound through the layout's source (DataSourceAt), and its save button stores it.
        /// </summary>
        [Fact]
        public void OperatorListesi_EkleIleAcilanEditorunKaydetButonuYeniOperatoruKaydeder()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            string kodu = "OP" + DateTime.Now.Ticks % 100000000;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Id == 1203).Single();
                    var liste = (BaseListeForm)Activator.CreateInstance(typeof(BaseAnaForm).Assembly.GetTypes().First(x => x.Name == satir.Form), satir.Parametre.Split(','));
                    liste.MdiParent = anaForm;
                    liste.Show();
                    Application.DoEvents();

                    Alt(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
                    Application.DoEvents();
                    var editor = Application.OpenForms.OfType<Velrevex.Onburo.Tanimlamalar.OperatorTanim>().Single();
                    var koduEdit = (TextEditRenvivel)editor.Controls.Find("KoduTextEditRenvivel", true).Single();
                    var adiEdit = (TextEditRenvivel)editor.Controls.Find("AdiTextEditRenvivel", true).Single();
                    koduEdit.EditValue = kodu;
                    adiEdit.EditValue = "Test Operatörü";
                    Assert.True(editor.ValidateChildren());
                    // The model's IEdit gives the editor its save button, which saves through OnKaydet.
                    Alt(editor.funcButon1).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                    Assert.True(editor.IsDisposed);
                    liste.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }

            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand("select adi from operator where kodu = @kodu and sirketid = 1", db))
            {
                db.Open();
                cmd.Parameters.AddWithValue("kodu", kodu);
                Assert.Equal("Test Operatörü", cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// With planning mode on (PlanlamaModu), row 1201's room list gets the bar's reference filter
        /// (the registry's IReferansGoruntule); picking a property leaves only its rooms.
        /// </summary>
        [Fact]
        public void OdaListesi_ReferansSecilinceYalnizOnunOdalariKalir()
        {
            string kodu = "RF" + DateTime.Now.Ticks % 100000000;
            Veritabani.BaskaBaglantidan("insert into oda (kapasite, kodu, onbreferansid, pasif, sirketid, guncellemetarihi, silinmis) values (2, @p0, 3200, false, 1, now(), false), (2, @p1, null, false, 1, now(), false)", kodu, kodu + "X");
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(o => o.Kodu.StartsWith(kodu)).Count() == 2; }));
            PlanlamaModu("true");
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Id == 1201).Single();
                    var liste = (BaseListeForm)Activator.CreateInstance(typeof(BaseListeForm), satir.Parametre.Split(','));
                    liste.MdiParent = anaForm;
                    liste.Show();
                    Application.DoEvents();
                    var gv = liste.gcListe.gvListe;
                    Func<Velrevex.Data.Model.Onburo.Oda[]> odalar = () => Enumerable.Range(0, gv.RowCount).Select(h => (Velrevex.Data.Model.Onburo.Oda)gv.GetRow(h)).ToArray();
                    Assert.Contains(odalar(), o => o.Kodu == kodu + "X");

                    Alt(liste).OfType<RapButon>().Single().lkp.EditValue = 3200;

                    Assert.Contains(odalar(), o => o.Kodu == kodu);
                    Assert.All(odalar(), o => Assert.Equal(3200, o.OnbReferansId));
                    liste.Close();
                }
            }
            finally
            {
                PlanlamaModu("false");
            }
        }

        static void PlanlamaModu(string deger)
        {
            Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 563", deger);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<OnbParam>(p => p.Parametre == OnbParamTip.PlanlamaModu).Single().Deger == deger; }));
        }

        /// <summary>
        /// Row 1188's list: a channel agency's row opens KanalAcenteTanimlama on that agency. Its read
        /// includes the agency's mappings (KanalEsitlemeler), which must be the model's navigation.
        /// </summary>
        [Fact]
        public void KanalAcenteListesi_SatirinDuzenlemesiOSatiriAcar()
        {
            int id = Ekle("insert into kanalacente (onbreferansid, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (3200, 'KA', 'Kanal', false, 1, now(), false) returning id");
            SatiriAc<Velrevex.Onburo.Tanimlamalar.KanalAcenteTanimlama>(1188, id, editor => Assert.Equal(id, ((EnBaseModel)editor.baseentity).Id));
        }

        /// <summary>
        /// Row 1161's list: the seeded agency opens AcentaTanim on it. The editor reads its model after it
        /// is shown, naming no includes.
        /// </summary>
        [Fact]
        public void AcentaListesi_SatirinDuzenlemesiAcentayiOkur()
        {
            SatiriAc<Velrevex.Onburo.AcentaTanim>(1161, 3000, editor =>
            {
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return editor.baseentity != null; }));
                Assert.Equal(3000, ((EnBaseModel)editor.baseentity).Id);
            });
        }

        /// <summary>
        /// Row 1214's list: a board opens TumBilbordTanim on that board (no agency comes with it), and its
        /// grid shows the board's rows (GridTopluData).
        /// </summary>
        [Fact]
        public void TumBilbordListesi_SatirinDuzenlemesiBilbordunSatirlariniGosterir()
        {
            int id = Ekle("insert into tumbilbord (bilbordkaynak, tip, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (0, 0, 'TB', 'Bilbord', false, 1, now(), false) returning id");
            Ekle("insert into bilbord (tumbilbordid, singlekolon, forecastkonumid, sirketid, guncellemetarihi, silinmis) values (@p0, false, 3000, 1, now(), false) returning id", id);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.TumBilbord>(id) != null; }));
            SatiriAc<Velrevex.Onburo.TumBilbordTanim>(1214, id, editor =>
            {
                Assert.Equal(id, editor.TumBilbord.Id);
                Assert.Equal(1, ((VelrevexGridControl)editor.Controls.Find("BilbordlarVelrevexGridControl", true).Single()).gvListe.RowCount);
            });
        }

        /// <summary>
        /// Row 1210's list: Ekle opens ServisTanim on a new service, whose Load reads the service's type
        /// (a new service is a file export, as the service program takes a service with none).
        /// </summary>
        [Fact]
        public void ServisListesi_EkleIleAcilanYeniServisDosyaHazirlaTipindeAcilir()
        {
            var hatalar = new System.Collections.Generic.List<Exception>();
            System.Threading.ThreadExceptionEventHandler yakala = (s, e) => hatalar.Add(e.Exception);
            Application.ThreadException += yakala;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var liste = ListeAc(1210, anaForm);
                    Alt(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
                    Application.DoEvents();
                    var editor = Application.OpenForms.OfType<Velrevex.Onburo.ServisTanim>().Single();
                    Assert.Empty(hatalar);
                    Assert.Equal(ServisTipi.DosyaHazirla, ((DevExpress.XtraEditors.LookUpEdit)editor.Controls.Find("servistip", true).Single()).EditValue);
                    editor.Dispose();
                    liste.Close();
                }
            }
            finally
            {
                Application.ThreadException -= yakala;
            }
        }

        /// <summary>The list of menu row id, opened in ana as BaseAnaForm opens it.</summary>
        static BaseListeForm ListeAc(int id, Form ana)
        {
            var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Id == id).Single();
            var liste = (BaseListeForm)Activator.CreateInstance(typeof(BaseAnaForm).Assembly.GetTypes().First(x => x.Name == satir.Form), satir.Parametre.Split(','));
            liste.MdiParent = ana;
            liste.Show();
            Application.DoEvents();
            return liste;
        }

        /// <summary>
        /// Opens row kayitId of menu row menuId's list with the row's edit action (IEditRun on its default
        /// editor, as the list's first row action runs it) and checks the editor it opens.
        /// </summary>
        static void SatiriAc<T>(int menuId, int kayitId, Action<T> kontrol) where T : Form
        {
            using (var ana = new Form { IsMdiContainer = true })
            {
                ana.Show();
                var liste = ListeAc(menuId, ana);
                EnBaseModel satir = null;
                Assert.True(Veritabani.Bekle(() =>
                {
                    Application.DoEvents();
                    var gv = liste.gcListe.gvListe;
                    for (int h = 0; h < gv.RowCount; h++)
                        if ((gv.GetRow(h) as EnBaseModel)?.Id == kayitId) satir = (EnBaseModel)gv.GetRow(h);
                    return satir != null;
                }));
                IRenvivelParam prm = new BasitParams();
                ((IEdit)satir).IEditRun(ref prm, ((IEdit)satir).DefEditor());
                Application.DoEvents();
                var editor = Application.OpenForms.OfType<T>().Single();
                try { kontrol(editor); }
                finally { editor.Dispose(); liste.Close(); }
            }
        }

        static int Ekle(string sql, params object[] degerler)
        {
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                db.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("p" + i, degerler[i]);
                return (int)cmd.ExecuteScalar();
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Alt(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alt(x)));
    }
}
