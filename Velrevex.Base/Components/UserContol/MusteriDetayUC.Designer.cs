using Velrevex.Base.Components;

namespace Velrevex.Base.Components.UserContol
{
	partial class MusteriDetayUC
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.musteriBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
			this.coutDate = new VelrevexDateEdit();
			this.cinDate = new VelrevexDateEdit();
			this.AdTextEditRenvivel = new TextEditRenvivel();
			this.SoyadiTextEditRenvivel = new TextEditRenvivel();
			this.yasTextEditRenvivel = new TextEditRenvivel();
			this.AcentalarPopupContainerEditRenvivel = new PopupContainerEditRenvivel();
			this.DogumTarihiDateEditRenvivel = new DateEditRenvivel();
			this.ItemForAcentalar = new DevExpress.XtraLayout.LayoutControlItem();
			this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForAd = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForSoyadi = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForDogumTarihi = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForyas = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.musteriBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
			this.velrevexDataLayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.coutDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.coutDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cinDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cinDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.SoyadiTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yasTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AcentalarPopupContainerEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAcentalar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSoyadi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDogumTarihi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForyas)).BeginInit();
			this.SuspendLayout();
			// 
			// musteriBindingSource
			// 
			this.musteriBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Musteri);
			// 
			// velrevexDataLayoutControl1
			// 
			this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
			this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
			this.velrevexDataLayoutControl1.Controls.Add(this.coutDate);
			this.velrevexDataLayoutControl1.Controls.Add(this.cinDate);
			this.velrevexDataLayoutControl1.Controls.Add(this.AdTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.SoyadiTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.yasTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AcentalarPopupContainerEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.DogumTarihiDateEditRenvivel);
			this.velrevexDataLayoutControl1.DataMember = null;
			this.velrevexDataLayoutControl1.DataSource = this.musteriBindingSource;
			this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForAcentalar});
			this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
			this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
			this.velrevexDataLayoutControl1.Root = this.Root;
			this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(290, 164);
			this.velrevexDataLayoutControl1.TabIndex = 0;
			this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
			// 
			// coutDate
			// 
			this.coutDate.EditValue = null;
			this.coutDate.Location = new System.Drawing.Point(77, 132);
			this.coutDate.Name = "coutDate";
			this.coutDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.coutDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.coutDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.coutDate.Size = new System.Drawing.Size(201, 20);
			this.coutDate.StyleController = this.velrevexDataLayoutControl1;
			this.coutDate.TabIndex = 12;
			// 
			// cinDate
			// 
			this.cinDate.EditValue = null;
			this.cinDate.Location = new System.Drawing.Point(77, 108);
			this.cinDate.Name = "cinDate";
			this.cinDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cinDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cinDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.cinDate.Size = new System.Drawing.Size(201, 20);
			this.cinDate.StyleController = this.velrevexDataLayoutControl1;
			this.cinDate.TabIndex = 11;
			// 
			// AdTextEditRenvivel
			// 
			this.AdTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "Ad", true));
			this.AdTextEditRenvivel.Location = new System.Drawing.Point(77, 12);
			this.AdTextEditRenvivel.Name = "AdTextEditRenvivel";
			this.AdTextEditRenvivel.Size = new System.Drawing.Size(201, 20);
			this.AdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AdTextEditRenvivel.TabIndex = 4;
			// 
			// SoyadiTextEditRenvivel
			// 
			this.SoyadiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "Soyadi", true));
			this.SoyadiTextEditRenvivel.Location = new System.Drawing.Point(77, 36);
			this.SoyadiTextEditRenvivel.Name = "SoyadiTextEditRenvivel";
			this.SoyadiTextEditRenvivel.Size = new System.Drawing.Size(201, 20);
			this.SoyadiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.SoyadiTextEditRenvivel.TabIndex = 5;
			// 
			// yasTextEditRenvivel
			// 
			this.yasTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "yas", true));
			this.yasTextEditRenvivel.Location = new System.Drawing.Point(77, 84);
			this.yasTextEditRenvivel.Name = "yasTextEditRenvivel";
			this.yasTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.yasTextEditRenvivel.Size = new System.Drawing.Size(201, 20);
			this.yasTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.yasTextEditRenvivel.TabIndex = 7;
			// 
			// AcentalarPopupContainerEditRenvivel
			// 
			this.AcentalarPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.musteriBindingSource, "Acentalar", true));
			this.AcentalarPopupContainerEditRenvivel.DataSource = null;
			this.AcentalarPopupContainerEditRenvivel.Location = new System.Drawing.Point(77, 108);
			this.AcentalarPopupContainerEditRenvivel.Name = "AcentalarPopupContainerEditRenvivel";
			this.AcentalarPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.AcentalarPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
			this.AcentalarPopupContainerEditRenvivel.Size = new System.Drawing.Size(195, 20);
			this.AcentalarPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AcentalarPopupContainerEditRenvivel.TabIndex = 8;
			// 
			// DogumTarihiDateEditRenvivel
			// 
			this.DogumTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "DogumTarihi", true));
			this.DogumTarihiDateEditRenvivel.EditValue = null;
			this.DogumTarihiDateEditRenvivel.Location = new System.Drawing.Point(77, 60);
			this.DogumTarihiDateEditRenvivel.Name = "DogumTarihiDateEditRenvivel";
			this.DogumTarihiDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.DogumTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DogumTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.DogumTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.DogumTarihiDateEditRenvivel.Size = new System.Drawing.Size(201, 20);
			this.DogumTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.DogumTarihiDateEditRenvivel.TabIndex = 13;
			// 
			// ItemForAcentalar
			// 
			this.ItemForAcentalar.Control = this.AcentalarPopupContainerEditRenvivel;
			this.ItemForAcentalar.Location = new System.Drawing.Point(0, 96);
			this.ItemForAcentalar.Name = "ItemForAcentalar";
			this.ItemForAcentalar.Size = new System.Drawing.Size(264, 24);
			this.ItemForAcentalar.Text = "Acenta";
			this.ItemForAcentalar.TextSize = new System.Drawing.Size(62, 13);
			// 
			// Root
			// 
			this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.Root.GroupBordersVisible = false;
			this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlGroup1});
			this.Root.Name = "Root";
			this.Root.Size = new System.Drawing.Size(290, 164);
			this.Root.TextVisible = false;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AllowDrawBackground = false;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForAd,
			this.ItemForSoyadi,
			this.ItemForDogumTarihi,
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.ItemForyas});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "autoGeneratedGroup0";
			this.layoutControlGroup1.Size = new System.Drawing.Size(270, 144);
			// 
			// ItemForAd
			// 
			this.ItemForAd.Control = this.AdTextEditRenvivel;
			this.ItemForAd.Location = new System.Drawing.Point(0, 0);
			this.ItemForAd.Name = "ItemForAd";
			this.ItemForAd.Size = new System.Drawing.Size(270, 24);
			this.ItemForAd.Text = "Ad";
			this.ItemForAd.TextSize = new System.Drawing.Size(62, 13);
			// 
			// ItemForSoyadi
			// 
			this.ItemForSoyadi.Control = this.SoyadiTextEditRenvivel;
			this.ItemForSoyadi.Location = new System.Drawing.Point(0, 24);
			this.ItemForSoyadi.Name = "ItemForSoyadi";
			this.ItemForSoyadi.Size = new System.Drawing.Size(270, 24);
			this.ItemForSoyadi.Text = "Soyad";
			this.ItemForSoyadi.TextSize = new System.Drawing.Size(62, 13);
			// 
			// ItemForDogumTarihi
			// 
			this.ItemForDogumTarihi.Control = this.DogumTarihiDateEditRenvivel;
			this.ItemForDogumTarihi.Location = new System.Drawing.Point(0, 48);
			this.ItemForDogumTarihi.Name = "ItemForDogumTarihi";
			this.ItemForDogumTarihi.Size = new System.Drawing.Size(270, 24);
			this.ItemForDogumTarihi.Text = "Dogum Tarihi";
			this.ItemForDogumTarihi.TextSize = new System.Drawing.Size(62, 13);
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.cinDate;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(270, 24);
			this.layoutControlItem1.Text = "C/In";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(62, 13);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.coutDate;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 120);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(270, 24);
			this.layoutControlItem2.Text = "C/Out";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(62, 13);
			// 
			// ItemForyas
			// 
			this.ItemForyas.Control = this.yasTextEditRenvivel;
			this.ItemForyas.Location = new System.Drawing.Point(0, 72);
			this.ItemForyas.Name = "ItemForyas";
			this.ItemForyas.Size = new System.Drawing.Size(270, 24);
			this.ItemForyas.Text = "Yaş";
			this.ItemForyas.TextSize = new System.Drawing.Size(62, 13);
			// 
			// MusteriDetayUC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.velrevexDataLayoutControl1);
			this.Name = "MusteriDetayUC";
			this.Size = new System.Drawing.Size(290, 164);
			((System.ComponentModel.ISupportInitialize)(this.musteriBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
			this.velrevexDataLayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.coutDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.coutDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cinDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cinDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.SoyadiTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yasTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AcentalarPopupContainerEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAcentalar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSoyadi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForDogumTarihi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForyas)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private VelrevexDataLayoutControl velrevexDataLayoutControl1;
		private TextEditRenvivel AdTextEditRenvivel;
		private System.Windows.Forms.BindingSource musteriBindingSource;
		private TextEditRenvivel SoyadiTextEditRenvivel;
		private TextEditRenvivel yasTextEditRenvivel;
		private PopupContainerEditRenvivel AcentalarPopupContainerEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlGroup Root;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAd;
		private DevExpress.XtraLayout.LayoutControlItem ItemForSoyadi;
		private DevExpress.XtraLayout.LayoutControlItem ItemForyas;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAcentalar;
		private VelrevexDateEdit coutDate;
		private VelrevexDateEdit cinDate;
		private DateEditRenvivel DogumTarihiDateEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForDogumTarihi;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
	}
}
