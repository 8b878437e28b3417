using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>The front office's reservation form (OzelForm) on the data layer of Veritabani and the master data of db/24, under Xvfb.</summary>
    [Collection("Veritabani")]
    public class RezervasyonTests
    {
        [Fact]
        public void OzelForm_GirilenRezervasyonuKaydeder()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var oncekiBaglam = System.Threading.SynchronizationContext.Current;
            GenelStaticler.UserMessages = mesajlar;
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
            string voucher = "V" + DateTime.Now.Ticks % 100000000;
            var entity = new LinkIViewModel(typeof(Rez), new Dictionary<Type, int> { { typeof(Rez), 0 } }, new BasitParams());
            var form = new OzelForm(entity);
            try
            {
                form.Show();
                // The model is read as the form is shown and bound once read (BaseTanimFormOzel).
                Pump(() => form.ViewModel is RezViewer rv && rv.rez == form.AnaModel);
                Application.DoEvents();
                // What a user types: the dates, the agency, the room and board types, the currency, two guests and a voucher.
                var degerler = new Dictionary<string, object>
                {
                    { "gecelemeAcentaIdLookUpEditRenvivel", 3000 },
                    { "gecelemeOdaKonumIdLookUpEditRenvivel", 3000 }, { "gecelemePansiyonIdLookUpEditRenvivel", 3000 },
                    { "gecelemeFiyatKonumIdLookUpEditRenvivel", 3000 }, { "rezDovizIdLookUpEditRenvivel", 3000 },
                    { "gecelemePaxTextRenvivel", 2 }, { "rezVoucherTextEditRenvivel", voucher }
                };
                foreach (var d in degerler)
                    ((DevExpress.XtraEditors.BaseEdit)form.Controls.Find(d.Key, true).Single()).EditValue = d.Value;
                // The nights typed in "Gün" move the departure date that "Çıkış" shows.
                var gun = (DevExpress.XtraEditors.BaseEdit)form.Controls.Find("rezKalisGunTextEditRenvivel", true).Single();
                var cikis = (DevExpress.XtraEditors.DateEdit)form.Controls.Find("rezCoutTarihDateEdit", true).Single();
                gun.Focus(); gun.Text = "2"; Assert.True(gun.DoValidate());
                Assert.Equal(((Rez)form.AnaModel).CinTarih.AddDays(2), cikis.DateTime);
                Assert.True(RezYasamTests.Gorunur(cikis, new System.Drawing.Point(cikis.Width / 2, cikis.Height / 2)));
                Assert.True(form.ValidateChildren());
                Assert.Equal(2, ((Rez)form.AnaModel).KalisGun);

                // The form's save button (the reservation's IEdit), as a user saves.
                form.funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                Assert.True(form.RezIslemTamamlandimi);
                // The saved reservation reaches RAM by its change notice, whose handlers call into the open forms on this thread.
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Rez>(r => r.Voucher == voucher).Any(); }));
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                OzelFormlariKapat(form);
                // The forms installed WinForms' context on this thread; later tests wait without pumping its messages.
                System.Threading.SynchronizationContext.SetSynchronizationContext(oncekiBaglam);
            }

            // A new reservation's save names its number before "İşlem Başarılı" (BaseTanimForm.basarilidonus).
            Assert.Contains(mesajlar.Mesajlar, m => m.EndsWith("İşlem Başarılı"));
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            {
                db.Open();
                using (var cmd = new NpgsqlCommand("select r.couttarih - r.cintarih, g.acentaid, g.odakonumid, g.pax, r.no from rez r join geceleme g on g.rezid = r.id " +
                                                   "where r.voucher = @voucher and not r.silinmis and not g.silinmis order by g.gun limit 1", db))
                {
                    cmd.Parameters.AddWithValue("voucher", voucher);
                    using (var oku = cmd.ExecuteReader())
                    {
                        Assert.True(oku.Read());
                        Assert.Equal(2, oku.GetInt32(0));
                        Assert.Equal(3000, oku.GetInt32(1));
                        Assert.Equal(3000, oku.GetInt32(2));
                        Assert.Equal(2, oku.GetInt32(3));
                        // The save numbered the new reservation (KaydetHazirlik), and the message names that number.
                        Assert.True(oku.GetInt32(4) > 0);
                        Assert.Contains(mesajlar.Mesajlar, m => m.StartsWith("Rezervasyon No : <b>" + oku.GetInt32(4) + "</b>"));
                    }
                }
            }
        }
    }
}
