/*
 * Lets a user link each line of an incoming e-invoice to a product or an account and set up to
 * five tags used to match such lines later. The constructor numbers the lines, shows one grid row
 * per distinct value of the sender's matching field and wires the grid. Load runs ProductMatch on
 * every line to attach a tag, and it picks product or account mode from StokMu. Shown hooks the
 * product and unit editors. The user then edits rows, fills tags through popup menu actions or
 * soft-deletes a stored tag. OnKaydet validates, snapshots the edited values, runs ProductMatch
 * again per line, writes the snapshot into the matched tags or into new rows, and commits through
 * the unit of work.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.MuhasebeServices;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Muhasebe
{
    /// <summary>
    /// Editing form built on BaseTanimFormOzel. It overrides OnKaydet for saving and IYeniUrunKarti
    /// for opening a product card. Grid rows and _urunler share the same line objects, so edits
    /// made in the grid reach the save loop without any copying.
    /// </summary>
    public class FrmCokUrunEslestirme : BaseTanimFormOzel
    {
        /// <summary>
        /// Created in the constructor. Its services do the matching, validation and lookups. Its
        /// context (_context) takes deletions and new tag rows, and Complete commits at the end of
        /// OnKaydet.
        /// </summary>
        private Velrevex.Data.Model.Services.MuhasebeServices.MuhasebeUOW _MuhasebeUOW;
        /// <summary>
        /// Sender data. GonderenVKN feeds every ProductMatch call. EFatHesapKurumsal supplies the
        /// matching field, the per-product flag and the validation settings. It must be non-null,
        /// because the constructor reads EFatHesapKurumsal from it before anything else uses it.
        /// </summary>
        private Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewETTNNoDonus _ettnNo;
        /// <summary>
        /// Holds every incoming line, including the duplicates hidden from the grid. Saving
        /// iterates this list, not the grid.
        /// </summary>
        private List<Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun> _urunler;
        /// <summary>
        /// True selects product matching: the product lookup, unit column, unit and barcode fill on
        /// save, and the product card. False selects account matching and hides the product-only
        /// parts.
        /// </summary>
        private bool _stokMu = false;
        /// <summary>
        /// Context taken from _MuhasebeUOW. The soft delete and the new EFaturaTag rows in OnKaydet
        /// go through it. The per-line saves in OnKaydet use datastatic._dbContextyeni instead.
        /// </summary>
        private DbContext _context;
        /// <summary>
        /// Passed to every ProductMatch call, both on load and on save.
        /// </summary>
        private decimal _tolerans= 0;
        /// <summary>
        /// Urun in stock mode and Hesap otherwise. It is stamped on unsaved tags in Load and passed
        /// to every ProductMatch call.
        /// </summary>
        private EslestirmeKayitTipi kayitTipi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private System.Windows.Forms.BindingSource viewEFaturaUrunBindingSource;
        /// <summary>
        /// Grid control whose MainView is gridView1. The code reaches that view both through
        /// GetView() and through the gridView1 field.
        /// </summary>
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAdi;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colNot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        /// <summary>
        /// Lookup editor registered in the grid's RepositoryItems by the designer. No column shown
        /// here uses it.
        /// </summary>
        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Editor of the EFaturaTag.UrunId column in the designer. Load fills it with products or
        /// accounts, with Id as the value.
        /// </summary>
        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel2;
        private DevExpress.XtraGrid.Columns.GridColumn colBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel3;
        /// <summary>
        /// Search lookup editor that the designer puts on the EFaturaTag.HesapId column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// Lookup editor of the EFaturaTag.UrunBirimId column. Its list is replaced on each popup
        /// by UrunBirimCol_QueryPopUp.
        /// </summary>
        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel4;
        /// <summary>
        /// Designer container. It is disposed in Dispose together with the components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Expects the parameters "_eFatHesapKurumsal", "UrunSatirlari", "StokMu" and "tolerans".
        /// UrunSatirlari must be a non-null list. A missing StokMu converts to false and a missing
        /// tolerans converts to 0.
        /// </summary>
        public FrmCokUrunEslestirme(LinkIViewModel entity)
        {
            // Skips all data work in the designer, where the parameters and database are
            // unavailable.
            if (!IsInDesignMode)
            {
                // Builds the controls first, because every later step here touches gridView1 or
                // the grid control.
                InitializeComponent();

                // Builds the form's base entity through the shared model factory from the link
                // model's view type. It is cast to EFaturaTag and also set as AnaModel.
                baseentity = (EFaturaTag)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                AnaModel = baseentity;
                // Adds four interface types to CikmayacakMetodlar, the base form's list for this
                // screen.
                CikmayacakMetodlar.Add(typeof(ISil));
                CikmayacakMetodlar.Add(typeof(IKapat));
                CikmayacakMetodlar.Add(typeof(IIslemLog));
                CikmayacakMetodlar.Add(typeof(ILogGor));
                // The as-casts here and for UrunSatirlari give null when a parameter holds another
                // type.
                _ettnNo = (entity.parametreler.GetParam("_eFatHesapKurumsal") as ViewETTNNoDonus);
                _stokMu = Convert.ToBoolean(entity.parametreler.GetParam("StokMu"));
                _urunler = entity.parametreler.GetParam("UrunSatirlari") as List<Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun>;
                _tolerans= Convert.ToDecimal(entity.parametreler.GetParam("tolerans"));
                // Every line, duplicates included, is renumbered 1..n and any incoming Id is
                // overwritten. Later steps find a line by this Id (the product pick and the save
                // snapshot), so the numbers must stay unique. Example: three lines get Ids 1, 2
                // and 3.
                int i = 1;
                foreach (var urun1 in _urunler)
                {
                    urun1.Id = i;
                    i++;
                }

                // The grid shows only the first line for each distinct value of the sender's
                // matching field. The hidden duplicates stay in _urunler. Example: names A, A, B
                // give two grid rows, but _urunler still holds three lines. If the field is none
                // of the four values below, the list stays empty and the grid shows no rows.
                List<Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun> newurunler = new List<Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun>();
                // The four blocks below compare strings with ==, which is exact and
                // case-sensitive. Example: "Kalem" and "kalem" give two rows, while two null
                // values count as equal and give one row.
                var eslestirmealani = _ettnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani;
                if (eslestirmealani == EslestirmeAlani.Adı)
                {
                    foreach (var urun in _urunler)
                    {
                        // Keeps the earliest line of each name, and grid rows follow the order of
                        // first appearance.
                        if (newurunler.Where(x => x.Adi == urun.Adi).Count() == 0)
                            newurunler.Add(urun);

                    }
                }
                if (eslestirmealani == EslestirmeAlani.Açıklama)
                {
                    foreach (var urun in _urunler)
                    {
                        if (newurunler.Where(x => x.Aciklama== urun.Aciklama).Count() == 0)
                            newurunler.Add(urun);

                    }

                }
                if (eslestirmealani == EslestirmeAlani.Barkod)
                {
                    foreach (var urun in _urunler)
                    {
                        if (newurunler.Where(x => x.Barkod == urun.Barkod).Count() == 0)
                            newurunler.Add(urun);

                    }

                }
                if (eslestirmealani == EslestirmeAlani.Not)
                {
                    foreach (var urun in _urunler)
                    {
                        if (newurunler.Where(x => x.Not == urun.Not).Count() == 0)
                            newurunler.Add(urun);

                    }

                }
                // The grid rows are the same objects as the first occurrences in _urunler. Edits
                // in the grid change those lines directly. Hidden duplicates keep the tag they
                // were given in Load.
                velrevexEditableGridviewInheritance1.DataSource = newurunler;
                // The check keeps the delete link column from being added twice.
                if(gridView1.Columns.Any(x=>x.Name == "Sil")==false)
                {
                    // VisibleIndex 99 places the column after the designer columns, whose indexes
                    // run from 0 to 12.
                    gridView1.Columns.Add(new GridColumn() { Name = "Sil", Caption = "Sil", FieldName = "Sil", VisibleIndex = 99 });
                    var k = new RepositoryItemHyperLinkEdit();
                    // NullText gives the link its visible text when the cell holds no value.
                    k.NullText = "Sil";
                    // Each click runs UrunSil_Click against whichever row is focused at that
                    // moment.
                    k.Click += UrunSil_Click;
                    gridView1.Columns["Sil"].OptionsColumn.AllowEdit = true;
                    gridView1.Columns["Sil"].ColumnEdit = k;


                }
                // Deletions and new tag rows go through _context, which comes from this unit of
                // work.
                _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);
                _context = _MuhasebeUOW.GetContext;
                // Load uses _MuhasebeUOW, so it is hooked only after the unit of work exists.
                Load += FrmCokUrunEslestirme_Load;
                Shown += FrmCokUrunEslestirme_Shown;

                // Each row the user leaves after editing is checked by GridView1_ValidateRow with
                // the service that OnKaydet also uses.
                gridView1.ValidateRow += GridView1_ValidateRow;
                // These base form setup calls run after the data source, the delete column and the
                // handlers are in place.
                BasedenView();
                DataSourceAt();
            }

        }

        /// <summary>
        /// Soft-deletes the focused row's stored tag by setting Silinmis. The grid row is removed
        /// only if SaveChanges reported affected rows. The form closes whenever a live tag was
        /// found. If no live tag matches EFaturaTagId, nothing changes and the form stays open.
        /// </summary>
        private void UrunSil_Click(object sender, EventArgs e)
        {
            // Reads the focused grid row, which is the row whose link cell was clicked. Its
            // EFaturaTagId selects the stored tag.
            var urn = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as ViewEFaturaUrun;
            // If the user declines, nothing is changed and the form stays open.
            if (GenelStaticler.UserMessages.SoruSor("Tag silinecektir emin misiniz ?"))
            {
                // Only a tag not already marked Silinmis qualifies, so a second delete of the same
                // tag finds nothing.
                var tag = _context.Set<EFaturaTag>().Where(x => x.Id == urn.EFaturaTagId && x.Silinmis == false).FirstOrDefault();
                if (tag != null)
                {

                    tag.Silinmis = true;
                    // SaveChanges returns the number of rows written. With 0, the grid row stays,
                    // but the form still closes below.
                    var a = _context.SaveChanges();
                    if (a > 0)
                    {
                        // Removes the row from the grid's list only. The same line object stays in
                        // _urunler.
                        velrevexEditableGridviewInheritance1.GetView().DeleteRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle);
                    }
                    this.Close();

                }
            }
        }

        /// <summary>
        /// The editor and lookup hooks are set here rather than in the constructor. The casts
        /// require the UrunId column to carry a search lookup editor and the UrunBirimId column a
        /// lookup editor at this point.
        /// </summary>
        private void FrmCokUrunEslestirme_Shown(object sender, EventArgs e)
        {
            // Runs the grid's new-row setup before the editors are looked up and hooked.
            velrevexEditableGridviewInheritance1.InitNewRow();
            velrevexEditableGridviewInheritance1.GetView().OptionsView.ShowGroupPanel = false;
            var ureditor = (RepositoryItemSearchLookUpEdit)velrevexEditableGridviewInheritance1.GetView().Columns.ColumnByFieldName("EFaturaTag.UrunId").ColumnEdit;
            // Each product pick goes through UrunCol_CloseUp, which writes the pick and adjusts
            // the unit.
            ureditor.CloseUp += UrunCol_CloseUp;

            // When matching is not per product, the per-row matching-field column is hidden.
            if (_ettnNo.EFatHesapKurumsal.EslesmeUrunBazinda == false)
            {
                gridView1.Columns.ColumnByFieldName("EFaturaTag.EslestirmeAlani").Visible = false;

            }
            if(_stokMu == false)
            {
                // Units only apply to products, so account mode hides the unit column.
                gridView1.Columns.ColumnByFieldName("EFaturaTag.UrunBirimId").Visible = false;
            }
            var birimEditor = (RepositoryItemLookUpEdit)velrevexEditableGridviewInheritance1.GetView().Columns.ColumnByFieldName("EFaturaTag.UrunBirimId").ColumnEdit;
            // The unit list depends on the row's product, so it is loaded by
            // UrunBirimCol_QueryPopUp just before each popup opens.
            birimEditor.QueryPopUp += UrunBirimCol_QueryPopUp;
            // Requires an entry keyed "EFaturaTag.UrunBirimId" in LookupCollection. The same entry
            // is looked up again for each column and setting below.
            velrevexEditableGridviewInheritance1.LookupCollection.Where(x => x.Key == "EFaturaTag.UrunBirimId").FirstOrDefault().Value.Columns.Add(new LookUpColumnInfo() { FieldName = "Carpan", Caption = "Carpan" });
            velrevexEditableGridviewInheritance1.LookupCollection.Where(x => x.Key == "EFaturaTag.UrunBirimId").FirstOrDefault().Value.Columns.Add(new LookUpColumnInfo() { FieldName = "Birim.Adi", Caption = "Birim.Adi" });
            velrevexEditableGridviewInheritance1.LookupCollection.Where(x => x.Key == "EFaturaTag.UrunBirimId").FirstOrDefault().Value.Columns.Add(new LookUpColumnInfo() { FieldName = "UrunDetayBirimTuru", Caption = "UrunDetayBirimTuru" });
            velrevexEditableGridviewInheritance1.LookupCollection.Where(x => x.Key == "EFaturaTag.UrunBirimId").FirstOrDefault().Value.DisplayMember = "Birim.Adi";
            velrevexEditableGridviewInheritance1.LookupCollection.Where(x => x.Key == "EFaturaTag.UrunBirimId").FirstOrDefault().Value.CustomDisplayText += Value_CustomDisplayText1;

        }

        /// <summary>
        /// Runs after the constructor, while the form is loading. It fills the lookup for the
        /// chosen mode and attaches a matched tag to every line before the user can edit.
        /// </summary>
        private void FrmCokUrunEslestirme_Load(object sender, EventArgs e)
        {
            // kayitTipi is set only here. OnKaydet passes it to ProductMatch again, so saving
            // depends on Load having run.
            if (_stokMu)
            {
                // Product list for the lookup. Adi is shown and Id is stored in the cell.
                var urunler = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUruns();
                repositoryItemLookUpEditRenvivel2.DataSource = urunler;
                repositoryItemLookUpEditRenvivel2.DisplayMember = "Adi";
                repositoryItemLookUpEditRenvivel2.ValueMember = "Id";
                MuhasebeUIService.LookUpKolonGizle(repositoryItemLookUpEditRenvivel2, "Adi");
                // Stock mode matches lines to products, so the account column is hidden.
                gridView1.Columns.ColumnByFieldName("EFaturaTag.HesapId").Visible = false;
                kayitTipi = EslestirmeKayitTipi.Urun;

            }
            else
            {

                // Account mode fills the same lookup with accounts instead of products.
                var hesaplar = _MuhasebeUOW.KurumsalHesapService.GetHesaps();
                repositoryItemLookUpEditRenvivel2.DataSource = hesaplar;
                repositoryItemLookUpEditRenvivel2.DisplayMember = "Adi";
                repositoryItemLookUpEditRenvivel2.ValueMember = "Id";
                MuhasebeUIService.LookUpKolonGizle(repositoryItemLookUpEditRenvivel2, "Adi");
                // Account mode hides the product column, so the product pick and its unit logic
                // are not used.
                gridView1.Columns.ColumnByFieldName("EFaturaTag.UrunId").Visible = false;
                kayitTipi = EslestirmeKayitTipi.Hesap;
            }
            // ProductMatch runs for every line, hidden duplicates included, so each line carries a
            // tag. Tags with Id 0 are not yet stored; only those get the record type chosen above.
            foreach (var urun in _urunler)
            {
                // Arguments are the sender's tax number, the line, the record type, the shared
                // context, a flag and the tolerance. The result wraps an EFaturaTag, which is read
                // with GetData.
                var data = _MuhasebeUOW.FaturaUrunEslestirmeService.ProductMatch(_ettnNo.GonderenVKN, urun,
                    kayitTipi, datastatic._dbContextyeni as IRenvivelDBContext, true, _tolerans);

                var tag = data.GetData<EFaturaTag>();
                if (tag.Id == 0)
                {
                    tag.EslestirmeKayitTipi = kayitTipi;
                }
                // Attaches the matched tag to the line. Grid columns bind to its fields through
                // names such as EFaturaTag.Tag1 and EFaturaTag.UrunId.
                urun.EFaturaTag = data.GetData<EFaturaTag>();




            }

            // The constructor already reads EFatHesapKurumsal, so it is non-null by the time Load
            // runs.
            if (_ettnNo.EFatHesapKurumsal != null)

                if (_ettnNo.EFatHesapKurumsal.EslesmeUrunBazinda == false)
                {
                    var esleme = _ettnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani;
                    // Hides the grid columns named after the other matching fields. The null check
                    // skips names that have no column.
                    var eslestirmeAlanlari = Enum.GetNames(typeof(EslestirmeAlani)).ToList();
                    // Example: with Barkod configured, Adı, Açıklama and Not remain in the list to
                    // hide.
                    eslestirmeAlanlari.Remove(esleme.ToString());
                    foreach (var alan in eslestirmeAlanlari)
                    {
                        if (gridView1.Columns[alan] != null)
                            gridView1.Columns[alan].Visible = false;
                    }
                }
            // Turns on the grid's context menu, which hosts the fill actions added below.
            velrevexEditableGridviewInheritance1.ShowPopupMenu = true;
            // Both handlers have empty bodies, so these subscriptions add no behaviour.
            velrevexEditableGridviewInheritance1.PopupMenuServices.PopupMenuButtonClickOperationBeginning += PopupMenuServices_PopupMenuButtonClickOperationBeginning;
            velrevexEditableGridviewInheritance1.PopupMenuServices.PopupMenuButtonClickOperationFinished += PopupMenuServices_PopupMenuButtonClickOperationFinished;

            // Per-sender matching offers only the fill action for the configured field.
            // Per-product matching offers all four actions.
            if (_ettnNo.EFatHesapKurumsal.EslesmeUrunBazinda == false)
            {
                // At most one of these four branches adds its button, the one for the configured
                // field.
                if (_ettnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani == EslestirmeAlani.Adı)
                {
                    // Every button shares the group key "Tag Alanı Doldur" and the EFaturaTag
                    // type, and acts on the view's focused row.
                    velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                    {
                        ButtonName = "Adı Alanından Tag Doldur",
                        Group = false,
                        GroupKey = "Tag Alanı Doldur",
                        Type = typeof(EFaturaTag),
                        ItemClickEventHandler = AdiAlanindanDoldur,
                        View=velrevexEditableGridviewInheritance1.GetView()

                    });


                }
                if (_ettnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani == EslestirmeAlani.Açıklama)
                {
                    velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                    {
                        ButtonName = "Açıklama Alanından Tag Doldur",
                        Group = false,
                        GroupKey = "Tag Alanı Doldur",
                        Type = typeof(EFaturaTag),
                        ItemClickEventHandler = AciklamaAlanindanDoldur,
                        View = velrevexEditableGridviewInheritance1.GetView()

                    });


                }

                if (_ettnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani == EslestirmeAlani.Not)
                {
                    velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                    {
                        ButtonName = "Not Alanından Tag Doldur",
                        Group = false,
                        GroupKey = "Tag Alanı Doldur",
                        Type = typeof(EFaturaTag),
                        ItemClickEventHandler = NotAlanindanDoldur,
                        View = velrevexEditableGridviewInheritance1.GetView()

                    });


                }

                if (_ettnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani == EslestirmeAlani.Barkod)
                {
                    velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                    {
                        ButtonName = "Barkod Alanından Tag Doldur",
                        Group = false,
                        GroupKey = "Tag Alanı Doldur",
                        Type = typeof(EFaturaTag),
                        ItemClickEventHandler = BarkodAlanindanDoldur,
                        View = velrevexEditableGridviewInheritance1.GetView()

                    });


                }
            }

            else
            {
                // With per-product matching, each row may use any field, so all four fill actions
                // are offered.
                velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                {
                    ButtonName = "Adı Alanından Tag Doldur",
                    Group = false,
                    GroupKey = "Tag Alanı Doldur",
                    Type = typeof(EFaturaTag),
                    ItemClickEventHandler = AdiAlanindanDoldur,
                    View = velrevexEditableGridviewInheritance1.GetView()

                });

                velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                {
                    ButtonName = "Açıklama Alanından Tag Doldur",
                    Group = false,
                    GroupKey = "Tag Alanı Doldur",
                    Type = typeof(EFaturaTag),
                    ItemClickEventHandler = AciklamaAlanindanDoldur,
                    View = velrevexEditableGridviewInheritance1.GetView()

                });
                velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                {
                    ButtonName = "Not Alanından Tag Doldur",
                    Group = false,
                    GroupKey = "Tag Alanı Doldur",
                    Type = typeof(EFaturaTag),
                    ItemClickEventHandler = NotAlanindanDoldur,
                    View = velrevexEditableGridviewInheritance1.GetView()

                });
                velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
                {
                    ButtonName = "Barkod Alanından Tag Doldur",
                    Group = false,
                    GroupKey = "Tag Alanı Doldur",
                    Type = typeof(EFaturaTag),
                    ItemClickEventHandler = BarkodAlanindanDoldur,
                    View = velrevexEditableGridviewInheritance1.GetView()

                });


            }


        }


        /// <summary>
        /// Empty handler. No subscription to it appears here.
        /// </summary>
        private void RepositoryItemLookUpEditRenvivel2_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Blocks leaving a row until its tag passes the same validation used on save. All messages
        /// are joined with commas into one error text.
        /// </summary>
        private void GridView1_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // e.RowHandle is the row being left. Its tag was attached in Load or changed by the
            // user since.
            var data = gridView1.GetRow(e.RowHandle) as ViewEFaturaUrun;
            // Uses the same service call as OnKaydet, so the user meets the save rules row by row
            // while editing.
            var rslt = _MuhasebeUOW.EFaturaService.ValidateEFaturaTag(data.EFaturaTag,_ettnNo.EFatHesapKurumsal);
            if (!rslt.OperationResultStatus)
            {
                e.Valid = false;
                {
                    // Example: messages "x" and "y" show as the error text "x,y".
                    e.ErrorText = string.Join(",",rslt.GetErrorMessagesRows());
                }


            }
            else
            {
                e.Valid = true;
            }
        }

        private void PopupMenuServices_PopupMenuButtonClickOperationFinished(Object source, PopupMenuButtonClickEventArgs args)
        {
        }

        private void PopupMenuServices_PopupMenuButtonClickOperationBeginning(object sender, PopupMenuButtonClickEventArgs args)
        {

        }

        /// <summary>
        /// Fills the focused row's tags from its Adi value. RefreshRow then shows the new values. A
        /// row must be focused.
        /// </summary>
        private void AdiAlanindanDoldur(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the focused row's line is filled. Hidden duplicates of that line keep their own
            // tags, and OnKaydet processes them separately.
            var row = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as ViewEFaturaUrun;
            // EFaturaTagDoldur receives the row object, which is the same object held in _urunler,
            // so the save sees what it fills.
            _MuhasebeUOW.FaturaUrunEslestirmeService.EFaturaTagDoldur(row, EslestirmeAlani.Adı);
            velrevexEditableGridviewInheritance1.GetView().RefreshRow(gridView1.FocusedRowHandle);
        }

        private void AciklamaAlanindanDoldur(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as ViewEFaturaUrun;
            // Same steps as AdiAlanindanDoldur, but the tags come from the line's Aciklama value.
            _MuhasebeUOW.FaturaUrunEslestirmeService.EFaturaTagDoldur(row, EslestirmeAlani.Açıklama);
            velrevexEditableGridviewInheritance1.GetView().RefreshRow(gridView1.FocusedRowHandle);

        }

        private void NotAlanindanDoldur(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as ViewEFaturaUrun;

            // Same steps as AdiAlanindanDoldur, but the tags come from the line's Not value.
            _MuhasebeUOW.FaturaUrunEslestirmeService.EFaturaTagDoldur(row, EslestirmeAlani.Not);
            velrevexEditableGridviewInheritance1.GetView().RefreshRow(gridView1.FocusedRowHandle);

        }

        private void BarkodAlanindanDoldur(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var row = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as ViewEFaturaUrun;
            // Same steps as AdiAlanindanDoldur, but the tags come from the line's Barkod value.
            _MuhasebeUOW.FaturaUrunEslestirmeService.EFaturaTagDoldur(row, EslestirmeAlani.Barkod);

            velrevexEditableGridviewInheritance1.GetView().RefreshRow(gridView1.FocusedRowHandle);

        }

        /// <summary>
        /// Empty handler, attached in Shown to the unit lookup's CustomDisplayText.
        /// </summary>
        private void Value_CustomDisplayText1(object sender, CustomDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Empty handler. No subscription to it appears here.
        /// </summary>
        private void Value_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {

        }

        /// <summary>
        /// A null or empty pick converts to 0 and is ignored. The product id is written to the
        /// _urunler line with the focused row's Id. That line is the same object as the grid row.
        /// </summary>
        private void UrunCol_CloseUp(object sender, CloseUpEventArgs e)
        {
            var urunId = Convert.ToInt32(e.Value);
            if (urunId != 0)
            {
                // The focused row is the one whose product cell editor just closed.
                var data = gridView1.GetFocusedRow() as ViewEFaturaUrun;
                // Loads the product together with its units, which the unit check below reads.
                var urun = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunWithFullInclude(urunId);

                (sender as SearchLookUpEdit).EditValue = urunId;

                _urunler.Where(x => x.Id == data.Id).FirstOrDefault().EFaturaTag.UrunId = urun.Id;
                // Keeps the current unit only if it belongs to the newly chosen product. Otherwise
                // it switches to that product's base unit. The unit becomes null when the product
                // has no base unit.
                if (data.EFaturaTag.UrunBirimId == null || urun.UrunBirimler.Where(x => x.Id == data.EFaturaTag.UrunBirimId).Count() == 0)
                {
                    // Example: the row's unit 12 is not among product 7's units, so it becomes the
                    // Id of product 7's TemelBirim unit.
                    data.EFaturaTag.UrunBirimId = urun.UrunBirimler.Where(x => x.UrunDetayBirimTuru == BirimTuru.TemelBirim).FirstOrDefault()?.Id;
                }
                // Moves the editor to the column captioned "Tag 1" so the user can type the first
                // tag next. Renaming that caption leaves no column focused.
                gridView1.FocusedColumn = gridView1.Columns.Where(x => x.Caption == "Tag 1").FirstOrDefault();
                // Reassigning the same handle, focusing the grid and then calling ShowEditor opens
                // the editor in the Tag 1 cell of the current row.
                gridView1.FocusedRowHandle = gridView1.FocusedRowHandle;
                gridView1.Focus();
                gridView1.ShowEditor();

            }
        }

        /// <summary>
        /// Units are loaded per product each time the popup opens. With no product chosen, the
        /// popup is cancelled and an error is shown.
        /// </summary>
        private void UrunBirimCol_QueryPopUp(object sender, CancelEventArgs e)
        {
            var data = gridView1.GetFocusedRow() as ViewEFaturaUrun;
            if (data!= null && data.EFaturaTag?.UrunId != null)
            {

                (sender as LookUpEdit).Properties.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunBirimsWithUrunId(data.EFaturaTag.UrunId.Value);
                // These columns are hidden only when present, because the editor's column set is
                // not fixed.
                if((sender as LookUpEdit).Properties.Columns.Where(x=>x.Caption== "Birim").Count()!=0)
                {
                    (sender as LookUpEdit).Properties.Columns.Where(x => x.Caption == "Birim").FirstOrDefault().Visible = false;
                }
                if ((sender as LookUpEdit).Properties.Columns.Where(x => x.Caption == "Çarpan").Count() != 0)
                {
                    (sender as LookUpEdit).Properties.Columns.Where(x => x.Caption == "Çarpan").FirstOrDefault().Visible = false;
                }
                (sender as LookUpEdit).Properties.DisplayMember = "Birim.Adi";
                (sender as LookUpEdit).Properties.ValueMember = "Id";

            }
            else
            {
                MuhasebeUIService.HataMesajiVer("Önce Eşleşecek Ürünü Seçin");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Formats a unit as its name and multiplier. Example: Birim.Adi "Koli" and Carpan 12 give
        /// "Koli/12", and a null Birim gives "/12". With no selected unit, the text is left
        /// unchanged.
        /// </summary>
        private void FrmCokUrunEslestirme_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var urunbirim = (sender as LookUpEdit).GetSelectedDataRow() as UrunBirim;
            if (urunbirim != null)
                e.DisplayText = urunbirim.Birim?.Adi + "/" + urunbirim.Carpan;
        }

        /// <summary>
        /// The body is empty and base.OnFormClosing is not called, so this form does not raise its
        /// FormClosing event.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Labels a line in the error list. Example: " Adı : X Açıklama : Y Not : Z Barkod :123".
        /// </summary>
        private string GetTagData(ViewEFaturaUrun urn)
        {
            return " Adı : " + urn.Adi + " Açıklama : " + urn.Aciklama + " Not : " + urn.Not + " Barkod :" + urn.Barkod;
        }
        /// <summary>
        /// Save entry point. Validation, the unit and barcode fill, the snapshot, the rematch and
        /// per-line saves, and the commit run in that order. Any validation failure stops
        /// everything before the first write.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            // Starts as a failed result. After the loop it holds only the last line's validation
            // result.
            ServiceOperationResult<EFaturaTag> rslt = new ServiceOperationResult<EFaturaTag>(false, false, null, new List<string>(), null);
            var newUrunler = new List<ViewEFaturaUrun>();
            var mesaj = "";
            var valid = false;
            // Validation runs once per distinct Adi, whatever matching field is configured. Every
            // failure is collected so the user sees all invalid lines in one message.
            foreach (var urun in _urunler)
            {
                // Example: lines named A, A and B validate A once and B once. A second A line with
                // different tags is not checked.
                if (newUrunler.Where(x => x.Adi == urun.Adi).Count() == 0)
                    newUrunler.Add(urun);

            }
            foreach (var urun in newUrunler)
            {

                rslt = _MuhasebeUOW.EFaturaService.ValidateEFaturaTag(urun.EFaturaTag, _ettnNo.EFatHesapKurumsal);

                if (!rslt.OperationResultStatus)
                {
                    // valid is set when at least one line fails validation. When it is set,
                    // nothing is saved.
                    valid = true;
                    // Each failure adds the line's labels, then its messages one per line, then a
                    // blank line.
                    mesaj += GetTagData(urun) + "\n";
                    mesaj += string.Join("\n", rslt.OperationResultMessages);
                    mesaj += "\n\n";
                }




            }


            if (valid)
            {
                MuhasebeUIService.HataMesajiVer($"Aşağıdaki Ürün Hizmet Tanımlamaları Geçersiz\n\n\n{mesaj}");
            }

            else
            {
                // In stock mode, unit and barcode data are filled for every line before the
                // snapshot, so the snapshot includes them.
                foreach (var urun in _urunler)
                {
                    if (_stokMu)
                        _MuhasebeUOW.FaturaUrunEslestirmeService.UrunBirimBarkodDoldur(urun);
                }
                var kaydetkontrol = false;
                // Snapshots each line's tag fields before ProductMatch runs again below. The
                // comparison then uses the values the user entered. Lines are looked up by the Id
                // assigned in the constructor.
                List<ViewEFaturaUrun> _urunler1 = new List<ViewEFaturaUrun>();
                foreach (var urun in _urunler)
                {
                    // Copies the tag's scalar fields into a new EFaturaTag, so that ProductMatch
                    // changing the matched tags below does not alter the snapshot.
                    _urunler1.Add(new Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun()
                    {
                        BirimId = urun.BirimId,
                        Id = urun.Id,

                        EFaturaTag = new EFaturaTag
                        {
                            EslestirmeAlani = urun.EFaturaTag.EslestirmeAlani,
                            EslestirmeKayitTipi = urun.EFaturaTag.EslestirmeKayitTipi,
                            KurumsalHesapId = urun.EFaturaTag.KurumsalHesapId,
                            SirketId = urun.EFaturaTag.SirketId,

                            UrunBirimId = urun.EFaturaTag.UrunBirimId,
                            Tag1 = urun.EFaturaTag.Tag1,
                            Tag2 = urun.EFaturaTag.Tag2,
                            Tag3 = urun.EFaturaTag.Tag3,
                            Tag4 = urun.EFaturaTag.Tag4,
                            Tag5 = urun.EFaturaTag.Tag5,
                            UrunId = urun.EFaturaTag.UrunId

                        }
                    });

                }
                foreach (var urun in _urunler)
                {
                    // Refers to the shared datastatic context, the same one handed to ProductMatch
                    // on this call.
                    var newContext = datastatic._dbContextyeni;
                    // The snapshot holds a copy of every line under the same unique Id, so this
                    // lookup finds one.
                    var urun1 = _urunler1.FirstOrDefault(x => x.Id == urun.Id);
                    var data = _MuhasebeUOW.FaturaUrunEslestirmeService.ProductMatch(_ettnNo.GonderenVKN, urun,
                        kayitTipi, newContext as IRenvivelDBContext, true, _tolerans);

                    var tag = data.GetData<EFaturaTag>();
                    // Compares the freshly matched tag with the snapshot. If the product differs
                    // and any Tag1..Tag5 differs, a new EFaturaTag row is added. If the product
                    // differs and all five tags are equal, the stored tag is pointed at the new
                    // product. If the product is the same, the other fields are overwritten.
                    // Example: stored UrunId 5, user picks 7 and changes Tag1: a new row is added.
                    if (tag.UrunId != urun1.EFaturaTag.UrunId)
                    {
                        if (tag.Tag1 != urun1.EFaturaTag.Tag1 || tag.Tag2 != urun1.EFaturaTag.Tag2 || tag.Tag3 != urun1.EFaturaTag.Tag3 || tag.Tag4 != urun1.EFaturaTag.Tag4 || tag.Tag5 != urun1.EFaturaTag.Tag5)
                        {
                            var tbl = _context.Set<EFaturaTag>();
                            // The new row is added to _context, the unit of work's context, rather
                            // than to newContext.
                            tbl.Add(new EFaturaTag
                            {

                                BirimId = urun1.BirimId,
                                EslestirmeAlani = urun1.EFaturaTag.EslestirmeAlani,
                                EslestirmeKayitTipi = urun1.EFaturaTag.EslestirmeKayitTipi,
                                KurumsalHesapId = urun1.EFaturaTag.KurumsalHesapId,
                                SirketId = urun1.EFaturaTag.SirketId,

                                UrunBirimId = urun1.EFaturaTag.UrunBirimId,
                                Tag1 = urun1.EFaturaTag.Tag1,
                                Tag2 = urun1.EFaturaTag.Tag2,
                                Tag3 = urun1.EFaturaTag.Tag3,
                                Tag4 = urun1.EFaturaTag.Tag4,
                                Tag5 = urun1.EFaturaTag.Tag5,
                                UrunId = urun1.EFaturaTag.UrunId
                            });

                        }
                        else
                        {
                            // Points the stored tag at the picked product and copies every
                            // snapshot field into it.
                            tag.UrunId = urun1.EFaturaTag.UrunId;
                            tag.BirimId = urun1.BirimId;
                            tag.EslestirmeAlani = urun1.EFaturaTag.EslestirmeAlani;
                            tag.EslestirmeKayitTipi = urun1.EFaturaTag.EslestirmeKayitTipi;
                            tag.KurumsalHesapId = urun1.EFaturaTag.KurumsalHesapId;
                            tag.SirketId = urun1.EFaturaTag.SirketId;

                            tag.UrunBirimId = urun1.EFaturaTag.UrunBirimId;
                            tag.Tag1 = urun1.EFaturaTag.Tag1;
                            tag.Tag2 = urun1.EFaturaTag.Tag2;
                            tag.Tag3 = urun1.EFaturaTag.Tag3;
                            tag.Tag4 = urun1.EFaturaTag.Tag4;
                            tag.Tag5 = urun1.EFaturaTag.Tag5;
                        }

                    }
                    else
                    {
                        // Same product: every field except UrunId is copied from the snapshot into
                        // the matched tag.
                        tag.BirimId = urun1.BirimId;
                        tag.EslestirmeAlani = urun1.EFaturaTag.EslestirmeAlani;
                        tag.EslestirmeKayitTipi = urun1.EFaturaTag.EslestirmeKayitTipi;
                        tag.KurumsalHesapId = urun1.EFaturaTag.KurumsalHesapId;
                        tag.SirketId = urun1.EFaturaTag.SirketId;

                        tag.UrunBirimId = urun1.EFaturaTag.UrunBirimId;
                        tag.Tag1 = urun1.EFaturaTag.Tag1;
                        tag.Tag2 = urun1.EFaturaTag.Tag2;
                        tag.Tag3 = urun1.EFaturaTag.Tag3;
                        tag.Tag4 = urun1.EFaturaTag.Tag4;
                        tag.Tag5 = urun1.EFaturaTag.Tag5;

                    }

                    // Saves on datastatic._dbContextyeni once per line. kaydetkontrol records
                    // whether any of these saves wrote rows. That way a NoRowAffected result from
                    // Complete is still reported as success.
                    var kontrol = newContext.SaveChanges();
                    if (kontrol > 0)
                        kaydetkontrol = true;
                }



                // Added shows a message and closes the form. NoRowAffected reports success only if
                // a per-line save wrote rows, and closes either way. Any other result shows the
                // error and leaves the form open so the user can retry.
                var result = _MuhasebeUOW.Complete();
                if (result.UOWCommitResult == UOWCommitResult.True)
                {
                    // Shows the commit's own message and then closes the form.
                    MuhasebeUIService.BilgiMesajiVer(result.UOWCommitResultMessage);
                    this.Close();
                }
                else if (result.UOWCommitResult == UOWCommitResult.NoChange)
                {
                    if (kaydetkontrol)
                        MuhasebeUIService.BilgiMesajiVer("Kaydetme İşlemi Başarılı");
                    else
                        MuhasebeUIService.HataMesajiVer(result.UOWCommitResultMessage);
                    this.Close();

                }
                else
                {
                    MuhasebeUIService.HataMesajiVer(result.UOWCommitResultMessage);
                }

            }

        }
        /// <summary>
        /// DesignMode is still false inside a constructor. The LicenseManager check and the Visual
        /// Studio process name cover that case.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                // Any one of the three checks is enough to treat the form as being in the
                // designer.
                return DesignMode ||
                    LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
                    Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        /// <summary>
        /// Opens the product card for the focused row's product, or with id 0 when no product is
        /// chosen. ids is filled after it is handed to the model, so this relies on the model
        /// keeping the same dictionary instance. A row must be focused.
        /// </summary>
        public override void IYeniUrunKarti(object sender, EventArgs e)
        {
            // Only product mode opens a card. Account mode shows the error below.
            if (_stokMu)
            {
                IRenvivelParam parent = new BasitParams();
                Dictionary<Type, int> ids = new Dictionary<Type, int>();

                // The model holds the ids dictionary, which gets its Urun entry on the next lines.
                var model = new LinkIViewModel(typeof(Urun), ids);
                var row = gridView1.GetFocusedRow() as ViewEFaturaUrun;
                var id = row.EFaturaTag?.UrunId != null ? row.EFaturaTag.UrunId.Value : 0;
                ids.Add(typeof(Urun), id);
                // Opens FrmUrunTanim by name through the base model. parent is passed by ref, so
                // the call may replace it.
                var rslt = EnBaseModel.IcFormAc("FrmUrunTanim", model, ref parent) as Form;
            }
            else
            {
                MuhasebeUIService.HataMesajiVer("Ürün Ekle/Güncelle Sadece Ürün Eşleştirmede Yapılabilir...");

            }



        }


        /// <summary>
        /// Always permitted; the stock-only rule is enforced inside IYeniUrunKarti.
        /// </summary>
        public override bool IYeniUrunKartiIzin()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not from a finalizer,
            // then lets the base form dispose its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The grid sits in layoutControlGroup2 and gridView1 gets thirteen
        /// columns. The runtime code finds them by field name, such as EFaturaTag.UrunId, or by
        /// caption, such as "Tag 1", so renaming either breaks those lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCokUrunEslestirme));
            this.viewEFaturaUrunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditRenvivel2 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSearchLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditRenvivel4 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditRenvivel1 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.repositoryItemLookUpEditRenvivel3 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaUrunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel3)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1017, 330);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1017, 330);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 330);
            this.pcNavigation.Size = new System.Drawing.Size(1017, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1013, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 361);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1017, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1011, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1011, 59);
            // 
            // viewEFaturaUrunBindingSource
            // 
            this.viewEFaturaUrunBindingSource.DataSource = typeof(Velrevex.Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1017, 330);
            this.layoutControlGroup2.Text = "Ürün Bilgileri";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1007, 299);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.DataSource = this.viewEFaturaUrunBindingSource;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(7, 28);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditRenvivel1,
            this.repositoryItemLookUpEditRenvivel2,
            this.repositoryItemLookUpEditRenvivel3,
            this.repositoryItemSearchLookUpEdit1,
            this.repositoryItemLookUpEditRenvivel4});
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(1003, 295);
            this.velrevexEditableGridviewInheritance1.TabIndex = 4;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdi,
            this.colAciklama,
            this.colNot,
            this.colBarkod,
            this.gridColumn1,
            this.gridColumn8,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 0;
            // 
            // colAciklama
            // 
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 1;
            // 
            // colNot
            // 
            this.colNot.FieldName = "Not";
            this.colNot.Name = "colNot";
            this.colNot.Visible = true;
            this.colNot.VisibleIndex = 2;
            // 
            // colBarkod
            // 
            this.colBarkod.FieldName = "Barkod";
            this.colBarkod.Name = "colBarkod";
            this.colBarkod.Visible = true;
            this.colBarkod.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Eşleşen Ürün";
            this.gridColumn1.ColumnEdit = this.repositoryItemLookUpEditRenvivel2;
            this.gridColumn1.FieldName = "EFaturaTag.UrunId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            // 
            // repositoryItemLookUpEditRenvivel2
            // 
            this.repositoryItemLookUpEditRenvivel2.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEditRenvivel2.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditRenvivel2.Name = "repositoryItemLookUpEditRenvivel2";
            this.repositoryItemLookUpEditRenvivel2.NullText = "[Seçiniz...]";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Eşleşen Hesap";
            this.gridColumn8.ColumnEdit = this.repositoryItemSearchLookUpEdit1;
            this.gridColumn8.FieldName = "EFaturaTag.HesapId";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            // 
            // repositoryItemSearchLookUpEdit1
            // 
            this.repositoryItemSearchLookUpEdit1.AutoHeight = false;
            this.repositoryItemSearchLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSearchLookUpEdit1.Name = "repositoryItemSearchLookUpEdit1";
            this.repositoryItemSearchLookUpEdit1.PopupView = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "EslestirmeAlani";
            this.gridColumn7.FieldName = "EFaturaTag.EslestirmeAlani";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 192;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Ürün Birimi";
            this.gridColumn9.ColumnEdit = this.repositoryItemLookUpEditRenvivel4;
            this.gridColumn9.FieldName = "EFaturaTag.UrunBirimId";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 90;
            // 
            // repositoryItemLookUpEditRenvivel4
            // 
            this.repositoryItemLookUpEditRenvivel4.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEditRenvivel4.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditRenvivel4.Name = "repositoryItemLookUpEditRenvivel4";
            this.repositoryItemLookUpEditRenvivel4.NullText = "[Seçiniz...]";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tag 1";
            this.gridColumn2.FieldName = "EFaturaTag.Tag1";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.gridColumn2.Width = 48;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tag 2";
            this.gridColumn3.FieldName = "EFaturaTag.Tag2";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            this.gridColumn3.Width = 48;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Tag 3";
            this.gridColumn4.FieldName = "EFaturaTag.Tag3";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 10;
            this.gridColumn4.Width = 48;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Tag 4";
            this.gridColumn5.FieldName = "EFaturaTag.Tag4";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 11;
            this.gridColumn5.Width = 48;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Tag 5";
            this.gridColumn6.FieldName = "EFaturaTag.Tag5";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 12;
            this.gridColumn6.Width = 54;
            // 
            // repositoryItemLookUpEditRenvivel1
            // 
            this.repositoryItemLookUpEditRenvivel1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEditRenvivel1.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditRenvivel1.Name = "repositoryItemLookUpEditRenvivel1";
            this.repositoryItemLookUpEditRenvivel1.NullText = "[Seçiniz...]";
            // 
            // repositoryItemLookUpEditRenvivel3
            // 
            this.repositoryItemLookUpEditRenvivel3.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEditRenvivel3.AutoHeight = false;
            this.repositoryItemLookUpEditRenvivel3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditRenvivel3.Name = "repositoryItemLookUpEditRenvivel3";
            this.repositoryItemLookUpEditRenvivel3.NullText = "[Seçiniz...]";
            // 
            // FrmCokUrunEslestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1017, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCokUrunEslestirme.IconOptions.Icon")));
            this.Name = "FrmCokUrunEslestirme";
            this.Text = "FrmCokUrunEslestirme";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.viewEFaturaUrunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel3)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
