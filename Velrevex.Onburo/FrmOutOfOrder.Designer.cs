namespace Velrevex.Onburo
{
    partial class FrmOutOfOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutOfOrder));
            this.outOfOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBasTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.BasTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForBitTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.BitTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForDurumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.DurumuComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outOfOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBasTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDurumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumuComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.BasTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BitTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DurumuComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.outOfOrderBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(565, 300);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(565, 300);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 300);
            this.pcNavigation.Size = new System.Drawing.Size(565, 31);
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(561, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 331);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(565, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(559, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(559, 53);
            // 
            // outOfOrderBindingSource
            // 
            this.outOfOrderBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.OutOfOrder);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBasTarih,
            this.ItemForBitTarih,
            this.ItemForDurumu,
            this.ItemForAciklama,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForOdaId});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(545, 280);
            // 
            // ItemForBasTarih
            // 
            this.ItemForBasTarih.Control = this.BasTarihDateEdit;
            this.ItemForBasTarih.Location = new System.Drawing.Point(0, 72);
            this.ItemForBasTarih.Name = "ItemForBasTarih";
            this.ItemForBasTarih.Size = new System.Drawing.Size(545, 24);
            this.ItemForBasTarih.Text = "Bas Tarih";
            this.ItemForBasTarih.TextSize = new System.Drawing.Size(44, 13);
            // 
            // BasTarihDateEdit
            // 
            this.BasTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.outOfOrderBindingSource, "BasTarih", true));
            this.BasTarihDateEdit.EditValue = null;
            this.BasTarihDateEdit.Location = new System.Drawing.Point(68, 84);
            this.BasTarihDateEdit.Name = "BasTarihDateEdit";
            this.BasTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BasTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BasTarihDateEdit.Size = new System.Drawing.Size(485, 20);
            this.BasTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BasTarihDateEdit.TabIndex = 4;
            // 
            // ItemForBitTarih
            // 
            this.ItemForBitTarih.Control = this.BitTarihDateEdit;
            this.ItemForBitTarih.Location = new System.Drawing.Point(0, 96);
            this.ItemForBitTarih.Name = "ItemForBitTarih";
            this.ItemForBitTarih.Size = new System.Drawing.Size(545, 24);
            this.ItemForBitTarih.Text = "Bit Tarih";
            this.ItemForBitTarih.TextSize = new System.Drawing.Size(44, 13);
            // 
            // BitTarihDateEdit
            // 
            this.BitTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.outOfOrderBindingSource, "BitTarih", true));
            this.BitTarihDateEdit.EditValue = null;
            this.BitTarihDateEdit.Location = new System.Drawing.Point(68, 108);
            this.BitTarihDateEdit.Name = "BitTarihDateEdit";
            this.BitTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BitTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BitTarihDateEdit.Size = new System.Drawing.Size(485, 20);
            this.BitTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BitTarihDateEdit.TabIndex = 5;
            // 
            // ItemForDurumu
            // 
            this.ItemForDurumu.Control = this.DurumuComboBoxEditRenvivel;
            this.ItemForDurumu.Location = new System.Drawing.Point(0, 120);
            this.ItemForDurumu.Name = "ItemForDurumu";
            this.ItemForDurumu.Size = new System.Drawing.Size(545, 24);
            this.ItemForDurumu.Text = "Durumu";
            this.ItemForDurumu.TextSize = new System.Drawing.Size(44, 13);
            // 
            // DurumuComboBoxEditRenvivel
            // 
            this.DurumuComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.outOfOrderBindingSource, "Durumu", true));
            this.DurumuComboBoxEditRenvivel.Location = new System.Drawing.Point(68, 132);
            this.DurumuComboBoxEditRenvivel.Name = "DurumuComboBoxEditRenvivel";
            this.DurumuComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DurumuComboBoxEditRenvivel.Size = new System.Drawing.Size(485, 20);
            this.DurumuComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DurumuComboBoxEditRenvivel.TabIndex = 12;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.AciklamaTextEdit;
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 144);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(545, 136);
            this.ItemForAciklama.Text = "Aciklama";
            this.ItemForAciklama.TextSize = new System.Drawing.Size(44, 13);
            // 
            // AciklamaTextEdit
            // 
            this.AciklamaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.outOfOrderBindingSource, "Aciklama", true));
            this.AciklamaTextEdit.Location = new System.Drawing.Point(68, 156);
            this.AciklamaTextEdit.Name = "AciklamaTextEdit";
            this.AciklamaTextEdit.Size = new System.Drawing.Size(485, 20);
            this.AciklamaTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaTextEdit.TabIndex = 7;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(545, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(44, 13);
            this.ItemForKodu.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.outOfOrderBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(68, 36);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Properties.ReadOnly = true;
            this.KoduTextEdit.Size = new System.Drawing.Size(485, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 8;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(545, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(44, 13);
            this.ItemForAdi.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.outOfOrderBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(68, 60);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Properties.ReadOnly = true;
            this.AdiTextEdit.Size = new System.Drawing.Size(485, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 9;
            // 
            // ItemForOdaId
            // 
            this.ItemForOdaId.Control = this.OdaIdLookUpEditRenvivel;
            this.ItemForOdaId.Location = new System.Drawing.Point(0, 0);
            this.ItemForOdaId.Name = "ItemForOdaId";
            this.ItemForOdaId.Size = new System.Drawing.Size(545, 24);
            this.ItemForOdaId.Text = "Oda ";
            this.ItemForOdaId.TextSize = new System.Drawing.Size(44, 13);
            // 
            // OdaIdLookUpEditRenvivel
            // 
            this.OdaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.outOfOrderBindingSource, "OdaId", true));
            this.OdaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OdaIdLookUpEditRenvivel.Location = new System.Drawing.Point(68, 12);
            this.OdaIdLookUpEditRenvivel.Name = "OdaIdLookUpEditRenvivel";
            this.OdaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.OdaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OdaIdLookUpEditRenvivel.Size = new System.Drawing.Size(485, 20);
            this.OdaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // FrmOutOfOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 414);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmOutOfOrder.IconOptions.Icon")));
            this.Name = "FrmOutOfOrder";
            this.Text = "OutOfOrder Giriş";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outOfOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBasTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumuComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit BasTarihDateEdit;
        private System.Windows.Forms.BindingSource outOfOrderBindingSource;
        private DevExpress.XtraEditors.DateEdit BitTarihDateEdit;
        private DevExpress.XtraEditors.TextEdit AciklamaTextEdit;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBasTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBitTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDurumu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private Base.Components.LookUpEditRenvivel OdaIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaId;
        private Base.Components.ComboBoxEditRenvivel DurumuComboBoxEditRenvivel;
    }
}
