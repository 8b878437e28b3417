/*
 * Opens a new-reservation OzelForm, presses the first guest row's Bekle button, and checks that a
 * second guest row appears below the first with its name editor visible. A recording message sink
 * answers every question yes, so no dialog blocks the test. That sink and the thread's
 * synchronization context are saved first and restored in finally, because showing a form can
 * install a WinForms context on the test thread.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Onburo;
using Xunit;
using static Velrevex.Tests.Onburo.RezIslemTests;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Desktop
{
    /// <summary>The guests of a new reservation (OzelForm, "Kişi Bilgileri"), under Xvfb.</summary>
    [Collection("Veritabani")]
    public class MisafirSatirTests
    {
        /// <summary>
        /// The first guest row's add button gives a second row below it (its group grows to hold it),
        /// where a user sees and types the second guest.
        /// </summary>
        [Fact]
        public void IkinciMisafirSatiri_IlkininAltindaGorunur()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var oncekiBaglam = System.Threading.SynchronizationContext.Current;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            var form = (OzelForm)Activator.CreateInstance(typeof(OzelForm));
            try
            {
                form.Show();
                // Goes on only once the view model is a RezViewer over this form's own AnaModel.
                Pump(() => form.ViewModel is RezViewer rv && rv.rez == form.AnaModel);
                // Single fails the test unless the new form holds exactly one guest row.
                var ilk = Kontroller(form).OfType<MTekMusteri>().Single();
                ilk.Bekle.PerformClick();
                Pump(() => Kontroller(form).OfType<MTekMusteri>().Count() == 2);
                // One more message pass, so the new row's layout settles before its bounds are
                // read.
                Application.DoEvents();
                // The new row is whichever MTekMusteri is not the original.
                var ikinci = Kontroller(form).OfType<MTekMusteri>().Single(m => m != ilk);
                var ad = ikinci.Controls.Find("textEdit1", true).Single();
                // Top at or past the first row's Bottom means the rows do not overlap.
                Assert.True(ikinci.Top >= ilk.Bottom, $"second row at {ikinci.Bounds}, first at {ilk.Bounds}");
                // The centre point of the name editor must be visible, not just present in the
                // control tree.
                Assert.True(RezYasamTests.Gorunur(ad, new Point(ad.Width / 2, ad.Height / 2)));
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                form.Close();
                // Lets the close messages run before the form is disposed.
                Application.DoEvents();
                form.Dispose();
                System.Threading.SynchronizationContext.SetSynchronizationContext(oncekiBaglam);
            }
        }
    }
}
