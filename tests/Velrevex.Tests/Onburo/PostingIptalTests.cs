using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Onburo;
using Xunit;
using static Velrevex.Tests.Onburo.KonaklamaFiyatTests;
using static Velrevex.Tests.Onburo.RezIslemTests;
using static Velrevex.Tests.Onburo.RezYasamTests;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>A stay's night posting cancelled from its folio.</summary>
    [Collection("Veritabani")]
    public class PostingIptalTests
    {
        /// <summary>
        /// db/31's stay 31000, in house: its folio opened from the list's row ("Folio", FrmFolio),
        /// "Room Posting"'s "Gün Posting" posts the working date's night (or finds it posted), the
        /// folio's grid shows it; "Gün Posting İptal" then cancels it: the movement is deleted in the
        /// database and leaves the grid, and nothing else is posted.
        /// </summary>
        [Fact]
        public void GunPostingIptal_GununPostinginiSiler()
        {
            var gun = CalismaTarihi();
            int adim = 0, hrkId = 0;
            Dictionary<DateTime, List<double>> once = null;
            bool gorundu = false, gitti = false;
            Assert.True(SatirIslemi(31000, "IFolioGit", out var mesajlar, f =>
            {
                if (!(f is FrmFolio)) return false;
                var buton = Kontroller(f).OfType<DevExpress.XtraEditors.DropDownButton>().FirstOrDefault(b => b.Text == "Room Posting" && (b.Tag as Rez)?.Id == 31000);
                var menu = (buton?.DropDownControl as DevExpress.Utils.Menu.DXPopupMenu)?.Items;
                // The folio's grid that shows the night's movement.
                var grid = new Func<VelrevexGridControl>(() => Kontroller(f).OfType<VelrevexGridControl>().FirstOrDefault(g => Enumerable.Range(0, g.gvListe.DataRowCount).Any(h => (g.gvListe.GetRow(h) as FolioList)?.HrkId == hrkId)));
                if (menu == null) return false;
                if (adim == 0)
                {
                    Assert.True(Gorunur(buton, new Point(5, 5)));
                    menu.Single(m => m.Caption == "Gün Posting").GenerateClickEvent();
                    hrkId = Convert.ToInt32(Deger("select id from hrk where folioid = 31000 and islemkaynaktipi = @p0 and tarih = @p1 and not silinmis", (int)IslemKaynakTipi.Rezervasyon, gun));
                    adim++;
                }
                // The grid learns of the posting through the RAM cache; once it shows it, the day's posting is cancelled.
                else if (adim == 1 && grid() is VelrevexGridControl g)
                {
                    gorundu = Gorunur(g, new Point(20, Math.Min(g.Height - 5, 30)));
                    once = OdaGeceleri(31000);
                    menu.Single(m => m.Caption == "Gün Posting İptal").GenerateClickEvent();
                    adim++;
                }
                return gitti = adim == 2 && grid() == null;
            }));
            Assert.True(gorundu);
            Assert.True(gitti);
            Assert.Contains("Gün Posting İptal Edilmiştir. Lütfen Kontrol Ediniz.", mesajlar);
            Assert.Equal(true, Deger("select silinmis from hrk where id = @p0", hrkId));
            once.Remove(gun);
            Assert.Equal(once, OdaGeceleri(31000));
        }
    }
}
