/*
 * Swaps the process-wide message sink for a recorder, opens the SQL part editor on an unsaved
 * report, fills its fields, and picks the type through the combo's popup list as a user would. It
 * then saves and checks that no message was raised and that the report holds exactly one SQL part,
 * of type Grid. The earlier sink is put back in finally.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Libs
{
    /// <summary>A report's SQL part (RaporEditSql, which the report editor's "Ekle" opens on its report).</summary>
    [Collection("Veritabani")]
    public class RaporEditSqlTests
    {
        /// <summary>A new part is added to the report with the type the user picked from the type combo's list.</summary>
        [Fact]
        public void YeniSqlKismi_SecilenTuruyleEklenir()
        {
            var mesajlar = new Velrevex.Tests.Desktop.TanimFormTests.KayitliMesajlar();
            // Kept so the finally block can restore it, because UserMessages is static and a
            // recorder left in place would reach other tests.
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            var rapor = new Rapor { Kodu = "TEST", Adi = "Test" };
            try
            {
                using (var form = new Velrevex.Report.RaporEditSql(rapor, null))
                {
                    form.Show();
                    // Lets the shown form handle its pending window messages before its controls
                    // are looked up and filled.
                    Application.DoEvents();
                    form.Controls.Find("richSql", true).Single().Text = "select kodu, adi from oda";
                    form.Controls.Find("txtRaporBaslik", true).Single().Text = "Odalar";
                    form.Controls.Find("txtSira", true).Single().Text = "1";
                    var tur = (ComboBoxEdit)form.Controls.Find("cmbGridTipi", true).Single();
                    // The popup is opened first because the value is chosen through the ListBox on
                    // its PopupForm, not by setting Text.
                    tur.ShowPopup();
                    var liste = tur.PopupForm.Controls.OfType<ListBox>().Single();
                    liste.SelectedIndex = liste.Items.IndexOf("Grid");
                    tur.ClosePopup();
                    Assert.Equal("Grid", tur.Text);

                    ((Button)form.Controls.Find("btnKaydet", true).Single()).PerformClick();
                }
                Assert.Empty(mesajlar.Mesajlar);
                // Single() also fails if saving added no part or more than one.
                Assert.Equal(SqlRaporTuru.Grid, rapor.RaporSqller.Single().SqlRaporTuru);
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }
    }
}
