using Velrevex.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.Utils.Win.Hook;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using DevExpress.Utils;
using System.Net.Http;
using Newtonsoft.Json;
using System.Windows;
using DevExpress.XtraWaitForm;
using DevExpress.XtraPivotGrid;

namespace Velrevex.Onburo
{
    public partial class OzelForm : BaseTanimFormOzel, IEditForm, IRezForm, ISuggestAlir
    {
        #region TEMEL
        /// <summary>
        /// Each editor binds EditValue, or DataSource for the popup editors, to a string path under
        /// rez or geceleme on rezViewer2BindingSource, so a renamed model property fails only at
        /// run time. Items sit on 24-pixel rows.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //items
            this.ItemForrezRezDetayEkOpsiyonTarih.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForrezRezDetayEkOpsiyonTarih.Name = "ItemForrezRezDetayEkOpsiyonTarih";
            this.ItemForrezRezDetayEkOpsiyonTarih.Size = new System.Drawing.Size(155, 24);
            this.ItemForrezRezDetayEkOpsiyonTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkOpsiyonTarih.Text = "Opsiyon Tarihi :";
            this.ItemForrezRezDetayEkOpsiyonTarih.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkOpsiyonTarih.TextSize = new System.Drawing.Size(74, 13);
            this.ItemForrezRezDetayEkOpsiyonTarih.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OpsiyonTarih", true));
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.EditValue = null;
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Location = new System.Drawing.Point(367, 272);
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Name = "rezRezDetayEkOpsiyonTarihDateEditRenvivel";
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Size = new System.Drawing.Size(72, 20);
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.TabIndex = 19;
            //items
            this.ItemForrezRezOzellik.Control = this.rezRezOzellikPopupContainerEditRenvivel;
            this.ItemForrezRezOzellik.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezRezOzellik.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForrezRezOzellik.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForrezRezOzellik.Name = "ItemForrezRezOzellik";
            this.ItemForrezRezOzellik.Size = new System.Drawing.Size(222, 24);
            this.ItemForrezRezOzellik.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezOzellik.Text = "Özellikler :";
            this.ItemForrezRezOzellik.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezOzellik.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForrezRezOzellik.TextSize = new System.Drawing.Size(74, 13);
            this.ItemForrezRezOzellik.TextToControlDistance = 5;
            //controls
            this.rezRezOzellikPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.rezViewer2BindingSource, "rez.RezOzellik", true));
            this.rezRezOzellikPopupContainerEditRenvivel.DataSource = null;
            this.rezRezOzellikPopupContainerEditRenvivel.EnterMoveNextControl = true;
            this.rezRezOzellikPopupContainerEditRenvivel.Location = new System.Drawing.Point(367, 344);
            this.rezRezOzellikPopupContainerEditRenvivel.Name = "rezRezOzellikPopupContainerEditRenvivel";
            this.rezRezOzellikPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezRezOzellikPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.rezRezOzellikPopupContainerEditRenvivel.Size = new System.Drawing.Size(139, 20);
            this.rezRezOzellikPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezOzellikPopupContainerEditRenvivel.TabIndex = 24;
            //items
            this.ItemForrezTuru.Control = this.rezTuruComboBoxEditRenvivel;
            this.ItemForrezTuru.Location = new System.Drawing.Point(155, 24);
            this.ItemForrezTuru.Name = "ItemForrezTuru";
            this.ItemForrezTuru.Size = new System.Drawing.Size(151, 24);
            this.ItemForrezTuru.Text = "Türü :";
            this.ItemForrezTuru.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezTuru.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForrezTuru.TextToControlDistance = 5;
            //controls
            this.rezTuruComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Turu", true));
            this.rezTuruComboBoxEditRenvivel.Location = new System.Drawing.Point(498, 272);
            this.rezTuruComboBoxEditRenvivel.Name = "rezTuruComboBoxEditRenvivel";
            this.rezTuruComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezTuruComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezTuruComboBoxEditRenvivel.Size = new System.Drawing.Size(92, 20);
            this.rezTuruComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezTuruComboBoxEditRenvivel.TabIndex = 20;
            //items
            this.ItemForrezGecGiris.Control = this.rezGecGirisCheckEditRenvivel;
            this.ItemForrezGecGiris.Location = new System.Drawing.Point(268, 0);
            this.ItemForrezGecGiris.Name = "ItemForrezGecGiris";
            this.ItemForrezGecGiris.Size = new System.Drawing.Size(70, 24);
            this.ItemForrezGecGiris.Text = "Gec Giris";
            this.ItemForrezGecGiris.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezGecGiris.TextVisible = false;
            //controls
            this.rezGecGirisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.GecGiris", true));
            this.rezGecGirisCheckEditRenvivel.Location = new System.Drawing.Point(556, 248);
            this.rezGecGirisCheckEditRenvivel.Name = "rezGecGirisCheckEditRenvivel";
            this.rezGecGirisCheckEditRenvivel.Properties.Caption = "Geç Giriş";
            this.rezGecGirisCheckEditRenvivel.Size = new System.Drawing.Size(66, 20);
            this.rezGecGirisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezGecGirisCheckEditRenvivel.TabIndex = 18;
            //items
            this.ItemForrezRezDetayEkAciklama.Control = this.rezRezDetayEkAciklamaTextEditRenvivel;
            this.ItemForrezRezDetayEkAciklama.Location = new System.Drawing.Point(0, 72);
            this.ItemForrezRezDetayEkAciklama.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForrezRezDetayEkAciklama.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForrezRezDetayEkAciklama.Name = "ItemForrezRezDetayEkAciklama";
            this.ItemForrezRezDetayEkAciklama.Size = new System.Drawing.Size(222, 24);
            this.ItemForrezRezDetayEkAciklama.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkAciklama.Text = "Açıklama :";
            this.ItemForrezRezDetayEkAciklama.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkAciklama.TextSize = new System.Drawing.Size(74, 13);
            this.ItemForrezRezDetayEkAciklama.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkAciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.Aciklama", true));
            this.rezRezDetayEkAciklamaTextEditRenvivel.Location = new System.Drawing.Point(367, 320);
            this.rezRezDetayEkAciklamaTextEditRenvivel.Name = "rezRezDetayEkAciklamaTextEditRenvivel";
            this.rezRezDetayEkAciklamaTextEditRenvivel.Size = new System.Drawing.Size(139, 20);
            this.rezRezDetayEkAciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkAciklamaTextEditRenvivel.TabIndex = 23;
            //items
            this.ItemForgecelemeGecelemeFiyatpaketler.Control = this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket;
            this.ItemForgecelemeGecelemeFiyatpaketler.Location = new System.Drawing.Point(0, 120);
            this.ItemForgecelemeGecelemeFiyatpaketler.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForgecelemeGecelemeFiyatpaketler.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForgecelemeGecelemeFiyatpaketler.Name = "ItemForgecelemeGecelemeFiyatpaketler";
            this.ItemForgecelemeGecelemeFiyatpaketler.Size = new System.Drawing.Size(222, 24);
            this.ItemForgecelemeGecelemeFiyatpaketler.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeGecelemeFiyatpaketler.Text = "Özel Paketler :";
            this.ItemForgecelemeGecelemeFiyatpaketler.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeGecelemeFiyatpaketler.TextSize = new System.Drawing.Size(74, 13);
            this.ItemForgecelemeGecelemeFiyatpaketler.TextToControlDistance = 5;
            //controls
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.rezViewer2BindingSource, "geceleme.GecelemeFiyatpaketler", true));
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.DataSource = null;
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Location = new System.Drawing.Point(367, 368);
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Name = "gecelemeGecelemeFiyatpaketlerPopupContainerPaket";
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Properties.ShowPopupCloseButton = false;
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Size = new System.Drawing.Size(139, 20);
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.TabIndex = 44;
            //items
            this.ItemForrezRezDetayEkOdemeDurumu.Control = this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel;
            this.ItemForrezRezDetayEkOdemeDurumu.Location = new System.Drawing.Point(222, 120);
            this.ItemForrezRezDetayEkOdemeDurumu.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForrezRezDetayEkOdemeDurumu.MinSize = new System.Drawing.Size(139, 24);
            this.ItemForrezRezDetayEkOdemeDurumu.Name = "ItemForrezRezDetayEkOdemeDurumu";
            this.ItemForrezRezDetayEkOdemeDurumu.Size = new System.Drawing.Size(312, 24);
            this.ItemForrezRezDetayEkOdemeDurumu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkOdemeDurumu.Text = "Ödeme Durumu :";
            this.ItemForrezRezDetayEkOdemeDurumu.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkOdemeDurumu.TextSize = new System.Drawing.Size(80, 20);
            this.ItemForrezRezDetayEkOdemeDurumu.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OdemeDurumu", true));
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Location = new System.Drawing.Point(595, 368);
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Name = "rezRezDetayEkOdemeDurumuComboBoxEditRenvivel";
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.AutoComplete = false;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.NullText = "Ödeme Durumu Giriniz";
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Size = new System.Drawing.Size(223, 20);
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.TabIndex = 46;
            //items
            this.ItemForrezRezDetayEkOdemeAlindi.Control = this.rezRezDetayEkOdemeAlindiCheckEditRenvivel;
            this.ItemForrezRezDetayEkOdemeAlindi.Location = new System.Drawing.Point(338, 0);
            this.ItemForrezRezDetayEkOdemeAlindi.Name = "ItemForrezRezDetayEkOdemeAlindi";
            this.ItemForrezRezDetayEkOdemeAlindi.Size = new System.Drawing.Size(90, 24);
            this.ItemForrezRezDetayEkOdemeAlindi.Text = "Odeme Alindi";
            this.ItemForrezRezDetayEkOdemeAlindi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkOdemeAlindi.TextVisible = false;
            //controls
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OdemeAlindi", true));
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Location = new System.Drawing.Point(626, 248);
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Name = "rezRezDetayEkOdemeAlindiCheckEditRenvivel";
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Properties.Caption = "Ödeme Alındı";
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Size = new System.Drawing.Size(86, 20);
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.TabIndex = 47;
            //items
            this.ItemForrezRezDetayEkLateCoutZaman.Control = this.rezRezDetayEkLateCoutZamanTimeSpanEdit;
            this.ItemForrezRezDetayEkLateCoutZaman.Location = new System.Drawing.Point(306, 48);
            this.ItemForrezRezDetayEkLateCoutZaman.Name = "ItemForrezRezDetayEkLateCoutZaman";
            this.ItemForrezRezDetayEkLateCoutZaman.Size = new System.Drawing.Size(111, 24);
            this.ItemForrezRezDetayEkLateCoutZaman.Text = "Late Cout :";
            this.ItemForrezRezDetayEkLateCoutZaman.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkLateCoutZaman.TextSize = new System.Drawing.Size(52, 13);
            this.ItemForrezRezDetayEkLateCoutZaman.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.LateCoutZaman", true));
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.EnterMoveNextControl = true;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Location = new System.Drawing.Point(651, 296);
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Name = "rezRezDetayEkLateCoutZamanTimeSpanEdit";
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.SpinButtonIndex = 1;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Size = new System.Drawing.Size(50, 20);
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.TabIndex = 21;
            //items
            this.ItemForrezRezDetayEkTransferSaat.Control = this.rezRezDetayEkTransferSaatTimeSpanEdit;
            this.ItemForrezRezDetayEkTransferSaat.Location = new System.Drawing.Point(153, 48);
            this.ItemForrezRezDetayEkTransferSaat.Name = "ItemForrezRezDetayEkTransferSaat";
            this.ItemForrezRezDetayEkTransferSaat.Size = new System.Drawing.Size(153, 24);
            this.ItemForrezRezDetayEkTransferSaat.Text = "Trs. Saat :";
            this.ItemForrezRezDetayEkTransferSaat.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkTransferSaat.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForrezRezDetayEkTransferSaat.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkTransferSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.TransferSaat", true));
            this.rezRezDetayEkTransferSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Location = new System.Drawing.Point(496, 296);
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Name = "rezRezDetayEkTransferSaatTimeSpanEdit";
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Size = new System.Drawing.Size(94, 20);
            this.rezRezDetayEkTransferSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.TabIndex = 50;
            //items
            this.ItemForrezRezDetayEkArkaPlanRengi.Control = this.rezRezDetayEkArkaPlanRengiColorPickEdit;
            this.ItemForrezRezDetayEkArkaPlanRengi.Location = new System.Drawing.Point(0, 48);
            this.ItemForrezRezDetayEkArkaPlanRengi.MaxSize = new System.Drawing.Size(0, 26);
            this.ItemForrezRezDetayEkArkaPlanRengi.MinSize = new System.Drawing.Size(117, 24);
            this.ItemForrezRezDetayEkArkaPlanRengi.Name = "ItemForrezRezDetayEkArkaPlanRengi";
            this.ItemForrezRezDetayEkArkaPlanRengi.Size = new System.Drawing.Size(153, 24);
            this.ItemForrezRezDetayEkArkaPlanRengi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkArkaPlanRengi.Text = "Renk";
            this.ItemForrezRezDetayEkArkaPlanRengi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkArkaPlanRengi.TextSize = new System.Drawing.Size(74, 20);
            this.ItemForrezRezDetayEkArkaPlanRengi.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.ArkaPlanRengi", true));
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Location = new System.Drawing.Point(367, 296);
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Name = "rezRezDetayEkArkaPlanRengiColorPickEdit";
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Size = new System.Drawing.Size(70, 20);
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.TabIndex = 56;
            //items
            this.ItemForrezRezDetayEkOzelAciklama.Control = this.rezRezDetayEkOzelAciklamaTextEditRenvivel;
            this.ItemForrezRezDetayEkOzelAciklama.Location = new System.Drawing.Point(222, 72);
            this.ItemForrezRezDetayEkOzelAciklama.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForrezRezDetayEkOzelAciklama.MinSize = new System.Drawing.Size(117, 24);
            this.ItemForrezRezDetayEkOzelAciklama.Name = "ItemForrezRezDetayEkOzelAciklama";
            this.ItemForrezRezDetayEkOzelAciklama.Size = new System.Drawing.Size(312, 24);
            this.ItemForrezRezDetayEkOzelAciklama.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkOzelAciklama.Text = "Açıklama 2";
            this.ItemForrezRezDetayEkOzelAciklama.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkOzelAciklama.TextSize = new System.Drawing.Size(80, 20);
            this.ItemForrezRezDetayEkOzelAciklama.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OzelAciklama", true));
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Location = new System.Drawing.Point(595, 320);
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Name = "rezRezDetayEkOzelAciklamaTextEditRenvivel";
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Size = new System.Drawing.Size(223, 20);
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.TabIndex = 57;
            //items
            this.ItemForrezSilinmis.Control = this.rezSilinmisCheckEditRenvivel;
            this.ItemForrezSilinmis.Location = new System.Drawing.Point(428, 0);
            this.ItemForrezSilinmis.Name = "ItemForrezSilinmis";
            this.ItemForrezSilinmis.Size = new System.Drawing.Size(106, 24);
            this.ItemForrezSilinmis.Text = "Silinmis";
            this.ItemForrezSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezSilinmis.TextVisible = false;
            //controls
            this.rezSilinmisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Silinmis", true));
            this.rezSilinmisCheckEditRenvivel.Location = new System.Drawing.Point(716, 248);
            this.rezSilinmisCheckEditRenvivel.Name = "rezSilinmisCheckEditRenvivel";
            this.rezSilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
            this.rezSilinmisCheckEditRenvivel.Properties.ReadOnly = true;
            this.rezSilinmisCheckEditRenvivel.Size = new System.Drawing.Size(102, 20);
            this.rezSilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSilinmisCheckEditRenvivel.TabIndex = 41;
            //items
            this.ItemForrezRezDetayEkAnahtarSayisi.Control = this.rezRezDetayEkAnahtarSayisiTextEdit;
            this.ItemForrezRezDetayEkAnahtarSayisi.Location = new System.Drawing.Point(417, 48);
            this.ItemForrezRezDetayEkAnahtarSayisi.Name = "ItemForrezRezDetayEkAnahtarSayisi";
            this.ItemForrezRezDetayEkAnahtarSayisi.Size = new System.Drawing.Size(117, 24);
            this.ItemForrezRezDetayEkAnahtarSayisi.Text = "Anahtar";
            this.ItemForrezRezDetayEkAnahtarSayisi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkAnahtarSayisi.TextSize = new System.Drawing.Size(50, 20);
            this.ItemForrezRezDetayEkAnahtarSayisi.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkAnahtarSayisiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.AnahtarSayisi", true));
            this.rezRezDetayEkAnahtarSayisiTextEdit.Location = new System.Drawing.Point(760, 296);
            this.rezRezDetayEkAnahtarSayisiTextEdit.Name = "rezRezDetayEkAnahtarSayisiTextEdit";
            this.rezRezDetayEkAnahtarSayisiTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkAnahtarSayisiTextEdit.Size = new System.Drawing.Size(58, 20);
            this.rezRezDetayEkAnahtarSayisiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkAnahtarSayisiTextEdit.TabIndex = 61;
            //items
            this.ItemForrezGrupRezId.Control = this.rezGrupRezIdLookUpEditRenvivel;
            this.ItemForrezGrupRezId.Location = new System.Drawing.Point(306, 24);
            this.ItemForrezGrupRezId.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForrezGrupRezId.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForrezGrupRezId.Name = "ItemForrezGrupRezId";
            this.ItemForrezGrupRezId.Size = new System.Drawing.Size(228, 24);
            this.ItemForrezGrupRezId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezGrupRezId.Text = "Grup :";
            this.ItemForrezGrupRezId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezGrupRezId.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForrezGrupRezId.TextSize = new System.Drawing.Size(53, 13);
            this.ItemForrezGrupRezId.TextToControlDistance = 5;
            //controls
            this.rezGrupRezIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.GrupRezId", true));
            this.rezGrupRezIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezGrupRezIdLookUpEditRenvivel.Location = new System.Drawing.Point(652, 272);
            this.rezGrupRezIdLookUpEditRenvivel.Name = "rezGrupRezIdLookUpEditRenvivel";
            this.rezGrupRezIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezGrupRezIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezGrupRezIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezGrupRezIdLookUpEditRenvivel.Size = new System.Drawing.Size(166, 20);
            this.rezGrupRezIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezGrupRezIdLookUpEditRenvivel.TabIndex = 22;
            //items
            this.ItemForrezRezDetayEkOperatorId.Control = this.rezRezDetayEkOperatorIdLookUpEditRenvivel;
            this.ItemForrezRezDetayEkOperatorId.Location = new System.Drawing.Point(222, 96);
            this.ItemForrezRezDetayEkOperatorId.Name = "ItemForrezRezDetayEkOperatorId";
            this.ItemForrezRezDetayEkOperatorId.Size = new System.Drawing.Size(312, 24);
            this.ItemForrezRezDetayEkOperatorId.Text = "Operatör :";
            this.ItemForrezRezDetayEkOperatorId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkOperatorId.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForrezRezDetayEkOperatorId.TextSize = new System.Drawing.Size(80, 13);
            this.ItemForrezRezDetayEkOperatorId.TextToControlDistance = 5;
            //controls
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OperatorId", true));
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Location = new System.Drawing.Point(595, 344);
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Name = "rezRezDetayEkOperatorIdLookUpEditRenvivel";
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Size = new System.Drawing.Size(223, 20);
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel.TabIndex = 59;
            //itemfors
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezCoutTarih,
            this.ItemForrezCinTarih,
            this.ItemForrezSatisTarih,
            this.ItemForrezNo,
            this.ItemForrezTipi,
            this.ItemForgecelemeAcentaId,
            this.ItemForrezVoucher,
            this.ItemForrezRezDetayEkCinSaat,
            this.ItemForrezRezDetayEkCoutSaat,
            this.ItemForrezKalisGun});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(274, 237);
            this.layoutControlGroup10.Text = "Rezervasyon Bilgileri";
            //items
            this.ItemForrezCoutTarih.Control = this.rezCoutTarihDateEdit;
            this.ItemForrezCoutTarih.Location = new System.Drawing.Point(0, 120);
            this.ItemForrezCoutTarih.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezCoutTarih.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForrezCoutTarih.Name = "ItemForrezCoutTarih";
            this.ItemForrezCoutTarih.Size = new System.Drawing.Size(210, 24);
            this.ItemForrezCoutTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezCoutTarih.Text = "Çıkış Tarihi :";
            this.ItemForrezCoutTarih.TextSize = new System.Drawing.Size(89, 13);
            //controls
            this.rezCoutTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.CoutTarih", true));
            this.rezCoutTarihDateEdit.EditValue = null;
            this.rezCoutTarihDateEdit.Location = new System.Drawing.Point(115, 155);
            this.rezCoutTarihDateEdit.Name = "rezCoutTarihDateEdit";
            this.rezCoutTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezCoutTarihDateEdit.Size = new System.Drawing.Size(105, 20);
            this.rezCoutTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCoutTarihDateEdit.TabIndex = 6;
            //items
            this.ItemForrezCinTarih.Control = this.rezCinTarihDateEdit;
            this.ItemForrezCinTarih.Location = new System.Drawing.Point(0, 72);
            this.ItemForrezCinTarih.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezCinTarih.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForrezCinTarih.Name = "ItemForrezCinTarih";
            this.ItemForrezCinTarih.Size = new System.Drawing.Size(210, 24);
            this.ItemForrezCinTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezCinTarih.Text = "Giriş Tarihi :";
            this.ItemForrezCinTarih.TextSize = new System.Drawing.Size(89, 13);
            //controls
            this.rezCinTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.CinTarih", true));
            this.rezCinTarihDateEdit.EditValue = null;
            this.rezCinTarihDateEdit.Location = new System.Drawing.Point(115, 107);
            this.rezCinTarihDateEdit.Name = "rezCinTarihDateEdit";
            this.rezCinTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezCinTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezCinTarihDateEdit.Size = new System.Drawing.Size(105, 20);
            this.rezCinTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCinTarihDateEdit.TabIndex = 3;
            //items
            this.ItemForrezSatisTarih.Control = this.rezSatisTarihDateEditRenvivel;
            this.ItemForrezSatisTarih.Location = new System.Drawing.Point(0, 48);
            this.ItemForrezSatisTarih.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezSatisTarih.MinSize = new System.Drawing.Size(50, 24);
            this.ItemForrezSatisTarih.Name = "ItemForrezSatisTarih";
            this.ItemForrezSatisTarih.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezSatisTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezSatisTarih.Text = "Satış Tarihi :";
            this.ItemForrezSatisTarih.TextSize = new System.Drawing.Size(89, 13);
            //controls
            this.rezSatisTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.SatisTarih", true));
            this.rezSatisTarihDateEditRenvivel.EditValue = null;
            this.rezSatisTarihDateEditRenvivel.Location = new System.Drawing.Point(115, 83);
            this.rezSatisTarihDateEditRenvivel.Name = "rezSatisTarihDateEditRenvivel";
            this.rezSatisTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezSatisTarihDateEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezSatisTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSatisTarihDateEditRenvivel.TabIndex = 2;
            //items
            this.ItemForrezNo.Control = this.rezNoTextEditRenvivel;
            this.ItemForrezNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezNo.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezNo.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForrezNo.Name = "ItemForrezNo";
            this.ItemForrezNo.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezNo.Text = "Rezervasyon No :";
            this.ItemForrezNo.TextSize = new System.Drawing.Size(89, 13);
            //controls
            this.rezNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.No", true));
            this.rezNoTextEditRenvivel.Location = new System.Drawing.Point(115, 35);
            this.rezNoTextEditRenvivel.Name = "rezNoTextEditRenvivel";
            this.rezNoTextEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezNoTextEditRenvivel.TabIndex = 0;
            //items
            this.ItemForrezTipi.Control = this.rezTipiComboBoxEditRenvivel;
            this.ItemForrezTipi.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezTipi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezTipi.MinSize = new System.Drawing.Size(50, 24);
            this.ItemForrezTipi.Name = "ItemForrezTipi";
            this.ItemForrezTipi.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezTipi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezTipi.Text = "Rezervasyon Tipi :";
            this.ItemForrezTipi.TextSize = new System.Drawing.Size(89, 13);
            //controls
            this.rezTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Tipi", true));
            this.rezTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(115, 59);
            this.rezTipiComboBoxEditRenvivel.Name = "rezTipiComboBoxEditRenvivel";
            this.rezTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rezTipiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezTipiComboBoxEditRenvivel.TabIndex = 1;
            //items
            this.ItemForgecelemeAcentaId.Control = this.gecelemeAcentaIdLookUpEditRenvivel;
            this.ItemForgecelemeAcentaId.Location = new System.Drawing.Point(0, 144);
            this.ItemForgecelemeAcentaId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemeAcentaId.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeAcentaId.Name = "ItemForgecelemeAcentaId";
            this.ItemForgecelemeAcentaId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeAcentaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeAcentaId.Text = "Acenta :";
            this.ItemForgecelemeAcentaId.TextSize = new System.Drawing.Size(89, 13);
            //controls
            this.gecelemeAcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.AcentaId", true));
            this.gecelemeAcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeAcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 179);
            this.gecelemeAcentaIdLookUpEditRenvivel.Name = "gecelemeAcentaIdLookUpEditRenvivel";
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeAcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeAcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeAcentaIdLookUpEditRenvivel.TabIndex = 8;
            //items
            this.ItemForrezVoucher.Control = this.rezVoucherTextEditRenvivel;
            this.ItemForrezVoucher.Location = new System.Drawing.Point(0, 168);
            this.ItemForrezVoucher.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezVoucher.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForrezVoucher.Name = "ItemForrezVoucher";
            this.ItemForrezVoucher.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezVoucher.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezVoucher.Text = "Voucher :";
        }
        #endregion
    }
}
