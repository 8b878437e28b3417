using DevExpress.XtraEditors;
using Velrevex.Base.Components;
namespace Velrevex.Onburo.Tanimlamalar
{
	partial class MaidTanim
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MaidTanim));
			this.maidBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
			this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
			this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
			this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
			this.MaidSefIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
			this.ItemForMaidSefId = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
			this.velrevexDataLayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
			this.pcNavigation.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
			this.dockbtn.SuspendLayout();
			this.dockbtn_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.maidBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MaidSefIdLookUpEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMaidSefId)).BeginInit();
			this.SuspendLayout();
			// 
			// velrevexDataLayoutControl1
			// 
			this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
			this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
			this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.MaidSefIdLookUpEditRenvivel);
			this.velrevexDataLayoutControl1.DataSource = this.maidBindingSource;
			this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
			this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(508, 232);
			this.velrevexDataLayoutControl1.TabIndex = 0;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
			this.layoutControlGroup1.Size = new System.Drawing.Size(508, 232);
			// 
			// pcNavigation
			// 
			this.pcNavigation.Location = new System.Drawing.Point(0, 232);
			this.pcNavigation.Size = new System.Drawing.Size(508, 31);
			// 
			// ListeNavigator
			// 
			this.ListeNavigator.Buttons.Append.Visible = false;
			this.ListeNavigator.Buttons.CancelEdit.Visible = false;
			this.ListeNavigator.Buttons.EndEdit.Visible = false;
			this.ListeNavigator.Buttons.NextPage.Visible = false;
			this.ListeNavigator.Buttons.PrevPage.Visible = false;
			this.ListeNavigator.Buttons.Remove.Visible = false;
			this.ListeNavigator.Size = new System.Drawing.Size(504, 27);
			// 
			// panel1
			// 
			this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
			this.panel1.Location = new System.Drawing.Point(12, 153);
			this.panel1.Size = new System.Drawing.Size(15, 18);
			// 
			// listBoxControl1
			// 
			this.listBoxControl1.Size = new System.Drawing.Size(13, 0);
			// 
			// dockbtn
			// 
			this.dockbtn.Location = new System.Drawing.Point(0, 263);
			this.dockbtn.Options.AllowFloating = false;
			this.dockbtn.Options.ShowAutoHideButton = false;
			this.dockbtn.Options.ShowCloseButton = false;
			this.dockbtn.Size = new System.Drawing.Size(508, 83);
			// 
			// dockbtn_Container
			// 
			this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
			this.dockbtn_Container.Size = new System.Drawing.Size(502, 53);
			this.funcButon1.Size = new System.Drawing.Size(502, 53);
			// 
			// maidBindingSource
			// 
			this.maidBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Maid);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AllowDrawBackground = false;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "autoGeneratedGroup0";
			this.layoutControlGroup2.Size = new System.Drawing.Size(508, 232);
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif,
            this.ItemForMaidSefId});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(508, 232);
			this.layoutControlGroup3.Text = "Maid Bilgileri";
			// 
			// ItemForKodu
			// 
			this.ItemForKodu.Control = this.KoduTextEditRenvivel;
			this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
			this.ItemForKodu.MaxSize = new System.Drawing.Size(100, 24);
			this.ItemForKodu.MinSize = new System.Drawing.Size(80, 24);
			this.ItemForKodu.Name = "ItemForKodu";
			this.ItemForKodu.Size = new System.Drawing.Size(484, 24);
			this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForKodu.Text = "Kodu";
			this.ItemForKodu.TextSize = new System.Drawing.Size(54, 13);
			// 
			// KoduTextEditRenvivel
			// 
			this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.maidBindingSource, "Kodu", true));
			this.KoduTextEditRenvivel.Location = new System.Drawing.Point(80, 35);
			this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
			this.KoduTextEditRenvivel.Size = new System.Drawing.Size(30, 20);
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
			this.ItemForAdi.Size = new System.Drawing.Size(484, 24);
			this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForAdi.Text = "Adi";
			this.ItemForAdi.TextSize = new System.Drawing.Size(54, 13);
			// 
			// AdiTextEditRenvivel
			// 
			this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.maidBindingSource, "Adi", true));
			this.AdiTextEditRenvivel.Location = new System.Drawing.Point(80, 59);
			this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
			this.AdiTextEditRenvivel.Size = new System.Drawing.Size(180, 20);
			this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AdiTextEditRenvivel.TabIndex = 1;
			// 
			// ItemForPasif
			// 
			this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
			this.ItemForPasif.Location = new System.Drawing.Point(0, 72);
			this.ItemForPasif.Name = "ItemForPasif";
			this.ItemForPasif.Size = new System.Drawing.Size(484, 115);
			this.ItemForPasif.Text = "Pasif";
			this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForPasif.TextVisible = false;
			// 
			// PasifCheckEditRenvivel
			// 
			this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.maidBindingSource, "Pasif", true));
			this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(14, 107);
			this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
			this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
			this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(480, 20);
			this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.PasifCheckEditRenvivel.TabIndex = 2;
			// 
			// MaidSefIdLookUpEditRenvivel
			// 
			this.MaidSefIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.maidBindingSource, "MaidSefId", true));
			this.MaidSefIdLookUpEditRenvivel.EnterMoveNextControl = true;
			this.MaidSefIdLookUpEditRenvivel.Location = new System.Drawing.Point(80, 83);
			this.MaidSefIdLookUpEditRenvivel.Name = "MaidSefIdLookUpEditRenvivel";
			this.MaidSefIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.MaidSefIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.MaidSefIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
			this.MaidSefIdLookUpEditRenvivel.Size = new System.Drawing.Size(414, 20);
			this.MaidSefIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.MaidSefIdLookUpEditRenvivel.TabIndex = 4;
			// 
			// ItemForMaidSefId
			// 
			this.ItemForMaidSefId.Control = this.MaidSefIdLookUpEditRenvivel;
			this.ItemForMaidSefId.Location = new System.Drawing.Point(0, 48);
			this.ItemForMaidSefId.Name = "ItemForMaidSefId";
			this.ItemForMaidSefId.Size = new System.Drawing.Size(484, 24);
			this.ItemForMaidSefId.Text = "Maid Sef Id";
			this.ItemForMaidSefId.TextSize = new System.Drawing.Size(54, 13);
			// 
			// MaidTanim
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(508, 346);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MaidTanim.IconOptions.Icon")));
			this.Name = "MaidTanim";
			this.Text = "Maid Kodu Tanımlama";
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
			this.velrevexDataLayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
			this.pcNavigation.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
			this.dockbtn.ResumeLayout(false);
			this.dockbtn_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.maidBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MaidSefIdLookUpEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMaidSefId)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource maidBindingSource;
		private TextEditRenvivel KoduTextEditRenvivel;
		private TextEditRenvivel AdiTextEditRenvivel;
		private CheckEditRenvivel PasifCheckEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
		private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private LookUpEditRenvivel MaidSefIdLookUpEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForMaidSefId;
	}
}
