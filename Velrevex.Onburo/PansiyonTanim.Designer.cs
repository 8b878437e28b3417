using Velrevex.Base.Components;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    partial class PansiyonTanim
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
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PansiyonTanim));
            this.pansiyonBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForBreakdownId = new DevExpress.XtraLayout.LayoutControlItem();
            this.BreakdownIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pansiyonBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakdownId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakdownIdLookUpEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AutoUpdateControlsDataSources = false;
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BreakdownIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.pansiyonBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(648, 279);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(648, 279);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 279);
            this.pcNavigation.Size = new System.Drawing.Size(648, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(644, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 310);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(648, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(642, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(642, 53);
            // 
            // pansiyonBindingSource
            // 
            this.pansiyonBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Pansiyon);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(648, 279);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif,
            this.ItemForBreakdownId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(648, 279);
            this.layoutControlGroup3.Text = "Pansiyon Bilgileri";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(624, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(53, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pansiyonBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(79, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(81, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(624, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(53, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pansiyonBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(79, 59);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(181, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 72);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(624, 162);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pansiyonBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(14, 107);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(620, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 2;
            // 
            // ItemForBreakdownId
            // 
            this.ItemForBreakdownId.Control = this.BreakdownIdLookUpEditRenvivel;
            this.ItemForBreakdownId.Location = new System.Drawing.Point(0, 48);
            this.ItemForBreakdownId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForBreakdownId.MinSize = new System.Drawing.Size(146, 24);
            this.ItemForBreakdownId.Name = "ItemForBreakdownId";
            this.ItemForBreakdownId.Size = new System.Drawing.Size(624, 24);
            this.ItemForBreakdownId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForBreakdownId.Text = "Breakdown";
            this.ItemForBreakdownId.TextSize = new System.Drawing.Size(53, 13);
            // 
            // BreakdownIdLookUpEditRenvivel
            // 
            this.BreakdownIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pansiyonBindingSource, "BreakdownId", true));
            this.BreakdownIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.BreakdownIdLookUpEditRenvivel.Location = new System.Drawing.Point(79, 83);
            this.BreakdownIdLookUpEditRenvivel.Name = "BreakdownIdLookUpEditRenvivel";
            this.BreakdownIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.BreakdownIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BreakdownIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.BreakdownIdLookUpEditRenvivel.Size = new System.Drawing.Size(181, 20);
            this.BreakdownIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BreakdownIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // PansiyonTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 393);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PansiyonTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PansiyonTanim";
            this.Text = "Pansiyon Kodu Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pansiyonBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakdownId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakdownIdLookUpEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TextEditRenvivel KoduTextEditRenvivel;
        private System.Windows.Forms.BindingSource pansiyonBindingSource;
        private TextEditRenvivel AdiTextEditRenvivel;
        private Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Base.Components.LookUpEditRenvivel BreakdownIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBreakdownId;
    }
}
