using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Xunit;

namespace Velrevex.Tests.Desktop
{
    /// <summary>A definition screen opened from its menu row as its model's list (BaseListeForm), under Xvfb.</summary>
    [Collection("Veritabani")]
    public class ListeTests
    {
        [Fact]
        public void TanimListesi_YeniIleEklenenKayitListedeGorunur()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            string unvan = "Liste Test " + DateTime.Now.Ticks % 100000000;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var liste = MenudenAc(2050, anaForm);

                    // RapButon's add button (IEkle), shown once EnBaseModel has StaticEkle.
                    var yeni = AltKontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle");
                    yeni.PerformClick();
                    Application.DoEvents();

                    var editor = Application.OpenForms.OfType<Velrevex.Muhasebe.FrmKurumsal>().Single();
                    var unvanEdit = (TextEditRenvivel)editor.Controls.Find("UnvanTextEditRenvivel", true).Single();
                    var vknEdit = (TextEditRenvivel)editor.Controls.Find("TcknVknTextEditRenvivel", true).Single();
                    unvanEdit.EditValue = unvan;
                    vknEdit.EditValue = "1234567890";
                    unvanEdit.DataBindings[0].WriteValue();
                    vknEdit.DataBindings[0].WriteValue();
                    editor.OnKaydet(null, EventArgs.Empty);
                    Assert.True(editor.IsDisposed);

                    // The list follows the cache, which takes the new row from the database's change notice.
                    bool gorundu = false;
                    for (int i = 0; i < 100 && !gorundu; i++)
                    {
                        Application.DoEvents();
                        var gv = liste.gcListe.gvListe;
                        gorundu = Enumerable.Range(0, gv.RowCount).Any(h => (gv.GetRow(h) as Kurumsal)?.Unvan == unvan);
                        if (!gorundu) System.Threading.Thread.Sleep(100);
                    }
                    Assert.True(gorundu);
                    liste.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }

        /// <summary>A list of a model not kept in RAM reads its rows from the database.</summary>
        [Fact]
        public void RamdeOlmayanModelinListesi_VeritabanindanOkunur()
        {
            Veritabani.BaskaBaglantidan("insert into crmsaglik (kayittarih, aktif, sirketid, guncellemetarihi, silinmis) values (current_date, true, 1, now(), false)");
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var liste = MenudenAc(2068, anaForm);
                Assert.Equal(typeof(Velrevex.Data.Model.Crm.CrmSaglik), liste.EklenecekTip);
                Assert.Equal(VelrevexDbManager.Instance.GetRepository<Velrevex.Data.Model.Crm.CrmSaglik>().GetAll().Count(), liste.gcListe.gvListe.RowCount);
                Assert.NotEqual(0, liste.gcListe.gvListe.RowCount);
                liste.Close();
            }
        }

        /// <summary>
        /// BaseAnaForm.OnCreateBarButton and OnFormAc: the row's Form looked up by class name
        /// (Velrevex.Base first), created with the row's Parametre, shown as an MDI child.
        /// </summary>
        static BaseListeForm MenudenAc(int menuId, Form anaForm)
        {
            var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Id == menuId).Single();
            var tip = typeof(BaseAnaForm).Assembly.GetTypes().First(x => x.Name == satir.Form);
            var liste = (BaseListeForm)Activator.CreateInstance(tip, satir.Parametre.Split(','));
            liste.MdiParent = anaForm;
            liste.Show();
            Application.DoEvents();
            return liste;
        }

        static System.Collections.Generic.IEnumerable<Control> AltKontroller(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AltKontroller(x)));
    }
}
