using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Xunit;

namespace Velrevex.Tests.Desktop
{
    /// <summary>A definition form over a new model, on the data layer the programs start (Veritabani), under Xvfb.</summary>
    [Collection("Veritabani")]
    public class TanimFormTests
    {
        /// <summary>Answers every question yes and keeps the messages, so no dialog blocks the test.</summary>
        internal class KayitliMesajlar : IUserMessages
        {
            public List<string> Mesajlar = new List<string>();
            public bool Webmi => false;
            public bool SoruSor(string s) => true;
            public bool SoruSor(string s, string baslik) => true;
            public void MesajVer(string s) => Mesajlar.Add(s);
            public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon) { Mesajlar.Add(mesaj); return DialogResultRenvivel.OK; }
            public DialogResultRenvivel MesajVer(string mesaj, string baslik, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon) { Mesajlar.Add(mesaj); return DialogResultRenvivel.OK; }
            public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton) { Mesajlar.Add(mesaj); return DialogResultRenvivel.OK; }
            public DialogResultRenvivel MesajVer(string mesaj, RenvivelMessageBoxButtons button, RenvivelMessageBoxIcon icon, RenvivelMessageBoxDefaultButton defbutton, int delay) { Mesajlar.Add(mesaj); return DialogResultRenvivel.OK; }
            public Task<object> RenvivelInvoke(Action Act, IControlRenvivel cont) { Act(); return Task.FromResult<object>(null); }
            public object ListedenDegerDondur(string s) => null;
            public object DegerDondur(string sql, string donulecekKolon) => null;
        }

        [Fact]
        public void DepartmanTanim_GirilenDepartmaniKaydeder()
        {
            var mesajlar = new KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            string kodu = "T" + DateTime.Now.Ticks % 100000000;
            try
            {
                var entity = new LinkIViewModel(typeof(Departman), new Dictionary<Type, int> { { typeof(Departman), 0 } });
                using (var form = new DepartmanTanim(entity))
                {
                    form.Show();
                    var koduEdit = (TextEditRenvivel)form.Controls.Find("textEditRenvivel1", true).Single();
                    var adiEdit = (TextEditRenvivel)form.Controls.Find("textEditRenvivel2", true).Single();
                    koduEdit.EditValue = kodu;
                    adiEdit.EditValue = "Test Departmanı";
                    koduEdit.DataBindings[0].WriteValue();
                    adiEdit.DataBindings[0].WriteValue();

                    // Validating the editors, as closing does, passes and leaves the untouched
                    // check boxes' null in the model (else the form stays open after the save,
                    // or its exit check finds a change and asks).
                    Assert.True(form.ValidateChildren());
                    Assert.Null(((Departman)form.baseentity).SipMenuAcilsin);

                    form.OnKaydet(null, EventArgs.Empty);
                    Assert.True(form.IsDisposed);
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }

            Assert.Contains("İşlem Başarılı", mesajlar.Mesajlar);
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            {
                db.Open();
                using (var cmd = new NpgsqlCommand("select adi from departman where kodu = @kodu and silinmis = false", db))
                {
                    cmd.Parameters.AddWithValue("kodu", kodu);
                    Assert.Equal("Test Departmanı", cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// The editor the definition forms' layout designer (VelrevexDataLayoutControl's
        /// RenvivelControlsManager) makes for a field: a user's permission list gets the permission
        /// tree, a reservation's feature list its feature editor, other lists the popup editor.
        /// </summary>
        [Fact]
        public void TasarimciEditoru_YetkiVeOzellikListelerineKendiEditoru()
        {
            var yonetici = new RenvivelControlsManager();
            Assert.Equal(typeof(Velrevex.Base.Components.UserContol.YetkiTree), yonetici.GetSuggestedControl(typeof(ICollection<IslemYetkiKullanici>)));
            Assert.Equal(typeof(Velrevex.Base.Components.UserContol.OzelYetkiUC), yonetici.GetSuggestedControl(typeof(ICollection<KullaniciOzelYetki>)));
            Assert.Equal(typeof(OzCokRez), yonetici.GetSuggestedControl(typeof(List<Velrevex.Data.Model.Onburo.RezOzellik>)));
            Assert.Equal(typeof(PopupContainerEditRenvivel), yonetici.GetSuggestedControl(typeof(List<Doviz>)));
        }

        /// <summary>The layout designer's editor for a date field is the date editor, not the payroll period's.</summary>
        [Fact]
        public void TasarimciEditoru_TarihAlaninaTarihEditoru()
        {
            var yonetici = new RenvivelControlsManager();
            Assert.Equal(typeof(DateEditRenvivel), yonetici.GetSuggestedControl(typeof(DateTime)));
            Assert.Equal(typeof(DateEditRenvivel), yonetici.GetSuggestedControl(typeof(DateTime?)));
        }

        [Fact]
        public void FrmMusteri_YeniMisafirKonaklamaBilgileriyleAcilir()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new KayitliMesajlar();
            try
            {
                var entity = new LinkIViewModel(typeof(Musteri), new Dictionary<Type, int> { { typeof(Musteri), 0 } });
                using (var form = new Velrevex.Base.FrmMusteri(entity))
                {
                    form.Show();
                    // The stay details' editors ("MusteriKonaklamaEk.Tcno"...) are bound once the form is built.
                    var tcno = (TextEditRenvivel)form.Controls.Find("MusteriKonaklamaEkTcnoTextEditRenvivel", true).Single();
                    Assert.NotNull(tcno.DataBindings[0].BindingManagerBase);
                    Assert.True(form.ValidateChildren());
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }
    }
}
