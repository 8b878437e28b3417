/*
 * Shows a received e-invoice or dispatch note in read-only form and offers actions for matching
 * its seller and product lines to local accounting and stock records. The constructor takes the
 * invoice view, the ETTN lookup result and an optional login id from the caller's parameters,
 * binds the invoice to the layout, and hides date and number fields that do not apply to the query
 * type. Load adds the row popup-menu entries and the toolbar buttons. Shown sets up the lookups,
 * the column widths and the matching tolerance. Every handler shares one MuhasebeUOW and the
 * `_data` and `_EttnNo` objects, and the matching handlers refresh the product grid after the
 * service writes to the rows.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.MuhasebeServices;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using Velrevex.Interface.ServicesOrLogicInterface;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;

namespace Velrevex.Muhasebe
{
    public partial class FrmFaturaOnizleme : BaseTanimFormOzel
    {
        #region Scope

        /// <summary>
        /// Unit of work created once in the constructor and used by every button and menu handler
        /// for PDF, account, unit and product-matching calls.
        /// </summary>
        private MuhasebeUOW _MuhasebeUOW = null;
        /// <summary>
        /// Invoice view passed in by the caller; it becomes the DataSource of
        /// viewEFaturaDonusBindingSource, so every bound editor and both grids read from it.
        /// </summary>
        private ViewEFaturaDonus _data = null;
        /// <summary>
        /// ETTN lookup result; its EFatHesapKurumsal tells whether the sender has already been
        /// matched to a local account, and its GonderenVKN is the key for product matching.
        /// </summary>
        private ViewETTNNoDonus _EttnNo = null;
        /// <summary>
        /// Optional login id forwarded unchanged to GetBillPdf; it stays null when the caller puts
        /// no "EFinansLogin" value, and the cast to int? turns a missing value into null.
        /// </summary>
        private int? _efinansLoginId = null;
        


        #endregion
        #region Form
        /// <summary>
        /// Reads the caller's parameters, binds the data and chooses which header fields to show
        /// before the form is loaded.
        /// </summary>
        public FrmFaturaOnizleme(LinkIViewModel entity) : base()
        {
            // DesignMode is not yet set while a constructor runs, so IsInDesignMode also checks
            // the license usage mode and the host process name before building the controls.
            if (!IsInDesignMode)
            {
                InitializeComponent();
            }

            // Both keys must be present. If either is missing the constructor returns here, so no
            // data is bound, no unit of work is created and the Load and Shown handlers are never
            // attached.
            if ((entity.parametreler as Velrevex.Interface.BasitParams).CheckParamsIfExist("ViewEFaturaDonus") == true &&
                (entity.parametreler as Velrevex.Interface.BasitParams).CheckParamsIfExist("ViewETTNNoDonus") == true)
            {
                _data = entity.parametreler.GetParam("ViewEFaturaDonus") as ViewEFaturaDonus;
                _EttnNo = entity.parametreler.GetParam("ViewETTNNoDonus") as ViewETTNNoDonus;
                _efinansLoginId = (int?)entity.parametreler.GetParam("EFinansLogin");
            }
            else
                return;

            // Assigning the instance replaces the design-time type, so every binding path such as
            // "eFatura.SaticiCari.VKN" now resolves against this invoice.
            viewEFaturaDonusBindingSource.DataSource = _data;

            _MuhasebeUOW = new MuhasebeUOW(Velrevex.Interface.datastatic._dbContextyeni);

            // A TXML query has no dispatch-note number or date, so those two layout items are
            // hidden.
            if (_data.eFatura.FaturaSorguTipi == EFinansSorguTipi.EFatura_TXML)
            {
                this.ItemForeFaturaIrsaliyeNo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.ItemForeFaturaIrsaliyeTarihi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            }
            else if (_data.eFatura.FaturaSorguTipi == EFinansSorguTipi.EFatura_ETTNNO)
            {
                // An ETTN query hides the invoice number (layoutControlItem2) and the invoice date
                // instead; any other query type keeps all four fields visible.
                this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.ItemForeFaturaFaturaTarihi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


            // Both handlers are attached only after the data has been checked and bound, because
            // each of them reads `_data` and `_EttnNo`.
            Load += FrmFaturaOnizleme_Load;
            this.Shown += FrmFaturaOnizleme_Shown;
        }

        /// <summary>
        /// Adds the context-menu actions to the product grid and the extra toolbar buttons, then
        /// makes the product grid read-only.
        /// </summary>
        private void FrmFaturaOnizleme_Load(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.ShowPopupMenu = true;
            this.velrevexEditableGridviewInheritance1.PopupMenuServices.PopupMenuButtonClickOperationBeginning += PopupMenuServices_PopupMenuButtonClickOperationBeginning;
            this.velrevexEditableGridviewInheritance1.PopupMenuServices.PopupMenuButtonClickOperationFinished += PopupMenuServices_PopupMenuButtonClickOperationFinished;


            // The four custom buttons form two groups, keyed "Muhasebe Olarak Satır Doldur" and
            // "Stok Olarak Satır Doldur". Inside each group, Group = false acts on the focused row
            // and Group = true acts on every product row.
            velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
            {
                ButtonName = "Seçileni Muhasebe Fişi Olarak Doldur",
                Group = false,
                GroupKey = "Muhasebe Olarak Satır Doldur",
                Type = typeof(Data.Model.Muhasebe.EFaturaTag),
                ItemClickEventHandler = MuhasebeTekUrunDoldur,
                View = velrevexEditableGridviewInheritance1.GetView(),
            });

            velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
            {
                ButtonName = "Tümünü Muhasebe Fişi Olarak Doldur",
                Group = true,
                GroupKey = "Muhasebe Olarak Satır Doldur",
                Type = typeof(Data.Model.Muhasebe.EFaturaTag),
                ItemClickEventHandler = MuhasebeCokUrunDoldur,
                View = velrevexEditableGridviewInheritance1.GetView(),
            });

            velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
            {
                ButtonName = "Seçileni Stok Fişi Olarak Doldur",
                Group = false,
                GroupKey = "Stok Olarak Satır Doldur",
                Type = typeof(Data.Model.Muhasebe.EFaturaTag),
                ItemClickEventHandler = StokTekUrunDoldur,
                View = velrevexEditableGridviewInheritance1.GetView(),
            });

            velrevexEditableGridviewInheritance1.AddCustomPopupMenuButton(new CustomPopupMenuButton
            {
                ButtonName = "Tümünü Stok Fişi Olarak Doldur",
                Group = true,
                GroupKey = "Stok Olarak Satır Doldur",
                Type = typeof(Data.Model.Muhasebe.EFaturaTag),
                ItemClickEventHandler = StokCokUrunDoldur,
                View = velrevexEditableGridviewInheritance1.GetView(),
            });

            // With ShowOnlyPredefinedPopupMenuButtons on, the grid offers only the popup entries
            // registered through PredefinedPopupModels. The model added here ties EFaturaTag rows
            // to the multi-row accounting and stock matching interfaces.
            velrevexEditableGridviewInheritance1.ShowOnlyPredefinedPopupMenuButtons = true;
            velrevexEditableGridviewInheritance1.PredefinedPopupModels.Add(new VelrevexEditableGridviewInheritance.PopupMenuDefineModel
            {
                _BaseModelType = typeof(EFaturaTag),
                _BaseView = velrevexEditableGridviewInheritance1.GetView(),
                _Types = new List<Type> { typeof(IMuhasebeUrunTagEslestirmeMuhasebeCoklu), typeof(IMuhasebeUrunTagEslestirmeStokCoklu) }
            });



            // The layout of the function-button bar is prepared before the five extra buttons are
            // added to it through disardanfuncbutton.
            funcButon1.layoutekle();

            VelrevexSimpleButton CariEslestir = new VelrevexSimpleButton
            {
                Text = "Cari Eşleştir"
            };
            CariEslestir.Click += BtnCariEslestir_Click1;
            CariEslestir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            CariEslestir.Appearance.Options.UseTextOptions = true;
            CariEslestir.ImageOptions.Image = funcButon1.getResourcesImage("Employee_16x16");
            this.funcButon1.disardanfuncbutton(CariEslestir);

            VelrevexSimpleButton UrunEslestir = new VelrevexSimpleButton
            {
                Text = "Ürün/Hizmet\nEşleştir"
            };
            UrunEslestir.Click += BtnUrunEslestir_Click;
            UrunEslestir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            UrunEslestir.Appearance.Options.UseTextOptions = true;
            UrunEslestir.ImageOptions.Image = funcButon1.getResourcesImage("MergeAcross_16x16");
            this.funcButon1.disardanfuncbutton(UrunEslestir);

            VelrevexSimpleButton XmlGoster = new VelrevexSimpleButton
            {
                Text = "XML\nGörüntüle"
            };
            XmlGoster.Click += BtnXML_Click1;
            XmlGoster.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            XmlGoster.ImageOptions.Image = funcButon1.getResourcesImage("ExportToXML_16x16");
            XmlGoster.Appearance.Options.UseTextOptions = true;
            this.funcButon1.disardanfuncbutton(XmlGoster);

            VelrevexSimpleButton PdfGoster = new VelrevexSimpleButton
            {
                Text = "PDF\nGörüntüle"
            };
            PdfGoster.Click += BtnPDF_Click1;
            PdfGoster.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            PdfGoster.ImageOptions.Image = funcButon1.getResourcesImage("ExportToPDF_16x16");
            PdfGoster.Appearance.Options.UseTextOptions = true;
            this.funcButon1.disardanfuncbutton(PdfGoster);

            VelrevexSimpleButton StokFisIsle = new VelrevexSimpleButton
            {
                Text = "Stok Fişi\nİşle"
            };
            StokFisIsle.Click += BtnStokIsle_Click;
            StokFisIsle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            StokFisIsle.ImageOptions.Image = funcButon1.getResourcesImage("Product_16x16");
            StokFisIsle.Appearance.Options.UseTextOptions = true;
            this.funcButon1.disardanfuncbutton(StokFisIsle);

            var button = this.funcButon1.Controls[0];

            // The product grid stays read-only, so line values change only through the matching
            // services and the popup actions, never through direct cell editing.
            gridView1.OptionsBehavior.ReadOnly = true;

        }
        /// <summary>
        /// Runs once the form is visible and sets up the column visibility, the lookups, the column
        /// widths and the matching tolerance from the loaded invoice.
        /// </summary>
        private void FrmFaturaOnizleme_Shown(object sender, EventArgs e)
        {
            // Form Boyutu
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // For a return (IADE) document the unit price column is hidden.
            if (_data.eFatura.BelgeTipi == EFaturaXMLBelgeTipi.IADE)
            {
                this.gridView1.Columns["BirimFiyat"].Visible = false;
            }


            //Birim Boş Görünmesin Diye
            var repolookbirim = velrevexEditableGridviewInheritance1.LookupCollection.Where(x => x.Key == "BirimId").FirstOrDefault().Value;
            // Hides the Close button of the BirimId lookup editor so the user cannot clear a row's
            // unit from the grid.
            repolookbirim.Buttons.First(x => x.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close).Visible = false;


            //Hareketyenı Eklenemesin
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            // Neither grid shows a new-item row, so the user cannot add lines or tax rows on this
            // form.
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;

            var dataBelgeTip = new Dictionary<int, string>();
            dataBelgeTip.Add(1, "Fatura");
            dataBelgeTip.Add(2, "İrsaliye");
            // The document-type lookup is filled from the EFaturaXMLBelgeTipi enum: each key is
            // the enum's integer value and each display text is its name, so the bound
            // eFatura.BelgeTipi value shows as the name.
            Dictionary<int, string> d = Enum.GetValues(typeof(EFaturaXMLBelgeTipi))
                .Cast<EFaturaXMLBelgeTipi>()
                .ToDictionary(x => (int)x, x => x.ToString());
            lkpBelgeTipi.Properties.ValueMember = "Key";
            lkpBelgeTipi.Properties.DisplayMember = "Value";
            lkpBelgeTipi.Properties.DataSource = d;

            //Sütun Genişlikleri
            velrevexEditableGridviewInheritance1.GetView().Columns["SiraNo"].Width = 50;
            // Narrow numeric columns such as SiraNo, Miktar, KDV and IskontoOrani are fixed at 50
            // pixels, and the code columns at 120, so the remaining width goes to the best-fitted
            // Adi column.
            velrevexEditableGridviewInheritance1.GetView().Columns["SiraNo"].OptionsColumn.FixedWidth = true;

            velrevexEditableGridviewInheritance1.GetView().Columns["Miktar"].Width = 50;
            velrevexEditableGridviewInheritance1.GetView().Columns["Miktar"].OptionsColumn.FixedWidth = true;

            velrevexEditableGridviewInheritance1.GetView().Columns["KDV"].Width = 50;
            velrevexEditableGridviewInheritance1.GetView().Columns["KDV"].OptionsColumn.FixedWidth = true;

            velrevexEditableGridviewInheritance1.GetView().Columns["IskontoOrani"].Width = 50;
            velrevexEditableGridviewInheritance1.GetView().Columns["IskontoOrani"].OptionsColumn.FixedWidth = true;

            velrevexEditableGridviewInheritance1.GetView().Columns["AliciKodu"].Width = 120;
            velrevexEditableGridviewInheritance1.GetView().Columns["AliciKodu"].OptionsColumn.FixedWidth = true;

            velrevexEditableGridviewInheritance1.GetView().Columns["Barkod"].Width = 120;
            velrevexEditableGridviewInheritance1.GetView().Columns["Barkod"].OptionsColumn.FixedWidth = true;

            velrevexEditableGridviewInheritance1.GetView().Columns["Adi"].BestFit();

            // Retrieves the same BirimId lookup editor as above and fills it with the units from
            // FaturaUrunEslestirmeService. A row's BirimId is matched on Id and shown by Adi.
            var repositoryItemLookUpEdit = velrevexEditableGridviewInheritance1.LookupCollection.Where(x => x.Key == "BirimId").FirstOrDefault().Value;
            repositoryItemLookUpEdit.DataSource = _MuhasebeUOW.FaturaUrunEslestirmeService.GetBirims();
            repositoryItemLookUpEdit.DisplayMember = "Adi";
            repositoryItemLookUpEdit.ValueMember = "Id";

            // Default tolerance: when the sender's account does not match per product and matches
            // stock and accounting by TamSayiliID, it is 0.9; for any other account setting it is
            // 0.6. For example, EslesmeUrunBazinda = true gives 0.6. With no matched account the
            // designer value of 0 is kept.
            if (_EttnNo.EFatHesapKurumsal != null)
                if (!_EttnNo.EFatHesapKurumsal.EslesmeUrunBazinda && (_EttnNo.EFatHesapKurumsal.StokMuhasebeEslesmeAlani == EslestirmeAlani.TamSayiliID))
                    spnTolerans.EditValue = 0.9m;
                else
                    spnTolerans.EditValue = 0.6m;

            // Limits the spin editor to the range 0.1 to 1.0 in steps of 0.1. The value it holds
            // is read at the moment of every matching call.
            spnTolerans.Properties.MaxValue = 1.0m;
            spnTolerans.Properties.MinValue = 0.1m;
            spnTolerans.Properties.Increment = 0.1m;

        }

        #endregion
        #region Evetns
        /// <summary>
        /// Fetches the invoice PDF and opens the stock-slip creation form modally, passing the
        /// invoice and the PDF response as parameters.
        /// </summary>
        private void BtnStokIsle_Click(object sender, EventArgs e)
        {
            using (StokUOW StokUOW = new StokUOW(datastatic._dbContextyeni))
            {
                Velrevex.Interface.BasitParams bsp = new Velrevex.Interface.BasitParams();
                // The PDF is fetched with the same query type, ETTN and login id as the PDF
                // viewer. Its response data is passed on unchanged under "ViewPDFDonus".
                var result = this._MuhasebeUOW.EFaturaService.GetBillPdf(_data.eFatura.FaturaSorguTipi, _data.eFatura.EttnNo, _efinansLoginId);

                bsp.PutParam("ViewEFatura", this._data.eFatura);
                bsp.PutParam("ViewPDFDonus", result.GetData());


                // The link model targets StokhrkDetay with id 0. StokUOW is disposed only after
                // the modal dialog closes.
                var LinkIViewModel = new LinkIViewModel(typeof(StokhrkDetay), new Dictionary<Type, int> { { typeof(StokhrkDetay), 0 } });
                LinkIViewModel.parametreler = bsp;
                Velrevex.Muhasebe.FrmEFaturaStokFisiOlustur FrmEFaturaStokFisiOlustur = new Velrevex.Muhasebe.FrmEFaturaStokFisiOlustur(LinkIViewModel);
                FrmEFaturaStokFisiOlustur.ShowDialog();
            }
        }

        /// <summary>
        /// Shows a wait form while the PDF is fetched, then shows the PDF bytes in EFatViewer.
        /// </summary>
        private void BtnPDF_Click1(object sender, EventArgs e)
        {
            try
            {
                this.splashScreenManager1.ShowWaitForm();
                var response = this._MuhasebeUOW.EFaturaService.GetBillPdf(_data.eFatura.FaturaSorguTipi, _data.eFatura.EttnNo, _efinansLoginId);

                // On a failed response the messages are shown and the method returns. The finally
                // block then closes the wait form that is still open.
                if (!response.OperationResultStatus)
                {
                    MuhasebeUIService.HataMesajiVer(response.OperationResultMessages);
                    return;
                }
                var result = response.GetData<ViewPDFDonus>();

                Velrevex.Muhasebe.EFatViewer fatPdf = new Velrevex.Muhasebe.EFatViewer(result.PdfByte, null);
                // The wait form is closed before the modal viewer opens, so it does not stay on
                // screen while the viewer is open.
                this.splashScreenManager1.CloseWaitForm();
                fatPdf.ShowDialog();
            }
            catch (Exception exception)
            {
                this.splashScreenManager1.CloseWaitForm();
                GenelStaticler.UserMessages.MesajVer(exception.Message, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
            }
            finally
            {
                // Closes the wait form on any path that left it visible. Checking
                // IsSplashFormVisible first prevents a second close after the normal path or the
                // catch block has already closed it.
                if (this.splashScreenManager1.IsSplashFormVisible)
                    this.splashScreenManager1.CloseWaitForm();
            }
        }

        private void BtnXML_Click1(object sender, EventArgs e)
        {
            // The same viewer is used for XML: the PDF argument is null and the raw XML string
            // from the invoice view is passed instead.
            Velrevex.Muhasebe.EFatViewer fatPdf = new Velrevex.Muhasebe.EFatViewer(null, _data.XML);
            fatPdf.ShowDialog();
        }

        /// <summary>
        /// Product matching needs a matched sender account. It runs only when `_EttnNo` has an
        /// EFatHesapKurumsal whose KurumsalHesapId is nonzero; otherwise the user is told to match
        /// the account first.
        /// </summary>
        private void BtnUrunEslestir_Click(object sender, EventArgs e)
        {
            if (_EttnNo != null && _EttnNo.EFatHesapKurumsal != null && _EttnNo.EFatHesapKurumsal.KurumsalHesapId != 0)
            {
                var linkmodel = new LinkIViewModel(typeof(EFaturaHesapKurumsal), new Dictionary<Type, int> { { typeof(EFaturaHesapKurumsal), 0 } });
                linkmodel.parametreler = new Velrevex.Interface.BasitParams();
                // The whole ETTN result is passed under the key "EFatHesapKurumsal" to the product
                // matching form.
                linkmodel.parametreler.PutParamOverWrite("EFatHesapKurumsal", _EttnNo);
                var frm = new FrmFaturaUrunEslestirme(linkmodel);
                frm.ShowDialog();
            }
            else
            {
                MuhasebeUIService.HataMesajiVer("Lütfen Önce Cari Hesap Eşleştirmesi Yapın");
            }
        }
        /// <summary>
        /// Finds the local account record for the seller's VKN and opens the account matching form
        /// for that record's Id, passing both the invoice view and the ETTN result.
        /// </summary>
        private void BtnCariEslestir_Click1(object sender, EventArgs e)
        {
            var model = _MuhasebeUOW.KurumsalHesapService.GetEFatHesapKurumsal(_data.eFatura.SaticiCari.VKN, null);

            var linkmodel = new LinkIViewModel(typeof(EFaturaHesapKurumsal), new Dictionary<Type, int> { { typeof(EFaturaHesapKurumsal), model.GetData().Id } });
            linkmodel.parametreler = new Velrevex.Interface.BasitParams();

            linkmodel.parametreler.PutParamOverWrite("ViewEFaturaDonus", _data);
            linkmodel.parametreler.PutParamOverWrite("ViewETTNNoDonus", _EttnNo);

            FrmCariHesapEslestirme FrmCariHesapEslestirme = new FrmCariHesapEslestirme(linkmodel);
            FrmCariHesapEslestirme.ShowDialog();

            // After the dialog closes, the account code is read from the possibly updated seller
            // object and written into the editor directly. A null anywhere along the chain writes
            // null.
            if (_data.eFatura.SaticiCari.EFatHesapKurumsal != null)
                eFaturaSaticiCariEFatHesapKurumsalKurumsalHesapHesapKoduTextEditRenvivel.EditValue = _data.eFatura.SaticiCari.EFatHesapKurumsal?.KurumsalHesap?.Hesap?.Kodu;
        }

        /// <summary>
        /// Menu handler for "Tümünü Stok Fişi Olarak Doldur"; it delegates to SCokUrunDoldur, which
        /// the popup-finished handler also calls.
        /// </summary>
        private void StokCokUrunDoldur(object sender, ItemClickEventArgs e)
        {
            SCokUrunDoldur();
        }

        /// <summary>
        /// Matches every product line as stock records at the current tolerance, then refreshes the
        /// grid's data and editors so any values the service wrote to the rows are shown.
        /// </summary>
        private void SCokUrunDoldur()
        {
            // Convert.ToDecimal turns a null EditValue into 0, so an empty tolerance box is sent
            // as 0.
            var responose = _MuhasebeUOW.FaturaUrunEslestirmeService.ProductsMatch(_EttnNo.GonderenVKN, _data.eFatura.Urunler, EslestirmeKayitTipi.Stok, Convert.ToDecimal(spnTolerans.EditValue));

            // Any returned message is shown, even on partial success. The grid is refreshed in
            // either case.
            if ((responose.OperationResultMessages as IEnumerable<string>).Count() != 0)
            {
                MuhasebeUIService.HataMesajiVer(responose.OperationResultMessages);
            }
            velrevexEditableGridviewInheritance1.RefreshDataSource();
            gridView1.RefreshEditor(true);
        }

        /// <summary>
        /// Matches only the focused product line as stock. The `as` cast yields null when the
        /// focused row is not a ViewEFaturaUrun.
        /// </summary>
        private void StokTekUrunDoldur(object sender, ItemClickEventArgs e)
        {
            var row = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as ViewEFaturaUrun;

            var responose = _MuhasebeUOW.FaturaUrunEslestirmeService.ProductMatch(_EttnNo.GonderenVKN, row, EslestirmeKayitTipi.Stok, null, false, Convert.ToDecimal(spnTolerans.EditValue));
            if (!responose.OperationResultStatus)
            {
                MuhasebeUIService.HataMesajiVer(responose.OperationResultMessages);
            }

            velrevexEditableGridviewInheritance1.RefreshDataSource();
        }

        /// <summary>
        /// Menu handler for "Tümünü Muhasebe Fişi Olarak Doldur"; it delegates to McokUrunDoldur,
        /// which the popup-finished handler also calls.
        /// </summary>
        private void MuhasebeCokUrunDoldur(object sender, ItemClickEventArgs e)
        {
            McokUrunDoldur();
        }

        /// <summary>
        /// Same bulk match as SCokUrunDoldur but for accounting records. Here only the data source
        /// is refreshed; the open editor is not.
        /// </summary>
        private void McokUrunDoldur()
        {
            var responose = _MuhasebeUOW.FaturaUrunEslestirmeService.ProductsMatch(_EttnNo.GonderenVKN, _data.eFatura.Urunler, EslestirmeKayitTipi.Muhasebe, Convert.ToDecimal(spnTolerans.EditValue));

            if (responose.OperationResultMessages.Count() > 0)
            {
                MuhasebeUIService.HataMesajiVer(responose.OperationResultMessages);
            }

            velrevexEditableGridviewInheritance1.RefreshDataSource();
        }

        /// <summary>
        /// Matches the focused product line as an accounting record and reports the messages only
        /// when the call's status is false.
        /// </summary>
        private void MuhasebeTekUrunDoldur(object sender, ItemClickEventArgs e)
        {
            var row = velrevexEditableGridviewInheritance1.GetView().GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle) as ViewEFaturaUrun;
            var responose = _MuhasebeUOW.FaturaUrunEslestirmeService.ProductMatch(_EttnNo.GonderenVKN, row, EslestirmeKayitTipi.Muhasebe, null, false, Convert.ToDecimal(spnTolerans.EditValue));
            if (!responose.OperationResultStatus)
            {
                MuhasebeUIService.HataMesajiVer(responose.OperationResultMessages);
            }

            velrevexEditableGridviewInheritance1.RefreshDataSource();
        }
        /// <summary>
        /// After any popup-menu operation, every line is matched again so the grid reflects the
        /// result: the stock interfaces (single or multi) rerun the stock match, and every other
        /// interface reruns the accounting match.
        /// </summary>
        private void PopupMenuServices_PopupMenuButtonClickOperationFinished(object source, PopupMenuButtonClickEventArgs args)
        {
            if (args.InterfaceType == typeof(IMuhasebeUrunTagEslestirmeStokTekli) || args.InterfaceType == typeof(IMuhasebeUrunTagEslestirmeStokCoklu))
            {
                SCokUrunDoldur();
            }
            else
            {
                McokUrunDoldur();
            }


            gridView1.RefreshData();
            velrevexEditableGridviewInheritance1.RefreshDataSource();
        }

        /// <summary>
        /// Fills the parameter bag that the popup operation receives. The account, tolerance and
        /// grid view are always added first; the remaining values depend on the interface chosen.
        /// </summary>
        private void PopupMenuServices_PopupMenuButtonClickOperationBeginning(object sender, PopupMenuButtonClickEventArgs args)
        {
            args.RenvivelParam.PutParamOverWrite("_eFatHesapKurumsal", _EttnNo);
            args.RenvivelParam.PutParamOverWrite("tolerans", Convert.ToDecimal(spnTolerans.EditValue));
            args.RenvivelParam.PutParamOverWrite("GridView", velrevexEditableGridviewInheritance1.GetView());

            // When the sender has no matched account, an error is shown and none of the row- or
            // type-specific parameters below are added.
            if (_EttnNo.EFatHesapKurumsal == null)
            {
                MuhasebeUIService.HataMesajiVer("Hesap Eşleştirilmesi Yapılmamış Fatura/Irsaliye Üzerinde Ürün/Hizmet Eşleştirilmesi Yapılamaz");
                return;
            }

            if (args.DataModelType == typeof(EFaturaTag) && args.InterfaceType == typeof(IMuhasebeUrunTagEslestirmeStokTekli))
            {

                // The single-row variants pass the focused product line as "seciliSatir". The
                // multi-row variants pass every line as "UrunSatirlari" together with the unit of
                // work's context.
                var row = velrevexEditableGridviewInheritance1.GetView().GetFocusedRow() as Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun;
                args.RenvivelParam.PutParamOverWrite("tcvkn", _data.eFatura.SaticiCari.VKN);
                args.RenvivelParam.PutParamOverWrite("seciliSatir", row);
                args.RenvivelParam.PutParamOverWrite("EslestirmeKayitTipi", EslestirmeKayitTipi.Stok);
                args.RenvivelParam.PutParamOverWrite("StokMu", true);
            }
            else if (args.DataModelType == typeof(EFaturaTag) && args.InterfaceType == typeof(IMuhasebeUrunTagEslestirmeStokCoklu))
            {
                args.RenvivelParam.PutParamOverWrite("tcvkn", _data.eFatura.SaticiCari.VKN);
                args.RenvivelParam.PutParamOverWrite("EslestirmeKayitTipi", EslestirmeKayitTipi.Stok);
                args.RenvivelParam.PutParamOverWrite("StokMu", true);
                args.RenvivelParam.PutParamOverWrite("UrunSatirlari", _data.eFatura.Urunler);
                args.RenvivelParam.PutParamOverWrite("Context", this._MuhasebeUOW.GetContext);
            }
            else if (args.DataModelType == typeof(EFaturaTag) && args.InterfaceType == typeof(IMuhasebeUrunTagEslestirmeMuhasebeTekli))
            {
                var row = velrevexEditableGridviewInheritance1.GetView().GetFocusedRow() as Data.Model.Services.OrtakServices.EFaturaViews.ViewEFaturaUrun;
                args.RenvivelParam.PutParamOverWrite("tcvkn", _data.eFatura.SaticiCari.VKN);
                args.RenvivelParam.PutParamOverWrite("seciliSatir", row);
                args.RenvivelParam.PutParamOverWrite("EslestirmeKayitTipi", EslestirmeKayitTipi.Muhasebe);
                args.RenvivelParam.PutParamOverWrite("StokMu", false);
            }
            else if (args.DataModelType == typeof(EFaturaTag) && args.InterfaceType == typeof(IMuhasebeUrunTagEslestirmeMuhasebeCoklu))
            {
                args.RenvivelParam.PutParamOverWrite("tcvkn", _data.eFatura.SaticiCari.VKN);
                args.RenvivelParam.PutParamOverWrite("EslestirmeKayitTipi", EslestirmeKayitTipi.Muhasebe);
                args.RenvivelParam.PutParamOverWrite("StokMu", false);
                args.RenvivelParam.PutParamOverWrite("UrunSatirlari", _data.eFatura.Urunler);
                args.RenvivelParam.PutParamOverWrite("Context", this._MuhasebeUOW.GetContext);
            }
        }

        /// <summary>
        /// True in the Visual Studio designer: DesignMode covers a sited component, the license
        /// usage mode covers construction time, and the process name "devenv" covers the remaining
        /// designer cases.
        /// </summary>
        private bool IsInDesignMode => DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv";

        #endregion
    }
}
