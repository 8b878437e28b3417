/*
 * Edits one EFaturaHesapKurumsal record that ties an e-invoice seller to one of its corporate
 * accounts. The constructor reads the invoice and ETTN parameters, builds and defaults the model,
 * fills the grid with the seller's accounts, wires events and binds the layout to ViewModel.
 * Ticking a grid row makes it the only selected row and sets KurumsalHesapId. Unticking removes
 * the stored matches from formContext. OnKaydet validates, may rewrite tag match fields, saves
 * through the base form, then pushes the reloaded record into the shared _data and _ettn objects.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Muhasebe.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Services.MuhasebeServices;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Muhasebe
{
    public partial class FrmCariHesapEslestirme : BaseTanimFormOzel, IEditForm
    {
        #region Constructors

        //Servis
        private PopupMenuServices _PopupMenuService;
        /// <summary>
        /// Unit of work over datastatic._dbContextyeni; every service call on this form goes
        /// through it.
        /// </summary>
        private MuhasebeUOW _MuhasebeUOW;

        /// <summary>
        /// The context held by the model's own repository; grid unticks remove rows here, and tag
        /// lookups in OnKaydet pass it in.
        /// </summary>
        IRenvivelDBContext formContext;
        /// <summary>
        /// Incoming e-invoice data. Its seller (SaticiCari) supplies the VKN for account lookups
        /// and receives the saved record.
        /// </summary>
        ViewEFaturaDonus _data;
        /// <summary>
        /// ETTN data; supplies BelgeTipi and GonderenVKN and receives the saved record in OnKaydet.
        /// </summary>
        ViewETTNNoDonus _ettn;

        public FrmCariHesapEslestirme(LinkIViewModel entity)
        {
            if (!IsInDesignMode)
            {
                InitializeComponent();
                _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);
                // Only the "ViewEFaturaDonus" key is checked, yet both parameters are read inside
                // this branch.
                if ((entity.parametreler as BasitParams).CheckParamsIfExist("ViewEFaturaDonus"))
                {
                    _data = entity.parametreler.GetParam("ViewEFaturaDonus") as ViewEFaturaDonus;
                    _ettn = entity.parametreler.GetParam("ViewETTNNoDonus") as ViewETTNNoDonus;
                }


            }

            _PopupMenuService = new PopupMenuServices();

            // The model type comes from entity.ViewType and is cast to EFaturaHesapKurumsal.
            baseentity =
                (EFaturaHesapKurumsal)GenelStaticler.RenvivelData.CreateModel(entity.ViewType
                , entity);

            AnaModel = baseentity;

            formContext = (baseentity.GetRep(false)._dbContext as IRenvivelDBContext);

            (AnaModel as EFaturaHesapKurumsal).EFaturaXMLBelgeTipi = _ettn.BelgeTipi;

            // Id 0 marks a new record, so both matching fields get defaults; existing records keep
            // their stored values.
            if (AnaModel.Id == 0)
            {
                (AnaModel as EFaturaHesapKurumsal).FaturaSatirAciklamaAlani = EslestirmeAlani.Aciklama;
                (AnaModel as EFaturaHesapKurumsal).StokMuhasebeEslesmeAlani = EslestirmeAlani.AsGibReferansNo;
            }

            // Must run after _data is set, because it reads the seller VKN.
            HesapUpdate();

            Shown += FrmCariHesapEslestirme_Shown;
            Load += FrmCariHesapEslestirme_Load;

            EslesmeUrunBazindaCheckEditRenvivel.CheckStateChanged += EslesmeUrunBazindaCheckEditRenvivel_CheckStateChanged;
            repositoryItemCheckEditRenvivel1.EditValueChanged += RepositoryItemCheckEditRenvivel1_EditValueChanged;
            // BasedenView sets ViewModel, which DataSourceAt binds, so this order is required.
            BasedenView();
            DataSourceAt();
        }

        /// <summary>
        /// Per-product matching forces DirektEslesir off and disables the group holding the stock
        /// matching field and the direct-match box. Unticking only re-enables the group and does
        /// not restore DirektEslesir.
        /// </summary>
        private void EslesmeUrunBazindaCheckEditRenvivel_CheckStateChanged(object sender, EventArgs e)
        {
            if (EslesmeUrunBazindaCheckEditRenvivel.Checked)
            {
                (AnaModel as EFaturaHesapKurumsal).DirektEslesir = false;
                (AnaModel as EFaturaHesapKurumsal).EslesmeUrunBazinda = true;
                layoutControlGroup4.Enabled = false;
            }
            else
                layoutControlGroup4.Enabled = true;
        }

        /// <summary>
        /// Emulates single selection: every row's Secili is cleared first, then only the focused
        /// row is set. With 3 rows, c runs 0, 1, 2 and the loop stops when 3 &lt;= 3; with 0 rows
        /// it stops at once.
        /// </summary>
        private void RepositoryItemCheckEditRenvivel1_EditValueChanged(object sender, EventArgs e)
        {
            int c = 0;
            while (true)
            {

                if (gridView1.RowCount == 0)
                    break;
                ViewKurumsalHesap row = gridView1.GetRow(c) as ViewKurumsalHesap;
                row.Secili = false;
                c++;
                if (gridView1.RowCount <= c)
                    break;

            }

            ViewKurumsalHesap satir = gridView1.GetFocusedRow() as ViewKurumsalHesap;
            // The sender is the in-grid check editor, and its new EditValue decides between
            // linking and unlinking.
            if (Convert.ToBoolean((sender as CheckEditRenvivel).EditValue))
            {
                satir.Secili = true;
                (AnaModel as Data.Model.Muhasebe.EFaturaHesapKurumsal).KurumsalHesapId = satir.Id;


                _data.eFatura.SaticiCari.EFatHesapKurumsal = AnaModel as Data.Model.Muhasebe.EFaturaHesapKurumsal;

            }
            else
            {
                // Removes every stored match for this document type and the seller VKN. The
                // removal only takes effect when the context is saved.
                var eslestirmeler = (formContext as System.Data.Entity.DbContext).Set<EFaturaHesapKurumsal>()
                .Where(x => x.EFaturaXMLBelgeTipi == _data.eFatura.BelgeTipi && x.KurumsalHesap.Kurumsal.TcknVkn == _data.eFatura.SaticiCari.VKN).ToList();
                (formContext as System.Data.Entity.DbContext).Set<EFaturaHesapKurumsal>().RemoveRange(eslestirmeler);
                _data.eFatura.SaticiCari.EFatHesapKurumsal = null;

            }

            // Redraws the grid so the cleared check boxes show.
            gridView1.RefreshData();
        }

        /// <summary>
        /// Loads the corporate accounts for the seller VKN. On failure the messages are shown, but
        /// GetData() is still bound.
        /// </summary>
        private void HesapUpdate()
        {
            ServiceOperationResult<List<ViewKurumsalHesap>> result =
               _MuhasebeUOW.KurumsalHesapService.GetKurumsalHesapList(_data.eFatura.SaticiCari.VKN);
            if (result.OperationResultStatus == false)
                MuhasebeUIService.BilgiMesajiVer(result.OperationResultMessages);

            viewKurumsalHesapBindingSource.DataSource = result.GetData();
        }

        private void FrmCariHesapEslestirme_Load(object sender, EventArgs e)
        {
        }

        #region Override

        /// <summary>
        /// Reads the entity through the generic base helper typed to EFaturaHesapKurumsal.
        /// </summary>
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<EFaturaHesapKurumsal>(entity);
        }

        public override void DataSourceAt()
        {
            // Binds the layout editors to ViewModel, which BasedenView sets to the edited model.
            eFaturaHesapKurumsalBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        #endregion

        private void RepositoryItemCheckEditRenvivel1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void FrmCariHesapEslestirme_Shown(object sender, EventArgs e)
        {
            // Hides the new-item row so no accounts can be added from this grid.
            this.gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.None;


            // grid setting - multiple selection 
            gridView1.OptionsSelection.MultiSelect = false;
            gridView1.OptionsSelection.MultiSelectMode =
                GridMultiSelectMode.RowSelect;
            // connect the SelectedField in the repository's CheckBox to the "Secili" field
            gridView1.OptionsSelection.CheckBoxSelectorField = "Secili";
            gridView1.Columns["Secili"].Caption = " ";
            gridView1.Columns["Secili"].Width = 40;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = true;

            // BeginSort/EndSort batch the change, so the grid re-sorts by HesapKodu only once.
            gridView1.BeginSort();
            this.gridView1.ClearSorting();
            gridView1.Columns["HesapKodu"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            this.gridView1.EndSort();
        }

        /// <summary>
        /// Does nothing beyond showing errors when validation fails.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            ServiceOperationResult<EFaturaHesapKurumsal> result =
                _MuhasebeUOW.EFaturaService.ValidateEFaturaHesapKurumsal(AnaModel as Data.Model.Muhasebe.EFaturaHesapKurumsal);


            if (result.OperationResultStatus)
            {
                // Looks up the stored record by ETTN document type and sender VKN, not the record
                // being edited. Tags are checked only when that record exists and is not matched
                // per product.
                var eFatHesapKurumsal = _MuhasebeUOW.EFaturaService.GetEFatHesapKurumsal(_ettn.BelgeTipi, _ettn.GonderenVKN);
                if (eFatHesapKurumsal != null)
                if (!eFatHesapKurumsal.EslesmeUrunBazinda)
                {
                    var fatTags = _MuhasebeUOW.FaturaUrunEslestirmeService.GetEFaturaTagsWithUrunAndHesap(eFatHesapKurumsal.KurumsalHesapId, formContext);

                        // If any tag differs from the current stock matching field, all of them
                        // are rewritten. Example: tags with fields A and B and a current value of
                        // A give a count of 1, and both become A.
                        if (fatTags.Where(x => x.EslestirmeAlani != (AnaModel as EFaturaHesapKurumsal).StokMuhasebeEslesmeAlani).Count()!=0)
                        {
                            foreach (EFaturaTag fatTag in fatTags)
                            {
                            //Yeni Eşleştirme Alanları
                            fatTag.EslestirmeAlani = (AnaModel as EFaturaHesapKurumsal).StokMuhasebeEslesmeAlani;
                            }
                        }
                    
                }

                // Saves first, then reloads by the seller VKN so _ettn and _data hold the stored
                // record.
                base.OnKaydet(sender, e);
                EFaturaHesapKurumsal eFatHesapKurumsal2 =
                    _MuhasebeUOW.EFaturaService.GetEFatHesapKurumsal(_ettn.BelgeTipi, _data.eFatura.SaticiCari.VKN);


                    _ettn.EFatHesapKurumsal = eFatHesapKurumsal2;
                    _data.eFatura.SaticiCari.EFatHesapKurumsal = eFatHesapKurumsal2;
            }
            else
                MuhasebeUIService.HataMesajiVer(result.OperationResultMessages);
        }
        #endregion Overrides

        #region Properties

        private bool IsInDesignMode
        {
            get
            {
                // Also treats a process named devenv as design time; in that case the constructor
                // skips InitializeComponent and the parameter reads.
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime
                    || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }
        /// <summary>
        /// Plain key/value holder with a parameterless constructor.
        /// </summary>
        public class EnumClass
        {
            public int Key { get; set; }
            public string Value { get; set; }
            public EnumClass()
            {
            }
        }

        #endregion

        #region Popup

        /// <summary>
        /// Finds the seller's Kurumsal by VKN and opens its form modally with the seller passed as
        /// "ViewEFaturaCari". After the dialog closes, the grid is reloaded so accounts added there
        /// appear.
        /// </summary>
        public override void IMuhasebeCariHesapEslestirme(object sender, EventArgs e)
        {
            //DOĞRUDAN KURUMSAL İŞLEMLERİNE GÖNDER VERGİ N0 GÖRE ARASIN ORADA ZATEN SEÇİP EKLEYEBİLSİN
            ServiceOperationResult<Kurumsal> result = 
                _MuhasebeUOW.KurumsalHesapService.GetKurumsal(_data.eFatura.SaticiCari.VKN);

            if (!result.OperationResultStatus)
            {
                MuhasebeUIService.HataMesajiVer(result.OperationResultMessages);
            }
            else
            {
                Dictionary<Type, int> prm = new Dictionary<Type, int>();
                prm.Add(typeof(Kurumsal),result.GetData().Id);
                LinkIViewModel link = new LinkIViewModel(typeof(Kurumsal), prm);
                link.parametreler = new BasitParams();
                link.parametreler.PutParamOverWrite("ViewEFaturaCari", _data.eFatura.SaticiCari);

                FrmKurumsal frmKurumsal = new FrmKurumsal(link);
                frmKurumsal.ShowDialog();
                HesapUpdate();
            }
        }

        /// <summary>
        /// Always allows the popup action.
        /// </summary>
        public override bool IMuhasebeCariHesapEslestirmeIzin()
        {
            return true;
        }



        #endregion Popup
    }
}
