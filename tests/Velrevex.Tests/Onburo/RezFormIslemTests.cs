using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The reservation editor's (OzelForm) "İşlemler" items, clicked on db/28's reservation 3400
    /// opened as the list's edit opens it (IEditRun).
    /// </summary>
    [Collection("Veritabani")]
    public class RezFormIslemTests
    {
        /// <summary>
        /// Clicks the item named islem; each screen it opens (modal) is noted by its type name and
        /// closed. Returns the screens opened.
        /// </summary>
        static List<string> Tikla(string islem, out List<string> mesajlar)
        {
            var kayit = new TanimFormTests.KayitliMesajlar();
            var onceki = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = kayit;
            mesajlar = kayit.Mesajlar;
            var acilan = new List<string>();
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
            IRenvivelParam p = new BasitParams();
            new Rez { Id = 3400 }.IEditRun(ref p, "OzelForm");
            var form = (OzelForm)p.GetParam("Form");
            var zaman = new Timer { Interval = 100 };
            zaman.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList()) { acilan.Add(f.GetType().Name); f.Close(); }
            };
            try
            {
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return form.AnaModel?.Id == 3400; }));
                var item = form.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>().Single(b => b.Caption.Trim() == islem);
                zaman.Start();
                item.GenerateClickEvent();
                return acilan;
            }
            finally
            {
                zaman.Stop();
                form.Close();
                GenelStaticler.UserMessages = onceki;
            }
        }

        /// <summary>"Hesap Ayrıntı" opens the price breakdown (FrmFiyatHesaplaYeni, a plain form taking the id list).</summary>
        [Fact]
        public void HesapAyrinti_FiyatDokumunuAcar()
        {
            Assert.Contains("FrmFiyatHesaplaYeni", Tikla("Hesap Ayrıntı", out var mesajlar));
        }
    }
}
