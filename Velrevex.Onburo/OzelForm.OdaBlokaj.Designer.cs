namespace Velrevex.Onburo {
    partial class OzelForm {
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OzelForm));
            //
            // rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel
            //
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.KonaklamaVergiTip", true));
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Location = new System.Drawing.Point(389, 511);
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Name = "rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel";
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.TabIndex = 60;
            //
            // emptySpaceItem5
            //
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(534, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlGroup9
            //
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeOdaKonumId,
            this.ItemForgecelemeOdaId,
            this.ItemForrezBlokajKilitli,
            this.layoutControlItem2,
            this.ItemForgecelemeFiyatKonumId,
            this.ItemForrezBlokajKilitText});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 402);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(274, 163);
            this.layoutControlGroup9.Text = "Oda Bilgileri";
            //
            // ItemForgecelemeOdaKonumId
            //
            this.ItemForgecelemeOdaKonumId.Control = this.gecelemeOdaKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeOdaKonumId.Location = new System.Drawing.Point(0, 24);
            this.ItemForgecelemeOdaKonumId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeOdaKonumId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemeOdaKonumId.Name = "ItemForgecelemeOdaKonumId";
            this.ItemForgecelemeOdaKonumId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeOdaKonumId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeOdaKonumId.Text = "Oda Konumu :";
            this.ItemForgecelemeOdaKonumId.TextSize = new System.Drawing.Size(89, 13);
            //
            // gecelemeOdaKonumIdLookUpEditRenvivel
            //
            this.gecelemeOdaKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaKonumId", true));
            this.gecelemeOdaKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 461);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Name = "gecelemeOdaKonumIdLookUpEditRenvivel";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.TabIndex = 25;
            //
            // ItemForgecelemeOdaId
            //
            this.ItemForgecelemeOdaId.Control = this.gecelemeOdaIdBlokajSearchLookupEdit;
            this.ItemForgecelemeOdaId.Location = new System.Drawing.Point(0, 72);
            this.ItemForgecelemeOdaId.MinSize = new System.Drawing.Size(50, 25);
            this.ItemForgecelemeOdaId.Name = "ItemForgecelemeOdaId";
            this.ItemForgecelemeOdaId.Size = new System.Drawing.Size(83, 46);
            this.ItemForgecelemeOdaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeOdaId.Text = "Oda No :";
            this.ItemForgecelemeOdaId.TextSize = new System.Drawing.Size(89, 13);
            this.ItemForgecelemeOdaId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // gecelemeOdaIdBlokajSearchLookupEdit
            //
            this.gecelemeOdaIdBlokajSearchLookupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaId", true));
            this.gecelemeOdaIdBlokajSearchLookupEdit.Location = new System.Drawing.Point(115, 509);
            this.gecelemeOdaIdBlokajSearchLookupEdit.Name = "gecelemeOdaIdBlokajSearchLookupEdit";
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.PopupView = this.blokajSearchLookupEdit2View;
            this.gecelemeOdaIdBlokajSearchLookupEdit.Size = new System.Drawing.Size(0, 20);
            this.gecelemeOdaIdBlokajSearchLookupEdit.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaIdBlokajSearchLookupEdit.TabIndex = 51;
            //
            // blokajSearchLookupEdit2View
            //
            this.blokajSearchLookupEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.blokajSearchLookupEdit2View.Name = "blokajSearchLookupEdit2View";
            this.blokajSearchLookupEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.blokajSearchLookupEdit2View.OptionsView.ShowGroupPanel = false;
            //
            // ItemForrezBlokajKilitli
            //
            this.ItemForrezBlokajKilitli.Control = this.rezBlokajKilitliCheckEditRenvivel;
            this.ItemForrezBlokajKilitli.Location = new System.Drawing.Point(83, 72);
            this.ItemForrezBlokajKilitli.Name = "ItemForrezBlokajKilitli";
            this.ItemForrezBlokajKilitli.Size = new System.Drawing.Size(83, 46);
            this.ItemForrezBlokajKilitli.Text = "Blokaj Kilitli";
            this.ItemForrezBlokajKilitli.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezBlokajKilitli.TextVisible = false;
            this.ItemForrezBlokajKilitli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // rezBlokajKilitliCheckEditRenvivel
            //
            this.rezBlokajKilitliCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.BlokajKilitli", true));
            this.rezBlokajKilitliCheckEditRenvivel.Location = new System.Drawing.Point(97, 509);
            this.rezBlokajKilitliCheckEditRenvivel.Name = "rezBlokajKilitliCheckEditRenvivel";
            this.rezBlokajKilitliCheckEditRenvivel.Properties.Caption = "BK";
            this.rezBlokajKilitliCheckEditRenvivel.Properties.ReadOnly = true;
            this.rezBlokajKilitliCheckEditRenvivel.Size = new System.Drawing.Size(79, 20);
            this.rezBlokajKilitliCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezBlokajKilitliCheckEditRenvivel.TabIndex = 43;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.blokajSearchLookupEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Text = "Oda No :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(89, 13);
            //
            // blokajSearchLookupEdit1
            //
            this.blokajSearchLookupEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaId", true));
            this.blokajSearchLookupEdit1.Location = new System.Drawing.Point(115, 485);
            this.blokajSearchLookupEdit1.Name = "blokajSearchLookupEdit1";
            this.blokajSearchLookupEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.blokajSearchLookupEdit1.Properties.PopupView = this.blokajSearchLookupEdit1View;
            this.blokajSearchLookupEdit1.Size = new System.Drawing.Size(145, 20);
            this.blokajSearchLookupEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.blokajSearchLookupEdit1.TabIndex = 48;
            //
            // blokajSearchLookupEdit1View
            //
            this.blokajSearchLookupEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.blokajSearchLookupEdit1View.Name = "blokajSearchLookupEdit1View";
            this.blokajSearchLookupEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.blokajSearchLookupEdit1View.OptionsView.ShowGroupPanel = false;
            //
            // ItemForgecelemeFiyatKonumId
            //
            this.ItemForgecelemeFiyatKonumId.Control = this.gecelemeFiyatKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeFiyatKonumId.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeFiyatKonumId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeFiyatKonumId.MinSize = new System.Drawing.Size(80, 24);
            this.ItemForgecelemeFiyatKonumId.Name = "ItemForgecelemeFiyatKonumId";
            this.ItemForgecelemeFiyatKonumId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeFiyatKonumId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeFiyatKonumId.Text = "Fiyat Konumu :";
            this.ItemForgecelemeFiyatKonumId.TextSize = new System.Drawing.Size(89, 13);
            //
            // gecelemeFiyatKonumIdLookUpEditRenvivel
            //
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.FiyatKonumId", true));
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 437);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Name = "gecelemeFiyatKonumIdLookUpEditRenvivel";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.TabIndex = 26;
            //
            // ItemForrezBlokajKilitText
            //
            this.ItemForrezBlokajKilitText.Control = this.rezBlokajKilitTextTextEdit;
            this.ItemForrezBlokajKilitText.Enabled = false;
            this.ItemForrezBlokajKilitText.Location = new System.Drawing.Point(166, 72);
            this.ItemForrezBlokajKilitText.Name = "ItemForrezBlokajKilitText";
            this.ItemForrezBlokajKilitText.Size = new System.Drawing.Size(84, 46);
            this.ItemForrezBlokajKilitText.Text = "Blokaj Kilit Text";
            this.ItemForrezBlokajKilitText.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezBlokajKilitText.TextVisible = false;
            //
            // rezBlokajKilitTextTextEdit
            //
            this.rezBlokajKilitTextTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.BlokajKilitText", true));
            this.rezBlokajKilitTextTextEdit.Location = new System.Drawing.Point(180, 509);
            this.rezBlokajKilitTextTextEdit.Name = "rezBlokajKilitTextTextEdit";
            this.rezBlokajKilitTextTextEdit.Size = new System.Drawing.Size(80, 20);
            this.rezBlokajKilitTextTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezBlokajKilitTextTextEdit.TabIndex = 52;
            //
            // emptySpaceItem1
            //
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(832, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(298, 565);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            //
            // ItemForrezRezDetayEkRezRenk
            //
            this.ItemForrezRezDetayEkRezRenk.Control = this.rezRezDetayEkRezRenkColorEdit;
            this.ItemForrezRezDetayEkRezRenk.Location = new System.Drawing.Point(317, 97);
            this.ItemForrezRezDetayEkRezRenk.Name = "ItemForrezRezDetayEkRezRenk";
            this.ItemForrezRezDetayEkRezRenk.Size = new System.Drawing.Size(183, 24);
            this.ItemForrezRezDetayEkRezRenk.Text = "Renk";
            this.ItemForrezRezDetayEkRezRenk.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkRezRenk.TextSize = new System.Drawing.Size(24, 20);
            this.ItemForrezRezDetayEkRezRenk.TextToControlDistance = 5;
            //
            // rezRezDetayEkRezRenkColorEdit
            //
            this.rezRezDetayEkRezRenkColorEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.RezRenk", true));
            this.rezRezDetayEkRezRenkColorEdit.EditValue = System.Drawing.Color.Empty;
            this.rezRezDetayEkRezRenkColorEdit.Location = new System.Drawing.Point(0, 0);
            this.rezRezDetayEkRezRenkColorEdit.Name = "rezRezDetayEkRezRenkColorEdit";
            this.rezRezDetayEkRezRenkColorEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkRezRenkColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkRezRenkColorEdit.Size = new System.Drawing.Size(0, 20);
            this.rezRezDetayEkRezRenkColorEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkRezRenkColorEdit.TabIndex = 55;
            //
            // ItemForrezKodu
            //
            this.ItemForrezKodu.Control = this.rezKoduTextEditRenvivel;
            this.ItemForrezKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezKodu.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForrezKodu.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForrezKodu.Name = "ItemForrezKodu";
            this.ItemForrezKodu.Size = new System.Drawing.Size(500, 24);
            this.ItemForrezKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezKodu.Text = "Rezervasyon No :";
            this.ItemForrezKodu.TextSize = new System.Drawing.Size(89, 13);
            //
            // rezKoduTextEditRenvivel
            //
            this.rezKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Kodu", true));
            this.rezKoduTextEditRenvivel.Location = new System.Drawing.Point(107, 32);
            this.rezKoduTextEditRenvivel.Name = "rezKoduTextEditRenvivel";
            this.rezKoduTextEditRenvivel.Size = new System.Drawing.Size(103, 20);
            this.rezKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezKoduTextEditRenvivel.TabIndex = 23;
            //
            // ItemForgecelemeGrupRezId
            //
            this.ItemForgecelemeGrupRezId.Control = this.gecelemeGrupRezIdLookUpEditRenvivel;
            this.ItemForgecelemeGrupRezId.Location = new System.Drawing.Point(0, 339);
            this.ItemForgecelemeGrupRezId.Name = "ItemForgecelemeGrupRezId";
            this.ItemForgecelemeGrupRezId.Size = new System.Drawing.Size(570, 24);
            this.ItemForgecelemeGrupRezId.Text = "Grup Rez Id";
            this.ItemForgecelemeGrupRezId.TextSize = new System.Drawing.Size(86, 13);
            //
            // gecelemeGrupRezIdLookUpEditRenvivel
            //
            this.gecelemeGrupRezIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GrupRezId", true));
            this.gecelemeGrupRezIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGrupRezIdLookUpEditRenvivel.Location = new System.Drawing.Point(616, 341);
            this.gecelemeGrupRezIdLookUpEditRenvivel.Name = "gecelemeGrupRezIdLookUpEditRenvivel";
            this.gecelemeGrupRezIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeGrupRezIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeGrupRezIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGrupRezIdLookUpEditRenvivel.Size = new System.Drawing.Size(476, 20);
            this.gecelemeGrupRezIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGrupRezIdLookUpEditRenvivel.TabIndex = 38;
            //
            // ItemForrezVoucherId
            //
            this.ItemForrezVoucherId.Control = this.rezVoucherIdLookUpEditRenvivel;
            this.ItemForrezVoucherId.Location = new System.Drawing.Point(0, 309);
            this.ItemForrezVoucherId.Name = "ItemForrezVoucherId";
            this.ItemForrezVoucherId.Size = new System.Drawing.Size(570, 24);
            this.ItemForrezVoucherId.Text = "Voucher Id";
            this.ItemForrezVoucherId.TextSize = new System.Drawing.Size(86, 13);
            //
            // rezVoucherIdLookUpEditRenvivel
            //
            this.rezVoucherIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.VoucherId", true));
            this.rezVoucherIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezVoucherIdLookUpEditRenvivel.Location = new System.Drawing.Point(616, 311);
            this.rezVoucherIdLookUpEditRenvivel.Name = "rezVoucherIdLookUpEditRenvivel";
            this.rezVoucherIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezVoucherIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezVoucherIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezVoucherIdLookUpEditRenvivel.Size = new System.Drawing.Size(476, 20);
            this.rezVoucherIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezVoucherIdLookUpEditRenvivel.TabIndex = 40;
            //
            // emptySpaceItem2
            //
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 49);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(686, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            //
            // emptySpaceItem3
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 49);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(510, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            // OzelForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 654);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OzelForm.IconOptions.Icon")));
            this.Name = "OzelForm";
            this.Text = "Rezervasyon";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezViewer2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkIslenmeTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOpsiyonTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezOzellik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezOzellikPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTuruComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGecGiris)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGecGirisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkAciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeFiyatpaketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOdemeDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOdemeAlindi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkLateCoutZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkTransferSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkArkaPlanRengi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOzelAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSilinmisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkAnahtarSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkAnahtarSayisiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGrupRezId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGrupRezIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOperatorId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSatisTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCinSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCinSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCoutSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezKalisGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezKalisGunTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkUlkeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkOdemeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkVipId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkPazarId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePansiyonId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePansiyonIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePaxTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeChiTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFreTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeBeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeBebTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSabitFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSabitFiyatCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGunlukTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGunlukTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezDovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezToplamTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezToplamTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaSayisiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkSabitKur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkSabitKurCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCinKuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCinKuruTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezOnOdemeBilgi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezOnOdemeBilgiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkKonaklamaVergiTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaIdBlokajSearchLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezBlokajKilitli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezBlokajKilitliCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFiyatKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezBlokajKilitText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezBlokajKilitTextTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkRezRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkRezRenkColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGrupRezId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGrupRezIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucherId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
