/*
 * Edit form for a POS printer design record. The Kodu and Adi fields bind to the model, and the
 * button opens the report designer on a receipt layout stored as XML in DizaynXml. Opening the
 * designer loads any saved XML into one shared XtraReport and fills it with the newest non-deleted
 * order as sample data. It also installs SaveCommandHandler, so the designer's Save writes the
 * layout back into the model through Callback. Only the entity constructor wires the button and
 * builds the services; the parameterless one does neither.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using System;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using System.IO;
using System.Text;
using System.Collections.Generic;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraBars;
using Velrevex.Base.Forms;

namespace Velrevex.Pos.Tanimlamalar
{
    public partial class FrmPosYaziciDizayn : BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// One report instance is reused by every designer session opened from this form, so the
        /// layout and data source set in one session carry into the next.
        /// </summary>
        DevExpress.XtraReports.UI.XtraReport xtraReport;
        Velrevex.Data.Model.Services.POSServices.PosCommonWorks _PosCommonWorks;
        Velrevex.Data.Model.Pos.PosSipAna _PosSipAna;
        PosPrintService _PosPrintService;

        public FrmPosYaziciDizayn()
        {
            this.xtraReport = new DevExpress.XtraReports.UI.XtraReport() { Name = "SimpleStaticReport", DisplayName = "Simple Static Report" };

            InitializeComponent();
        }

        public FrmPosYaziciDizayn(Velrevex.Interface.LinkIViewModel entity)
        {
            this.xtraReport = new DevExpress.XtraReports.UI.XtraReport() { Name = "SimpleStaticReport", DisplayName = "Simple Static Report" };

            baseentity = (Velrevex.Data.Model.Pos.PosYaziciDizayn)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = baseentity;

            // InitializeComponent must run before DataSourceAt, which assigns the binding source
            // that InitializeComponent creates. BasedenView comes first so that ViewModel already
            // holds the loaded model.
            InitializeComponent();
            BasedenView();
            DataSourceAt();

            this.designBtn.Click += DesignBtn_Click;

            // The print service shares this PosCommonWorks, which is built on the model's own
            // database context.
            _PosCommonWorks = new PosCommonWorks(AnaModel.GetRep(false)._dbContext as Data.Context.VelrevexContext);
            _PosPrintService = new PosPrintService(_PosCommonWorks);
        }

        private void mdiController_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e, bool yeni)
        {
            XRDesignPanel panel = (XRDesignPanel)sender;

            // Registering this handler routes the designer's Save and Save As into Callback
            // instead of a file.
            panel.AddCommandHandler(new SaveCommandHandler(panel, Callback));
        }

        /// <summary>
        /// Serializes the form's xtraReport to UTF-8 XML text. Only the model's DizaynXml property
        /// changes here; storing the record is left to the form's own save.
        /// </summary>
        private void Callback(MemoryStream _gelen)
        {
            Velrevex.Data.Model.Pos.PosYaziciDizayn psTanim = (Velrevex.Data.Model.Pos.PosYaziciDizayn)AnaModel;
            using (MemoryStream ms = new MemoryStream())
            {
                this.xtraReport.SaveLayoutToXml(ms);
                var data = Encoding.UTF8.GetString(ms.ToArray());
                // GetString keeps a leading byte-order mark as U+FEFF, and trimming it makes the
                // stored text start with the XML itself.
                psTanim.DizaynXml = data.TrimStart('\uFEFF');
            }
        }

        private void DesignBtn_Click(object sender, EventArgs e)
        {
            // This is set on every click, before any saved layout is loaded.
            this.xtraReport.PageSize = new System.Drawing.Size(320, 500);

            DevExpress.XtraReports.UserDesigner.XRDesignMdiController mdiController;
            DevExpress.XtraReports.UserDesigner.XRDesignForm form = new DevExpress.XtraReports.UserDesigner.XRDesignForm();
            mdiController = form.DesignMdiController;

            // Subscribed before the report is opened and the dialog shown, so the save handler is
            // attached when the design panel loads.
            mdiController.DesignPanelLoaded += (object s, DesignerLoadedEventArgs er) => mdiController_DesignPanelLoaded(s, er, false);

            this.xtraReport.PrintingSystem.Document.AutoFitToPagesWidth = 1;

            if (((Velrevex.Data.Model.Pos.PosYaziciDizayn)AnaModel).DizaynXml != null)
            {
                byte[] gelenDizayn = Encoding.UTF8.GetBytes(((Velrevex.Data.Model.Pos.PosYaziciDizayn)AnaModel).DizaynXml);
                MemoryStream ms = new MemoryStream(gelenDizayn);

                this.xtraReport.LoadLayoutFromXml(ms, true);

                // Sample data for the designer comes from the order with the highest Id among
                // those that are not deleted and whose Id is not 0. If there is no such order,
                // this call binds no data.
                _PosSipAna = _PosCommonWorks.PosOperationServices.BaseQuery(x => x.Id != 0 && x.Silinmis == false).OrderByDescending(x => x.Id).FirstOrDefault();
                if (_PosSipAna != null)
                {
                    PosSipAnaView psSipAnaView = _PosCommonWorks.PosOperationServices.CreateModel(_PosSipAna.Id);

                    _PosPrintService.SetXtraReportDataSourceForPrintReceipt(this.xtraReport, psSipAnaView);
                }

                mdiController.OpenReport(this.xtraReport);
                // ShowDialog blocks until the designer closes, and any Save made in between has
                // already updated DizaynXml through Callback.
                form.ShowDialog();
            }
            else
            {
                // With no stored XML, the report opens as it stands and no sample order is loaded.
                mdiController.OpenReport(this.xtraReport);
                form.ShowDialog();
            }
        }

        void XtraReport_SaveComponents(object sender, SaveComponentsEventArgs e)
        {
        }

        public override void DataSourceAt()
        {
            posYaziciDizaynBindingSource.DataSource = ViewModel;
        }

        public override void baseentityoku(Velrevex.Interface.LinkIViewModel entity)
        {
            base.baseentityoku2<Velrevex.Data.Model.Pos.PosYaziciDizayn>(entity);
        }

        public override void BasedenView()
        {
            ViewModel = (IViewModel)AnaModel;
        }

        public override void OnKaydet(object sender, EventArgs e)
        {

            base.OnKaydet(sender, e);

        }

        public class ReportViewPos
        {
            public List<Velrevex.Data.Model.Pos.PosSipDetay> PosSipDetayList { get; set; }

            public List<Velrevex.Data.Model.Pos.PosOdemeler> PosOdemeler { get; set; }
        }

    }
}
