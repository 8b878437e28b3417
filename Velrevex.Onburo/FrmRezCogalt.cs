/*
 * Shows a small dialog that asks for a count and then makes that many copies of a given
 * reservation. Tamam parses the count, asks for confirmation, stores the count on the reservation
 * and starts a BackgroundWorker. DoWork builds and saves one new Rez per copy and updates the
 * labels as it goes. The worker and the reservation are set only by the Rez constructor, so the
 * parameterless constructor only builds the layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Dialog that copies the reservation passed in a chosen number of times, asking for
    /// confirmation first and saving the copies on a background worker.
    /// </summary>
    public class FrmRezCogalt : BaseTanimFormOzel, IEditForm
    {
        public FrmRezCogalt()
        {
            Init();
        }
        /// <summary>
        /// Shared setup for both constructors: builds the controls, then attaches the button and
        /// text-box handlers. InitializeComponent must run first so the controls exist before
        /// handlers are attached.
        /// </summary>
        void Init()
        {
            InitializeComponent();
            btntamam.Click += Btntamam_Click;
            btniptal.Click += Btniptal_Click;

            // Eleven interface types are added to the inherited CikmayacakMetodlar collection
            // before the dock panel and funcButon1 are hidden.
            CikmayacakMetodlar.Add(typeof(IEkle));
            CikmayacakMetodlar.Add(typeof(IFiyatHesapla));
            CikmayacakMetodlar.Add(typeof(IHesayrAc));
            CikmayacakMetodlar.Add(typeof(IGecelemeAc));
            CikmayacakMetodlar.Add(typeof(IRoomChange));
            CikmayacakMetodlar.Add(typeof(IExtention));
            CikmayacakMetodlar.Add(typeof(IFolioGit));
            CikmayacakMetodlar.Add(typeof(IExtraFolioAc));
            CikmayacakMetodlar.Add(typeof(IVarsayilanKaydet));
            CikmayacakMetodlar.Add(typeof(ICinIptal));
            CikmayacakMetodlar.Add(typeof(IDokumanYazdir));
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            funcButon1.Visible = false;
            txtadet.EditValueChanged += Txtadet_EditValueChanged;
        }

        private void Txtadet_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The source reservation; Btntamam_Click writes CogaltAdet on it and DoWork reads that
        /// value as the loop bound.
        /// </summary>
        private Rez _rez;
        private BackgroundWorker backgroundWorker;
        /// <summary>
        /// Only this constructor sets _rez and creates the worker, and both button handlers use
        /// them.
        /// </summary>
        public FrmRezCogalt(Rez rez)
        {
            Init();
            _rez = rez;
            Control.CheckForIllegalCrossThreadCalls = false;
            backgroundWorker = new BackgroundWorker();
            // CancelAsync in Btniptal_Click throws InvalidOperationException unless this is set to
            // true.
            backgroundWorker.WorkerSupportsCancellation = true;
            backgroundWorker.DoWork += BackgroundWorker_DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
        }

        /// <summary>
        /// Runs on the worker thread. Each copy is a new Rez filled from _rez and saved on its own,
        /// so a count of 5 means five separate saves.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            velrevexLabel2.Text = "İşleminiz Başladı. Lütfen Tamamlanmasını Bekleyiniz.";
            // Holds the number of save calls made so far and feeds the running count shown in
            // velrevexLabel1.
            int counter = 0;
            for (int i = 0; i < _rez.CogaltAdet; i++)
            {
                Rez r = new Rez();
                r.SetHataAlici(new BosHataAlici());
                r.GetRep(false);
                r.RezAlandoldur(_rez, r, true);
                // A new parameter object is built for every copy, so values set by one save are
                // not passed on to the next.
                IRenvivelParam param = new BasitParams();
                // The "Cogalt" flag tells the save routine that this record is a copy.
                param.PutParam("Cogalt", true);
                var sonuc = r.IKaydetRun(ref param);
                // The counter goes up after every save call whatever sonuc holds, so it counts
                // attempts, not successful saves.
                counter++;
                // BeginInvoke sends the label update to the UI thread and does not wait for it, so
                // the loop keeps going.
                velrevexLabel1.BeginInvoke(new MethodInvoker(() =>
                {
                    velrevexLabel1.Text = "Rez. Sayısı : " + counter.ToString();
                }));
            }
            // Runs only after the loop has made CogaltAdet save calls, for example three passes
            // when the count is 3.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The buttons are turned back on and the finished message shown only when this check
            // is true.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    btntamam.Enabled = true;
                    btniptal.Enabled = true;
                    velrevexLabel2.Text = "İşleminiz Tamamlandı.";
                }));
            }
        }
        private void Btniptal_Click(object sender, EventArgs e)
        {
            // Cancel is requested on the worker first, then the dialog closes with a Cancel
            // result.
            backgroundWorker.CancelAsync();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// Convert.ToInt32 throws a FormatException if the text is empty or not a number.
        /// </summary>
        private void Btntamam_Click(object sender, EventArgs e)
        {
            bool t = false;
            int adet;
            // A count that does not parse, such as "abc" or an empty box, sets None so the dialog
            // stays open. Once TryParse succeeds, the later Convert.ToInt32 calls read the same
            // text.
            if(!int.TryParse(txtadet.Text, out adet))
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            // Counts of 10 or more get an extra confirmation before the normal one.
            if(Convert.ToInt32(txtadet.Text)>9)
            {
                t = GenelStaticler.UserMessages.SoruSor(10.ToString() + " Adet Rezervasyon İçin Çoğaltma İşlemi Başlayacaktır.Emin Misiniz?", "İşlem");
                if(!t)
                {
                    return;
                }
            }
            t = GenelStaticler.UserMessages.SoruSor(Convert.ToInt32(txtadet.Text).ToString() + " Adet Rezervasyon İçin Çoğaltma İşlemi Başlayacaktır.Emin Misiniz?", "İşlem");
            if(!t)
            {
                // Setting None keeps the dialog open so the count can be changed.
                this.DialogResult = DialogResult.None;
                return;
            }
            // The count is stored on _rez because DoWork takes its loop bound from there, not from
            // the text box.
            _rez.CogaltAdet = Convert.ToInt32(txtadet.Text);
            // Zero or a negative count starts nothing.
            if(_rez.CogaltAdet>0)
            {
                // RunWorkerAsync throws if the worker is already running, so a second start is
                // skipped.
                if(!backgroundWorker.IsBusy)
                {
                    // Both buttons stay off until the run completes, so the copy cannot be started
                    // twice.
                    btntamam.Enabled = false;
                    btniptal.Enabled = false;
                    backgroundWorker.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Empty override, so this form loads no data source of its own.
        /// </summary>
        public override void DataSourceAt()
        {
        }

        /// <summary>
        /// txtadet takes the copy count, velrevexLabel2 shows the start and finish status, and
        /// velrevexLabel1 shows the running count.
        /// </summary>
        private TextEditRenvivel txtadet;
        private LayoutControlItem layoutControlItem2;
        private VelrevexSimpleButton btniptal;
        private VelrevexSimpleButton btntamam;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private VelrevexLabel velrevexLabel1;
        private LayoutControlItem layoutControlItem1;
        private VelrevexLabel velrevexLabel2;
        private LayoutControlItem layoutControlItem5;
        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container when the form is disposed, then lets the base class
        /// clean up.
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
        /// Lays the controls out top to bottom inside the inherited layout control. The count box
        /// sits at y 0, the two buttons at y 24, the status label at y 50 and the count label at y
        /// 74, in a 331-pixel-wide client area.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRezCogalt));
            this.txtadet = new TextEditRenvivel();
            this.layoutControlItem2 = new LayoutControlItem();
            this.btntamam = new VelrevexSimpleButton();
            this.layoutControlItem3 = new LayoutControlItem();
            this.btniptal = new VelrevexSimpleButton();
            this.layoutControlItem4 = new LayoutControlItem();
            this.velrevexLabel1 = new VelrevexLabel();
            this.layoutControlItem1 = new LayoutControlItem();
            this.velrevexLabel2 = new VelrevexLabel();
            this.layoutControlItem5 = new LayoutControlItem();
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((ISupportInitialize)(this.txtadet.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexLabel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexLabel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btniptal);
            this.velrevexDataLayoutControl1.Controls.Add(this.btntamam);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtadet);
            this.velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new Size(331, 155);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem5});
            this.layoutControlGroup1.Size = new Size(331, 155);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new Point(0, 155);
            this.pcNavigation.Size = new Size(331, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new Size(327, 27);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new Point(0, 186);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new Size(200, 31);
            this.dockbtn.Size = new Size(331, 31);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new Point(3, 27);
            this.dockbtn_Container.Size = new Size(325, 1);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new Size(325, 1);
            // 
            // txtadet
            // 
            this.txtadet.Location = new Point(40, 2);
            this.txtadet.Name = "txtadet";
            this.txtadet.Size = new Size(289, 20);
            this.txtadet.StyleController = this.velrevexDataLayoutControl1;
            this.txtadet.TabIndex = 0;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtadet;
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(331, 24);
            this.layoutControlItem2.Text = "Adet ";
            this.layoutControlItem2.TextSize = new Size(26, 13);
            // 
            // btntamam
            // 
            this.btntamam.AlternateIslem = false;
            this.btntamam.ImageOptions.Image = ((Image)(resources.GetObject("btntamam.ImageOptions.Image")));
            this.btntamam.InterfaceId = 0;
            this.btntamam.Location = new Point(2, 26);
            this.btntamam.Name = "btntamam";
            this.btntamam.Size = new Size(60, 22);
            this.btntamam.StyleController = this.velrevexDataLayoutControl1;
            this.btntamam.TabIndex = 1;
            this.btntamam.TabloId = 0;
            this.btntamam.Text = "Tamam";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btntamam;
            this.layoutControlItem3.Location = new Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(64, 26);
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // btniptal
            // 
            this.btniptal.AlternateIslem = false;
            this.btniptal.ImageOptions.Image = ((Image)(resources.GetObject("btniptal.ImageOptions.Image")));
            this.btniptal.InterfaceId = 0;
            this.btniptal.Location = new Point(66, 26);
            this.btniptal.Name = "btniptal";
            this.btniptal.Size = new Size(263, 22);
            this.btniptal.StyleController = this.velrevexDataLayoutControl1;
            this.btniptal.TabIndex = 2;
            this.btniptal.TabloId = 0;
            this.btniptal.Text = "İptal";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btniptal;
            this.layoutControlItem4.Location = new Point(64, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(267, 26);
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.Location = new Point(2, 76);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new Size(327, 77);
            this.velrevexLabel1.TabIndex = 4;
            this.velrevexLabel1.Text = "-";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexLabel1;
            this.layoutControlItem1.Location = new Point(0, 74);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(331, 81);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // velrevexLabel2
            // 
            this.velrevexLabel2.Location = new Point(2, 52);
            this.velrevexLabel2.Name = "velrevexLabel2";
            this.velrevexLabel2.Size = new Size(327, 20);
            this.velrevexLabel2.TabIndex = 5;
            this.velrevexLabel2.Text = "-";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.velrevexLabel2;
            this.layoutControlItem5.Location = new Point(0, 50);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(331, 24);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // FrmRezCogalt
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(331, 217);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("FrmRezCogalt.IconOptions.Icon")));
            this.Name = "FrmRezCogalt";
            this.Text = "Rezervasyon Çoğalt";
            ((ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((ISupportInitialize)(this.txtadet.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
