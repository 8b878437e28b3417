/*
 * Lets the user map e-invoice tags to either products or accounts for one corporate e-invoice
 * account passed in the form's parameters, then edit, delete and save those mappings in a grid.
 * The control flow runs in a fixed order: the constructor wires events, Load creates the unit of
 * work and its context and fills the record-type combo, Shown locks the editing groups and sets up
 * the unit lookup, and the "Başla" button fixes the record type, loads the lookups and the
 * existing tags, and unlocks the groups. Rows that pass ValidateRow are added to the shared
 * _renvivelDBContext, and OnKaydet revalidates every tag in _tagler before committing that same
 * context. Deleting a saved tag is committed immediately through a separate unit of work.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Services.MuhasebeServices;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Interface;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Muhasebe
{
    public partial class FrmFaturaUrunEslestirme : BaseTanimFormOzel
    {
        /// <summary>
        /// Created in Load; its context is the one that tracks loaded and newly added tags and is
        /// committed by OnKaydet.
        /// </summary>
        private MuhasebeUOW _MuhasebeUOW;
        private DbContext _renvivelDBContext;
        /// <summary>
        /// Set in the constructor from the "EFatHesapKurumsal" parameter; Load, ValidateRow,
        /// OnKaydet and the button handler all read _ettnNo.EFatHesapKurumsal, so the form depends
        /// on that parameter being supplied.
        /// </summary>
        private ViewETTNNoDonus _ettnNo;
        /// <summary>
        /// Container disposed by Dispose in the designer part; InitializeComponent assigns it
        /// before any component uses it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel1;
        private DevExpress.XtraGrid.Columns.GridColumn colEslestirmeAlani;

        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel2;

        public FrmFaturaUrunEslestirme(LinkIViewModel entity)
        {
            // Everything, including InitializeComponent, runs only at run time, so the designer
            // never builds the grid or subscribes the handlers.
            if (IsInDesignMode == false)
            {
                InitializeComponent();
                CikmayacakMetodlar.Add(typeof(ISil));
                CikmayacakMetodlar.Add(typeof(IIslemLog));
                CikmayacakMetodlar.Add(typeof(ILogGor));
                // The parameter is read only if it exists; when it is absent _ettnNo stays null.
                if ((entity.parametreler as BasitParams).CheckParamsIfExist("EFatHesapKurumsal"))
                {
                    _ettnNo =
                        entity.parametreler.GetParam("EFatHesapKurumsal") as ViewETTNNoDonus;
                }
                // The cast requires CreateModel to return an EFaturaHesapKurumsal for this view
                // type, otherwise it throws InvalidCastException.
                baseentity =
                    (Velrevex.Data.Model.Muhasebe.EFaturaHesapKurumsal)GenelStaticler.RenvivelData.CreateModel(
                        entity.ViewType, entity);
                AnaModel = baseentity;

                this.simpleButton1.Click += new System.EventHandler(this.SimpleButton1_Click);
                this.Shown += new System.EventHandler(this.FrmFaturaUrunEslestirme_Shown);
                this.Load += new System.EventHandler(this.FrmFaturaUrunEslestirme_Load);
                // This handler sets ThrowException, but Load later subscribes a second handler to
                // the same event that sets NoAction; handlers run in subscription order, so
                // NoAction is the mode that stays in effect.
                gridView1.InvalidRowException += GridView1_InvalidRowException;
                velrevexEditableGridviewInheritance1.GetView().ValidateRow += FrmFaturaUrunEslestirme_ValidateRow;
                velrevexEditableGridviewInheritance1.ShowDeletedRows = false;
            }
        }

        /// <summary>
        /// _urunler and _hesaps hold the lookup lists for the chosen record type; _tagler stays
        /// null until the button loads the tags, which is what OnKaydet checks.
        /// </summary>
        private System.Collections.Generic.List<Velrevex.Data.Model.Stok.Urun> _urunler;
        private System.Collections.Generic.List<Velrevex.Data.Model.Ortak.Hesap> _hesaps;
        private System.Collections.Generic.List<Velrevex.Data.Model.Muhasebe.EFaturaTag> _tagler;
        private void FrmFaturaUrunEslestirme_Load(object sender, EventArgs e)
        {
            // The unit of work and its context are created here, after construction, so the
            // button, validation and save all share this one context.
            _MuhasebeUOW = new MuhasebeUOW(datastatic._dbContextyeni);
            _renvivelDBContext = _MuhasebeUOW.GetContext;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            velrevexEditableGridviewInheritance1.InitNewRow(DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None);

            // Builds an int-to-name map of the enum; for each member m the entry is (int)m to
            // m.ToString(), and with ValueMember "Key" the combo's EditValue is the int that the
            // button and ValidateRow cast back to EslestirmeKayitTipi.
            var _comboSource =
                    Enum.GetValues(typeof(EslestirmeKayitTipi))
                        .Cast<EslestirmeKayitTipi>()
                        .ToDictionary(x => (int)x, x => x.ToString());
            lkpKayitTipi.Properties.DataSource = _comboSource;
            lkpKayitTipi.Properties.ValueMember = "Key";
            lkpKayitTipi.Properties.DisplayMember = "Value";
        velrevexEditableGridviewInheritance1.GetView().OptionsView.ShowGroupPanel = false;
        velrevexEditableGridviewInheritance1.GetView().ShowingEditor += FrmFaturaUrunEslestirme_ShowingEditor;
             gridView1.InvalidRowException += FrmFaturaUrunEslestirme_InvalidRowException;
            // When matching is not per product, the EslestirmeAlani column is hidden because
            // ValidateRow fills that field from the account's StokMuhasebeEslesmeAlani instead.
            if (_ettnNo.EFatHesapKurumsal.EslesmeUrunBazinda == false)
            {
                gridView1.Columns.ColumnByFieldName("EslestirmeAlani").Visible = false;
            }
            velrevexEditableGridviewInheritance1.ShowPopupMenu = true;
            velrevexEditableGridviewInheritance1.PopupMenuServices.PopupMenuButtonClickOperationBeginning +=
                PopupMenuServices_PopupMenuButtonClickOperationBeginning;
            velrevexEditableGridviewInheritance1.PopupMenuServices.PopupMenuButtonClickOperationFinished +=
                PopupMenuServices_PopupMenuButtonClickOperationFinished;
            // Adds a "Seçili Satırı Sil" entry to the grid's popup menu for EFaturaTag rows and
            // routes its click to EslestirmeSil.
            velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new Velrevex.Base.Components.UserContol.CustomPopupMenuButton
            {
                ButtonName = "Seçili Satırı Sil",
                Group = false,
                GroupKey = "E-Fatura Urun / Hesap Eşleştirme",
                Type = typeof(Velrevex.Data.Model.Muhasebe.EFaturaTag),
                ItemClickEventHandler = new DevExpress.XtraBars.ItemClickEventHandler(EslestirmeSil),
                View = (DevExpress.XtraGrid.Views.Base.BaseView)velrevexEditableGridviewInheritance1.GetView(),
            });

        }

     

        /// <summary>
        /// Deletes the focused tag after a yes/no confirmation. A saved tag (Id not 0) is reloaded
        /// through a new unit of work, marked Silinmis and committed at once, so it is a soft
        /// delete independent of OnKaydet. An unsaved tag (Id 0) was added to _renvivelDBContext by
        /// ValidateRow, so it is detached there to keep OnKaydet from inserting it. In both cases
        /// the row is then removed from the grid.
        /// </summary>
        private void EslestirmeSil(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var tag = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as Data.Model.Muhasebe.EFaturaTag;
            if (GenelStaticler.UserMessages.MesajVer("Seçilen Kayıt Silinecek...\nEmin Misiniz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question) == DialogResultRenvivel.Yes)
            {
                using (var dbContext = datastatic._dbContextyeni)
                {
                    var mtService = new MuhasebeUOW(dbContext);
                    if (tag.Id != 0)
                    {
                        var tagx = mtService.FaturaUrunEslestirmeService.GetEFatTagWithUrunAndHesap(tag.Id,false,dbContext as IRenvivelDBContext);
                        tagx.Silinmis = true;
                        var res = mtService.Complete();
                        if (res.UOWCommitResult == Data.Model.Services.SatinalmaServices.UOWCommitResult.True)
                            MuhasebeUIService.BilgiMesajiVer(res.UOWCommitResultMessage);
                        else
                            MuhasebeUIService.HataMesajiVer(res.UOWCommitResultMessage);
                    }
                    else
                    {
                        _renvivelDBContext.Entry(tag).State = EntityState.Detached;
                    }
                    gridView1.DeleteRow(gridView1.FocusedRowHandle);
                }
            }
            else
            {
                MuhasebeUIService.BilgiMesajiVer("Silme İşlemi İptal Edildi");
                return;
            }
        }

      
        private void PopupMenuServices_PopupMenuButtonClickOperationFinished(object source, Data.Model.Services.OrtakServices.PopupMenuButtonClickEventArgs args)
        {
        }

        private void PopupMenuServices_PopupMenuButtonClickOperationBeginning(object sender, Data.Model.Services.OrtakServices.PopupMenuButtonClickEventArgs args)
        {
        }

        /// <summary>
        /// Subscribed after GridView1_InvalidRowException, so this NoAction setting is the final
        /// one and the grid shows no dialog of its own; ValidateRow has already shown its error
        /// message.
        /// </summary>
        private void FrmFaturaUrunEslestirme_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        private void GridView1_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.ThrowException;
        }

        /// <summary>
        /// Allows editing when the focused row handle equals the special value checked below; on
        /// any other row it blocks only the UrunId and HesapId columns, so the product or account
        /// of an existing row cannot be changed while tags and unit remain editable.
        /// </summary>
        private void FrmFaturaUrunEslestirme_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView _view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (_view.FocusedRowHandle == -2147483647)
            {
                e.Cancel = false;
            }
            else if (_view.FocusedRowHandle != -2147483647 && (
                _view.FocusedColumn != _view.Columns.ColumnByFieldName("UrunId") &&
                _view.FocusedColumn != _view.Columns.ColumnByFieldName("HesapId")
                ))
            {
                e.Cancel = false;
            }
            else
                e.Cancel = true;

        }

        /// <summary>
        /// Runs when a row is committed in the grid. It first stamps the row with the chosen record
        /// type, the corporate account id and, for non-per-product matching, the account's matching
        /// field, then checks duplicates, then calls the service validation; only a valid new row
        /// is added to the context.
        /// </summary>
        private void FrmFaturaUrunEslestirme_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
           
            // The combo is locked with a non-null value by the button before the grid is enabled,
            // so this cast normally sees a chosen type.
            var KayitTipi = (EslestirmeKayitTipi)lkpKayitTipi.EditValue;
            var eFatTag = gridView1.GetRow(e.RowHandle) as Data.Model.Muhasebe.EFaturaTag;
            eFatTag.EslestirmeKayitTipi = KayitTipi;
            eFatTag.KurumsalHesapId = _ettnNo.EFatHesapKurumsal.KurumsalHesapId;
            if (_ettnNo.EFatHesapKurumsal.EslesmeUrunBazinda == false)
            {
                eFatTag.EslestirmeAlani = _ettnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani;
            }
            if (eFatTag != null)
            {
                if (KayitTipi == EslestirmeKayitTipi.Urun)
                {
                    // The row being validated is itself in _tagler because the grid is bound to
                    // that list, so one match is the row itself; a count above 1 means another tag
                    // already uses the product. Example: an existing tag and a new row both with
                    // UrunId 7 give a count of 2 and the new row is rejected. Existing rows (Id
                    // not 0) are not checked here.
                    if (_tagler.Where(x => x.UrunId == eFatTag.UrunId).Count() > 1 && eFatTag.Id == 0)
                    {
                        e.ErrorText = "Bu Ürünün Tag Tanımlaması Daha Önce Yapılmış.Lütfen Kaydı Güncelleyin...";
                        MuhasebeUIService.HataMesajiVer(e.ErrorText);
                        e.Valid = false;
                        return;
                    }
                }
                else
                {
                    // Same rule for account mappings, matching on HesapId instead of UrunId.
                    if (_tagler.Where(x => x.HesapId == eFatTag.HesapId).Count() > 1 && eFatTag.Id == 0)
                    {
                        e.ErrorText = "Bu Hesabın Tag Tanımlaması Daha Önce Yapılmış.Lütfen Kaydı Güncelleyin...";
                        MuhasebeUIService.HataMesajiVer(e.ErrorText);
                        e.Valid = false;
                        return;
                    }
                    
                }
            }
            var res = _MuhasebeUOW.EFaturaService.ValidateEFaturaTag(eFatTag, _ettnNo.EFatHesapKurumsal);
            if (!res.OperationResultStatus)
            {
                // All service errors are joined with commas into one error text.
                e.ErrorText = String.Join(",", res.GetErrorMessagesRows());
                MuhasebeUIService.HataMesajiVer(e.ErrorText);
                e.Valid = false;
            }
            else
            {
                e.Valid = true;
            }
            if (!e.Valid)
            {
                return;
            }
            else if (eFatTag.Id == 0)
            {
                // A new row is attached to the context only after it passes validation. Loaded
                // rows already come from _renvivelDBContext, so edits to them are tracked and OnKaydet
                // commits both.
                _renvivelDBContext.Set<Data.Model.Muhasebe.EFaturaTag>().Add(eFatTag);
            }
        }

        /// <summary>
        /// Revalidates every tag in _tagler with the same service check as ValidateRow and commits
        /// nothing if any tag fails. Each failing tag adds a block of its product name (blank when
        /// Urun is not loaded) and its messages, separated by blank lines. On success the shared
        /// context, holding loaded edits and added rows, is committed in one call.
        /// </summary>
        public override void OnKaydet(object sender, EventArgs e)
        {
            var hataMesajlari = "";
            var hatavar = false;
            // _tagler is null until the button has loaded the tags, so saving before choosing a
            // record type only shows a message.
            if (_tagler == null)
            {
                MuhasebeUIService.BilgiMesajiVer("Önce Girilecek Kayıt Tipini Girin");
                return;
            }
            foreach (var tag in _tagler)
            {
                var res = _MuhasebeUOW.EFaturaService.ValidateEFaturaTag(tag, _ettnNo.EFatHesapKurumsal);
                if (!res.OperationResultStatus)
                {
                    hatavar = true;
                    hataMesajlari += tag.Urun?.Adi + "\n";
                    hataMesajlari += string.Join("\n", res.OperationResultMessages);
                    hataMesajlari += "\n\n";
                }
            }
            if (hatavar)
            {
                MuhasebeUIService.HataMesajiVer("Aşağıdaki Ürün Hizmet Tanımlamaları Geçersiz\n\n\n" + hataMesajlari);
                return;
            } 
            var result=_MuhasebeUOW.Complete(_renvivelDBContext as IRenvivelDBContext);
            if (result.UOWCommitResult == Data.Model.Services.SatinalmaServices.UOWCommitResult.True)
                MuhasebeUIService.BilgiMesajiVer(result.UOWCommitResultMessage);
            else
                MuhasebeUIService.HataMesajiVer(result.UOWCommitResultMessage);
        }

        private bool IsInDesignMode
        {
            get
            {
                // DesignMode alone is not set while the constructor runs, so the license usage
                // mode and the host process name are checked as well.
                return DesignMode
                       || System.ComponentModel.LicenseManager.UsageMode == LicenseUsageMode.Designtime
                       || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }
        /// <summary>
        /// Keeps both editing groups disabled until the button chooses a record type, and sets up
        /// the UrunBirimId lookup to show multiplier, unit name and unit type with the unit name as
        /// display text.
        /// </summary>
        private void FrmFaturaUrunEslestirme_Shown(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;

            layoutControlGroup4.Enabled = false;
            layoutControlGroup2.Enabled = false;

            var c = velrevexEditableGridviewInheritance1;
            c.LookupCollection.Where(x => x.Key == "UrunBirimId").FirstOrDefault().Value.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo()
            {
                FieldName = "Carpan",
                Caption = "Carpan",
            });
            c.LookupCollection.Where(x => x.Key == "UrunBirimId").FirstOrDefault().Value.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo()
            {
                FieldName = "Birim.Adi",
                Caption = "Birim.Adi",
            });
            
            c.LookupCollection.Where(x => x.Key == "UrunBirimId").FirstOrDefault().Value.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo()
            {
                FieldName = "UrunDetayBirimTuru",
                Caption = "UrunDetayBirimTuru",
            });
            c.LookupCollection.Where(x => x.Key == "UrunBirimId").FirstOrDefault().Value.DisplayMember= "Birim.Adi";
            var column = c.GetView().Columns.ColumnByFieldName("UrunBirimId");
            var bak = (column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit);
            // The unit list depends on the product of the focused row, so it is filled on each
            // popup rather than once.
            bak.QueryPopUp += UrunBirimCol_QueryPopUp;
        }


        /// <summary>
        /// Reloads the units of the focused row's product every time the popup opens, hides the
        /// columns captioned "Birim" and "Çarpan" if present, and shows Birim.Adi while storing the
        /// unit Id. Without a chosen product the popup is cancelled with a message.
        /// </summary>
        private void UrunBirimCol_QueryPopUp(object sender, CancelEventArgs e)
        {
            var LookUp = sender as DevExpress.XtraEditors.LookUpEdit;
            var gvRow = gridView1.GetFocusedRow() as Velrevex.Data.Model.Muhasebe.EFaturaTag;
            if (gvRow != null && gvRow.UrunId.HasValue)
            {
                var birimSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunBirimsWithUrunId(gvRow.UrunId.Value, null);
                LookUp.Properties.DataSource = birimSource;
                if ((LookUp as DevExpress.XtraEditors.LookUpEdit).Properties.Columns.Where(x => x.Caption == "Birim").Count() !=0 )
                {
                    (LookUp as DevExpress.XtraEditors.LookUpEdit).Properties.Columns.Where(x => x.Caption == "Birim").FirstOrDefault().Visible = false;
                }
                if ((LookUp as DevExpress.XtraEditors.LookUpEdit).Properties.Columns.Where(x => x.Caption == "Çarpan").Count() !=0 )
                {
                    (LookUp as DevExpress.XtraEditors.LookUpEdit).Properties.Columns.Where(x => x.Caption == "Çarpan").FirstOrDefault().Visible = false;
                }
                LookUp.Properties.DisplayMember = "Birim.Adi";
                LookUp.Properties.ValueMember = "Id";
                
            }
            else
            {
                MuhasebeUIService.HataMesajiVer("Önce Eşleşecek Ürünü Seçin");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Fixes the record type for the rest of the session by disabling the combo and the button,
        /// loads the lookup list for that type, then loads the existing tags for the corporate
        /// account into _renvivelDBContext and binds them to the grid.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            var editValue = lkpKayitTipi.EditValue;
            if (editValue == null)
            {
                MuhasebeUIService.BilgiMesajiVer("Önce Girilecek Kayıt Tipini Girin");
                return;
            }
            lkpKayitTipi.Enabled = false;
            simpleButton1.Enabled = false;
            var KayitTipi = (EslestirmeKayitTipi)editValue;
            if (KayitTipi == EslestirmeKayitTipi.Urun)
            {
                _urunler = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUruns();
                repositoryItemLookUpEditRenvivel1.DataSource = _urunler;
                repositoryItemLookUpEditRenvivel1.DisplayMember = "Adi";
                repositoryItemLookUpEditRenvivel1.ValueMember = "Id";
                MuhasebeUIService.LookUpKolonGizle(repositoryItemLookUpEditRenvivel1, "Adi");
                // For product mappings the group holding the "Hesap Kodu" field is collapsed and
                // the account column hidden; the else branch instead loads accounts into the same
                // lookup and hides the product column.
                layoutControlGroup4.Height = 0;
                gridView1.Columns.ColumnByFieldName("HesapId").Visible = false;
            }
            else
            {
                _hesaps = _MuhasebeUOW.KurumsalHesapService.GetHesaps();
                repositoryItemLookUpEditRenvivel1.DataSource = _hesaps;
                repositoryItemLookUpEditRenvivel1.DisplayMember = "Adi";
                repositoryItemLookUpEditRenvivel1.ValueMember = "Id";
                MuhasebeUIService.LookUpKolonGizle(repositoryItemLookUpEditRenvivel1, "Adi");
                gridView1.Columns.ColumnByFieldName("UrunId").Visible = false;
            }

            layoutControlGroup4.Enabled = true;
            layoutControlGroup2.Enabled = true;
            // The tags are loaded into _renvivelDBContext so that later edits are tracked by the same
            // context that OnKaydet commits.
            var tagResult = _MuhasebeUOW.EFaturaService.CariEFaturaTags(_ettnNo.EFatHesapKurumsal, KayitTipi, _renvivelDBContext as IRenvivelDBContext);
            // On a load failure the method returns after the groups were already enabled and with
            // _tagler still null, so OnKaydet will keep refusing to save.
            if (!tagResult.OperationResultStatus)
            {
                MuhasebeUIService.HataMesajiVer(tagResult.OperationResultMessages);
                return;
            }
            _tagler = tagResult.GetData<System.Collections.Generic.List<Velrevex.Data.Model.Muhasebe.EFaturaTag>>();
            eFaturaTagBindingSource.DataSource = _tagler;
            var column = velrevexEditableGridviewInheritance1.GetView().Columns.ColumnByFieldName("UrunId");
            var bak = (column.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit);
            // Hooks the product editor's CloseUp so a product is checked for duplicates and given
            // a default unit as soon as it is picked.
            bak.CloseUp += ColUrun_CloseUp;
            var hesapColumn = velrevexEditableGridviewInheritance1.GetView().Columns.ColumnByFieldName("HesapId");
            var hesapbak = (hesapColumn.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit);
        }

        /// <summary>
        /// Rejects a picked product if any tag in _tagler already uses it, before the value reaches
        /// the row. Otherwise it writes the value, and if the row has no unit or a unit that does
        /// not belong to the new product, sets the product's unit of type AnaBirim, or null if
        /// there is none. Focus then moves to the "Tag 1" column with its editor open.
        /// </summary>
        private void ColUrun_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (e.Value != null)
            {
                var secilenUrunId = Convert.ToInt32(e.Value);
                if (secilenUrunId != 0)
                {
                    if (_tagler.Where(x => x.UrunId == secilenUrunId).Count() > 0)
                    {
                        MuhasebeUIService.HataMesajiVer("Bu Ürünün Tag Tanımlaması Daha Önce Yapılmış.Lütfen Kaydı Güncelleyin...");
                        e.AcceptValue = false;
                        return;
                    }
                }
                (sender as DevExpress.XtraEditors.SearchLookUpEdit).EditValue = (int)e.Value;
                var data = (gridView1.GetFocusedRow() as Data.Model.Muhasebe.EFaturaTag);
                var secilenUrun = _MuhasebeUOW.FaturaUrunEslestirmeService.GetUrunWithFullInclude(secilenUrunId, null);
                // Example: a row with UrunBirimId 5 switched to a product whose units are 8 and 9
                // gets the AnaBirim one of those two.
                if (data.UrunBirimId == null || secilenUrun.UrunBirimler.Where(x => x.Id == data.UrunBirimId).Count() == 0)
                {
                    data.UrunBirimId = secilenUrun.UrunBirimler.Where(x => x.UrunDetayBirimTuru == BirimTuru.AnaBirim).FirstOrDefault()?.Id;
                }
                gridView1.FocusedColumn = gridView1.Columns.Where(x => x.Caption == "Tag 1").FirstOrDefault();
                gridView1.FocusedRowHandle = gridView1.FocusedRowHandle;
                gridView1.Focus();
                gridView1.ShowEditor();
            }
        }
    }
}
