using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;
using static Velrevex.Tests.Onburo.RezYasamTests;

namespace Velrevex.Tests.Onburo
{
    /// <summary>The wake-up calls (FrmUyandirma, Ön Büro > Rezervasyon) of the guests in house.</summary>
    [Collection("Veritabani")]
    public class UyandirmaTests
    {
        /// <summary>
        /// The menu's FrmUyandirma (row 1119) lists the guests in house on the working date by their rooms,
        /// where a user sees its grid: db/28's 101, db/36's 105 and db/33's 106 among them. A call at
        /// 07:30 typed in 106's row and "Uyandırmayı Kaydet" is saved for that stay and room on the date.
        /// </summary>
        [Fact]
        public void UyandirmaListesi_KonaklayanlariGosterirVeCagriKaydeder()
        {
            var bugun = CalismaTarihi();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                using (var form = (FrmUyandirma)MenuEkrani(1119))
                {
                    form.Size = new Size(1400, 900);
                    form.Show();
                    Application.DoEvents();
                    var grid = (VelrevexGridControl)form.Controls.Find("velrevexGridControl1", true).Single();
                    var odalar = Enumerable.Range(0, grid.gvListe.DataRowCount).Select(h => grid.gvListe.GetRowCellValue(h, "Oda") as string).ToList();
                    Assert.Subset(new HashSet<string>(odalar), new HashSet<string> { "101", "105", "106" });
                    Assert.True(Gorunur(grid, new Point(20, Math.Min(grid.Height - 5, 30))));
                    int satir = odalar.IndexOf("106");
                    grid.gvListe.SetRowCellValue(satir, "Saat", 7);
                    grid.gvListe.SetRowCellValue(satir, "Dakika", 30);
                    ((Button)form.Controls.Find("uyandirmaKaydet", true).Single()).PerformClick();
                    form.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
            Assert.Equal(new List<string> { "Kayıt Başarılı" }, mesajlar.Mesajlar);
            Assert.Equal("07:30:00", Deger("select zaman1::text from uyandirma where rezid = 33000 and odaid = 33000 and tarih = @p0 and not silinmis", bugun).ToString());
        }
    }
}
