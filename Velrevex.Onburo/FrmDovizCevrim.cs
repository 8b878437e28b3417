/*
 * A currency conversion form: the user picks a rate date, a currency and an amount, and hesapla
 * turns that amount into its value in every active currency with a rate on that date, filling the
 * grid with one row per currency. The amount is multiplied by the chosen currency's rate, then
 * divided by each other currency's rate. Both constructors call Init first, which builds the
 * controls and wires the Load and button handlers. Only the prefilled constructor sets otoCevrim,
 * and that flag makes the Load handler fill the fields and calculate once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Onburo
{
    public class FrmDovizCevrim : BaseForm
    {
        /// <summary>
        /// Read only in the Load handler; when true, the saved currency and amount are put into the
        /// editors and hesapla runs without a click.
        /// </summary>
        bool otoCevrim = false;
        /// <summary>
        /// Id assigned to lookDoviz in the Load handler, and only when otoCevrim is true.
        /// </summary>
        int parDovizId = 0;
        double parCevrimTutar = 0;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Velrevex.Base.Components.VelrevexSimpleButton btnHesapla;
        private Velrevex.Base.Components.VelrevexTextEdit txtTutar;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel3;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel2;
        private Velrevex.Base.Components.LookUpEditRenvivel lookDoviz;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.VelrevexDateEdit kurTarih;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Velrevex.Base.Components.VelrevexGridControl gridCevrim;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens prefilled with the given currency and amount and calculates as soon as the form
        /// loads.
        /// </summary>
        public FrmDovizCevrim(int getDovizId, double cevrimTutar)
        {
            Init();
            this.parDovizId = getDovizId;
            this.parCevrimTutar = cevrimTutar;
            this.otoCevrim = true;
        }
        public FrmDovizCevrim()
        {
            Init();

            int temelDovizId = 0;

            // Looks up the base-currency parameter. A missing parameter and a value that converts
            // to 0 both lead to the fallback below.
            var oParam = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.TemelDovizId).FirstOrDefault();
            if (oParam != null)
            {
                temelDovizId = Convert.ToInt32(oParam.Deger);
            }
            if (temelDovizId == 0)//param tanımlı değilse ilk bulduğunu al
            {
                // Falls back to the first non-deleted currency; if none exists the null Id
                // converts to 0.
                temelDovizId = Convert.ToInt32(Velrevex.Interface.Data.ReadRam<Doviz>(x => x.Silinmis == false).FirstOrDefault()?.Id);
            }
            this.parDovizId = temelDovizId;
            this.parCevrimTutar = 0;
            this.otoCevrim = false;

        }
        /// <summary>
        /// One grid row. Its property names become the grid's column captions through
        /// PopulateColumns.
        /// </summary>
        public class Cevrim
        {
            public string Doviz { get; set; }
            public double CevrimTutar { get; set; }
        }

        /// <summary>
        /// Each constructor calls this exactly once, so the Load and Click handlers are attached
        /// once per form instance.
        /// </summary>
        public void Init()
        {
            InitializeComponent();
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.gridCevrim.gvListe.OptionsView.ShowAutoFilterRow = false;
            this.Load += FrmDovizCevrim_Load;
            this.btnHesapla.Click += BtnHesapla_Click;
        }

        /// <summary>
        /// A click follows the same path as the automatic calculation on load.
        /// </summary>
        private void BtnHesapla_Click(object sender, EventArgs e)
        {
            hesapla();
        }

        /// <summary>
        /// The checks run in order: date, currency, rate, then amount. The first one that fails
        /// shows a message and returns before the grid is touched.
        /// </summary>
        public void hesapla()
        {
            DateTime tarih;
            // If the date cannot be parsed, tarih stays DateTime.MinValue and the lookups simply
            // find no rate.
            DateTime.TryParse(kurTarih.EditValue?.ToString(), out tarih);

            if (lookDoviz.EditValue == null)
            {
                GenelStaticler.UserMessages.MesajVer("Döviz Seçimi Yapınız.");
                return;
            }
            // The chosen currency must have a rate on the selected date; without it nothing can be
            // converted, so the grid keeps its previous contents.
            var objKur = Velrevex.Data.Model.Ortak.SQL2Model.readQueryToModel<Kur>(@"select * from kur where tarih = '" + tarih.ToString("yyyy-MM-dd") + "' and silinmis = false and dovizid = " + Convert.ToInt32(lookDoviz.EditValue) + " limit 1").ToList().FirstOrDefault();
            if (objKur == null)
            {
                GenelStaticler.UserMessages.MesajVer("Tanımlı Kur Bulunamadı.");
                return;
            }

            double tutar = 0, kurNakilTutar = 0;
            // Unparsable text leaves tutar at 0, which is rejected below like an entered zero.
            double.TryParse(txtTutar.Text, out tutar);
            if (tutar == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Tutar Giriniz.");
                return;
            }

            // The amount is first moved into the rate base by multiplying with the chosen
            // currency's rate. Example: 100 at rate 30.5 gives 3050.00, rounded to 2 places with
            // halves away from zero.
            kurNakilTutar = Math.Round(tutar * objKur.KurTutar, 2, MidpointRounding.AwayFromZero);
            var cevrimList = new List<Cevrim>();

            // Only currencies that are neither deleted nor passive are listed, sorted by name. The
            // lookup at load filters only deleted ones, so a passive currency can be picked as
            // input but has no row of its own here.
            var dovizler = Velrevex.Interface.Data.ReadRam<Doviz>(s => s.Silinmis == false && s.Pasif == false).OrderBy(s => s.Adi).ToList();
            foreach (var item in dovizler)
            {
                // Runs one query per listed currency, all for the same date as the selected
                // currency's rate.
                var itemkur = Velrevex.Data.Model.Ortak.SQL2Model.readQueryToModel<Kur>(@"select * from kur where tarih = '" + tarih.ToString("yyyy-MM-dd") + "' and silinmis = false and dovizid = " + item.Id + " limit 1").ToList().FirstOrDefault();
                // Currencies with no rate for the date are left out of the list rather than shown
                // as zero, which also keeps the division from using a missing rate.
                if (itemkur != null)
                {
                    var cevrimAdd = new Cevrim() { };
                    cevrimAdd.Doviz = item.Adi;
                    // Each currency's value is the base amount divided by its own rate. Example:
                    // 3050.00 / 33.2 = 91.87. The selected currency also appears here, so it shows
                    // the entered amount again after two roundings.
                    cevrimAdd.CevrimTutar = Math.Round((kurNakilTutar / itemkur.KurTutar), 2, MidpointRounding.AwayFromZero);

                    cevrimList.Add(cevrimAdd);
                }
            }

            gridCevrim.DataSource = cevrimList;
            // Columns are rebuilt on every calculation because DataSource is replaced with a new
            // list each time.
            gridCevrim.gvListe.PopulateColumns();
            gridCevrim.gvListe.OptionsView.ColumnAutoWidth = true;
            // A value of -1 makes BestFitColumns measure every row, not just a sample, when sizing
            // the columns.
            gridCevrim.gvListe.OptionsView.BestFitMaxRowCount = -1;
            gridCevrim.gvListe.BestFitColumns();
        }

        private void FrmDovizCevrim_Load(object sender, EventArgs e)
        {
            // Replaces the designer's "n" mask with N2 and uses it for display as well, so the
            // amount always shows two decimals.
            this.txtTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTutar.Properties.Mask.EditMask = "N2";
            this.txtTutar.Properties.Mask.UseMaskAsDisplayFormat = true;

            this.kurTarih.Focus();
            // The rate date defaults to the front office date, so prefilled opens calculate
            // against that day's rates.
            this.kurTarih.EditValue = OnburoParams.OnburoTarihi;

            this.lookDoviz.Properties.DataSource = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(s => s.Silinmis == false);
            this.lookDoviz.Properties.ValueMember = "Id";
            this.lookDoviz.Properties.DisplayMember = "Adi";
            this.lookDoviz.Properties.PopulateColumns();
            this.lookDoviz.Refresh();

            // Keeps only the Kodu and Adi columns visible in the dropdown. Every other column
            // PopulateColumns created from the currency model is hidden.
            foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in this.lookDoviz.Properties.Columns)
            {
                if (item.Caption != "Kodu" && item.Caption != "Adi")
                    item.Visible = false;
            }

            // The lookup's data source must be set above before EditValue is assigned, otherwise
            // the id has no matching row to show.
            if (this.otoCevrim == true)
            {
                // The amount is formatted N2 to match the mask set above. The text is read back
                // with double.TryParse in hesapla.
                this.txtTutar.Text = parCevrimTutar.ToString("N2");
                this.lookDoviz.EditValue = parDovizId;
                this.hesapla();
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group panels: the input fields on top and the result grid filling the
        /// rest. It also resizes controls inherited from BaseForm (panel1, listBoxControl1,
        /// dockbtn, funcButon1). The equal minimum and maximum sizes fix the window at 500 by 500.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDovizCevrim));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnHesapla = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.txtTutar = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel3 = new Velrevex.Base.Components.VelrevexLabel();
            this.velrevexLabel2 = new Velrevex.Base.Components.VelrevexLabel();
            this.lookDoviz = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.kurTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridCevrim = new Velrevex.Base.Components.VelrevexGridControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCevrim)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 437);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 31);
            this.dockbtn.Size = new System.Drawing.Size(498, 31);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(492, 1);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(492, 1);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnHesapla);
            this.groupControl1.Controls.Add(this.txtTutar);
            this.groupControl1.Controls.Add(this.velrevexLabel3);
            this.groupControl1.Controls.Add(this.velrevexLabel2);
            this.groupControl1.Controls.Add(this.lookDoviz);
            this.groupControl1.Controls.Add(this.velrevexLabel1);
            this.groupControl1.Controls.Add(this.kurTarih);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(498, 147);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Tutar Bilgi";
            // 
            // btnHesapla
            // 
            this.btnHesapla.AlternateIslem = false;
            this.btnHesapla.ButonActionIzin = null;
            this.btnHesapla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnHesapla.ImageOptions.Image")));
            this.btnHesapla.InterfaceId = 0;
            this.btnHesapla.layoutitem = null;
            this.btnHesapla.Location = new System.Drawing.Point(75, 110);
            this.btnHesapla.Name = "btnHesapla";
            this.btnHesapla.Size = new System.Drawing.Size(152, 23);
            this.btnHesapla.TabIndex = 3;
            this.btnHesapla.TabloId = 0;
            this.btnHesapla.Text = "Hesapla";
            // 
            // txtTutar
            // 
            this.txtTutar.EnterMoveNextControl = true;
            this.txtTutar.Location = new System.Drawing.Point(75, 83);
            this.txtTutar.Name = "txtTutar";
            this.txtTutar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTutar.Properties.Mask.EditMask = "n";
            this.txtTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTutar.Size = new System.Drawing.Size(152, 20);
            this.txtTutar.TabIndex = 2;
            // 
            // velrevexLabel3
            // 
            this.velrevexLabel3.AutoSize = true;
            this.velrevexLabel3.Location = new System.Drawing.Point(29, 86);
            this.velrevexLabel3.Name = "velrevexLabel3";
            this.velrevexLabel3.Size = new System.Drawing.Size(40, 13);
            this.velrevexLabel3.TabIndex = 10;
            this.velrevexLabel3.Text = "Tutar :";
            // 
            // velrevexLabel2
            // 
            this.velrevexLabel2.AutoSize = true;
            this.velrevexLabel2.Location = new System.Drawing.Point(29, 59);
            this.velrevexLabel2.Name = "velrevexLabel2";
            this.velrevexLabel2.Size = new System.Drawing.Size(40, 13);
            this.velrevexLabel2.TabIndex = 9;
            this.velrevexLabel2.Text = "Döviz :";
            // 
            // lookDoviz
            // 
            this.lookDoviz.EnterMoveNextControl = true;
            this.lookDoviz.Location = new System.Drawing.Point(75, 56);
            this.lookDoviz.Name = "lookDoviz";
            this.lookDoviz.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookDoviz.Properties.NullText = "[Seçiniz...]";
            this.lookDoviz.Size = new System.Drawing.Size(152, 20);
            this.lookDoviz.TabIndex = 1;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Location = new System.Drawing.Point(12, 33);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(57, 13);
            this.velrevexLabel1.TabIndex = 7;
            this.velrevexLabel1.Text = "Kur Tarih :";
            // 
            // kurTarih
            // 
            this.kurTarih.EditValue = null;
            this.kurTarih.EnterMoveNextControl = true;
            this.kurTarih.Location = new System.Drawing.Point(75, 30);
            this.kurTarih.Name = "kurTarih";
            this.kurTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kurTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kurTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.kurTarih.Size = new System.Drawing.Size(152, 20);
            this.kurTarih.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridCevrim);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 147);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(498, 290);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Çevrim Karşılık";
            // 
            // gridCevrim
            // 
            this.gridCevrim.AnaGridLayoutControl = null;
            this.gridCevrim.RenvivelListForm = null;
            this.gridCevrim.DblClickAction = null;
            this.gridCevrim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCevrim.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridCevrim.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridCevrim.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridCevrim.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridCevrim.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridCevrim.Glink = null;
            this.gridCevrim.GridTopluData = null;
            this.gridCevrim.LinkIGraph = null;
            this.gridCevrim.Location = new System.Drawing.Point(2, 23);
            this.gridCevrim.Name = "gridCevrim";
            this.gridCevrim.Ozet = null;
            this.gridCevrim.RSource = null;
            this.gridCevrim.Size = new System.Drawing.Size(494, 265);
            this.gridCevrim.splitterItem1 = null;
            this.gridCevrim.TabIndex = 1;
            // 
            // FrmDovizCevrim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(498, 468);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDovizCevrim.IconOptions.Icon")));
            this.MaximumSize = new System.Drawing.Size(500, 500);
            this.MinimumSize = new System.Drawing.Size(500, 500);
            this.Name = "FrmDovizCevrim";
            this.Text = "Doviz Çevrim Ekranı";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCevrim)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
