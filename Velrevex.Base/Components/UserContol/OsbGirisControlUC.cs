/*
 * Edits one CrmYorumSira record through the controls built in InitializeComponent. Assigning
 * DataSourceOsbControl puts the record in crmYorumSiraBindingSource, fills the events grid (sorted
 * by SiraNo) and the CrmPersBegHrklar grid, builds a read-only ISO code for records with a
 * non-zero Id, and reloads three template lookups filtered by the record's department and
 * notification type. Picking a template copies its text into the matching description. Picking a
 * template or leaving a description memo stamps that section's date and time if either is still
 * empty, using OnburoParams.OnburoTarihi for the date and the clock for the time. The constructor
 * wires every handler only outside design mode, so a record should be assigned only after
 * construction.
 */
using DevExpress.XtraEditors;
using Velrevex.Data.Model;
using Velrevex.Interface;
using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model.Crm;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Base.Components.UserContol
{
    public partial class OsbGirisControlUC : UserControl
    {
        /// <summary>
        /// Main view of the events grid, taken in the constructor so InitNewRow can be hooked. It
        /// stays null in design mode.
        /// </summary>
        GridView EventGridView;

        object _DataSourceOsbControl;

        /// <summary>
        /// Assigning null does nothing and leaves the previous record bound. Any other value is
        /// cast to CrmYorumSira.
        /// </summary>
        public object DataSourceOsbControl
        {
            get => _DataSourceOsbControl;
            set
            {
                if (value!=null)
                {
                    // Both grids are cleared before the record goes into the binding source that
                    // every designer editor is bound to.
                    CrmEventlarVelrevexEditableGridviewInheritance.SetNullToDatasource();
                    CrmPersBegHrklarVelrevexEditableGridviewInheritance.SetNullToDatasource();
                    crmYorumSiraBindingSource.DataSource = value;

                    CrmEventlarVelrevexEditableGridviewInheritance.SetPropertyTransform("CrmSorumluKullanici", "Kullanici");
                    CrmEventlarVelrevexEditableGridviewInheritance.SetPropertyTransform("CrmBildirenKullanici", "Kullanici");
                    CrmEventlarVelrevexEditableGridviewInheritance.SetPropertyTransform("CrmSorumluDepartman", "CrmDepartman");
                    CrmEventlarVelrevexEditableGridviewInheritance.SetPropertyTransform("CrmBildirenDepartman", "CrmDepartman");
                    // The events grid gets a sequence ordered by SiraNo rather than the record's
                    // list, so rows appear by sequence number.
                    CrmEventlarVelrevexEditableGridviewInheritance.DataSource = ((CrmYorumSira)value).CrmEventlar.OrderBy(x=>x.SiraNo);
                    CrmPersBegHrklarVelrevexEditableGridviewInheritance.DataSource = ((CrmYorumSira)value).CrmPersBegHrklar;
                    CrmEventlarVelrevexEditableGridviewInheritance.RefreshDataSource();
                    CrmPersBegHrklarVelrevexEditableGridviewInheritance.RefreshDataSource();

                    // The Count check matters: without a matching key, FirstOrDefault returns a
                    // default entry whose Value is null.
                    if (CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x=>x.Key == "CrmBildirenKullaniciId").Count() >0)
                    {
                        CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmBildirenKullaniciId").FirstOrDefault().Value.DisplayMember = "Kullanici_Kodu";
                    }

                    if (CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmSorumluKullaniciId").Count() > 0)
                    {
                        CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmSorumluKullaniciId").FirstOrDefault().Value.DisplayMember = "Kullanici_Kodu";
                    }


                    // Id 0 hides the ISO code item because the code ends with the Id. Any other Id
                    // builds the code.
                    if ((crmYorumSiraBindingSource.DataSource as CrmYorumSira).Id == 0)
                    {
                        layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else
                    {
                        IsoKoduOlustur();
                    }

                    // Runs for every assigned record, new or saved, so the template lists always
                    // match the record's department and notification type.
                    SablonDoldur();

                }
            }
        }

        /// <summary>
        /// ISO kodu oluşturur
        /// </summary>
        private void IsoKoduOlustur()
        {
            // Builds Kodu-year-OtelKodu-Id. For example, Kodu "K", OtelKodu "H" and Id 42 give
            // "K-<year of GirisTarih>-H-42". The text box is left unchanged if the type id is 0,
            // no undeleted type is found, or GirisTarih is null. txtIsoKodu has no data binding,
            // so the code is shown but not written to the record.
            if ((crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmBildirimTurId != 0)
            {
                var bildirimTuruId = (crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmBildirimTurId;
                var datasource = crmYorumSiraBindingSource.DataSource as CrmYorumSira;
                if (bildirimTuruId != 0)
                {
                    // Only undeleted notification types are matched. A deleted or unknown type
                    // leaves the box as it was.
                    var crmBildirimTuru = Interface.Data.ReadRam<CrmBildirimTur>(x => x.Silinmis == false && x.Id == bildirimTuruId).FirstOrDefault();
                    if (crmBildirimTuru != null)
                    {
                        if (datasource.GirisTarih.HasValue)
                        {
                            string ISOKod = "";
                            
                            ISOKod = ISOKod + crmBildirimTuru.Kodu + "-";
                            ISOKod = ISOKod + datasource.GirisTarih.Value.Date.Year.ToString() + "-";
                            ISOKod = ISOKod + crmBildirimTuru.OtelKodu + "-";
                            ISOKod = ISOKod + datasource.Id.ToString();

                            txtIsoKodu.Text = ISOKod;
                        }
                    }
                    
                }
                    
            }
            
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public OsbGirisControlUC()
        {
            // Must come first: InitializeComponent creates every control used below.
            Init();

            // Rows flagged Silinmis stay listed, matching the Silinmis columns the designer adds
            // to both grids.
            CrmEventlarVelrevexEditableGridviewInheritance.ShowDeletedRows = true;
            CrmPersBegHrklarVelrevexEditableGridviewInheritance.ShowDeletedRows = true;

            // At runtime the designer's 00:00:00 time defaults are set to null. The auto-stamp
            // methods fill a section only when its date or time editor is null.
            if (!IsInDesignMode)
            {
                SonuclanmaZamanTimeSpanEdit.EditValue = null;
                GirisZamanTimeSpanEdit.EditValue = null;
                BildirimZamanTimeSpanEdit.EditValue = null;
                GeriDonusZamanTimeSpanEdit.EditValue = null;
                DurumZamanTimeSpanEdit.EditValue = null;

                CrmGeriDonusAciklamaMemoEditRenvivel.Leave += CrmGeriDonusAciklamaMemoEditRenvivel_Leave;
                BildirimAciklamaMemoEditRenvivel.Leave += BildirimAciklamaMemoEditRenvivel_Leave;
                CrmSonucAciklamaMemoEditRenvivel.Leave += CrmSonucAciklamaMemoEditRenvivel_Leave;
                lkpBildirimSablon.EditValueChanged += LkpBildirimSablon_EditValueChanged;
                lkpGeriDonusSablon.EditValueChanged += LkpGeriDonusSablon_EditValueChanged;
                lkpSonucSablon.EditValueChanged += LkpSonucSablon_EditValueChanged;
                // The ISO code is only produced by IsoKoduOlustur, never typed.
                txtIsoKodu.ReadOnly = true;

                // Display and value members share one name, so the selected value is the template
                // text itself. The EditValueChanged handlers copy that text into the record.
                lkpBildirimSablon.Properties.DisplayMember = "Column";
                lkpBildirimSablon.Properties.ValueMember = "Column";

                lkpGeriDonusSablon.Properties.DisplayMember = "Column";
                lkpGeriDonusSablon.Properties.ValueMember = "Column";

                lkpSonucSablon.Properties.DisplayMember = "Column";
                lkpSonucSablon.Properties.ValueMember = "Column";


                // New event rows appear at the top. Adding one raises InitNewRow, handled by
                // EventGridView_InitNewRow.
                CrmEventlarVelrevexEditableGridviewInheritance.InitNewRow(DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top);
                EventGridView = CrmEventlarVelrevexEditableGridviewInheritance.GetView();
                EventGridView.InitNewRow += EventGridView_InitNewRow;

                Load += OsbGirisControlUC_Load;
                CrmPersBegHrklarVelrevexEditableGridviewInheritance.Load += CrmPersBegHrklarVelrevexEditableGridviewInheritance_Load;
                CrmEventlarVelrevexEditableGridviewInheritance.Load += CrmEventlarVelrevexEditableGridviewInheritance_Load;
            }
        }

        /// <summary>
        /// Leaving any of the three description memos runs that section's date/time stamp, so typed
        /// text is stamped just like template text.
        /// </summary>
        private void CrmSonucAciklamaMemoEditRenvivel_Leave(object sender, EventArgs e)
        {
            SonucSaatTarihDoldur();
        }

        private void CrmGeriDonusAciklamaMemoEditRenvivel_Leave(object sender, EventArgs e)
        {
            GeriDonusSaatTarih();
        }

        private void BildirimAciklamaMemoEditRenvivel_Leave(object sender, EventArgs e)
        {
            BildirimSaatTarihDoldur();
        }

        /// <summary>
        /// Unlike the setter, this assumes both user lookups exist. It hides Musteri_AdSoyad, shows
        /// Kullanici_Kodu and uses "ValueMember" as the key. Both department columns must use a
        /// RepositoryItemTreeListLookUpEdit; otherwise the as-cast yields null and the assignment
        /// throws. Each source is set to null before being given a fresh
        /// OrtakMethod.CrmDepartmanVer() result.
        /// </summary>
        private void CrmEventlarVelrevexEditableGridviewInheritance_Load(object sender, EventArgs e)
        {
            CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmSorumluKullaniciId").FirstOrDefault().Value.Columns["Musteri_AdSoyad"].Visible = false;
            CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmBildirenKullaniciId").FirstOrDefault().Value.Columns["Musteri_AdSoyad"].Visible = false;

            CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmSorumluKullaniciId").FirstOrDefault().Value.DisplayMember =
                "Kullanici_Kodu";
            CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmBildirenKullaniciId").FirstOrDefault().Value.DisplayMember =
                "Kullanici_Kodu";

            CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmSorumluKullaniciId").FirstOrDefault().Value.ValueMember =
                "ValueMember";
            CrmEventlarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmBildirenKullaniciId").FirstOrDefault().Value.ValueMember =
                "ValueMember";

            (CrmEventlarVelrevexEditableGridviewInheritance.GetView().Columns["CrmSorumluDepartmanId"].ColumnEdit as RepositoryItemTreeListLookUpEdit).DataSource = null;
            (CrmEventlarVelrevexEditableGridviewInheritance.GetView().Columns["CrmBildirenDepartmanId"].ColumnEdit as RepositoryItemTreeListLookUpEdit).DataSource = null;

            (CrmEventlarVelrevexEditableGridviewInheritance.GetView().Columns["CrmSorumluDepartmanId"].ColumnEdit as RepositoryItemTreeListLookUpEdit).DataSource = Data.Model.Crm.OrtakMethod.CrmDepartmanVer();
            (CrmEventlarVelrevexEditableGridviewInheritance.GetView().Columns["CrmBildirenDepartmanId"].ColumnEdit as RepositoryItemTreeListLookUpEdit).DataSource = Data.Model.Crm.OrtakMethod.CrmDepartmanVer();

        }
        /// <summary>
        /// Loads undeleted CrmPersBeg rows into the CrmPersBegId lookup. PopulateColumns must run
        /// before the loop, because it creates the columns the loop hides. Only columns captioned
        /// Adsoyad or Id stay visible; names are displayed and Id is stored.
        /// </summary>
        private void CrmPersBegHrklarVelrevexEditableGridviewInheritance_Load(object sender, EventArgs e)
        {
            var crmPersBegs = Interface.Data.ReadRam<CrmPersBeg>(x => x.Silinmis == false).ToList();

            CrmPersBegHrklarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmPersBegId").FirstOrDefault().Value
                .DataSource = crmPersBegs;
            CrmPersBegHrklarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmPersBegId").FirstOrDefault().Value
                .PopulateColumns();

            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo column in CrmPersBegHrklarVelrevexEditableGridviewInheritance.LookupCollection
                .Where(x => x.Key == "CrmPersBegId").FirstOrDefault().Value.Columns)
            {
                if (column.Caption != "Adsoyad"
                    && column.Caption != "Id")
                    column.Visible = false;
            }
            
            CrmPersBegHrklarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmPersBegId").FirstOrDefault().Value
                .DisplayMember = "Adsoyad";

            CrmPersBegHrklarVelrevexEditableGridviewInheritance.LookupCollection.Where(x => x.Key == "CrmPersBegId").FirstOrDefault().Value
                .ValueMember = "Id";
            
        }


        /// <summary>
        /// Runs when a new event row starts and renumbers the record's existing events 1..n in list
        /// order. For example, three events get SiraNo 1, 2 and 3. Each existing event's
        /// CrmBildirenKullaniciId is set to OnburoParams.KullaniciId.
        /// </summary>
        private void EventGridView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            var rowHandle = 0;

            GridView view = CrmEventlarVelrevexEditableGridviewInheritance.GetView() as GridView;
            var mevcutEventler = ((CrmYorumSira)crmYorumSiraBindingSource.DataSource).CrmEventlar.ToList();
            foreach (var item in mevcutEventler)
            {
                item.SiraNo = rowHandle + 1;
                item.CrmBildirenKullaniciId = OnburoParams.KullaniciId;
                rowHandle = rowHandle + 1;
            }
            

        }

        private void OsbGirisControlUC_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A null or empty selection is ignored. This covers SablonDoldur setting the lookup to
        /// null. Otherwise the text goes into the record's CrmSonucAciklama, then the result date
        /// and time are stamped.
        /// </summary>
        private void LkpSonucSablon_EditValueChanged(object sender, EventArgs e)
        {
            if (lkpSonucSablon.EditValue != null &&
                string.IsNullOrEmpty(lkpSonucSablon.EditValue.ToString()) == false)
            {
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmSonucAciklama = lkpSonucSablon.EditValue.ToString();
                SonucSaatTarihDoldur();
            }
        }

        /// <summary>
        /// Same as the result template, for CrmGeriDonusAciklama and the feedback date and time.
        /// </summary>
        private void LkpGeriDonusSablon_EditValueChanged(object sender, EventArgs e)
        {
            if (lkpGeriDonusSablon.EditValue != null &&
                string.IsNullOrEmpty(lkpGeriDonusSablon.EditValue.ToString()) == false)
            {
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmGeriDonusAciklama = lkpGeriDonusSablon.EditValue.ToString();
                GeriDonusSaatTarih();
            }
        }

        /// <summary>
        /// Same as the result template, for BildirimAciklama and the notification date and time.
        /// </summary>
        private void LkpBildirimSablon_EditValueChanged(object sender, EventArgs e)
        {
            if (lkpBildirimSablon.EditValue != null &&
                string.IsNullOrEmpty(lkpBildirimSablon.EditValue.ToString()) == false)
            {
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).BildirimAciklama = lkpBildirimSablon.EditValue.ToString();
                BildirimSaatTarihDoldur();
            }
        }

        private void BildirimAciklamaMemoEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void CrmGeriDonusAciklamaMemoEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void CrmSonucAciklamaMemoEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Stamps only when the memo has text and the date or time editor is null. Convert.ToString
        /// turns a null memo into "", so a null memo counts as empty. Both editors and both record
        /// fields are written, so a date already present is replaced when only the time was
        /// missing. The date comes from OnburoParams.OnburoTarihi, not from the clock.
        /// </summary>
        private void SonucSaatTarihDoldur()
        {
            if (Convert.ToString(CrmSonucAciklamaMemoEditRenvivel.EditValue) != "" &&
                (SonuclanmaTarihDateEdit.EditValue == null || SonuclanmaZamanTimeSpanEdit.EditValue == null))
            {
                SonuclanmaTarihDateEdit.EditValue = OnburoParams.OnburoTarihi.Date;
                SonuclanmaZamanTimeSpanEdit.EditValue = SuAn();
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmSonucAciklama = CrmSonucAciklamaMemoEditRenvivel.EditValue.ToString();
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).SonuclanmaTarih = OnburoParams.OnburoTarihi.Date;
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).SonuclanmaZaman = SuAn();
            }
        }
        /// <summary>
        /// Same rule as SonucSaatTarihDoldur, applied to the notification memo, date and time.
        /// </summary>
        private void BildirimSaatTarihDoldur()
        {
            if (Convert.ToString(BildirimAciklamaMemoEditRenvivel.EditValue) != "" &&
                (BildirimTarihDateEdit.EditValue == null || BildirimZamanTimeSpanEdit.EditValue == null))
            {
                BildirimTarihDateEdit.EditValue = OnburoParams.OnburoTarihi.Date;
                BildirimZamanTimeSpanEdit.EditValue = SuAn();
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).BildirimAciklama = BildirimAciklamaMemoEditRenvivel.EditValue.ToString();
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).BildirimTarih = OnburoParams.OnburoTarihi.Date;
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).BildirimZaman = SuAn();
            }
        }

        /// <summary>
        /// Same rule as SonucSaatTarihDoldur, applied to the feedback memo, date and time.
        /// </summary>
        private void GeriDonusSaatTarih()
        {
            if (Convert.ToString(CrmGeriDonusAciklamaMemoEditRenvivel.EditValue) != "" &&
                (GeriDonusTarihDateEdit.EditValue == null || GeriDonusZamanTimeSpanEdit.EditValue == null))
            {
                GeriDonusTarihDateEdit.EditValue = OnburoParams.OnburoTarihi.Date;
                GeriDonusZamanTimeSpanEdit.EditValue = SuAn();
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmGeriDonusAciklama = CrmGeriDonusAciklamaMemoEditRenvivel.EditValue.ToString();
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).GeriDonusTarih = OnburoParams.OnburoTarihi.Date;
                (crmYorumSiraBindingSource.DataSource as CrmYorumSira).GeriDonusZaman = SuAn();
            }
        }

        /// <summary>
        /// Current time of day cut to whole seconds. For example, 14:05:09.731 becomes 14:05:09.
        /// </summary>
        private TimeSpan SuAn()
        {
            return new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        }

        private void SonuclanmaZamanTimeEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
        }
        
        /// <summary>
        /// DesignMode alone is not yet set while the constructor runs, so the license usage mode
        /// and the devenv process name are also checked.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime ||
                       System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        public void Init()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gerekli şablonları Doldurur(geri dönüş,sonuç,bildirim)
        /// </summary>
        private void SablonDoldur()
        {
            // Selections are cleared first. Setting null passes through the EditValueChanged
            // guards, so no text is copied.
            lkpBildirimSablon.EditValue = null;
            lkpGeriDonusSablon.EditValue = null;
            lkpSonucSablon.EditValue = null;

            lkpBildirimSablon.Properties.DataSource = null;
            lkpGeriDonusSablon.Properties.DataSource = null;
            lkpSonucSablon.Properties.DataSource = null;

            int bildirimTurId=(crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmBildirimTurId;
            int departmanTurId = (crmYorumSiraBindingSource.DataSource as CrmYorumSira).CrmDepartmanId;

            // One query feeds all three lookups, so each list keeps the same template order.
            // Duplicate texts appear more than once, and no match leaves all three lists empty.
            var ListMGBSablon=Interface.Data.ReadRam<MGBSablon>(x => x.CrmDepartmanId == departmanTurId && x.CrmBildirimTurId == bildirimTurId && x.Silinmis == false).ToList();
            lkpBildirimSablon.Properties.DataSource = ListMGBSablon.Select(x => x.BildirimAciklama);
            lkpGeriDonusSablon.Properties.DataSource = ListMGBSablon.Select(x => x.GeriDonusAciklama);
            lkpSonucSablon.Properties.DataSource = ListMGBSablon.Select(x => x.SonucAciklama);

            lkpBildirimSablon.Refresh();
            lkpGeriDonusSablon.Refresh();
            lkpSonucSablon.Refresh();
        }
    }
}
