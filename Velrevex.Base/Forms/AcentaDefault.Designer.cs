namespace Velrevex.Base.Forms
{
    partial class AcentaDefault
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcentaDefault));
            this.velrevexSimpleButton1 = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.lookUpEditAsyaokonum = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.lookUpEditAsyafkonum = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.lookUpEditAsyaulke = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.lookUpEditAsyapazar = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.velrevexLabel2 = new Velrevex.Base.Components.VelrevexLabel();
            this.velrevexLabel3 = new Velrevex.Base.Components.VelrevexLabel();
            this.velrevexLabel4 = new Velrevex.Base.Components.VelrevexLabel();
            this.rezozellik = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.velrevexLabel5 = new Velrevex.Base.Components.VelrevexLabel();
            this.checkEditRenvivel1 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.checkEditRenvivel2 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.checkEditRenvivel3 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.checkEditRenvivel5 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.checkEditRenvivel6 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.velrevexLabel6 = new Velrevex.Base.Components.VelrevexLabel();
            this.lookUpEditRenvivelPansiyon = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.checkEditRenvivel7 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.velrevexLabel7 = new Velrevex.Base.Components.VelrevexLabel();
            this.lookUpEditRenvivelOdeme = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.checkEditRenvivel8 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.velrevexLabel8 = new Velrevex.Base.Components.VelrevexLabel();
            this.lookUpEditRenvivelVip = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyaokonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyafkonum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyaulke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyapazar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezozellik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelPansiyon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelOdeme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelVip.Properties)).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // listBoxControl1
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // dockbtn
            this.dockbtn.Location = new System.Drawing.Point(0, 468);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 74);
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Size = new System.Drawing.Size(657, 74);
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // dockbtn_Container
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(651, 44);
            // funcButon1
            this.funcButon1.Size = new System.Drawing.Size(651, 44);
            // velrevexSimpleButton1
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.ButonActionIzin = null;
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.layoutitem = null;
            this.velrevexSimpleButton1.Location = new System.Drawing.Point(169, 311);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new System.Drawing.Size(96, 22);
            this.velrevexSimpleButton1.TabIndex = 2;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "Tamam";
            this.velrevexSimpleButton1.Click += new System.EventHandler(this.velrevexSimpleButton1_Click);
            // velrevexLabel1
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel1.Location = new System.Drawing.Point(19, 14);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(67, 14);
            this.velrevexLabel1.TabIndex = 0;
            this.velrevexLabel1.Text = "OdaKonum";
            // lookUpEditAsyaokonum
            this.lookUpEditAsyaokonum.EnterMoveNextControl = true;
            this.lookUpEditAsyaokonum.Location = new System.Drawing.Point(151, 11);
            this.lookUpEditAsyaokonum.Name = "lookUpEditAsyaokonum";
            this.lookUpEditAsyaokonum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditAsyaokonum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAsyaokonum.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditAsyaokonum.Size = new System.Drawing.Size(175, 20);
            this.lookUpEditAsyaokonum.TabIndex = 3;
            // lookUpEditAsyafkonum
            this.lookUpEditAsyafkonum.EnterMoveNextControl = true;
            this.lookUpEditAsyafkonum.Location = new System.Drawing.Point(151, 47);
            this.lookUpEditAsyafkonum.Name = "lookUpEditAsyafkonum";
            this.lookUpEditAsyafkonum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditAsyafkonum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAsyafkonum.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditAsyafkonum.Size = new System.Drawing.Size(175, 20);
            this.lookUpEditAsyafkonum.TabIndex = 4;
            // lookUpEditAsyaulke
            this.lookUpEditAsyaulke.EnterMoveNextControl = true;
            this.lookUpEditAsyaulke.Location = new System.Drawing.Point(151, 87);
            this.lookUpEditAsyaulke.Name = "lookUpEditAsyaulke";
            this.lookUpEditAsyaulke.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditAsyaulke.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAsyaulke.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditAsyaulke.Size = new System.Drawing.Size(175, 20);
            this.lookUpEditAsyaulke.TabIndex = 5;
            // lookUpEditAsyapazar
            this.lookUpEditAsyapazar.EnterMoveNextControl = true;
            this.lookUpEditAsyapazar.Location = new System.Drawing.Point(151, 127);
            this.lookUpEditAsyapazar.Name = "lookUpEditAsyapazar";
            this.lookUpEditAsyapazar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditAsyapazar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditAsyapazar.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditAsyapazar.Size = new System.Drawing.Size(175, 20);
            this.lookUpEditAsyapazar.TabIndex = 6;
            // velrevexLabel2
            this.velrevexLabel2.AutoSize = true;
            this.velrevexLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel2.Location = new System.Drawing.Point(19, 51);
            this.velrevexLabel2.Name = "velrevexLabel2";
            this.velrevexLabel2.Size = new System.Drawing.Size(81, 14);
            this.velrevexLabel2.TabIndex = 7;
            this.velrevexLabel2.Text = "Fiyat Konumu";
            // velrevexLabel3
            this.velrevexLabel3.AutoSize = true;
            this.velrevexLabel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel3.Location = new System.Drawing.Point(19, 91);
            this.velrevexLabel3.Name = "velrevexLabel3";
            this.velrevexLabel3.Size = new System.Drawing.Size(30, 14);
            this.velrevexLabel3.TabIndex = 8;
            this.velrevexLabel3.Text = "Ulke";
            // velrevexLabel4
            this.velrevexLabel4.AutoSize = true;
            this.velrevexLabel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel4.Location = new System.Drawing.Point(19, 131);
            this.velrevexLabel4.Name = "velrevexLabel4";
            this.velrevexLabel4.Size = new System.Drawing.Size(35, 14);
            this.velrevexLabel4.TabIndex = 9;
            this.velrevexLabel4.Text = "Pazar";
            // rezozellik
            this.rezozellik.DataSource = null;
            this.rezozellik.Location = new System.Drawing.Point(151, 267);
            this.rezozellik.Name = "rezozellik";
            this.rezozellik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezozellik.Properties.ShowPopupCloseButton = false;
            this.rezozellik.Size = new System.Drawing.Size(175, 20);
            this.rezozellik.TabIndex = 10;
            // velrevexLabel5
            this.velrevexLabel5.AutoSize = true;
            this.velrevexLabel5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel5.Location = new System.Drawing.Point(19, 271);
            this.velrevexLabel5.Name = "velrevexLabel5";
            this.velrevexLabel5.Size = new System.Drawing.Size(40, 14);
            this.velrevexLabel5.TabIndex = 11;
            this.velrevexLabel5.Text = "Ozellik";
            // checkEditRenvivel1
            this.checkEditRenvivel1.Location = new System.Drawing.Point(351, 11);
            this.checkEditRenvivel1.Name = "checkEditRenvivel1";
            this.checkEditRenvivel1.Properties.Caption = "Zorunlu";
            this.checkEditRenvivel1.Size = new System.Drawing.Size(89, 20);
            this.checkEditRenvivel1.TabIndex = 12;
            this.checkEditRenvivel1.Tag = "OdaKonum";
            // checkEditRenvivel2
            this.checkEditRenvivel2.Location = new System.Drawing.Point(351, 87);
            this.checkEditRenvivel2.Name = "checkEditRenvivel2";
            this.checkEditRenvivel2.Properties.Caption = "Zorunlu";
            this.checkEditRenvivel2.Size = new System.Drawing.Size(89, 20);
            this.checkEditRenvivel2.TabIndex = 13;
            this.checkEditRenvivel2.Tag = "Ulke";
            // checkEditRenvivel3
            this.checkEditRenvivel3.Location = new System.Drawing.Point(351, 48);
            this.checkEditRenvivel3.Name = "checkEditRenvivel3";
            this.checkEditRenvivel3.Properties.Caption = "Zorunlu";
            this.checkEditRenvivel3.Size = new System.Drawing.Size(89, 20);
            this.checkEditRenvivel3.TabIndex = 14;
            this.checkEditRenvivel3.Tag = "FiyatKonumu";
            // checkEditRenvivel5
            this.checkEditRenvivel5.Location = new System.Drawing.Point(352, 129);
            this.checkEditRenvivel5.Name = "checkEditRenvivel5";
            this.checkEditRenvivel5.Properties.Caption = "Zorunlu";
            this.checkEditRenvivel5.Size = new System.Drawing.Size(89, 20);
            this.checkEditRenvivel5.TabIndex = 16;
            this.checkEditRenvivel5.Tag = "Pazar";
            // checkEditRenvivel6
            this.checkEditRenvivel6.Location = new System.Drawing.Point(351, 162);
            this.checkEditRenvivel6.Name = "checkEditRenvivel6";
            this.checkEditRenvivel6.Properties.Caption = "Zorunlu";
            this.checkEditRenvivel6.Size = new System.Drawing.Size(89, 20);
            this.checkEditRenvivel6.TabIndex = 19;
            this.checkEditRenvivel6.Tag = "Pansiyon";
            // velrevexLabel6
            this.velrevexLabel6.AutoSize = true;
            this.velrevexLabel6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel6.Location = new System.Drawing.Point(19, 167);
            this.velrevexLabel6.Name = "velrevexLabel6";
            this.velrevexLabel6.Size = new System.Drawing.Size(54, 14);
            this.velrevexLabel6.TabIndex = 18;
            this.velrevexLabel6.Text = "Pansiyon";
            // lookUpEditRenvivelPansiyon
            this.lookUpEditRenvivelPansiyon.EnterMoveNextControl = true;
            this.lookUpEditRenvivelPansiyon.Location = new System.Drawing.Point(151, 161);
            this.lookUpEditRenvivelPansiyon.Name = "lookUpEditRenvivelPansiyon";
            this.lookUpEditRenvivelPansiyon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivelPansiyon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivelPansiyon.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivelPansiyon.Size = new System.Drawing.Size(175, 20);
            this.lookUpEditRenvivelPansiyon.TabIndex = 17;
            // checkEditRenvivel7
            this.checkEditRenvivel7.Location = new System.Drawing.Point(351, 196);
            this.checkEditRenvivel7.Name = "checkEditRenvivel7";
            this.checkEditRenvivel7.Properties.Caption = "Zorunlu";
            this.checkEditRenvivel7.Size = new System.Drawing.Size(89, 20);
            this.checkEditRenvivel7.TabIndex = 22;
            this.checkEditRenvivel7.Tag = "Odeme";
            // velrevexLabel7
            this.velrevexLabel7.AutoSize = true;
            this.velrevexLabel7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel7.Location = new System.Drawing.Point(22, 202);
            this.velrevexLabel7.Name = "velrevexLabel7";
            this.velrevexLabel7.Size = new System.Drawing.Size(47, 14);
            this.velrevexLabel7.TabIndex = 21;
            this.velrevexLabel7.Text = "Odeme";
            // lookUpEditRenvivelOdeme
            this.lookUpEditRenvivelOdeme.EnterMoveNextControl = true;
            this.lookUpEditRenvivelOdeme.Location = new System.Drawing.Point(154, 196);
            this.lookUpEditRenvivelOdeme.Name = "lookUpEditRenvivelOdeme";
            this.lookUpEditRenvivelOdeme.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivelOdeme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivelOdeme.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivelOdeme.Size = new System.Drawing.Size(175, 20);
            this.lookUpEditRenvivelOdeme.TabIndex = 20;
            // checkEditRenvivel8
            this.checkEditRenvivel8.Location = new System.Drawing.Point(351, 235);
            this.checkEditRenvivel8.Name = "checkEditRenvivel8";
            this.checkEditRenvivel8.Properties.Caption = "Zorunlu";
            this.checkEditRenvivel8.Size = new System.Drawing.Size(89, 20);
            this.checkEditRenvivel8.TabIndex = 25;
            this.checkEditRenvivel8.Tag = "Vip";
            // velrevexLabel8
            this.velrevexLabel8.AutoSize = true;
            this.velrevexLabel8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.velrevexLabel8.Location = new System.Drawing.Point(22, 239);
            this.velrevexLabel8.Name = "velrevexLabel8";
            this.velrevexLabel8.Size = new System.Drawing.Size(24, 14);
            this.velrevexLabel8.TabIndex = 24;
            this.velrevexLabel8.Text = "Vip";
            // lookUpEditRenvivelVip
            this.lookUpEditRenvivelVip.EnterMoveNextControl = true;
            this.lookUpEditRenvivelVip.Location = new System.Drawing.Point(154, 235);
            this.lookUpEditRenvivelVip.Name = "lookUpEditRenvivelVip";
            this.lookUpEditRenvivelVip.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivelVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivelVip.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivelVip.Size = new System.Drawing.Size(175, 20);
            this.lookUpEditRenvivelVip.TabIndex = 23;
            // AcentaDefault
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 355);
            this.Controls.Add(this.checkEditRenvivel8);
            this.Controls.Add(this.velrevexLabel8);
            this.Controls.Add(this.lookUpEditRenvivelVip);
            this.Controls.Add(this.checkEditRenvivel7);
            this.Controls.Add(this.velrevexLabel7);
            this.Controls.Add(this.lookUpEditRenvivelOdeme);
            this.Controls.Add(this.checkEditRenvivel6);
            this.Controls.Add(this.velrevexLabel6);
            this.Controls.Add(this.lookUpEditRenvivelPansiyon);
            this.Controls.Add(this.checkEditRenvivel5);
            this.Controls.Add(this.checkEditRenvivel3);
            this.Controls.Add(this.checkEditRenvivel2);
            this.Controls.Add(this.checkEditRenvivel1);
            this.Controls.Add(this.velrevexLabel5);
            this.Controls.Add(this.rezozellik);
            this.Controls.Add(this.velrevexLabel4);
            this.Controls.Add(this.velrevexLabel3);
            this.Controls.Add(this.velrevexLabel2);
            this.Controls.Add(this.lookUpEditAsyapazar);
            this.Controls.Add(this.lookUpEditAsyaulke);
            this.Controls.Add(this.lookUpEditAsyafkonum);
            this.Controls.Add(this.lookUpEditAsyaokonum);
            this.Controls.Add(this.velrevexLabel1);
            this.Controls.Add(this.velrevexSimpleButton1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AcentaDefault.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AcentaDefault";
            this.Text = "Acenta Default Değerler";
            this.Controls.SetChildIndex(this.velrevexSimpleButton1, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.velrevexLabel1, 0);
            this.Controls.SetChildIndex(this.lookUpEditAsyaokonum, 0);
            this.Controls.SetChildIndex(this.lookUpEditAsyafkonum, 0);
            this.Controls.SetChildIndex(this.lookUpEditAsyaulke, 0);
            this.Controls.SetChildIndex(this.lookUpEditAsyapazar, 0);
            this.Controls.SetChildIndex(this.velrevexLabel2, 0);
            this.Controls.SetChildIndex(this.velrevexLabel3, 0);
            this.Controls.SetChildIndex(this.velrevexLabel4, 0);
            this.Controls.SetChildIndex(this.rezozellik, 0);
            this.Controls.SetChildIndex(this.velrevexLabel5, 0);
            this.Controls.SetChildIndex(this.checkEditRenvivel1, 0);
            this.Controls.SetChildIndex(this.checkEditRenvivel2, 0);
            this.Controls.SetChildIndex(this.checkEditRenvivel3, 0);
            this.Controls.SetChildIndex(this.checkEditRenvivel5, 0);
            this.Controls.SetChildIndex(this.lookUpEditRenvivelPansiyon, 0);
            this.Controls.SetChildIndex(this.velrevexLabel6, 0);
            this.Controls.SetChildIndex(this.checkEditRenvivel6, 0);
            this.Controls.SetChildIndex(this.lookUpEditRenvivelOdeme, 0);
            this.Controls.SetChildIndex(this.velrevexLabel7, 0);
            this.Controls.SetChildIndex(this.checkEditRenvivel7, 0);
            this.Controls.SetChildIndex(this.lookUpEditRenvivelVip, 0);
            this.Controls.SetChildIndex(this.velrevexLabel8, 0);
            this.Controls.SetChildIndex(this.checkEditRenvivel8, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyaokonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyafkonum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyaulke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAsyapazar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezozellik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelPansiyon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelOdeme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelVip.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Velrevex.Base.Components.VelrevexSimpleButton velrevexSimpleButton1;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditAsyaokonum;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditAsyafkonum;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditAsyaulke;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditAsyapazar;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel2;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel3;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel4;
        private Velrevex.Base.Components.PopupContainerEditRenvivel rezozellik;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel5;
        private Velrevex.Base.Components.CheckEditRenvivel checkEditRenvivel1;
        private Velrevex.Base.Components.CheckEditRenvivel checkEditRenvivel2;
        private Velrevex.Base.Components.CheckEditRenvivel checkEditRenvivel3;
        private Velrevex.Base.Components.CheckEditRenvivel checkEditRenvivel5;
        private Velrevex.Base.Components.CheckEditRenvivel checkEditRenvivel6;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel6;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditRenvivelPansiyon;
        private Velrevex.Base.Components.CheckEditRenvivel checkEditRenvivel7;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel7;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditRenvivelOdeme;
        private Velrevex.Base.Components.CheckEditRenvivel checkEditRenvivel8;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel8;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditRenvivelVip;
    }
}
