/*
 * Manages the documents attached to one business record, which arrives through BasitParams. The
 * list tab is filled on Load by looking up the record's model type name and Id. The add tab shows
 * a pending list that the file dialog and a WIA scanner both feed, each through the same
 * DysService preparation call. The upload button sends the pending rows with Durum true and then
 * reloads the list tab. One DysService instance lives as long as the form and serves listing,
 * preview, delete and upload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DysDokumanCaptureServiceUI;
using DysUIScannerService;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// The form has two tabs. One lists the documents stored for a record, with preview and delete.
    /// The other collects new files from disk or a scanner and uploads them.
    /// </summary>
    public class DysDokumanForm : BaseForm
    {
        /// <summary>
        /// Every handler uses this one service instance. It is created in the constructor, so it
        /// exists before any Load or Click handler can run.
        /// </summary>
        private DysService _DysService;

        /// <summary>
        /// LoadGrid reads this record's model type name and Id. The prepare and upload calls
        /// receive it cast with as IDysOperasyon, so a record that does not implement that
        /// interface reaches them as null.
        /// </summary>
        private BaseModel _BaseDataObject;

        /// <summary>
        /// These are files picked from disk or scanned but not yet uploaded. Both sources append
        /// here, so picking or scanning again adds to the list instead of replacing it.
        /// </summary>
        private List<DysDokumanView> _TempDysDokumanList;

        public DysDokumanForm(object FormParameters)
        {
            // The controls must exist before the handlers below subscribe to their events, so this
            // call has to come first.
            InitializeComponent();

            // FormParameters must be a BasitParams. Any other type makes the cast null, and this
            // line throws. The "BaseDataObject" entry is the record whose documents the form
            // manages.
            _BaseDataObject = (FormParameters as BasitParams).GetParam("BaseDataObject") as BaseModel;

            // chooseDocumentsBtn opens the file dialog, and simpleButton2 uploads the pending
            // rows.
            chooseDocumentsBtn.Click += ChooseDocumentsBtn_Click;
            simpleButton2.Click += SimpleButton2_Click;
            // Load handlers run in the order they are subscribed. The list grid is filled first,
            // and the tab-change hook is attached second.
            Load += DysDokumanForm_Load1;
            Load += DysDokumanForm_Load;
            Shown += DysDokumanForm_Shown;
            FormClosing += DysDokumanForm_FormClosing;
            // previewExistingDocumentBtn and deleteDocumentBtn are button editors in the list
            // grid's columns. Their handlers read the list grid's focused row to find the document
            // to act on.
            previewExistingDocumentBtn.Click += PreviewExistingDocumentBtn_Click;

            deleteDocumentBtn.Click += DeleteDocumentBtn_Click;
            clearSelectedFilesBtn.Click += ClearSelectedFilesBtn_Click;
            // simpleButton3 starts a scan, and showDocumentRepositoryItemButtonEdit1 opens a
            // pending file from the add grid.
            simpleButton3.Click += SimpleButton3_Click;
            showDocumentRepositoryItemButtonEdit1.Click += ShowDocumentRepositoryItemButtonEdit1_Click;
            _TempDysDokumanList = new List<DysDokumanView>();
            // One context serves the form's whole lifetime. Deletions made through the service are
            // saved later through this same context.
            _DysService = new DysService(new VelrevexContext());

            // With Multiselect on, FileNames can hold several paths, and ChooseDocumentsBtn_Click
            // passes them on as one list.
            xtraOpenFileDialog1.Multiselect = true;

            // The inherited dock panel is hidden on this form.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Opens the file behind the add grid's focused row.
        /// </summary>
        private void ShowDocumentRepositoryItemButtonEdit1_Click(object sender, EventArgs e)
        {
            DysDokumanView CurrentView = velrevexEditableGridviewInheritance2.GetView()
                .GetRow(velrevexEditableGridviewInheritance2.GetView().FocusedRowHandle) as DysDokumanView;

            // Clicks on a row that is not a DysDokumanView do nothing.
            if (CurrentView == null) return;

            // The path is handed to the shell, which opens it with whatever program is associated
            // with the file type.
            System.Diagnostics.Process.Start(CurrentView.FilePath);
        }

        /// <summary>
        /// The steps run in a fixed order: device pick, preference dialog, scan, then preparation
        /// through the service. Leaving at any earlier step leaves the pending list unchanged.
        /// </summary>
        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            WIA.CommonDialog dlg = new WIA.CommonDialog();
            // CancelError is false, so cancelling the picker returns null instead of throwing, and
            // the check below handles that.
            WIA.Device dev = dlg.ShowSelectDevice(WIA.WiaDeviceType.UnspecifiedDeviceType, true, false);

            if (dev == null)
            {
                GenelStaticler.UserMessages.MesajVer("Tarama İşlemi İptal Edildi. Tarayıcı Seçilmedi");
                return;
            }

            // The dialog gets the chosen device. Its _DysDokumanScannerPrefView is read after it
            // closes to decide duplex.
            DysDokumanScannerPref PrefForm = new DysDokumanScannerPref(dev);
            var PrefFormResult = PrefForm.ShowDialog();

            // Only Cancel stops the scan. Any other dialog result goes on to scanning.
            if (PrefFormResult == DialogResult.Cancel)
            {
                return;
            }

            var duplex = false;

            // Only scanner type 2 turns on duplex. A missing type or any other value scans
            // simplex.
            if (PrefForm._DysDokumanScannerPrefView.DysDokumanScannerTypeView != null &&
                PrefForm._DysDokumanScannerPrefView.DysDokumanScannerTypeView.Type == 2)
            {
                duplex = true;
            }

            WIAScanner scanner = new WIAScanner();
            // The scan takes the device id, preview quality, A4 page size and the duplex flag. The
            // ImageName of each scanned item becomes a path handed to the service.
            var op = scanner.Scan(dev.DeviceID, 1, WIAScanQuality.Preview, WIAPageSize.A4, duplex);
            // Scanned images go through the same preparation as files picked from disk, so both
            // end up as identical pending rows.
            _TempDysDokumanList.AddRange(_DysService.PrepareDysAddDocumentViewFromFileList(_BaseDataObject as IDysOperasyon, op.GetData().Select(x => x.ImageName).ToList()));

            // List<T> raises no change notifications, so the grid is rebound and refreshed by hand
            // after every change to the list.
            velrevexEditableGridviewInheritance2.DataSource = _TempDysDokumanList;
            velrevexEditableGridviewInheritance2.RefreshDataSource();
        }

        /// <summary>
        /// Deletes the document in the list grid's focused row, but only after the permission check
        /// and the user's confirmation.
        /// </summary>
        private void DeleteDocumentBtn_Click(object sender, EventArgs e)
        {
            // Permission is checked against the DysAna table and the ISil interface before the
            // user is asked to confirm. A user without rights never sees the question.
            var islemYetkiKontrolSil = BaseModel
                .IslemYetkiKontrol(BaseModel.TablId(typeof(DysAna)), BaseModel.InterfaceId(typeof(ISil)));

            if (!islemYetkiKontrolSil)
            {
                GenelStaticler.UserMessages.MesajVer("Döküman Silme Yetkiniz Bulunmamaktadır");
                return;
            }

            var result = GenelStaticler.UserMessages.SoruSor("Döküman Silinecektir.Emin Misiniz?");

            if (!result)
            {
                return;
            }

            // The row is cast to DysDokuman, and its Id is the only value the service receives.
            var currentView = velrevexEditableGridviewInheritance1.GetView()
                .GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle);

            var operationResult = _DysService.DeleteDocument((currentView as DysDokuman).Id);

            // A failed delete shows no message and leaves the grid as it was.
            if (operationResult.OperationResultStatus)
            {
                // Changes are saved only when the service reports success. The grid is reloaded
                // afterwards so the deleted row disappears.
                _DysService.GetContext.SaveChanges();

                LoadGrid();
            }
        }

        /// <summary>
        /// Drops every pending row without uploading anything.
        /// </summary>
        private void ClearSelectedFilesBtn_Click(object sender, EventArgs e)
        {
            // The grid shows this same list object, so clearing it and refreshing empties the
            // grid.
            _TempDysDokumanList.Clear();
            velrevexEditableGridviewInheritance2.RefreshDataSource();
        }

        private void DysDokumanForm_FormClosing(object sender,
            FormClosingEventArgs e)
        {
        }

        private void DysDokumanForm_Shown(object sender, EventArgs e)
        {
            // The same call is repeated on every tab switch, so both grids get it on each page
            // change.
            velrevexEditableGridviewInheritance1.InitNewRow(NewItemRowPosition.None);
            velrevexEditableGridviewInheritance2.InitNewRow(NewItemRowPosition.None);
        }

        /// <summary>
        /// Asks the service to download the document in the list grid's focused row, identified by
        /// its Id.
        /// </summary>
        private void PreviewExistingDocumentBtn_Click(object sender,
            EventArgs e)
        {
            var currentView = velrevexEditableGridviewInheritance1.GetView()
                .GetRow(velrevexEditableGridviewInheritance1.GetView().FocusedRowHandle);

            // Only a failure is reported here. On success, nothing further happens in this form.
            var operationResult = _DysService.DownloadFile((currentView as DysDokuman).Id);

            // On failure, every error row from the operation result is shown in one message.
            if (!operationResult.OperationResultStatus)
            {
                GenelStaticler.UserMessages.MesajVer(operationResult.GetErrorMessagesRows());
            }
        }

        /// <summary>
        /// Called on Load and after a successful delete. The upload handler repeats the same lookup
        /// inline.
        /// </summary>
        public void LoadGrid()
        {
            // Documents are looked up by the record's model name (an EF proxy's too) and its Id.
            // Saved documents belong to a record of one exact type.
            var data = _DysService.GetDysAnaFromDataModel(
                _BaseDataObject.GetModelTipi().Name,
                _BaseDataObject.Id, false);

            // This replaces the designer's dysDokumanBindingSource with the DysDokumanlar
            // collection of the lookup result.
            velrevexEditableGridviewInheritance1.DataSource = data.DysDokumanlar;
        }

        private void DysDokumanForm_Load1(object sender, EventArgs e)
        {
            LoadGrid();

            // This overrides the designer's default file name shown in the dialog.
            xtraOpenFileDialog1.FileName = "Velrevex Yazılım DYS";
        }

        /// <summary>
        /// For example, with three pending rows of which two have Durum true, only those two are
        /// sent. After a success the list keeps the remaining one.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            // Only rows whose Durum is true are uploaded. The others stay pending.
            var addedListForSave = _TempDysDokumanList.Where(x => x.Durum).ToList();

            // The third argument is false here, as it is in every GetDysAnaFromDataModel call in
            // this form.
            var yuklemeDurumu = _DysService.UploadAndSave(_BaseDataObject as IDysOperasyon, addedListForSave, false);

            if (yuklemeDurumu.OperationResultStatus)
            {
                GenelStaticler.UserMessages.MesajVer("Döküman Yükleme İşlemi Başarılı");

                // Only uploaded rows are removed. Rows with Durum false stay in the list and can
                // be sent again.
                foreach (var removeItem in addedListForSave.ToList())
                {
                    // The loop enumerates a copy of the uploaded subset, so removing items from
                    // _TempDysDokumanList never alters the sequence being iterated.
                    _TempDysDokumanList.Remove(removeItem);
                }


                velrevexEditableGridviewInheritance2.RefreshDataSource();

                // The list grid is reloaded from the service, so documents just uploaded appear on
                // the other tab.
                velrevexEditableGridviewInheritance1.DataSource = _DysService.GetDysAnaFromDataModel(
                    _BaseDataObject.GetModelTipi().Name,
                    _BaseDataObject.Id, false).DysDokumanlar;

                velrevexEditableGridviewInheritance1.RefreshDataSource();
            }
            else
            {
                // On failure the pending list stays untouched, so the same rows can be sent again
                // after the errors are dealt with.
                GenelStaticler.UserMessages.MesajVer("Dokumanlar Eklenemedi" + Environment.NewLine +
                                                     yuklemeDurumu.GetErrorMessagesRows());
            }
        }

        /// <summary>
        /// Appends the files picked from disk to the pending list.
        /// </summary>
        private void ChooseDocumentsBtn_Click(object sender, EventArgs e)
        {
            var dialogResult = xtraOpenFileDialog1.ShowDialog();

            // If the dialog is cancelled, the pending list and the grid stay unchanged.
            if (dialogResult == DialogResult.OK)
            {
                _TempDysDokumanList.AddRange(_DysService.PrepareDysAddDocumentViewFromFileList(
                    (_BaseDataObject as IDysOperasyon),
                    xtraOpenFileDialog1.FileNames.ToList()));

                // The first rebinding, here or in the scan handler, replaces the designer's
                // dysAddDocumentViewBindingSource with the list itself.
                velrevexEditableGridviewInheritance2.DataSource = _TempDysDokumanList;
                velrevexEditableGridviewInheritance2.RefreshDataSource();
            }
        }

        /// <summary>
        /// Only forwards to the base class and adds no cleanup.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
        }

        private void DysDokumanForm_Load(object sender, EventArgs e)
        {
            // With this false, the dialog takes a file's extension from its last dot only when it
            // matches the filter.
            xtraOpenFileDialog1.SupportMultiDottedExtensions = false;
            // From here on, every page change applies NewItemRowPosition.None to both grids again.
            tabbedControlGroup1.SelectedPageChanged += TabbedControlGroup1_SelectedPageChanged;
        }

        private void TabbedControlGroup1_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            velrevexEditableGridviewInheritance1.InitNewRow(NewItemRowPosition.None);
            velrevexEditableGridviewInheritance2.InitNewRow(NewItemRowPosition.None);
        }

        /// <summary>
        /// These are the designer-created parts. velrevexEditableGridviewInheritance1 with
        /// gridView1 shows saved documents on the Döküman Listesi tab.
        /// velrevexEditableGridviewInheritance2 with gridView2 shows pending files on the Döküman
        /// Ekle tab.
        /// </summary>
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private LayoutControlGroup Root;
        private LabelControl labelControl1;
        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance2;
        private GridView gridView2;
        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private GridView gridView1;
        private SimpleButton chooseDocumentsBtn;
        private TabbedControlGroup tabbedControlGroup1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// At design time the binding sources only declare row types for the columns. At run time
        /// the handlers assign lists or collections directly to the grids' DataSource.
        /// </summary>
        private BindingSource dysAddDocumentViewBindingSource;
        private GridColumn colFilePath;
        private GridColumn colFileDescription;
        private GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit showDocumentRepositoryItemButtonEdit1;
        private SimpleButton simpleButton2;
        private LayoutControlItem layoutControlItem5;
        private GridColumn colDysDokuman;
        private BindingSource dysDokumanViewBindingSource;
        private BindingSource dysDokumanBindingSource;
        private GridColumn colDysDokumanTipId;
        private GridColumn colDokumanIndex;
        private GridColumn colDokumanAciklama;
        private GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit previewExistingDocumentBtn;
        private GridColumn gridColumn3;
        private GridColumn colDokumanUzanti;
        private GridColumn colDokumanTarih;
        private GridColumn colDokumanSaat;
        private SimpleButton simpleButton1;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem2;
        private XtraOpenFileDialog xtraOpenFileDialog1;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private SimpleButton clearSelectedFilesBtn;
        private LayoutControlItem layoutControlItem7;
        private GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit deleteDocumentBtn;
        private SimpleButton simpleButton3;
        private LayoutControlItem layoutControlItem8;
        /// <summary>
        /// This holds the binding sources and the file dialog created with it, and Dispose releases
        /// them.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Releases the components container when disposing, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs. The list page holds grid 1 and simpleButton1. The add page holds
        /// the label and the scanner, choose, upload and clear buttons above grid 2, and it is the
        /// page selected when the form opens. Grid 2 columns bind nested paths such as
        /// DysDokuman.DokumanKaynakIndex, and its Durum and Sonuç columns are read-only. The method
        /// also resizes the inherited panel1, listBoxControl1, dockbtn and funcButon1. BeginInit
        /// and SuspendLayout are paired with EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DysDokumanForm));
            EditorButtonImageOptions showButtonImageOptions = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject showAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject showAppearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject showAppearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject showAppearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions previewButtonImageOptions = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject previewAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject previewAppearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject previewAppearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject previewAppearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions deleteButtonImageOptions = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject deleteAppearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            simpleButton3 = new SimpleButton();
            clearSelectedFilesBtn = new SimpleButton();
            simpleButton1 = new SimpleButton();
            simpleButton2 = new SimpleButton();
            labelControl1 = new LabelControl();
            velrevexEditableGridviewInheritance2 = new VelrevexEditableGridviewInheritance();
            dysAddDocumentViewBindingSource = new BindingSource(components);
            gridView2 = new GridView();
            colFilePath = new GridColumn();
            colFileDescription = new GridColumn();
            gridColumn1 = new GridColumn();
            showDocumentRepositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colDysDokuman = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            velrevexEditableGridviewInheritance1 = new VelrevexEditableGridviewInheritance();
            dysDokumanBindingSource = new BindingSource(components);
            gridView1 = new GridView();
            colDysDokumanTipId = new GridColumn();
            colDokumanIndex = new GridColumn();
            colDokumanAciklama = new GridColumn();
            gridColumn2 = new GridColumn();
            previewExistingDocumentBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colDokumanUzanti = new GridColumn();
            colDokumanTarih = new GridColumn();
            colDokumanSaat = new GridColumn();
            gridColumn6 = new GridColumn();
            deleteDocumentBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            chooseDocumentsBtn = new SimpleButton();
            Root = new LayoutControlGroup();
            tabbedControlGroup1 = new TabbedControlGroup();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            dysDokumanViewBindingSource = new BindingSource(components);
            xtraOpenFileDialog1 = new XtraOpenFileDialog(components);
            panel1.SuspendLayout();
            ((ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((ISupportInitialize)velrevexDataLayoutControl1).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)velrevexEditableGridviewInheritance2).BeginInit();
            ((ISupportInitialize)dysAddDocumentViewBindingSource).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)showDocumentRepositoryItemButtonEdit1).BeginInit();
            ((ISupportInitialize)velrevexEditableGridviewInheritance1).BeginInit();
            ((ISupportInitialize)dysDokumanBindingSource).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)previewExistingDocumentBtn).BeginInit();
            ((ISupportInitialize)deleteDocumentBtn).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)tabbedControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)dysDokumanViewBindingSource).BeginInit();
            SuspendLayout();

            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            listBoxControl1.Size = new Size(3, 0);

            dockbtn.Location = new Point(0, 653);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.Size = new Size(1022, 83);

            dockbtn_Container.Location = new Point(3, 27);
            dockbtn_Container.Size = new Size(1016, 53);

            funcButon1.Size = new Size(1016, 53);

            velrevexDataLayoutControl1.Controls.Add(simpleButton3);
            velrevexDataLayoutControl1.Controls.Add(clearSelectedFilesBtn);
            velrevexDataLayoutControl1.Controls.Add(simpleButton1);
            velrevexDataLayoutControl1.Controls.Add(simpleButton2);
            velrevexDataLayoutControl1.Controls.Add(labelControl1);
            velrevexDataLayoutControl1.Controls.Add(velrevexEditableGridviewInheritance2);
            velrevexDataLayoutControl1.Controls.Add(velrevexEditableGridviewInheritance1);
            velrevexDataLayoutControl1.Controls.Add(chooseDocumentsBtn);
            velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            velrevexDataLayoutControl1.Location = new Point(0, 0);
            velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            velrevexDataLayoutControl1.Root = Root;
            velrevexDataLayoutControl1.Size = new Size(1022, 653);
            velrevexDataLayoutControl1.TabIndex = 2;
            velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";

            simpleButton3.ImageOptions.Image = (Image)resources.GetObject("simpleButton3.ImageOptions.Image");
            simpleButton3.Location = new Point(511, 32);
            simpleButton3.Name = "simpleButton3";
            simpleButton3.Size = new Size(134, 22);
            simpleButton3.StyleController = velrevexDataLayoutControl1;
            simpleButton3.TabIndex = 16;
            simpleButton3.Text = "Tarayıcı";

            clearSelectedFilesBtn.ImageOptions.Image = (Image)resources.GetObject("clearSelectedFilesBtn.ImageOptions.Image");
            clearSelectedFilesBtn.Location = new Point(907, 32);
            clearSelectedFilesBtn.Name = "clearSelectedFilesBtn";
            clearSelectedFilesBtn.Size = new Size(109, 22);
            clearSelectedFilesBtn.StyleController = velrevexDataLayoutControl1;
            clearSelectedFilesBtn.TabIndex = 15;
            clearSelectedFilesBtn.Text = "Temizle";

            simpleButton1.ImageOptions.Image = (Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            simpleButton1.Location = new Point(801, 32);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(215, 22);
            simpleButton1.StyleController = velrevexDataLayoutControl1;
            simpleButton1.TabIndex = 14;
            simpleButton1.Text = "Döküman Bağla";

            simpleButton2.ImageOptions.Image = (Image)resources.GetObject("simpleButton2.ImageOptions.Image");
            simpleButton2.Location = new Point(774, 32);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new Size(129, 22);
            simpleButton2.StyleController = velrevexDataLayoutControl1;
            simpleButton2.TabIndex = 13;
            simpleButton2.Text = "Dökümanları Ekle";

            labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControl1.ImageOptions.Image = (Image)resources.GetObject("labelControl1.ImageOptions.Image");
            labelControl1.Location = new Point(6, 32);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(501, 22);
            labelControl1.StyleController = velrevexDataLayoutControl1;
            labelControl1.TabIndex = 11;
            labelControl1.Text = "Dökümanları Seçmek İçin Tıklayınız...";

            velrevexEditableGridviewInheritance2.AnaGridLayoutControl = null;
            velrevexEditableGridviewInheritance2.DataSource = dysAddDocumentViewBindingSource;
            velrevexEditableGridviewInheritance2.Glink = null;
            velrevexEditableGridviewInheritance2.GrafikAlanlar = null;
            velrevexEditableGridviewInheritance2.GrafikController = null;
            velrevexEditableGridviewInheritance2.Location = new Point(6, 58);
            velrevexEditableGridviewInheritance2.MainView = gridView2;
            velrevexEditableGridviewInheritance2.Name = "velrevexEditableGridviewInheritance2";
            velrevexEditableGridviewInheritance2.PreventDefaultValidateRow = false;
            velrevexEditableGridviewInheritance2.Repository = null;
            velrevexEditableGridviewInheritance2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { showDocumentRepositoryItemButtonEdit1 });
            velrevexEditableGridviewInheritance2.Size = new Size(1010, 589);
            velrevexEditableGridviewInheritance2.TabIndex = 9;
            velrevexEditableGridviewInheritance2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            velrevexEditableGridviewInheritance2.ViewHolder = null;

            dysAddDocumentViewBindingSource.DataSource = typeof(DysAddDocumentView);

            gridView2.Columns.AddRange(new GridColumn[] { colFilePath, colFileDescription, gridColumn1, colDysDokuman, gridColumn3, gridColumn4, gridColumn5 });
            gridView2.GridControl = velrevexEditableGridviewInheritance2;
            gridView2.Name = "gridView2";
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.PreviewFieldName = "FilePath";

            colFilePath.FieldName = "FilePath";
            colFilePath.Name = "colFilePath";

            colFileDescription.Caption = "Döküman Açıklama";
            colFileDescription.FieldName = "DysDokuman.DokumanAciklama";
            colFileDescription.Name = "colFileDescription";
            colFileDescription.Visible = true;
            colFileDescription.VisibleIndex = 2;
            colFileDescription.Width = 498;

            gridColumn1.Caption = "Görüntüle";
            gridColumn1.ColumnEdit = showDocumentRepositoryItemButtonEdit1;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 5;
            gridColumn1.Width = 68;

            showDocumentRepositoryItemButtonEdit1.AutoHeight = false;
            showButtonImageOptions.Image = (Image)resources.GetObject("editorButtonImageOptions1.Image");
            showDocumentRepositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, showButtonImageOptions,
                    new DevExpress.Utils.KeyShortcut(Keys.None), showAppearance1, showAppearance2, showAppearance3, showAppearance4,
                    "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            showDocumentRepositoryItemButtonEdit1.Name = "showDocumentRepositoryItemButtonEdit1";
            showDocumentRepositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;

            colDysDokuman.Caption = "Döküman Tipi";
            colDysDokuman.FieldName = "DysDokuman.DysDokumanTipId";
            colDysDokuman.Name = "colDysDokuman";
            colDysDokuman.Visible = true;
            colDysDokuman.VisibleIndex = 1;
            colDysDokuman.Width = 101;

            gridColumn3.Caption = "Dosya Adı";
            gridColumn3.FieldName = "DysDokuman.DokumanKaynakIndex";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            gridColumn3.Width = 318;

            gridColumn4.Caption = "Durum";
            gridColumn4.FieldName = "Durum";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.AllowEdit = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 84;

            gridColumn5.Caption = "Sonuç";
            gridColumn5.FieldName = "DurumMesaji";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.AllowEdit = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 277;

            velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            velrevexEditableGridviewInheritance1.DataSource = dysDokumanBindingSource;
            velrevexEditableGridviewInheritance1.Glink = null;
            velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            velrevexEditableGridviewInheritance1.GrafikController = null;
            velrevexEditableGridviewInheritance1.Location = new Point(6, 58);
            velrevexEditableGridviewInheritance1.MainView = gridView1;
            velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            velrevexEditableGridviewInheritance1.Repository = null;
            velrevexEditableGridviewInheritance1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { previewExistingDocumentBtn, deleteDocumentBtn });
            velrevexEditableGridviewInheritance1.Size = new Size(1010, 589);
            velrevexEditableGridviewInheritance1.TabIndex = 8;
            velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            velrevexEditableGridviewInheritance1.ViewHolder = null;

            dysDokumanBindingSource.DataSource = typeof(DysDokuman);

            gridView1.Columns.AddRange(new GridColumn[] { colDysDokumanTipId, colDokumanIndex, colDokumanAciklama, gridColumn2, colDokumanUzanti, colDokumanTarih, colDokumanSaat, gridColumn6 });
            gridView1.GridControl = velrevexEditableGridviewInheritance1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.PreviewFieldName = "DokumanAciklama";

            colDysDokumanTipId.AppearanceCell.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            colDysDokumanTipId.AppearanceCell.Options.UseFont = true;
            colDysDokumanTipId.Caption = "Döküman Tipi";
            colDysDokumanTipId.FieldName = "DysDokumanTipId";
            colDysDokumanTipId.Name = "colDysDokumanTipId";
            colDysDokumanTipId.OptionsColumn.AllowEdit = false;
            colDysDokumanTipId.Visible = true;
            colDysDokumanTipId.VisibleIndex = 0;
            colDysDokumanTipId.Width = 117;

            colDokumanIndex.Caption = "Döküman Index";
            colDokumanIndex.FieldName = "DokumanIndex";
            colDokumanIndex.Name = "colDokumanIndex";
            colDokumanIndex.OptionsColumn.AllowEdit = false;
            colDokumanIndex.Visible = true;
            colDokumanIndex.VisibleIndex = 3;
            colDokumanIndex.Width = 149;

            colDokumanAciklama.Caption = "Açıklama";
            colDokumanAciklama.FieldName = "DokumanAciklama";
            colDokumanAciklama.Name = "colDokumanAciklama";
            colDokumanAciklama.OptionsColumn.AllowEdit = false;
            colDokumanAciklama.Visible = true;
            colDokumanAciklama.VisibleIndex = 5;
            colDokumanAciklama.Width = 406;

            gridColumn2.ColumnEdit = previewExistingDocumentBtn;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 6;
            gridColumn2.Width = 69;

            previewExistingDocumentBtn.AutoHeight = false;
            previewExistingDocumentBtn.BorderStyle = BorderStyles.NoBorder;
            previewExistingDocumentBtn.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "Görüntüle", -1, true, true, false, previewButtonImageOptions,
                    new DevExpress.Utils.KeyShortcut(Keys.None), previewAppearance1, previewAppearance2, previewAppearance3, previewAppearance4,
                    "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            previewExistingDocumentBtn.ButtonsStyle = BorderStyles.HotFlat;
            previewExistingDocumentBtn.Name = "previewExistingDocumentBtn";
            previewExistingDocumentBtn.TextEditStyle = TextEditStyles.HideTextEditor;

            colDokumanUzanti.Caption = "Dosya Tipi";
            colDokumanUzanti.FieldName = "DokumanUzanti";
            colDokumanUzanti.Name = "colDokumanUzanti";
            colDokumanUzanti.OptionsColumn.AllowEdit = false;
            colDokumanUzanti.Visible = true;
            colDokumanUzanti.VisibleIndex = 4;
            colDokumanUzanti.Width = 58;

            colDokumanTarih.Caption = "Tarih";
            colDokumanTarih.FieldName = "DokumanTarih";
            colDokumanTarih.Name = "colDokumanTarih";
            colDokumanTarih.OptionsColumn.AllowEdit = false;
            colDokumanTarih.Visible = true;
            colDokumanTarih.VisibleIndex = 1;
            colDokumanTarih.Width = 60;

            colDokumanSaat.Caption = "Saat";
            colDokumanSaat.FieldName = "DokumanSaat";
            colDokumanSaat.Name = "colDokumanSaat";
            colDokumanSaat.OptionsColumn.AllowEdit = false;
            colDokumanSaat.Visible = true;
            colDokumanSaat.VisibleIndex = 2;
            colDokumanSaat.Width = 60;

            gridColumn6.ColumnEdit = deleteDocumentBtn;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 7;
            gridColumn6.Width = 66;

            deleteDocumentBtn.AutoHeight = false;
            deleteDocumentBtn.BorderStyle = BorderStyles.NoBorder;
            deleteDocumentBtn.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Glyph, "Sil", -1, true, true, false, deleteButtonImageOptions,
                    new DevExpress.Utils.KeyShortcut(Keys.None), deleteAppearance1, deleteAppearance2, deleteAppearance3, deleteAppearance4,
                    "", null, null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            deleteDocumentBtn.ButtonsStyle = BorderStyles.HotFlat;
            deleteDocumentBtn.Name = "deleteDocumentBtn";
            deleteDocumentBtn.TextEditStyle = TextEditStyles.HideTextEditor;

            chooseDocumentsBtn.ImageOptions.Image = (Image)resources.GetObject("chooseDocumentsBtn.ImageOptions.Image");
            chooseDocumentsBtn.Location = new Point(649, 32);
            chooseDocumentsBtn.Name = "chooseDocumentsBtn";
            chooseDocumentsBtn.Size = new Size(121, 22);
            chooseDocumentsBtn.StyleController = velrevexDataLayoutControl1;
            chooseDocumentsBtn.TabIndex = 7;
            chooseDocumentsBtn.Text = "Dökümanları Seç";

            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { tabbedControlGroup1 });
            Root.Name = "Root";
            Root.Size = new Size(1022, 653);
            Root.TextVisible = false;

            tabbedControlGroup1.Location = new Point(0, 0);
            tabbedControlGroup1.Name = "tabbedControlGroup1";
            tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            tabbedControlGroup1.SelectedTabPage = layoutControlGroup2;
            tabbedControlGroup1.Size = new Size(1022, 653);
            tabbedControlGroup1.TabPages.AddRange(new BaseLayoutItem[] { layoutControlGroup1, layoutControlGroup2 });

            layoutControlGroup2.CaptionImageOptions.Image = (Image)resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image");
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem4, layoutControlItem1, layoutControlItem2, layoutControlItem5, layoutControlItem7, layoutControlItem8 });
            layoutControlGroup2.Location = new Point(0, 0);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new Size(1014, 619);
            layoutControlGroup2.Text = "Döküman Ekle";

            layoutControlItem4.Control = velrevexEditableGridviewInheritance2;
            layoutControlItem4.Location = new Point(0, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(1014, 593);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;

            layoutControlItem1.Control = chooseDocumentsBtn;
            layoutControlItem1.Location = new Point(643, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(125, 26);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;

            layoutControlItem2.Control = labelControl1;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.MinSize = new Size(67, 17);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(505, 26);
            layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;

            layoutControlItem5.Control = simpleButton2;
            layoutControlItem5.Location = new Point(768, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(133, 26);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;

            layoutControlItem7.Control = clearSelectedFilesBtn;
            layoutControlItem7.Location = new Point(901, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(113, 26);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;

            layoutControlItem8.Control = simpleButton3;
            layoutControlItem8.Location = new Point(505, 0);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(138, 26);
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;

            layoutControlGroup1.CaptionImageOptions.Image = (Image)resources.GetObject("layoutControlGroup1.CaptionImageOptions.Image");
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem6, emptySpaceItem2 });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(1014, 619);
            layoutControlGroup1.Text = "Döküman Listesi";

            layoutControlItem3.Control = velrevexEditableGridviewInheritance1;
            layoutControlItem3.Location = new Point(0, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(1014, 593);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;

            layoutControlItem6.Control = simpleButton1;
            layoutControlItem6.Location = new Point(795, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(219, 26);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;

            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(795, 26);
            emptySpaceItem2.TextSize = new Size(0, 0);

            dysDokumanViewBindingSource.DataSource = typeof(DysDokumanView);

            xtraOpenFileDialog1.FileName = "xtraOpenFileDialog1";

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1022, 736);
            Controls.Add(velrevexDataLayoutControl1);
            IconOptions.Icon = (Icon)resources.GetObject("DysDokumanForm.IconOptions.Icon");
            Name = "DysDokumanForm";
            Text = "DysDokumanForm";
            Controls.SetChildIndex(dockbtn, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(velrevexDataLayoutControl1, 0);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((ISupportInitialize)velrevexDataLayoutControl1).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)velrevexEditableGridviewInheritance2).EndInit();
            ((ISupportInitialize)dysAddDocumentViewBindingSource).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)showDocumentRepositoryItemButtonEdit1).EndInit();
            ((ISupportInitialize)velrevexEditableGridviewInheritance1).EndInit();
            ((ISupportInitialize)dysDokumanBindingSource).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)previewExistingDocumentBtn).EndInit();
            ((ISupportInitialize)deleteDocumentBtn).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)tabbedControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)dysDokumanViewBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
