/*
 * Builds a grid of guests whose night record for one stay date differs from their reservation's
 * GenelStaticler.NullDay night record, showing the day's value and the NullDay value side by side.
 * On load, the date editor is set to OnburoParams.OnburoTarihi and RenvivelGridExportService adds
 * its list button to the top panel. The query button clears the grid's menu links and, when a date
 * is present, calls PlanlamaPredicate. PlanlamaPredicate reads non-deleted rows through
 * Interface.Data.ReadRam, joins them and hands the list to the grid through Glink. The
 * RowCellStyle handler then tints the NullDay-side columns.
 */
using Velrevex.Data;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmPlanlamaListesi : Base.Forms.BaseForm, IControlRenvivel, IRenvivelListForm
    {
         /// <summary>
         /// Explicit interface auto-properties, reachable only through an IRenvivelListForm
         /// reference; nothing in this class reads them.
         /// </summary>
         string IRenvivelListForm.Gelentip { get; set; }
         string IRenvivelListForm.Gelenparam { get; set; }
        public FrmPlanlamaListesi()
        {
            InitializeComponent();
            this.Load += FrmPlanlamaListesi_Load;
            velrevexSimpleButton1.Click += VelrevexSimpleButton1_Click;
            velrevexGridControl1.gvListe.RowCellStyle += GvListe_RowCellStyle;
            // The inherited bottom button dock is hidden; querying uses the button in panel4
            // instead.
            dockbtn.Visibility = DockVisibility.Hidden;
        }

        private void GvListe_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Every PlanlamaListesi property holding the NullDay side is prefixed "Yeni", and the
            // columns come from PopulateColumns, so the field name alone picks those columns.
            if (e.Column.FieldName.Contains("Yeni"))
            {
                e.Appearance.BackColor = System.Drawing.Color.AntiqueWhite;
            }
        }

        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            // Links are cleared before every query, including one that stops at the missing-date
            // message.
            velrevexGridControl1.puMenuGridControl.ClearLinks();
            if (velrevexDateEdit1.EditValue != null)
            {
                // EditValue is turned into text and parsed back, so the parse follows the current
                // culture's date format.
                PlanlamaPredicate(DateTime.Parse(velrevexDateEdit1.EditValue.ToString()));
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Tarih Giriniz");
            }
        }
        private void FrmPlanlamaListesi_Load(object sender, EventArgs e)
        {
            velrevexDateEdit1.EditValue = OnburoParams.OnburoTarihi;

            DesktopUtil.RenvivelGridExportService exportcls = new DesktopUtil.RenvivelGridExportService(this);
            // The control returned by ListeButtonAc is cast to UserControl before docking into
            // panel2, so it must derive from UserControl or the cast throws.
            panel2.Controls.Add((UserControl)exportcls.ListeButtonAc(velrevexGridControl1, new Base.Components.UserContol.RapButon()));
        }
        public void PlanlamaPredicate(DateTime dateTime)
        {
            var gecelemeler = Interface.Data.ReadRam<Data.Model.Onburo.Geceleme>(x => x.Silinmis == false && x.Gun == DateTime.Parse(velrevexDateEdit1.EditValue.ToString()));
            var gecelemelerNull = Interface.Data.ReadRam<Data.Model.Onburo.Geceleme>(x => x.Silinmis == false && x.Gun == GenelStaticler.NullDay);
            var rezList = Interface.Data.ReadRam<Data.Model.Onburo.Rez>(x => x.Silinmis == false);
            var acentalar = Interface.Data.ReadRam<Data.Model.Onburo.Acenta>(x => x.Silinmis == false);
            var musteriler = Interface.Data.ReadRam<Data.Model.Ortak.Musteri>(x => x.Silinmis == false);
            // Only customer links with ColumnOrder below 2 are kept, which limits how many guests
            // per night record reach the grid.
            var musterigelecelemeler = Interface.Data.ReadRam<Data.Model.Onburo.GecelemeMusteri>(x => x.Silinmis == false && x.ColumnOrder < 2);
            // Inner joins pair each night record of the chosen day with every NullDay record of
            // the same reservation, then fan out per linked customer. A reservation with two
            // NullDay records and two linked customers gives four rows; a day record without a
            // NullDay record, customer link, customer or reservation gives none.
            var list =
                (from __gecelemeler in gecelemeler
                 join __gecelemelerNull in gecelemelerNull on __gecelemeler.RezId equals __gecelemelerNull.RezId
                 join __gecelemeMusteri in musterigelecelemeler on __gecelemeler.Id equals __gecelemeMusteri.GecelemeId
                 join __musteri in musteriler on __gecelemeMusteri.MusteriId equals __musteri.Id
                 join __rez in rezList on __gecelemeler.RezId equals __rez.Id
                 where __gecelemelerNull.Gun == GenelStaticler.NullDay
                 select new Data.Model.Onburo.PlanlamaListesi()
                 {
                     // Each field pair is blank when both records agree; otherwise the plain field
                     // gets the day value and the Yeni field the NullDay value. For example, Pax 2
                     // on the day and 3 on NullDay gives BuyukPlan "2" and YeniBuyukPlan "3". For
                     // rooms, a null OdaId on either side leaves that side blank even though they
                     // differ.
                     RezId = __gecelemeler.RezId,
                     CinTarih = __rez.CinTarih,
                     CoutTarih = __rez.CoutTarih,
                     AcentaPlan = __gecelemeler.AcentaId == __gecelemelerNull.AcentaId ? "" : Interface.Data.ReadRam<Data.Model.Onburo.Acenta>(__gecelemeler.AcentaId).Adi,
                     YeniAcentaPlan = __gecelemeler.AcentaId == __gecelemelerNull.AcentaId ? "" : Interface.Data.ReadRam<Data.Model.Onburo.Acenta>(__gecelemelerNull.AcentaId).Adi,
                     MusteriAd = __musteri.Ad + " " + __musteri.Soyadi,
                     OdaPlan = __gecelemeler.OdaId == __gecelemelerNull.OdaId ? "" : __gecelemeler.OdaId == null ? "" : Interface.Data.ReadRam<Data.Model.Onburo.Oda>(__gecelemeler.OdaId).Adi,
                     YeniOdaPlan = __gecelemeler.OdaId == __gecelemelerNull.OdaId ? "" : __gecelemelerNull.OdaId == null ? "" : Interface.Data.ReadRam<Data.Model.Onburo.Oda>(__gecelemelerNull.OdaId).Adi,
                     FreePlan = __gecelemeler.Fre == __gecelemelerNull.Fre ? "" : __gecelemeler.Fre.ToString(),
                     YeniFreePlan = __gecelemeler.Fre == __gecelemelerNull.Fre ? "" : __gecelemelerNull.Fre.ToString(),
                     BuyukPlan = __gecelemeler.Pax == __gecelemelerNull.Pax ? "" : __gecelemeler.Pax.ToString(),
                     YeniBuyukPlan = __gecelemeler.Pax == __gecelemelerNull.Pax ? "" : __gecelemelerNull.Pax.ToString(),
                     KucukPlan = __gecelemeler.Chi == __gecelemelerNull.Chi ? "" : __gecelemeler.Chi.ToString(),
                     YeniKucukPlan = __gecelemeler.Chi == __gecelemelerNull.Chi ? "" : __gecelemelerNull.Chi.ToString(),
                     BebekPlan = __gecelemeler.Beb == __gecelemelerNull.Beb ? "" : __gecelemeler.Beb.ToString(),
                     YeniBebekPlan = __gecelemeler.Beb == __gecelemelerNull.Beb ? "" : __gecelemelerNull.Beb.ToString(),
                     FiyatKonumPlan = __gecelemeler.FiyatKonumId == __gecelemelerNull.FiyatKonumId ? "" : Interface.Data.ReadRam<Data.Model.Onburo.FiyatKonum>(__gecelemeler.FiyatKonumId).Adi,
                     YeniFiyatKonumPlan = __gecelemeler.FiyatKonumId == __gecelemelerNull.FiyatKonumId ? "" : Interface.Data.ReadRam<Data.Model.Onburo.FiyatKonum>(__gecelemelerNull.FiyatKonumId).Adi,
                     PansiyonPlan = __gecelemeler.PansiyonId == __gecelemelerNull.PansiyonId ? "" : Interface.Data.ReadRam<Data.Model.Onburo.Pansiyon>(__gecelemeler.PansiyonId).Adi,
                     YeniPansiyonPlan = __gecelemeler.PansiyonId == __gecelemelerNull.PansiyonId ? "" : Interface.Data.ReadRam<Data.Model.Onburo.Pansiyon>(__gecelemelerNull.PansiyonId).Adi,
                     FiyatPlan = "",
                 }).Where(x => x.YeniAcentaPlan != "" ||
                 x.YeniBebekPlan != "" ||
                 x.YeniBuyukPlan != "" ||
                 x.YeniFiyatKonumPlan != "" ||
                 x.YeniFreePlan != "" ||
                 x.YeniKucukPlan != "" ||
                 x.YeniOdaPlan != "" ||
                 x.YeniPansiyonPlan != "").ToList();
            // The result is bound through Glink's DataSource, with DIsl(typeof(IEdit)) as the
            // default action and CiftClickGizle set to true.
            velrevexGridControl1.Glink = new Interface.LinkIlist()
            {
                DataSource = list,
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                CiftClickGizle=true
            };
            // Columns are regenerated from PlanlamaListesi's properties after each query, which
            // supplies the field names the RowCellStyle handler checks.
            velrevexGridControl1.gvListe.PopulateColumns();
        }
        /// <summary>
        /// Satisfies IControlRenvivel without running Act; callers always get null.
        /// </summary>
        public object InvokeRenvivel(Action Act)
        {
            return null;
        }

        public void GrafikUpdate()
        {

        }
    }
}
