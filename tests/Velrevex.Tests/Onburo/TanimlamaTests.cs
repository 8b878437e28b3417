using System;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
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

        static System.Collections.Generic.IEnumerable<Control> Alt(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Alt(x)));
    }
}
