using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Libs
{
    /// <summary>
    /// The screens of Velrevex.Muhasebe, .Report, .Admin and .Crm opened as the front office opens
    /// them from its ribbon (BaseAnaForm.OnCreateBarButton and OnFormAc), over the seeded database
    /// (db/21_anamenu_libs.sql) and a logged-in user.
    /// </summary>
    [Collection("Veritabani")]
    public class KutuphaneEkranTests
    {
        public KutuphaneEkranTests()
        {
            // What the front office's login sets (SetAllDurumCubugu).
            OnburoParams.LoginUser = BaseGirisForm.KullaniciBul("ADMIN", "1234");
            OnburoParams.KullaniciId = OnburoParams.LoginUser.Id;
        }

        /// <summary>
        /// The menu row's Form looked up by class name in the libraries, in BaseAnaForm's order,
        /// created with the row's parameters (split on commas) and shown as an MDI child.
        /// </summary>
        static Form MenudenAc(int menuId, Form anaForm)
        {
            var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>()
                .GetAll(c => c.Id == menuId && c.Modul == MenuModul.ONB && c.Silinmis == false).Single();
            object[] parametreler = satir.Parametre != null && satir.Parametre.Length > 2 ? satir.Parametre.Split(',') : null;
            var tip = new[] { "Velrevex.Admin", "Velrevex.Report", "Velrevex.Muhasebe", "Velrevex.Crm" }
                .Select(a => Assembly.Load(a).GetTypes().FirstOrDefault(x => x.Name == satir.Form))
                .First(t => t != null);
            var form = (Form)Activator.CreateInstance(tip, parametreler);
            form.MdiParent = anaForm;
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Theory]
        [InlineData(2058, "Velrevex.Muhasebe", "FrmDenemeForm")]
        [InlineData(2061, "Velrevex.Report", "RaporEdit")]
        [InlineData(2064, "Velrevex.Admin", "FrmMenuIslemSifreleri")]
        [InlineData(2069, "Velrevex.Crm", "MusteriAraCinCout")]
        public void KutuphaneEkrani_OnBuroMenusundenAcilir(int menuId, string kutuphane, string ekran)
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var form = MenudenAc(menuId, anaForm);

                Assert.Equal(ekran, form.GetType().Name);
                Assert.Equal(kutuphane, form.GetType().Assembly.GetName().Name);
                Assert.True(form.Visible);
                Assert.Contains(form, anaForm.MdiChildren);
                form.Close();
            }
        }

        /// <summary>
        /// The CRM records screen fills its lists (à la carte bookings, surveys, health, complaints)
        /// from the seeded database as it opens: the columns its queries read exist.
        /// </summary>
        [Fact]
        public void CrmHareketleri_ListeleriniVeritabanindanDoldurur()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var form = MenudenAc(2067, anaForm);

                foreach (var ad in new[] { "grdAlacarte", "grdAnket", "grdSaglik", "grdReklamasyon", "grdMgb" })
                    Assert.IsType<System.Data.DataTable>(((Velrevex.Base.Components.VelrevexGridControl)form.Controls.Find(ad, true).Single()).Glink.DataSource);
                form.Close();
            }
        }
    }
}
