/*
 * Shows how many documents belong to a bound record, and offers a button that runs that record's
 * document operation. Bind must run first. It stores the IDysOperasyon, which it also casts to
 * BaseModel and EnBaseModel, sets whether the button is enabled from permissions, and fills the
 * count label. The click handler calls the stored operation, so it depends on Bind having run.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Services.OrtakServices;

namespace Velrevex.Base.Components.UserContol
{
    public class DysDurumUC : UserControl
    {
        private IDysOperasyon _DysOperasyon;


        /// <summary>
        /// Created anew on each Bind over the static datastatic context, and used only to load the
        /// document header.
        /// </summary>
        private Data.Model.Services.OrtakServices.DysService _DysService;

        private LabelControl labelControl1;
        private PanelControl panelControl1;
        private SimpleButton simpleButton1;
        private IContainer components = null;


        public DysDurumUC()
        {
            InitializeComponent();

            this.Load += DysDurumUC_Load;
            this.simpleButton1.Click += SimpleButton1_Click;
        }

        /// <summary>
        /// The operation gets a new BasitParams by ref, so it may replace it; nothing reads the
        /// parameter afterwards.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            IRenvivelParam param = new BasitParams();
          
           _DysOperasyon.IDysOperasyonRun(ref param);

        }

        public void Bind(IDysOperasyon dysOperasyon)
        {
            _DysService = new Data.Model.Services.OrtakServices.DysService(datastatic._dbContextyeni as IRenvivelDBContext);
            _DysOperasyon = dysOperasyon;

            // Permission 56 on the bound model is checked first. Only when it is denied does the
            // add permission on the DysAna table decide Enabled; when it is granted, Enabled is
            // left unchanged.
            bool rapno_izinkontrol = ((BaseModel)(object)dysOperasyon).IslemYetkiKontrol(56);

            if (!rapno_izinkontrol)
            {
                bool _del_izin = BaseModel.IslemYetkiKontrol(BaseModel.TablId(typeof(DysAna)), BaseModel.InterfaceId(typeof(IEkle)));

                this.simpleButton1.Enabled = _del_izin;

            }


            // The header is looked up by the model's type name and Id. The label then shows the
            // count of its DysDokumanlar between bold tags, which render because AllowHtmlString
            // is set.
            var anaModel = _DysService.GetDysAnaFromDataModel(((EnBaseModel)_DysOperasyon).GetModelTipi().Name, ((EnBaseModel)_DysOperasyon).Id, false);

            this.labelControl1.Text = "'<b>" + (anaModel.DysDokumanlar.Count).ToString() + "</b>' Adet Döküman Kaydı Bulunmuştur.";
        }

        #region UserControl Load

        private void DysDurumUC_Load(object sender, EventArgs e)
        {
            if (!IsInDesignMode)
            {

            }
        }


        /// <summary>
        /// DesignMode alone is false for controls nested inside another designed control, so the
        /// licence usage mode and a devenv process name are also checked.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime || Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DysDurumUC));
            this.labelControl1 = new LabelControl();
            this.panelControl1 = new PanelControl();
            this.simpleButton1 = new SimpleButton();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Left;
            this.labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Image = (Image)resources.GetObject("labelControl1.ImageOptions.Image");
            this.labelControl1.Location = new Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(200, 27);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "'<b>0</b>' Adet Döküman Kaydı Bulunmuştur.";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(363, 31);
            this.panelControl1.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Dock = DockStyle.Right;
            this.simpleButton1.ImageOptions.Image = (Image)resources.GetObject("simpleButton1.ImageOptions.Image");
            this.simpleButton1.Location = new Point(228, 2);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(133, 27);
            this.simpleButton1.TabIndex = 1;
            this.simpleButton1.Text = "Dökümanları Görüntüle";
            // 
            // DysDurumUC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "DysDurumUC";
            this.Padding = new Padding(2);
            this.Size = new Size(367, 35);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
