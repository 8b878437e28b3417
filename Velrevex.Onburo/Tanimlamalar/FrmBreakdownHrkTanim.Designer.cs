namespace Velrevex.Onburo.Tanimlamalar
{
    partial class FrmBreakdownHrkTanim
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBreakdownHrkTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.breakdownHrkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BreakdownIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForBreakdownId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BreakMalzemeIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForBreakMalzemeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.TutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.breakdownHrkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakdownIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakdownId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakMalzemeIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakMalzemeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.BreakdownIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BreakMalzemeIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.breakdownHrkBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(576, 336);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(576, 336);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 336);
            this.pcNavigation.Size = new System.Drawing.Size(576, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(572, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(576, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(570, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(570, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(576, 336);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBreakdownId,
            this.ItemForTutar,
            this.emptySpaceItem1,
            this.ItemForBreakMalzemeId,
            this.ItemForDovizId,
            this.emptySpaceItem7,
            this.emptySpaceItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(576, 336);
            this.layoutControlGroup3.Text = "Breakdown Haraket Tanımlama";
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(366, 72);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(186, 24);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // breakdownHrkBindingSource
            // 
            this.breakdownHrkBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.BreakdownHrk);
            this.BreakdownIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.breakdownHrkBindingSource, "BreakdownId", true));
            this.BreakdownIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.BreakdownIdLookUpEditRenvivel.Location = new System.Drawing.Point(123, 35);
            this.BreakdownIdLookUpEditRenvivel.Name = "BreakdownIdLookUpEditRenvivel";
            this.BreakdownIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BreakdownIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BreakdownIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.BreakdownIdLookUpEditRenvivel.Size = new System.Drawing.Size(163, 20);
            this.BreakdownIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BreakdownIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // ItemForBreakdownId
            // 
            this.ItemForBreakdownId.Control = this.BreakdownIdLookUpEditRenvivel;
            this.ItemForBreakdownId.Location = new System.Drawing.Point(0, 0);
            this.ItemForBreakdownId.Name = "ItemForBreakdownId";
            this.ItemForBreakdownId.Size = new System.Drawing.Size(276, 24);
            this.ItemForBreakdownId.Text = "Breakdown Kodu";
            this.ItemForBreakdownId.TextSize = new System.Drawing.Size(97, 13);
            // 
            // BreakMalzemeIdLookUpEditRenvivel
            // 
            this.BreakMalzemeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.breakdownHrkBindingSource, "BreakMalzemeId", true));
            this.BreakMalzemeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.BreakMalzemeIdLookUpEditRenvivel.Location = new System.Drawing.Point(123, 59);
            this.BreakMalzemeIdLookUpEditRenvivel.Name = "BreakMalzemeIdLookUpEditRenvivel";
            this.BreakMalzemeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BreakMalzemeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BreakMalzemeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.BreakMalzemeIdLookUpEditRenvivel.Size = new System.Drawing.Size(163, 20);
            this.BreakMalzemeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BreakMalzemeIdLookUpEditRenvivel.TabIndex = 5;
            // 
            // ItemForBreakMalzemeId
            // 
            this.ItemForBreakMalzemeId.Control = this.BreakMalzemeIdLookUpEditRenvivel;
            this.ItemForBreakMalzemeId.Location = new System.Drawing.Point(0, 24);
            this.ItemForBreakMalzemeId.Name = "ItemForBreakMalzemeId";
            this.ItemForBreakMalzemeId.Size = new System.Drawing.Size(276, 24);
            this.ItemForBreakMalzemeId.Text = "Breakdown Malzeme";
            this.ItemForBreakMalzemeId.TextSize = new System.Drawing.Size(97, 13);
            // 
            // DovizIdLookUpEditRenvivel
            // 
            this.DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.breakdownHrkBindingSource, "DovizId", true));
            this.DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(123, 83);
            this.DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            this.DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(163, 20);
            this.DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditRenvivel.TabIndex = 6;
            // 
            // ItemForDovizId
            // 
            this.ItemForDovizId.Control = this.DovizIdLookUpEditRenvivel;
            this.ItemForDovizId.Location = new System.Drawing.Point(0, 48);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new System.Drawing.Size(276, 24);
            this.ItemForDovizId.Text = "Döviz Kodu";
            this.ItemForDovizId.TextSize = new System.Drawing.Size(97, 13);
            // 
            // TutarTextEditRenvivel
            // 
            this.TutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.breakdownHrkBindingSource, "Tutar", true));
            this.TutarTextEditRenvivel.Location = new System.Drawing.Point(123, 107);
            this.TutarTextEditRenvivel.Name = "TutarTextEditRenvivel";
            this.TutarTextEditRenvivel.Size = new System.Drawing.Size(253, 20);
            this.TutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TutarTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForTutar
            // 
            this.ItemForTutar.Control = this.TutarTextEditRenvivel;
            this.ItemForTutar.Location = new System.Drawing.Point(0, 72);
            this.ItemForTutar.Name = "ItemForTutar";
            this.ItemForTutar.Size = new System.Drawing.Size(366, 24);
            this.ItemForTutar.Text = "Tutar";
            this.ItemForTutar.TextSize = new System.Drawing.Size(97, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(276, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(276, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(552, 195);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmBreakdownHrkTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmBreakdownHrkTanim.IconOptions.Icon")));
            this.Name = "FrmBreakdownHrkTanim";
            this.Text = "Breakdown Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.breakdownHrkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakdownIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakdownId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakMalzemeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakMalzemeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private Base.Components.LookUpEditRenvivel BreakdownIdLookUpEditRenvivel;
        private System.Windows.Forms.BindingSource breakdownHrkBindingSource;
        private Base.Components.LookUpEditRenvivel BreakMalzemeIdLookUpEditRenvivel;
        private Base.Components.LookUpEditRenvivel DovizIdLookUpEditRenvivel;
        private Base.Components.TextEditRenvivel TutarTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBreakdownId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBreakMalzemeId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTutar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
