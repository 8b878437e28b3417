/*
 * Links one e-invoice product row to either a stock product or an account by writing a tag string
 * into an EFaturaTag record. The constructor builds a unit of work, loads the record for the first
 * passed id or starts a new one, reads the caller's parameters and binds the model to the
 * designer's binding source. Load then shows either the product section or the account section,
 * depending on the stock flag, and fills the lookups. OnKaydet picks the matching field, reads
 * that field's value from the selected invoice row, places it in one of five tag slots and commits
 * through the unit of work. While the form is open it colours column headers in the caller's grid,
 * and it resets them on close.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.MuhasebeServices;
using Velrevex.Interface;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Data.Model.Stok;
using System.IO.Compression;
using DevExpress.XtraLayout;

namespace Velrevex.Muhasebe
{
    public partial class FrmTekUrunEslestir : Velrevex.Base.Forms.BaseTanimFormOzel
    {
        /// <summary>
        /// The same instance as the designer's urunAramaUC1, found by name in the constructor. Its
        /// inner lookups lkpGrup, lkpAltGrup and lkpEnvanter are reached by name as well.
        /// </summary>
        private UrunAramaUC urunAramaUc;
        /// <summary>
        /// Every service query and the final Complete commit in this form go through this one unit
        /// of work.
        /// </summary>
        private MuhasebeUOW _MuhasebeUOW;
        /// <summary>
        /// The invoice row passed in as "seciliSatir". OnKaydet reads its Adi, Aciklama, Not or
        /// Barkod value as the tag.
        /// </summary>
        private ViewEFaturaUrun _seciliSatir;
        /// <summary>
        /// Its EFatHesapKurumsal decides whether the matching field is chosen per product
        /// (EslesmeUrunBazinda) or fixed by StokMuhasebeEslesmeAlani, and it supplies
        /// KurumsalHesapId.
        /// </summary>
        private ViewETTNNoDonus _eFatHesapKurumsal;
        private IRenvivelDBContext modelContext;
        /// <summary>
        /// The caller's grid, whose column headers get highlighted. It may be null, and every use
        /// checks for that.
        /// </summary>
        private GridView _gridView;
        /// <summary>
        /// True selects product mode (UrunId, lkpUrun). False selects account mode (HesapId,
        /// lkpHesap).
        /// </summary>
        private bool _stokMu;
        /// <summary>
        /// The constructor reads _eFatHesapKurumsal right after fetching it, so the caller must
        /// pass that parameter.
        /// </summary>
        public FrmTekUrunEslestir(LinkIViewModel entity)
        {
            // Skips all setup when the form is opened in the designer, so no database or parameter
            // access happens there.
            if (!IsInDesignMode)
            {
                InitializeComponent();
                _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);
                modelContext = _MuhasebeUOW.GetContext as IRenvivelDBContext;
                baseentity = new EFaturaTag();
                AnaModel = baseentity;
                // When ids are passed, the first one loads an existing tag together with its
                // product and account. A null result keeps the empty new EFaturaTag.
                if (entity.idler.Count() != 0)
                {
                    EFaturaTag eFatTag = _MuhasebeUOW.FaturaUrunEslestirmeService.GetEFatTagWithUrunAndHesap(entity.idler.FirstOrDefault().Value, true);
                    if (eFatTag != null) AnaModel = eFatTag;
                }

                _seciliSatir = entity.parametreler.GetParam("seciliSatir") as ViewEFaturaUrun;
                _eFatHesapKurumsal = entity.parametreler.GetParam("_eFatHesapKurumsal") as ViewETTNNoDonus;
                _gridView = entity.parametreler.GetParam("GridView") as GridView;
                // Convert.ToBoolean returns false for a null object, so a missing "StokMu"
                // parameter means account mode.
                _stokMu = Convert.ToBoolean(entity.parametreler.GetParam("StokMu"));
                // A recursive search by control name. It returns the designer's urunAramaUC1.
                urunAramaUc = Controls.Find("urunAramaUC1", true).FirstOrDefault() as UrunAramaUC;
                (AnaModel as EFaturaTag).KurumsalHesapId = _eFatHesapKurumsal.EFatHesapKurumsal.KurumsalHesapId;

                // ViewModel must be set before DataSourceAt binds it. The designer bindings on
                // UrunId, HesapId and EslestirmeAlani then edit AnaModel directly.
                BasedenView();
                DataSourceAt();

                // Event wiring is deferred to Load. UCFix below therefore sets the search lookups
                // before their change handlers exist, so those handlers do not clear or reload
                // lkpUrun.
                Load += new EventHandler(FrmTekUrunEslestir_Load);
                Shown += new EventHandler(FrmTekUrunEslestir_Shown);

                UCFix();
            }
        }

        /// <summary>
        /// True in any of three cases: the component reports DesignMode, the license manager is in
        /// design time, or the process is Visual Studio's devenv.
        /// </summary>
        private bool IsInDesignMode
        {
            get { return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv"; }
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<EFaturaTag>(entity);
        }

        public override void DataSourceAt()
        {
            eFaturaTagBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Validates the input, then finds the tag record for the chosen product or account and
        /// puts the tag in a slot. It sets the target id from the lookup and commits. Every failed
        /// check shows a message and returns without saving.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            


            EFaturaTag ent = AnaModel as EFaturaTag;
            EFaturaTag eFatTag ;
            string tagAlan = "";
            EslestirmeAlani eslestirmeAlani ;
            // When matching is not per product, the account's fixed field overrides whatever the
            // combo box holds.
            if (!_eFatHesapKurumsal.EFatHesapKurumsal.EslesmeUrunBazinda)
            {
                eslestirmeAlani = _eFatHesapKurumsal.EFatHesapKurumsal.StokMuhasebeEslesmeAlani;
            }
            else
            {
                eslestirmeAlani = (AnaModel as EFaturaTag).EslestirmeAlani;
            }

            if (eslestirmeAlani == EslestirmeAlani.Belirsiz)
            {
                MuhasebeUIService.HataMesajiVer("Lütfen Geçerli Bir Eşleştirme Alanı Seçin");
                return;
            }

            // Maps the field to the row value. For example, Barkod takes _seciliSatir.Barkod. Any
            // enum value not listed here leaves tagAlan empty, which the next check rejects.
            if (eslestirmeAlani == EslestirmeAlani.Aciklama)
                tagAlan = _seciliSatir.Aciklama;
            if (eslestirmeAlani == EslestirmeAlani.Adi)
                tagAlan = _seciliSatir.Adi;
            if (eslestirmeAlani == EslestirmeAlani.Not)
                tagAlan = _seciliSatir.Not;
            if (eslestirmeAlani == EslestirmeAlani.Barkod)
                tagAlan = _seciliSatir.Barkod;
                            


            if (string.IsNullOrEmpty(tagAlan))
            {
                MuhasebeUIService.HataMesajiVer("Kayıt Edilecek Tag Boş Olamaz");
                return;
            }

            UOWComplete res ;

            // Product mode needs UrunId on the model, and account mode needs HesapId. The service
            // looks the record up by corporate account, target id, record kind and tag.
            if (_stokMu)
            {
                if (( AnaModel as EFaturaTag).UrunId == null)
                {
                    MuhasebeUIService.HataMesajiVer("Ürün Bilgisi Girin");
                    return;
                }
                eFatTag = _MuhasebeUOW.FaturaUrunEslestirmeService.EFatIsExistWithSearchTag(( AnaModel as EFaturaTag).KurumsalHesapId,
                                                                                           ( AnaModel as EFaturaTag).UrunId.Value, EslestirmeKayitTipi.Urun,
                                                                                           tagAlan, _MuhasebeUOW.GetContext as IRenvivelDBContext)
                    .GetData<EFaturaTag>();
            }
            else
            {
                if ((AnaModel as EFaturaTag).HesapId == null)
                {
                    MuhasebeUIService.HataMesajiVer("Hesap Bilgisi Girin");
                    return;
                }
                eFatTag = _MuhasebeUOW.FaturaUrunEslestirmeService.EFatIsExistWithSearchTag(( AnaModel as EFaturaTag).KurumsalHesapId,
                                                                                           (AnaModel as EFaturaTag).HesapId.Value, EslestirmeKayitTipi.Hesap,
                                                                                           tagAlan, _MuhasebeUOW.GetContext as IRenvivelDBContext)
                    .GetData<EFaturaTag>();
            }
            // These overwrite the returned record's corporate account and matching field with the
            // values resolved above.
            eFatTag.KurumsalHesapId = ( AnaModel as EFaturaTag).KurumsalHesapId;
            eFatTag.EslestirmeAlani = eslestirmeAlani;

            // The tag goes into the first slot that is empty or already holds it, so one record
            // never stores the same tag twice. For example, with Tag1="A", Tag2 empty and tag "B",
            // the tag lands in Tag2. Tag "A" rewrites Tag1 unchanged.
            if (string.IsNullOrEmpty(eFatTag.Tag1) || eFatTag.Tag1==tagAlan)
            {
                eFatTag.Tag1 = tagAlan;
            }
            else if (string.IsNullOrEmpty(eFatTag.Tag2) || eFatTag.Tag2 == tagAlan)
            {
                eFatTag.Tag2 = tagAlan;
            }
            else if (string.IsNullOrEmpty(eFatTag.Tag3) || eFatTag.Tag3 == tagAlan)
            {
                eFatTag.Tag3 = tagAlan;
            }
            else if (string.IsNullOrEmpty(eFatTag.Tag4) || eFatTag.Tag4 == tagAlan)
            {
                eFatTag.Tag4 = tagAlan;
            }
            else if (string.IsNullOrEmpty(eFatTag.Tag5) || eFatTag.Tag5 == tagAlan)
            {
                eFatTag.Tag5 = tagAlan;
            }
            else
            {
                // All five slots hold other values. Yes overwrites Tag1, and No stops without
                // saving.
                var result = GenelStaticler.UserMessages.MesajVer("Tüm Alanlar Dolu Kayıt 1. Tag Olarak Eklensin mi ?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
                if (result == DialogResultRenvivel.Yes)
                {
                    eFatTag.Tag1 = tagAlan;
                }
                else
                {
                    MuhasebeUIService.BilgiMesajiVer("Kayıt İşlemi İptal Edildi");
                    return;

                }
            }


            // The target id is read again from the lookup editor, not from the model. A null or 0
            // value is rejected.
            if (!_stokMu)
            {


                if (lkpHesap.EditValue == null || Convert.ToInt32(lkpHesap.EditValue) == 0)
                {
                    MuhasebeUIService.HataMesajiVer("Hesap Bilgisi Girin");

                    return;
                }
                eFatTag.HesapId = Convert.ToInt32(lkpHesap.EditValue);


            }
            else
            {
                if (lkpUrun.EditValue == null || Convert.ToInt32(lkpUrun.EditValue) == 0)
                {
                    MuhasebeUIService.HataMesajiVer("Ürün Bilgisi Girin");

                    return;
                }
                eFatTag.UrunId = Convert.ToInt32(lkpUrun.EditValue);
            }

            // Only True closes the form. NoChange means nothing was written, for example when the
            // tag and ids already matched, and the user is told a record already exists.
            res = _MuhasebeUOW.Complete();
            if (res.UOWCommitResult == UOWCommitResult.True)
            {
                MuhasebeUIService.BilgiMesajiVer(res.UOWCommitResultMessage);
                Close();
            }
            else if (res.UOWCommitResult == UOWCommitResult.NoChange)
            {
                MuhasebeUIService.BilgiMesajiVer("Ürün veya Hesap İle Alakalı Daha Önce Kayıt Girilmiş");
                
            }
            else
                MuhasebeUIService.HataMesajiVer(res.UOWCommitResultMessage);
        }

        private void FrmTekUrunEslestir_Shown(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Subscribes to the combo here rather than in the constructor. It then sets the matching
        /// field and adapts the layout and window height to the mode, filling either the product
        /// lookup or the account lookup.
        /// </summary>
        private void FrmTekUrunEslestir_Load(object sender, EventArgs e)
        {
            EslestirmeAlaniComboBoxEditRenvivel.SelectedIndexChanged += EslestirmeAlaniComboBoxEditRenvivel_SelectedIndexChanged;
            MaximizeBox = false;
            // Only new records (Id 0) get Adi as the default, so a loaded record keeps its own
            // field.
            if (EslestirmeAlaniComboBoxEditRenvivel.Properties.Items.Count != 0 && AnaModel.Id == 0)
            {
                (AnaModel as EFaturaTag).EslestirmeAlani = EslestirmeAlani.Adi;
            }

            // With a fixed field the "Kayıt Bilgileri" group is hidden, and the model takes the
            // account's field so the form matches what OnKaydet will use.
            if (!_eFatHesapKurumsal.EFatHesapKurumsal.EslesmeUrunBazinda)
            {
                layoutControlGroup2.Visibility=LayoutVisibility.Never;
                (AnaModel as EFaturaTag).EslestirmeAlani = _eFatHesapKurumsal.EFatHesapKurumsal.StokMuhasebeEslesmeAlani;
            }

            // Choosing an inventory item reloads the product list. Changing the group or subgroup
            // clears it.
            if (_stokMu)
            {
                (urunAramaUc.Controls.Find("lkpEnvanter", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).EditValueChanged += new EventHandler(FrmTekUrunEslestir_EditValueChanged);
                (urunAramaUc.Controls.Find("lkpGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).EditValueChanged += new EventHandler(FrmTekUrunEslestir_EditValueChanged1);
                (urunAramaUc.Controls.Find("lkpAltGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).EditValueChanged += new EventHandler(FrmTekUrunEslestir_EditValueChanged1);
                layoutControlGroup4.Visibility = LayoutVisibility.Never;
                lkpUrun.Properties.DisplayMember = "Adi";
                lkpUrun.Properties.ValueMember = "Id";
                // The full product list to start with. Later inventory choices narrow it.
                lkpUrun.Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUruns();
                lkpUrun.Properties.SearchMode = SearchMode.AutoFilter;
                lkpUrun.Properties.PopupFilterMode = PopupFilterMode.Contains;
                MuhasebeUIService.LookUpKolonGizle(lkpUrun, new string[] { "Adi" });
                if (_eFatHesapKurumsal.EFatHesapKurumsal.EslesmeUrunBazinda)
                    Height = 390;
                else
                    Height = 320;
            }
            else
            {
                // In account mode the search control is removed from the first child control's
                // children and hidden with zero width, so it takes no space.
                urunAramaUC1.Hide();
                var ctrl = Controls.Find("urunAramaUC1", true).FirstOrDefault() as Control;
                Controls[0].Controls.Remove(ctrl);
                urunAramaUC1.Visible = false;
                urunAramaUC1.Width = 0;
                layoutControlGroup3.Visibility = LayoutVisibility.Never;
                if (_eFatHesapKurumsal.EFatHesapKurumsal.EslesmeUrunBazinda)
                    Height = 295;
                else
                    Height = 240;
                lkpHesap.Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetHesaps();
                lkpHesap.Properties.PopupFilterMode = PopupFilterMode.Contains;
                lkpHesap.Properties.ImmediatePopup = true;
                lkpHesap.Properties.TextEditStyle = TextEditStyles.Standard;
                // Accounts display DetayAd, while the Id is what gets bound to HesapId.
                lkpHesap.Properties.DisplayMember = "DetayAd";
                lkpHesap.Properties.ValueMember = "Id";
                lkpHesap.Properties.SearchMode = SearchMode.AutoFilter;
                lkpHesap.Properties.PopupFilterMode = PopupFilterMode.Contains;
                lkpHesap.Properties.BestFitMode = BestFitMode.BestFitResizePopup;

            }
            


        }

        /// <summary>
        /// Highlights the caller's grid column whose name equals the combo's EditValue text, for
        /// example "Barkod". This happens only for per-product matching in stock mode. Clearing
        /// first leaves a single highlighted header.
        /// </summary>
        private void EslestirmeAlaniComboBoxEditRenvivel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_eFatHesapKurumsal.EFatHesapKurumsal.EslesmeUrunBazinda)
                if (_stokMu)
                {
                    if (_gridView != null)
                    {
                        ClearGridColumnColor();
                        var seciliIndex = (sender as ComboBoxEditRenvivel).EditValue.ToString();
                        _gridView.Columns[seciliIndex].AppearanceHeader.BackColor = Color.FromArgb(250, 190, 88);

                    }
                }
        }

        /// <summary>
        /// Resets the header colours before the base close logic runs, so the caller's grid is not
        /// left coloured.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            ClearGridColumnColor();
            base.OnClosed(e);
        }

        /// <summary>
        /// Only the four columns that OnKaydet can read are reset. Each name must exist in the
        /// grid.
        /// </summary>
        private void ClearGridColumnColor()
        {
            if (_gridView != null)
            {
                _gridView.Columns["Adi"].AppearanceHeader.BackColor = Color.White;
                _gridView.Columns["Aciklama"].AppearanceHeader.BackColor = Color.White;
                _gridView.Columns["Not"].AppearanceHeader.BackColor = Color.White;
                _gridView.Columns["Barkod"].AppearanceHeader.BackColor = Color.White;
            }
        }

        /// <summary>
        /// For a loaded record in stock mode, restores the search cascade from the saved product:
        /// group, then subgroup, then inventory item, then product. Each lookup gets its list
        /// before its EditValue so that the value can be found in it.
        /// </summary>
        private void UCFix()
        {
            if (AnaModel.Id != 0)
            {
                if (_stokMu)
                {
                    // A null UrunId converts to 0 here.
                    Urun urun = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunWithFullInclude(Convert.ToInt32((AnaModel as EFaturaTag).UrunId));
                    if (urun != null)
                    {
                        (urunAramaUc.Controls.Find("lkpGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunGrup();
                        (urunAramaUc.Controls.Find("lkpGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).EditValue = urun.Envanter.GrupId;


                        (urunAramaUc.Controls.Find("lkpAltGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunAltGrup(urun.Envanter.GrupId);
                        (urunAramaUc.Controls.Find("lkpAltGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).EditValue = urun.Envanter.AltGrupId;


                        (urunAramaUc.Controls.Find("lkpEnvanter", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunEnvanter(urun.Envanter.AltGrupId.Value);
                        (urunAramaUc.Controls.Find("lkpEnvanter", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel).EditValue = urun.EnvanterId;


                        lkpUrun.Properties.DisplayMember = "Adi";
                        lkpUrun.Properties.ValueMember = "Id";
                        // The product list is limited to the saved product's inventory item,
                        // matching what the search control would produce.
                        lkpUrun.Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUruns(urun.Envanter.Id, FaturaUrunEslestirmeService.SorguUrunTipi.Envanter);
                        lkpUrun.EditValue = (AnaModel as EFaturaTag).UrunId;

                        MuhasebeUIService.LookUpKolonGizle(urunAramaUc.Controls.Find("lkpEnvanter", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel, new string[] { "Adi" });
                        MuhasebeUIService.LookUpKolonGizle(urunAramaUc.Controls.Find("lkpAltGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel, new string[] { "Adi" });
                        MuhasebeUIService.LookUpKolonGizle(urunAramaUc.Controls.Find("lkpGrup", true).FirstOrDefault() as Velrevex.Base.Components.LookUpEditRenvivel, new string[] { "Adi" });
                        MuhasebeUIService.LookUpKolonGizle(lkpUrun, new string[] { "Adi" });

                    }
                }

            }


        }

        /// <summary>
        /// A group or subgroup change empties both the product list and the selection, so a product
        /// from another branch cannot remain chosen.
        /// </summary>
        private void FrmTekUrunEslestir_EditValueChanged1(object sender, EventArgs e)
        {
            lkpUrun.Properties.DataSource = null;
            lkpUrun.EditValue = null;
        }

        /// <summary>
        /// Loads the products of the inventory item selected in the search control, using its
        /// _sorguId. Setting DataSource to null first forces the lookup to rebind.
        /// </summary>
        private void FrmTekUrunEslestir_EditValueChanged(object sender, EventArgs e)
        {
            var urunler = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUruns(urunAramaUc._sorguId, FaturaUrunEslestirmeService.SorguUrunTipi.Envanter);

            lkpUrun.Properties.DataSource = null;
            lkpUrun.Properties.DataSource = urunler;
            MuhasebeUIService.LookUpKolonGizle(lkpUrun, new string[] { "Adi" });
            lkpUrun.Properties.DisplayMember = "Adi";
            lkpUrun.Properties.ValueMember = "Id";

        }

        /// <summary>
        /// SaveChanges returns the number of affected rows. Fewer than 1 reports an error and
        /// returns false, and otherwise reports success and returns true.
        /// </summary>
        private static bool ContextSave(IRenvivelDBContext context)
        {
            var result = context.SaveChanges();


            if (result < 1)
            {
                MuhasebeUIService.HataMesajiVer("Kayıt Yapılmadı");
                return false;
            }
            else
            {
                MuhasebeUIService.BilgiMesajiVer("Kayıt Başarılı");
                return true;
            }
        }
    }
}
