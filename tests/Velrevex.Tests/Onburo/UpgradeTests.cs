using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Onburo;
using Xunit;
using static Velrevex.Tests.Onburo.RezIslemTests;
using static Velrevex.Tests.Onburo.RezYasamTests;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// A stay's room upgrade (IKonumUpgrade): the "Upgrade" of the room change's "İşlemler" (the list
    /// row's "Room Change", FrmOdaDegisim) opens FrmUpgrade on db/30's upgrade price from the stay's
    /// room type; with db/30's reason and ADMIN's upgrade password its Tamam adds the upgrade, which
    /// the room change's save writes (upgradehrk).
    /// </summary>
    [Collection("Veritabani")]
    public class UpgradeTests
    {
        /// <summary>db/36's stay 3600 in house in room 105, a Double, upgraded to the Suite; it keeps its room.</summary>
        [Fact]
        public void Upgrade_OdaDegisimininIslemlerindenYapilir()
        {
            CalismaTarihi();
            string eski = null, yeni = null;
            int adim = 0;
            Assert.True(SatirIslemi(3600, "IRoomChange", out var mesajlar, f =>
            {
                if (f is FrmUpgrade && adim == 1)
                {
                    eski = f.Controls.Find("txteskikonum", true).Single().Text;
                    yeni = f.Controls.Find("txtyenikonum", true).Single().Text;
                    Ayarla(f, "lkpneden", 3700);
                    f.Controls.Find("txtyetkisifre", true).Single().Text = "1234";
                    adim = 2;
                    ((Button)f.Controls.Find("btntamam", true).Single()).PerformClick();
                    return false;
                }
                if (!(f is FrmOdaDegisim degisim) || degisim.AnaModel?.Id != 3600 || adim % 2 == 1) return adim == 3 && f is FrmOdaDegisim;
                if (adim == 0)
                {
                    // Clicked after this tick, as a user's click: FrmUpgrade is modal.
                    var upgradeItem = degisim.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>().Single(b => b.Caption.Trim() == "Upgrade");
                    // Çek Gir (ICekGir) is a row menu action (the folio screen): İşlemler lists no entry of it.
                    Assert.DoesNotContain(degisim.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>(), b => b.InterfaceId == Velrevex.Interface.GenelStaticler.InterfaceListeAdi[typeof(Velrevex.Interface.ICekGir)].Id);
                    f.BeginInvoke(new Action(upgradeItem.GenerateClickEvent));
                    adim = 1;
                    return false;
                }
                var oda = (DevExpress.XtraEditors.LookUpEditBase)f.Controls.Find("blokajSearchLookupEdit1", true).Single();
                oda.EditValue = oda.Properties.GetKeyValueByDisplayText("105");
                f.Controls.Find("rezAciklamaTextEditRenvivel", true).Single().Text = "Suite upgrade";
                Assert.True(f.ValidateChildren());
                Kaydet(f);
                adim = 3;
                return true;
            }), string.Join("|", mesajlar));
            Assert.Equal("Double", eski);
            Assert.Equal("Suite", yeni);
            // 20 a person for each night left (db/30's price, one guest).
            double geceler = (Convert.ToDateTime(Deger("select couttarih from rez where id = 3600")) - CalismaTarihi()).TotalDays;
            Assert.Equal(20 * geceler, Convert.ToDouble(Deger("select tutar from upgradehrk where rezid = 3600 and eskiodakonumid = 3000 and yeniodakonumid = 3700 and upgradenedeniid = 3700 and not silinmis")));
        }
    }
}
