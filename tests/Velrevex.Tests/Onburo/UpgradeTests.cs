using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// A reservation's room upgrade (IKonumUpgrade, what the edit form's OnKonumUpgrade runs): FrmUpgrade
    /// opens on db/30's upgrade price from the stay's room type (rez 3400 of db/28, a Double).
    /// </summary>
    [Collection("Veritabani")]
    public class UpgradeTests
    {
        [Fact]
        public void Upgrade_RezervasyonunOdaTipininFiyatiylaAcilir()
        {
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
            var rez = Velrevex.Interface.Data.ReadWrite<Rez>(3400).Data;
            string eski = null, yeni = null;
            var zaman = new Timer { Interval = 100 };
            zaman.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.OfType<FrmUpgrade>().Where(f => f.Visible).ToList())
                {
                    eski = f.Controls.Find("txteskikonum", true).Single().Text;
                    yeni = f.Controls.Find("txtyenikonum", true).Single().Text;
                    f.Close();
                }
            };
            IRenvivelParam parametreler = new BasitParams();
            Assert.True(rez.IKonumUpgradeRunable(ref parametreler));
            zaman.Start();
            try { Assert.True(rez.IKonumUpgradeRun(ref parametreler)); }
            finally { zaman.Stop(); }
            Assert.Equal("Double", eski);
            Assert.Equal("Suite", yeni);
        }
    }
}
