namespace Velrevex.Onburo {
    partial class OzelForm {

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3() {
            this.ItemForrezVoucher.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezVoucherTextEditRenvivel
            // 
            this.rezVoucherTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Voucher", true));
            this.rezVoucherTextEditRenvivel.Location = new System.Drawing.Point(115, 203);
            this.rezVoucherTextEditRenvivel.Name = "rezVoucherTextEditRenvivel";
            this.rezVoucherTextEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezVoucherTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezVoucherTextEditRenvivel.TabIndex = 9;
            // 
            // ItemForrezRezDetayEkCinSaat
            // 
            this.ItemForrezRezDetayEkCinSaat.Control = this.rezRezDetayEkCinSaatTimeSpanEdit;
            this.ItemForrezRezDetayEkCinSaat.Location = new System.Drawing.Point(210, 72);
            this.ItemForrezRezDetayEkCinSaat.MaxSize = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCinSaat.MinSize = new System.Drawing.Size(25, 24);
            this.ItemForrezRezDetayEkCinSaat.Name = "ItemForrezRezDetayEkCinSaat";
            this.ItemForrezRezDetayEkCinSaat.Size = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCinSaat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkCinSaat.Text = "Cin Saat";
            this.ItemForrezRezDetayEkCinSaat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkCinSaat.TextVisible = false;
            // 
            // rezRezDetayEkCinSaatTimeSpanEdit
            // 
            this.rezRezDetayEkCinSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.CinSaat", true));
            this.rezRezDetayEkCinSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkCinSaatTimeSpanEdit.EnterMoveNextControl = true;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Location = new System.Drawing.Point(224, 107);
            this.rezRezDetayEkCinSaatTimeSpanEdit.Name = "rezRezDetayEkCinSaatTimeSpanEdit";
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Size = new System.Drawing.Size(36, 20);
            this.rezRezDetayEkCinSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkCinSaatTimeSpanEdit.TabIndex = 4;
            // 
            // ItemForrezRezDetayEkCoutSaat
            // 
            this.ItemForrezRezDetayEkCoutSaat.Control = this.rezRezDetayEkCoutSaatTimeSpanEdit;
            this.ItemForrezRezDetayEkCoutSaat.Location = new System.Drawing.Point(210, 120);
            this.ItemForrezRezDetayEkCoutSaat.MaxSize = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCoutSaat.MinSize = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCoutSaat.Name = "ItemForrezRezDetayEkCoutSaat";
            this.ItemForrezRezDetayEkCoutSaat.Size = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCoutSaat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkCoutSaat.Text = "Cout Saat";
            this.ItemForrezRezDetayEkCoutSaat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkCoutSaat.TextVisible = false;
            // 
            // rezRezDetayEkCoutSaatTimeSpanEdit
            // 
            this.rezRezDetayEkCoutSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.CoutSaat", true));
            this.rezRezDetayEkCoutSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkCoutSaatTimeSpanEdit.EnterMoveNextControl = true;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Location = new System.Drawing.Point(224, 155);
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Name = "rezRezDetayEkCoutSaatTimeSpanEdit";
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Size = new System.Drawing.Size(36, 20);
            this.rezRezDetayEkCoutSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.TabIndex = 7;
            // 
            // ItemForrezKalisGun
            // 
            this.ItemForrezKalisGun.Control = this.rezKalisGunTextEditRenvivel;
            this.ItemForrezKalisGun.CustomizationFormText = "Gün :";
            this.ItemForrezKalisGun.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezKalisGun.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForrezKalisGun.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForrezKalisGun.Name = "ItemForrezKalisGun";
            this.ItemForrezKalisGun.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezKalisGun.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezKalisGun.Text = "Gün :";
            this.ItemForrezKalisGun.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezKalisGunTextEditRenvivel
            // 
            this.rezKalisGunTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.KalisGun", true));
            this.rezKalisGunTextEditRenvivel.Location = new System.Drawing.Point(115, 131);
            this.rezKalisGunTextEditRenvivel.Name = "rezKalisGunTextEditRenvivel";
            this.rezKalisGunTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.rezKalisGunTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezKalisGunTextEditRenvivel.TabIndex = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezRezDetayEkUlkeId,
            this.ItemForgecelemeGecelemeDetayEkOdemeId,
            this.ItemForrezRezDetayEkVipId,
            this.ItemForgecelemeGecelemeDetayEkPazarId,
            this.ItemForgecelemePansiyonId});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 237);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(274, 165);
            this.layoutControlGroup6.Text = "Rezervasyon Detayları";
            // 
            // ItemForrezRezDetayEkUlkeId
            // 
            this.ItemForrezRezDetayEkUlkeId.Control = this.rezRezDetayEkUlkeIdLookUpEditRenvivel;
            this.ItemForrezRezDetayEkUlkeId.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezRezDetayEkUlkeId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezRezDetayEkUlkeId.MinSize = new System.Drawing.Size(150, 24);
            this.ItemForrezRezDetayEkUlkeId.Name = "ItemForrezRezDetayEkUlkeId";
            this.ItemForrezRezDetayEkUlkeId.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezRezDetayEkUlkeId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkUlkeId.Text = "Ülke :";
            this.ItemForrezRezDetayEkUlkeId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezDetayEkUlkeIdLookUpEditRenvivel
            // 
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.UlkeId", true));
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 296);
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Name = "rezRezDetayEkUlkeIdLookUpEditRenvivel";
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.TabIndex = 12;
            // 
            // ItemForgecelemeGecelemeDetayEkOdemeId
            // 
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Control = this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel;
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Location = new System.Drawing.Point(0, 72);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Name = "ItemForgecelemeGecelemeDetayEkOdemeId";
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Text = "Ödeme Tipi :";
            this.ItemForgecelemeGecelemeDetayEkOdemeId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel
            // 
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GecelemeDetayEk.OdemeId", true));
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 344);
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Name = "gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel";
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.TabIndex = 14;
            // 
            // ItemForrezRezDetayEkVipId
            // 
            this.ItemForrezRezDetayEkVipId.Control = this.rezRezDetayEkVipIdLookUpEditRenvivel;
            this.ItemForrezRezDetayEkVipId.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezRezDetayEkVipId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForrezRezDetayEkVipId.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForrezRezDetayEkVipId.Name = "ItemForrezRezDetayEkVipId";
            this.ItemForrezRezDetayEkVipId.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezRezDetayEkVipId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkVipId.Text = "Misafir Türü :";
            this.ItemForrezRezDetayEkVipId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezDetayEkVipIdLookUpEditRenvivel
            // 
            this.rezRezDetayEkVipIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.VipId", true));
            this.rezRezDetayEkVipIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 368);
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Name = "rezRezDetayEkVipIdLookUpEditRenvivel";
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezRezDetayEkVipIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.TabIndex = 15;
            // 
            // ItemForgecelemeGecelemeDetayEkPazarId
            // 
            this.ItemForgecelemeGecelemeDetayEkPazarId.Control = this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel;
            this.ItemForgecelemeGecelemeDetayEkPazarId.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeGecelemeDetayEkPazarId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemeGecelemeDetayEkPazarId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemeGecelemeDetayEkPazarId.Name = "ItemForgecelemeGecelemeDetayEkPazarId";
            this.ItemForgecelemeGecelemeDetayEkPazarId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeGecelemeDetayEkPazarId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeGecelemeDetayEkPazarId.Text = "Pazar :";
            this.ItemForgecelemeGecelemeDetayEkPazarId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel
            // 
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GecelemeDetayEk.PazarId", true));
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 272);
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Name = "gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel";
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.TabIndex = 11;
            // 
            // ItemForgecelemePansiyonId
            // 
            this.ItemForgecelemePansiyonId.Control = this.gecelemePansiyonIdLookUpEditRenvivel;
            this.ItemForgecelemePansiyonId.Location = new System.Drawing.Point(0, 48);
            this.ItemForgecelemePansiyonId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemePansiyonId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemePansiyonId.Name = "ItemForgecelemePansiyonId";
            this.ItemForgecelemePansiyonId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemePansiyonId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemePansiyonId.Text = "Pansiyon :";
            this.ItemForgecelemePansiyonId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemePansiyonIdLookUpEditRenvivel
            // 
            this.gecelemePansiyonIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.PansiyonId", true));
            this.gecelemePansiyonIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemePansiyonIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 320);
            this.gecelemePansiyonIdLookUpEditRenvivel.Name = "gecelemePansiyonIdLookUpEditRenvivel";
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemePansiyonIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemePansiyonIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemePansiyonIdLookUpEditRenvivel.TabIndex = 13;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup12});
            this.layoutControlGroup14.Location = new System.Drawing.Point(274, 402);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(558, 163);
            this.layoutControlGroup14.Text = "Fiyat Bilgileri";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemePax,
            this.ItemForgecelemeChi,
            this.ItemForgecelemeFre,
            this.ItemForgecelemeBeb,
            this.ItemForrezSabitFiyat,
            this.ItemForrezGunlukTutar,
            this.ItemForrezDovizId,
            this.ItemForrezToplamTutar,
            this.ItemForgecelemeOdaSayisi,
            this.layoutControlItem3,
            this.ItemForrezRezDetayEkSabitKur,
            this.ItemForrezRezDetayEkCinKuru,
            this.ItemForrezOnOdemeBilgi,
            this.emptySpaceItem4,
            this.ItemForrezRezDetayEkKonaklamaVergiTip,
            this.emptySpaceItem5});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(534, 118);
            // 
            // ItemForgecelemePax
            // 
            this.ItemForgecelemePax.Control = this.gecelemePaxTextRenvivel;
            this.ItemForgecelemePax.Location = new System.Drawing.Point(99, 0);
            this.ItemForgecelemePax.Name = "ItemForgecelemePax";
            this.ItemForgecelemePax.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemePax.Text = "Büyük ";
            this.ItemForgecelemePax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemePax.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemePax.TextToControlDistance = 5;
            // 
            // gecelemePaxTextRenvivel
            // 
            this.gecelemePaxTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Pax", true));
            this.gecelemePaxTextRenvivel.EnterMoveNextControl = true;
            this.gecelemePaxTextRenvivel.Location = new System.Drawing.Point(432, 437);
            this.gecelemePaxTextRenvivel.Name = "gecelemePaxTextRenvivel";
            this.gecelemePaxTextRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemePaxTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemePaxTextRenvivel.TabIndex = 29;
            // 
            // ItemForgecelemeChi
            // 
            this.ItemForgecelemeChi.Control = this.gecelemeChiTextRenvivel;
            this.ItemForgecelemeChi.Location = new System.Drawing.Point(198, 0);
            this.ItemForgecelemeChi.Name = "ItemForgecelemeChi";
            this.ItemForgecelemeChi.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemeChi.Text = "Küçük";
            this.ItemForgecelemeChi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeChi.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeChi.TextToControlDistance = 5;
            // 
            // gecelemeChiTextRenvivel
            // 
            this.gecelemeChiTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Chi", true));
            this.gecelemeChiTextRenvivel.EnterMoveNextControl = true;
            this.gecelemeChiTextRenvivel.Location = new System.Drawing.Point(531, 437);
            this.gecelemeChiTextRenvivel.Name = "gecelemeChiTextRenvivel";
            this.gecelemeChiTextRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemeChiTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeChiTextRenvivel.TabIndex = 30;
            // 
            // ItemForgecelemeFre
            // 
            this.ItemForgecelemeFre.Control = this.gecelemeFreTextRenvivel;
            this.ItemForgecelemeFre.Location = new System.Drawing.Point(297, 0);
            this.ItemForgecelemeFre.Name = "ItemForgecelemeFre";
            this.ItemForgecelemeFre.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemeFre.Text = "Ücretsiz :";
            this.ItemForgecelemeFre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeFre.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeFre.TextToControlDistance = 5;
            // 
            // gecelemeFreTextRenvivel
            // 
            this.gecelemeFreTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Fre", true));
            this.gecelemeFreTextRenvivel.EnterMoveNextControl = true;
            this.gecelemeFreTextRenvivel.Location = new System.Drawing.Point(630, 437);
            this.gecelemeFreTextRenvivel.Name = "gecelemeFreTextRenvivel";
            this.gecelemeFreTextRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemeFreTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeFreTextRenvivel.TabIndex = 31;
            // 
            // ItemForgecelemeBeb
            // 
            this.ItemForgecelemeBeb.Control = this.gecelemeBebTextRenvivel;
            this.ItemForgecelemeBeb.Location = new System.Drawing.Point(396, 0);
            this.ItemForgecelemeBeb.Name = "ItemForgecelemeBeb";
            this.ItemForgecelemeBeb.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemeBeb.Text = "Bebek";
            this.ItemForgecelemeBeb.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeBeb.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeBeb.TextToControlDistance = 5;
            // 
            // gecelemeBebTextRenvivel
            // 
            this.gecelemeBebTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Beb", true));
            this.gecelemeBebTextRenvivel.EnterMoveNextControl = true;
            this.gecelemeBebTextRenvivel.Location = new System.Drawing.Point(729, 437);
            this.gecelemeBebTextRenvivel.Name = "gecelemeBebTextRenvivel";
            this.gecelemeBebTextRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemeBebTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeBebTextRenvivel.TabIndex = 32;
            // 
            // ItemForrezSabitFiyat
            // 
            this.ItemForrezSabitFiyat.Control = this.rezSabitFiyatCheckEditRenvivel;
            this.ItemForrezSabitFiyat.Location = new System.Drawing.Point(0, 26);
            this.ItemForrezSabitFiyat.Name = "ItemForrezSabitFiyat";
            this.ItemForrezSabitFiyat.Size = new System.Drawing.Size(54, 48);
            this.ItemForrezSabitFiyat.Text = "Sabit Fiyat";
            this.ItemForrezSabitFiyat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezSabitFiyat.TextVisible = false;
            // 
            // rezSabitFiyatCheckEditRenvivel
            // 
            this.rezSabitFiyatCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.SabitFiyat", true));
            this.rezSabitFiyatCheckEditRenvivel.Location = new System.Drawing.Point(288, 463);
            this.rezSabitFiyatCheckEditRenvivel.Name = "rezSabitFiyatCheckEditRenvivel";
            this.rezSabitFiyatCheckEditRenvivel.Properties.Caption = "Sabit";
            this.rezSabitFiyatCheckEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.rezSabitFiyatCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSabitFiyatCheckEditRenvivel.TabIndex = 33;
            // 
            // ItemForrezGunlukTutar
            // 
            this.ItemForrezGunlukTutar.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemForrezGunlukTutar.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForrezGunlukTutar.Control = this.rezGunlukTutarTextEdit;
            this.ItemForrezGunlukTutar.Location = new System.Drawing.Point(54, 26);
            this.ItemForrezGunlukTutar.Name = "ItemForrezGunlukTutar";
            this.ItemForrezGunlukTutar.Size = new System.Drawing.Size(115, 24);
            this.ItemForrezGunlukTutar.Text = "Fiyat";
            this.ItemForrezGunlukTutar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezGunlukTutar.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForrezGunlukTutar.TextToControlDistance = 5;
            // 
            // rezGunlukTutarTextEdit
            // 
            this.rezGunlukTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rezViewer2BindingSource, "rez.GunlukTutar", true));
            this.rezGunlukTutarTextEdit.EditValue = "";
            this.rezGunlukTutarTextEdit.Location = new System.Drawing.Point(387, 463);
            this.rezGunlukTutarTextEdit.Name = "rezGunlukTutarTextEdit";
            this.rezGunlukTutarTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rezGunlukTutarTextEdit.Properties.Appearance.Options.UseFont = true;
            this.rezGunlukTutarTextEdit.Properties.Mask.EditMask = "n2";
            this.rezGunlukTutarTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rezGunlukTutarTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezGunlukTutarTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rezGunlukTutarTextEdit.Size = new System.Drawing.Size(66, 20);
            this.rezGunlukTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezGunlukTutarTextEdit.TabIndex = 34;
            // 
            // ItemForrezDovizId
            // 
            this.ItemForrezDovizId.Control = this.rezDovizIdLookUpEditRenvivel;
            this.ItemForrezDovizId.Location = new System.Drawing.Point(169, 26);
            this.ItemForrezDovizId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezDovizId.MinSize = new System.Drawing.Size(130, 24);
            this.ItemForrezDovizId.Name = "ItemForrezDovizId";
            this.ItemForrezDovizId.Size = new System.Drawing.Size(134, 24);
            this.ItemForrezDovizId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezDovizId.Text = "Döviz";
            this.ItemForrezDovizId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezDovizId.TextSize = new System.Drawing.Size(25, 0);
            this.ItemForrezDovizId.TextToControlDistance = 5;
            // 
            // rezDovizIdLookUpEditRenvivel
            // 
            this.rezDovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.DovizId", true));
            this.rezDovizIdLookUpEditRenvivel.Enabled = false;
            this.rezDovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezDovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(487, 463);
            this.rezDovizIdLookUpEditRenvivel.Name = "rezDovizIdLookUpEditRenvivel";
            this.rezDovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezDovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezDovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezDovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(100, 20);
            this.rezDovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezDovizIdLookUpEditRenvivel.TabIndex = 35;
            // 
            // ItemForrezToplamTutar
            // 
            this.ItemForrezToplamTutar.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemForrezToplamTutar.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForrezToplamTutar.Control = this.rezToplamTutarTextEdit;
            this.ItemForrezToplamTutar.Location = new System.Drawing.Point(54, 50);
            this.ItemForrezToplamTutar.Name = "ItemForrezToplamTutar";
            this.ItemForrezToplamTutar.Size = new System.Drawing.Size(115, 24);
            this.ItemForrezToplamTutar.Text = "T.Fiyat";
            this.ItemForrezToplamTutar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezToplamTutar.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForrezToplamTutar.TextToControlDistance = 5;
            // 
            // rezToplamTutarTextEdit
            // 
            this.rezToplamTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rezViewer2BindingSource, "rez.ToplamTutar", true));
            this.rezToplamTutarTextEdit.Enabled = false;
            this.rezToplamTutarTextEdit.Location = new System.Drawing.Point(387, 487);
            this.rezToplamTutarTextEdit.Name = "rezToplamTutarTextEdit";
            this.rezToplamTutarTextEdit.Properties.Mask.EditMask = "n2";
            this.rezToplamTutarTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rezToplamTutarTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezToplamTutarTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rezToplamTutarTextEdit.Size = new System.Drawing.Size(66, 20);
            this.rezToplamTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezToplamTutarTextEdit.TabIndex = 36;
            this.rezToplamTutarTextEdit.TabStop = false;
            // 
            // ItemForgecelemeOdaSayisi
            // 
            this.ItemForgecelemeOdaSayisi.Control = this.gecelemeOdaSayisiTextEditRenvivel;
            this.ItemForgecelemeOdaSayisi.Enabled = false;
            this.ItemForgecelemeOdaSayisi.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeOdaSayisi.Name = "ItemForgecelemeOdaSayisi";
            this.ItemForgecelemeOdaSayisi.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemeOdaSayisi.Text = "Oda";
            this.ItemForgecelemeOdaSayisi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeOdaSayisi.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForgecelemeOdaSayisi.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeOdaSayisi.TextToControlDistance = 5;
            // 
            // gecelemeOdaSayisiTextEditRenvivel
            // 
            this.gecelemeOdaSayisiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaSayisi", true));
            this.gecelemeOdaSayisiTextEditRenvivel.EditValue = "1";
            this.gecelemeOdaSayisiTextEditRenvivel.Location = new System.Drawing.Point(333, 437);
            this.gecelemeOdaSayisiTextEditRenvivel.Name = "gecelemeOdaSayisiTextEditRenvivel";
            this.gecelemeOdaSayisiTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemeOdaSayisiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaSayisiTextEditRenvivel.TabIndex = 28;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.yasDetayBtn;
            this.layoutControlItem3.Location = new System.Drawing.Point(495, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(39, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // yasDetayBtn
            // 
            this.yasDetayBtn.AlternateIslem = false;
            this.yasDetayBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.yasDetayBtn.Appearance.Options.UseFont = true;
            this.yasDetayBtn.Appearance.Options.UseTextOptions = true;
            this.yasDetayBtn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.yasDetayBtn.ButonActionIzin = null;
            this.yasDetayBtn.InterfaceId = 0;
            this.yasDetayBtn.layoutitem = null;
            this.yasDetayBtn.Location = new System.Drawing.Point(783, 437);
            this.yasDetayBtn.Name = "yasDetayBtn";
            this.yasDetayBtn.Size = new System.Drawing.Size(35, 22);
            this.yasDetayBtn.StyleController = this.velrevexDataLayoutControl1;
            this.yasDetayBtn.TabIndex = 49;
            this.yasDetayBtn.TabloId = 0;
            this.yasDetayBtn.Text = "K";
            // 
            // ItemForrezRezDetayEkSabitKur
            // 
            this.ItemForrezRezDetayEkSabitKur.Control = this.rezRezDetayEkSabitKurCheckEditRenvivel;
            this.ItemForrezRezDetayEkSabitKur.Location = new System.Drawing.Point(303, 26);
            this.ItemForrezRezDetayEkSabitKur.MinSize = new System.Drawing.Size(30, 24);
            this.ItemForrezRezDetayEkSabitKur.Name = "ItemForrezRezDetayEkSabitKur";
            this.ItemForrezRezDetayEkSabitKur.Size = new System.Drawing.Size(60, 24);
            this.ItemForrezRezDetayEkSabitKur.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkSabitKur.Text = "Sabit Kur";
            this.ItemForrezRezDetayEkSabitKur.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkSabitKur.TextVisible = false;
            // 
            // rezRezDetayEkSabitKurCheckEditRenvivel
            // 
            this.rezRezDetayEkSabitKurCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.SabitKur", true));
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Location = new System.Drawing.Point(591, 463);
            this.rezRezDetayEkSabitKurCheckEditRenvivel.MaximumSize = new System.Drawing.Size(50, 0);
            this.rezRezDetayEkSabitKurCheckEditRenvivel.MinimumSize = new System.Drawing.Size(60, 0);
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Name = "rezRezDetayEkSabitKurCheckEditRenvivel";
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Properties.Caption = "Sabit";
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Size = new System.Drawing.Size(60, 20);
            this.rezRezDetayEkSabitKurCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkSabitKurCheckEditRenvivel.TabIndex = 42;
            // 
            // ItemForrezRezDetayEkCinKuru
            // 
            this.ItemForrezRezDetayEkCinKuru.Control = this.rezRezDetayEkCinKuruTextEditRenvivel;
            this.ItemForrezRezDetayEkCinKuru.Location = new System.Drawing.Point(363, 26);
            this.ItemForrezRezDetayEkCinKuru.MinSize = new System.Drawing.Size(77, 24);
            this.ItemForrezRezDetayEkCinKuru.Name = "ItemForrezRezDetayEkCinKuru";
            this.ItemForrezRezDetayEkCinKuru.Size = new System.Drawing.Size(171, 24);
            this.ItemForrezRezDetayEkCinKuru.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkCinKuru.Text = "Kur";
            this.ItemForrezRezDetayEkCinKuru.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkCinKuru.TextSize = new System.Drawing.Size(18, 20);
            this.ItemForrezRezDetayEkCinKuru.TextToControlDistance = 5;
            // 
            // rezRezDetayEkCinKuruTextEditRenvivel
            // 
            this.rezRezDetayEkCinKuruTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.CinKuru", true));
            this.rezRezDetayEkCinKuruTextEditRenvivel.EditValue = "";
            this.rezRezDetayEkCinKuruTextEditRenvivel.Location = new System.Drawing.Point(674, 463);
            this.rezRezDetayEkCinKuruTextEditRenvivel.Name = "rezRezDetayEkCinKuruTextEditRenvivel";
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.Mask.EditMask = "n5";
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.ReadOnly = true;
            this.rezRezDetayEkCinKuruTextEditRenvivel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Size = new System.Drawing.Size(144, 20);
            this.rezRezDetayEkCinKuruTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkCinKuruTextEditRenvivel.TabIndex = 37;
            this.rezRezDetayEkCinKuruTextEditRenvivel.TabStop = false;
            // 
            // ItemForrezOnOdemeBilgi
            // 
            this.ItemForrezOnOdemeBilgi.Control = this.rezOnOdemeBilgiTextEditRenvivel;
            this.ItemForrezOnOdemeBilgi.Location = new System.Drawing.Point(169, 50);
            this.ItemForrezOnOdemeBilgi.Name = "ItemForrezOnOdemeBilgi";
            this.ItemForrezOnOdemeBilgi.Size = new System.Drawing.Size(365, 24);
            this.ItemForrezOnOdemeBilgi.Text = "Ön Ödeme Bilgisi ";
            this.ItemForrezOnOdemeBilgi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezOnOdemeBilgi.TextVisible = false;
            // 
            // rezOnOdemeBilgiTextEditRenvivel
            // 
            this.rezOnOdemeBilgiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.OnOdemeBilgi", true));
            this.rezOnOdemeBilgiTextEditRenvivel.EditValue = "";
            this.rezOnOdemeBilgiTextEditRenvivel.Location = new System.Drawing.Point(457, 487);
            this.rezOnOdemeBilgiTextEditRenvivel.Name = "rezOnOdemeBilgiTextEditRenvivel";
            this.rezOnOdemeBilgiTextEditRenvivel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rezOnOdemeBilgiTextEditRenvivel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.rezOnOdemeBilgiTextEditRenvivel.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rezOnOdemeBilgiTextEditRenvivel.Properties.Appearance.Options.UseBackColor = true;
            this.rezOnOdemeBilgiTextEditRenvivel.Properties.Appearance.Options.UseFont = true;
            this.rezOnOdemeBilgiTextEditRenvivel.Properties.Appearance.Options.UseForeColor = true;
            this.rezOnOdemeBilgiTextEditRenvivel.Properties.ReadOnly = true;
            this.rezOnOdemeBilgiTextEditRenvivel.Size = new System.Drawing.Size(361, 20);
            this.rezOnOdemeBilgiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezOnOdemeBilgiTextEditRenvivel.TabIndex = 58;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 108);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(534, 10);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForrezRezDetayEkKonaklamaVergiTip
            // 
            this.ItemForrezRezDetayEkKonaklamaVergiTip.Control = this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel;
            this.ItemForrezRezDetayEkKonaklamaVergiTip.Location = new System.Drawing.Point(0, 74);
            this.ItemForrezRezDetayEkKonaklamaVergiTip.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForrezRezDetayEkKonaklamaVergiTip.MinSize = new System.Drawing.Size(109, 24);
            this.ItemForrezRezDetayEkKonaklamaVergiTip.Name = "ItemForrezRezDetayEkKonaklamaVergiTip";
            this.ItemForrezRezDetayEkKonaklamaVergiTip.Size = new System.Drawing.Size(534, 24);
            this.ItemForrezRezDetayEkKonaklamaVergiTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkKonaklamaVergiTip.Text = "Konak. Vergi Tip";
            this.ItemForrezRezDetayEkKonaklamaVergiTip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkKonaklamaVergiTip.TextSize = new System.Drawing.Size(96, 20);
            this.ItemForrezRezDetayEkKonaklamaVergiTip.TextToControlDistance = 5;
            this.ItemForrezRezDetayEkKonaklamaVergiTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
    }
}
