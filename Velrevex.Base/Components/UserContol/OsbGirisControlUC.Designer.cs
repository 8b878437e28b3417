
namespace Velrevex.Base.Components.UserContol
{
    partial class OsbGirisControlUC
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
            this.components = new System.ComponentModel.Container();
            this.crmYorumSiraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel = new LookUpEditRenvivel();
            this.txtKokNeden = new VelrevexTextEdit();
            this.CrmSonucTipIdLookUpEditRenvivel = new LookUpEditRenvivel();
            this.lkpSonucSablon = new LookUpEditRenvivel();
            this.lkpBildirimSablon = new LookUpEditRenvivel();
            this.lkpGeriDonusSablon = new LookUpEditRenvivel();
            this.txtIsoKodu = new VelrevexTextEdit();
            this.GirisTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.BildirimTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.GeriDonusTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.SonuclanmaTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.GirisZamanTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.BildirimZamanTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.GeriDonusZamanTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.SonuclanmaZamanTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.BildirimAciklamaMemoEditRenvivel = new MemoEditRenvivel();
            this.CrmGeriDonusAciklamaMemoEditRenvivel = new MemoEditRenvivel();
            this.CrmSonucAciklamaMemoEditRenvivel = new MemoEditRenvivel();
            this.DurumTarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DurumZamanTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.CrmEventlarVelrevexEditableGridviewInheritance = new VelrevexEditableGridviewInheritance();
            this.crmEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmBildirenKullaniciId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmBildirenDepartmanId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmSorumluKullaniciId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmSorumluDepartmanId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilinmis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiraNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance = new VelrevexEditableGridviewInheritance();
            this.crmPersBegHrkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCrmPersBegId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrmPersBegTipId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSilinmis1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CrmPersonelIdLookUpEditRenvivel = new LookUpEditRenvivel();
            this.txtMaliyetTutar = new VelrevexTextEdit();
            this.ItemForCrmSonucTipId = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmGeriDonusAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGeriDonusTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGeriDonusZaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCrmPersonelId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBildirimAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBildirimTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBildirimZaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDurumTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForDurumZaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForGirisTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGirisZaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmSonucAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSonuclanmaTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSonuclanmaZaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmEventlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCrmPersBegHrklar = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexTextEdit11 = new VelrevexTextEdit();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumSiraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKokNeden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSonucTipIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSonucSablon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBildirimSablon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGeriDonusSablon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsoKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonuclanmaTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonuclanmaTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisZamanTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimZamanTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusZamanTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonuclanmaZamanTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimAciklamaMemoEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmGeriDonusAciklamaMemoEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSonucAciklamaMemoEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumZamanTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmEventlarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmPersBegHrklarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmPersBegHrkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmPersonelIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaliyetTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSonucTipId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmGeriDonusAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGeriDonusTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGeriDonusZaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmPersonelId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBildirimAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBildirimTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBildirimZaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDurumTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDurumZaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisZaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSonucAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonuclanmaTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonuclanmaZaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmEventlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmPersBegHrklar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // crmYorumSiraBindingSource
            // 
            this.crmYorumSiraBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmYorumSira);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtKokNeden);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmSonucTipIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpSonucSablon);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpBildirimSablon);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpGeriDonusSablon);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtIsoKodu);
            this.velrevexDataLayoutControl1.Controls.Add(this.GirisTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BildirimTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.GeriDonusTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SonuclanmaTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.GirisZamanTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BildirimZamanTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.GeriDonusZamanTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SonuclanmaZamanTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BildirimAciklamaMemoEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmGeriDonusAciklamaMemoEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmSonucAciklamaMemoEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DurumTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.DurumZamanTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmEventlarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmPersBegHrklarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.CrmPersonelIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtMaliyetTutar);
            this.velrevexDataLayoutControl1.DataSource = this.crmYorumSiraBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmSonucTipId});
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1095, 290, 650, 400);
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1048, 757);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel
            // 
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "DovizId", true));
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(843, 402);
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Name = "lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel";
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(169, 20);
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.TabIndex = 36;
            // 
            // txtKokNeden
            // 
            this.txtKokNeden.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "CrmKokNeden", true));
            this.txtKokNeden.Location = new System.Drawing.Point(604, 378);
            this.txtKokNeden.Name = "txtKokNeden";
            this.txtKokNeden.Size = new System.Drawing.Size(408, 20);
            this.txtKokNeden.StyleController = this.velrevexDataLayoutControl1;
            this.txtKokNeden.TabIndex = 34;
            // 
            // CrmSonucTipIdLookUpEditRenvivel
            // 
            this.CrmSonucTipIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "CrmSonucTipId", true));
            this.CrmSonucTipIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.CrmSonucTipIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 276);
            this.CrmSonucTipIdLookUpEditRenvivel.Name = "CrmSonucTipIdLookUpEditRenvivel";
            this.CrmSonucTipIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmSonucTipIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmSonucTipIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.CrmSonucTipIdLookUpEditRenvivel.Size = new System.Drawing.Size(517, 20);
            this.CrmSonucTipIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CrmSonucTipIdLookUpEditRenvivel.TabIndex = 15;
            // 
            // lkpSonucSablon
            // 
            this.lkpSonucSablon.EnterMoveNextControl = true;
            this.lkpSonucSablon.Location = new System.Drawing.Point(604, 173);
            this.lkpSonucSablon.Name = "lkpSonucSablon";
            this.lkpSonucSablon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpSonucSablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpSonucSablon.Properties.NullText = "[Seçiniz...]";
            this.lkpSonucSablon.Size = new System.Drawing.Size(408, 20);
            this.lkpSonucSablon.StyleController = this.velrevexDataLayoutControl1;
            this.lkpSonucSablon.TabIndex = 31;
            // 
            // lkpBildirimSablon
            // 
            this.lkpBildirimSablon.EnterMoveNextControl = true;
            this.lkpBildirimSablon.Location = new System.Drawing.Point(102, 173);
            this.lkpBildirimSablon.Name = "lkpBildirimSablon";
            this.lkpBildirimSablon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpBildirimSablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpBildirimSablon.Properties.NullText = "[Seçiniz...]";
            this.lkpBildirimSablon.Size = new System.Drawing.Size(408, 20);
            this.lkpBildirimSablon.StyleController = this.velrevexDataLayoutControl1;
            this.lkpBildirimSablon.TabIndex = 30;
            // 
            // lkpGeriDonusSablon
            // 
            this.lkpGeriDonusSablon.EnterMoveNextControl = true;
            this.lkpGeriDonusSablon.Location = new System.Drawing.Point(102, 495);
            this.lkpGeriDonusSablon.Name = "lkpGeriDonusSablon";
            this.lkpGeriDonusSablon.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpGeriDonusSablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpGeriDonusSablon.Properties.NullText = "[Seçiniz...]";
            this.lkpGeriDonusSablon.Size = new System.Drawing.Size(408, 20);
            this.lkpGeriDonusSablon.StyleController = this.velrevexDataLayoutControl1;
            this.lkpGeriDonusSablon.TabIndex = 29;
            // 
            // txtIsoKodu
            // 
            this.txtIsoKodu.Location = new System.Drawing.Point(484, 80);
            this.txtIsoKodu.Name = "txtIsoKodu";
            this.txtIsoKodu.Size = new System.Drawing.Size(274, 20);
            this.txtIsoKodu.StyleController = this.velrevexDataLayoutControl1;
            this.txtIsoKodu.TabIndex = 26;
            // 
            // GirisTarihDateEdit
            // 
            this.GirisTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "GirisTarih", true));
            this.GirisTarihDateEdit.EditValue = null;
            this.GirisTarihDateEdit.Location = new System.Drawing.Point(102, 80);
            this.GirisTarihDateEdit.Name = "GirisTarihDateEdit";
            this.GirisTarihDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.GirisTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GirisTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GirisTarihDateEdit.Size = new System.Drawing.Size(312, 20);
            this.GirisTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.GirisTarihDateEdit.TabIndex = 4;
            // 
            // BildirimTarihDateEdit
            // 
            this.BildirimTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "BildirimTarih", true));
            this.BildirimTarihDateEdit.EditValue = null;
            this.BildirimTarihDateEdit.Location = new System.Drawing.Point(102, 197);
            this.BildirimTarihDateEdit.Name = "BildirimTarihDateEdit";
            this.BildirimTarihDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BildirimTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BildirimTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BildirimTarihDateEdit.Size = new System.Drawing.Size(169, 20);
            this.BildirimTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BildirimTarihDateEdit.TabIndex = 7;
            // 
            // GeriDonusTarihDateEdit
            // 
            this.GeriDonusTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "GeriDonusTarih", true));
            this.GeriDonusTarihDateEdit.EditValue = null;
            this.GeriDonusTarihDateEdit.Location = new System.Drawing.Point(102, 519);
            this.GeriDonusTarihDateEdit.Name = "GeriDonusTarihDateEdit";
            this.GeriDonusTarihDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.GeriDonusTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GeriDonusTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GeriDonusTarihDateEdit.Size = new System.Drawing.Size(169, 20);
            this.GeriDonusTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.GeriDonusTarihDateEdit.TabIndex = 10;
            // 
            // SonuclanmaTarihDateEdit
            // 
            this.SonuclanmaTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "SonuclanmaTarih", true));
            this.SonuclanmaTarihDateEdit.EditValue = null;
            this.SonuclanmaTarihDateEdit.Location = new System.Drawing.Point(604, 197);
            this.SonuclanmaTarihDateEdit.Name = "SonuclanmaTarihDateEdit";
            this.SonuclanmaTarihDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SonuclanmaTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SonuclanmaTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SonuclanmaTarihDateEdit.Size = new System.Drawing.Size(169, 20);
            this.SonuclanmaTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SonuclanmaTarihDateEdit.TabIndex = 13;
            // 
            // GirisZamanTimeSpanEdit
            // 
            this.GirisZamanTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "GirisZaman", true));
            this.GirisZamanTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.GirisZamanTimeSpanEdit.Location = new System.Drawing.Point(102, 104);
            this.GirisZamanTimeSpanEdit.Name = "GirisZamanTimeSpanEdit";
            this.GirisZamanTimeSpanEdit.Properties.AllowEditDays = false;
            this.GirisZamanTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.GirisZamanTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GirisZamanTimeSpanEdit.Size = new System.Drawing.Size(312, 20);
            this.GirisZamanTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.GirisZamanTimeSpanEdit.TabIndex = 16;
            // 
            // BildirimZamanTimeSpanEdit
            // 
            this.BildirimZamanTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "BildirimZaman", true));
            this.BildirimZamanTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.BildirimZamanTimeSpanEdit.Location = new System.Drawing.Point(341, 197);
            this.BildirimZamanTimeSpanEdit.Name = "BildirimZamanTimeSpanEdit";
            this.BildirimZamanTimeSpanEdit.Properties.AllowEditDays = false;
            this.BildirimZamanTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.BildirimZamanTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BildirimZamanTimeSpanEdit.Size = new System.Drawing.Size(169, 20);
            this.BildirimZamanTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BildirimZamanTimeSpanEdit.TabIndex = 17;
            // 
            // GeriDonusZamanTimeSpanEdit
            // 
            this.GeriDonusZamanTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "GeriDonusZaman", true));
            this.GeriDonusZamanTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.GeriDonusZamanTimeSpanEdit.Location = new System.Drawing.Point(341, 519);
            this.GeriDonusZamanTimeSpanEdit.Name = "GeriDonusZamanTimeSpanEdit";
            this.GeriDonusZamanTimeSpanEdit.Properties.AllowEditDays = false;
            this.GeriDonusZamanTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.GeriDonusZamanTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GeriDonusZamanTimeSpanEdit.Size = new System.Drawing.Size(169, 20);
            this.GeriDonusZamanTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.GeriDonusZamanTimeSpanEdit.TabIndex = 18;
            // 
            // SonuclanmaZamanTimeSpanEdit
            // 
            this.SonuclanmaZamanTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "SonuclanmaZaman", true));
            this.SonuclanmaZamanTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.SonuclanmaZamanTimeSpanEdit.Location = new System.Drawing.Point(843, 197);
            this.SonuclanmaZamanTimeSpanEdit.Name = "SonuclanmaZamanTimeSpanEdit";
            this.SonuclanmaZamanTimeSpanEdit.Properties.AllowEditDays = false;
            this.SonuclanmaZamanTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SonuclanmaZamanTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SonuclanmaZamanTimeSpanEdit.Size = new System.Drawing.Size(169, 20);
            this.SonuclanmaZamanTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SonuclanmaZamanTimeSpanEdit.TabIndex = 19;
            // 
            // BildirimAciklamaMemoEditRenvivel
            // 
            this.BildirimAciklamaMemoEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "BildirimAciklama", true));
            this.BildirimAciklamaMemoEditRenvivel.Location = new System.Drawing.Point(102, 221);
            this.BildirimAciklamaMemoEditRenvivel.Name = "BildirimAciklamaMemoEditRenvivel";
            this.BildirimAciklamaMemoEditRenvivel.Size = new System.Drawing.Size(408, 201);
            this.BildirimAciklamaMemoEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BildirimAciklamaMemoEditRenvivel.TabIndex = 20;
            // 
            // CrmGeriDonusAciklamaMemoEditRenvivel
            // 
            this.CrmGeriDonusAciklamaMemoEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "CrmGeriDonusAciklama", true));
            this.CrmGeriDonusAciklamaMemoEditRenvivel.Location = new System.Drawing.Point(102, 543);
            this.CrmGeriDonusAciklamaMemoEditRenvivel.Name = "CrmGeriDonusAciklamaMemoEditRenvivel";
            this.CrmGeriDonusAciklamaMemoEditRenvivel.Size = new System.Drawing.Size(408, 178);
            this.CrmGeriDonusAciklamaMemoEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CrmGeriDonusAciklamaMemoEditRenvivel.TabIndex = 21;
            // 
            // CrmSonucAciklamaMemoEditRenvivel
            // 
            this.CrmSonucAciklamaMemoEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "CrmSonucAciklama", true));
            this.CrmSonucAciklamaMemoEditRenvivel.Location = new System.Drawing.Point(604, 221);
            this.CrmSonucAciklamaMemoEditRenvivel.Name = "CrmSonucAciklamaMemoEditRenvivel";
            this.CrmSonucAciklamaMemoEditRenvivel.Size = new System.Drawing.Size(408, 153);
            this.CrmSonucAciklamaMemoEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CrmSonucAciklamaMemoEditRenvivel.TabIndex = 22;
            // 
            // DurumTarihDateEdit
            // 
            this.DurumTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "DurumTarih", true));
            this.DurumTarihDateEdit.EditValue = null;
            this.DurumTarihDateEdit.Location = new System.Drawing.Point(604, 471);
            this.DurumTarihDateEdit.Name = "DurumTarihDateEdit";
            this.DurumTarihDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DurumTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DurumTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DurumTarihDateEdit.Size = new System.Drawing.Size(169, 20);
            this.DurumTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.DurumTarihDateEdit.TabIndex = 23;
            // 
            // DurumZamanTimeSpanEdit
            // 
            this.DurumZamanTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "DurumZaman", true));
            this.DurumZamanTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.DurumZamanTimeSpanEdit.Location = new System.Drawing.Point(843, 471);
            this.DurumZamanTimeSpanEdit.Name = "DurumZamanTimeSpanEdit";
            this.DurumZamanTimeSpanEdit.Properties.AllowEditDays = false;
            this.DurumZamanTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DurumZamanTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DurumZamanTimeSpanEdit.Size = new System.Drawing.Size(169, 20);
            this.DurumZamanTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.DurumZamanTimeSpanEdit.TabIndex = 25;
            // 
            // CrmEventlarVelrevexEditableGridviewInheritance
            // 
            this.CrmEventlarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.CrmEventlarVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmYorumSiraBindingSource, "CrmEventlar", true));
            this.CrmEventlarVelrevexEditableGridviewInheritance.DataSource = this.crmEventBindingSource;
            this.CrmEventlarVelrevexEditableGridviewInheritance.filtilkref = 0;
            this.CrmEventlarVelrevexEditableGridviewInheritance.Glink = null;
            this.CrmEventlarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.CrmEventlarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.CrmEventlarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(24, 47);
            this.CrmEventlarVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.CrmEventlarVelrevexEditableGridviewInheritance.Name = "CrmEventlarVelrevexEditableGridviewInheritance";
            this.CrmEventlarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.CrmEventlarVelrevexEditableGridviewInheritance.RefFiltreAct = null;
            this.CrmEventlarVelrevexEditableGridviewInheritance.Repository = null;
            this.CrmEventlarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(1000, 686);
            this.CrmEventlarVelrevexEditableGridviewInheritance.TabIndex = 32;
            this.CrmEventlarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.CrmEventlarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // crmEventBindingSource
            // 
            this.crmEventBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmEvent);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEventAciklama,
            this.colCrmBildirenKullaniciId,
            this.colCrmBildirenDepartmanId,
            this.colCrmSorumluKullaniciId,
            this.colCrmSorumluDepartmanId,
            this.colSilinmis,
            this.colSiraNo});
            this.gridView1.GridControl = this.CrmEventlarVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            // 
            // colEventAciklama
            // 
            this.colEventAciklama.FieldName = "EventAciklama";
            this.colEventAciklama.Name = "colEventAciklama";
            this.colEventAciklama.Visible = true;
            this.colEventAciklama.VisibleIndex = 1;
            // 
            // colCrmBildirenKullaniciId
            // 
            this.colCrmBildirenKullaniciId.FieldName = "CrmBildirenKullaniciId";
            this.colCrmBildirenKullaniciId.Name = "colCrmBildirenKullaniciId";
            this.colCrmBildirenKullaniciId.OptionsEditForm.VisibleIndex = 1;
            this.colCrmBildirenKullaniciId.Visible = true;
            this.colCrmBildirenKullaniciId.VisibleIndex = 3;
            // 
            // colCrmBildirenDepartmanId
            // 
            this.colCrmBildirenDepartmanId.FieldName = "CrmBildirenDepartmanId";
            this.colCrmBildirenDepartmanId.Name = "colCrmBildirenDepartmanId";
            this.colCrmBildirenDepartmanId.OptionsEditForm.VisibleIndex = 2;
            this.colCrmBildirenDepartmanId.Visible = true;
            this.colCrmBildirenDepartmanId.VisibleIndex = 4;
            // 
            // colCrmSorumluKullaniciId
            // 
            this.colCrmSorumluKullaniciId.FieldName = "CrmSorumluKullaniciId";
            this.colCrmSorumluKullaniciId.Name = "colCrmSorumluKullaniciId";
            this.colCrmSorumluKullaniciId.OptionsEditForm.VisibleIndex = 3;
            this.colCrmSorumluKullaniciId.Visible = true;
            this.colCrmSorumluKullaniciId.VisibleIndex = 2;
            // 
            // colCrmSorumluDepartmanId
            // 
            this.colCrmSorumluDepartmanId.FieldName = "CrmSorumluDepartmanId";
            this.colCrmSorumluDepartmanId.Name = "colCrmSorumluDepartmanId";
            this.colCrmSorumluDepartmanId.OptionsEditForm.VisibleIndex = 4;
            this.colCrmSorumluDepartmanId.Visible = true;
            this.colCrmSorumluDepartmanId.VisibleIndex = 5;
            // 
            // colSilinmis
            // 
            this.colSilinmis.FieldName = "Silinmis";
            this.colSilinmis.Name = "colSilinmis";
            this.colSilinmis.OptionsEditForm.VisibleIndex = 5;
            this.colSilinmis.Visible = true;
            this.colSilinmis.VisibleIndex = 6;
            // 
            // colSiraNo
            // 
            this.colSiraNo.FieldName = "SiraNo";
            this.colSiraNo.Name = "colSiraNo";
            this.colSiraNo.OptionsColumn.ReadOnly = true;
            this.colSiraNo.Visible = true;
            this.colSiraNo.VisibleIndex = 0;
            // 
            // CrmPersBegHrklarVelrevexEditableGridviewInheritance
            // 
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.crmYorumSiraBindingSource, "CrmPersBegHrklar", true));
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.DataSource = this.crmPersBegHrkBindingSource;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.filtilkref = 0;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.Glink = null;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(24, 47);
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.MainView = this.gridView2;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.Name = "CrmPersBegHrklarVelrevexEditableGridviewInheritance";
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.RefFiltreAct = null;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.Repository = null;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(1000, 686);
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.TabIndex = 33;
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.CrmPersBegHrklarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // crmPersBegHrkBindingSource
            // 
            this.crmPersBegHrkBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmPersBegHrk);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCrmPersBegId,
            this.colCrmPersBegTipId,
            this.colAciklama,
            this.colSilinmis1});
            this.gridView2.GridControl = this.CrmPersBegHrklarVelrevexEditableGridviewInheritance;
            this.gridView2.Name = "gridView2";
            // 
            // colCrmPersBegId
            // 
            this.colCrmPersBegId.FieldName = "CrmPersBegId";
            this.colCrmPersBegId.Name = "colCrmPersBegId";
            this.colCrmPersBegId.Visible = true;
            this.colCrmPersBegId.VisibleIndex = 0;
            // 
            // colCrmPersBegTipId
            // 
            this.colCrmPersBegTipId.FieldName = "CrmPersBegTipId";
            this.colCrmPersBegTipId.Name = "colCrmPersBegTipId";
            this.colCrmPersBegTipId.Visible = true;
            this.colCrmPersBegTipId.VisibleIndex = 1;
            // 
            // colAciklama
            // 
            this.colAciklama.FieldName = "Aciklama";
            this.colAciklama.Name = "colAciklama";
            this.colAciklama.Visible = true;
            this.colAciklama.VisibleIndex = 2;
            // 
            // colSilinmis1
            // 
            this.colSilinmis1.FieldName = "Silinmis";
            this.colSilinmis1.Name = "colSilinmis1";
            this.colSilinmis1.Visible = true;
            this.colSilinmis1.VisibleIndex = 3;
            // 
            // CrmPersonelIdLookUpEditRenvivel
            // 
            this.CrmPersonelIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "CrmPersonelId", true));
            this.CrmPersonelIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.CrmPersonelIdLookUpEditRenvivel.Location = new System.Drawing.Point(102, 471);
            this.CrmPersonelIdLookUpEditRenvivel.Name = "CrmPersonelIdLookUpEditRenvivel";
            this.CrmPersonelIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CrmPersonelIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CrmPersonelIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.CrmPersonelIdLookUpEditRenvivel.Size = new System.Drawing.Size(408, 20);
            this.CrmPersonelIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CrmPersonelIdLookUpEditRenvivel.TabIndex = 35;
            // 
            // txtMaliyetTutar
            // 
            this.txtMaliyetTutar.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmYorumSiraBindingSource, "CrmMaliyetTutar", true));
            this.txtMaliyetTutar.Location = new System.Drawing.Point(604, 402);
            this.txtMaliyetTutar.Name = "txtMaliyetTutar";
            this.txtMaliyetTutar.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMaliyetTutar.Properties.Mask.EditMask = "n2";
            this.txtMaliyetTutar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMaliyetTutar.Size = new System.Drawing.Size(169, 20);
            this.txtMaliyetTutar.StyleController = this.velrevexDataLayoutControl1;
            this.txtMaliyetTutar.TabIndex = 34;
            // 
            // ItemForCrmSonucTipId
            // 
            this.ItemForCrmSonucTipId.Control = this.CrmSonucTipIdLookUpEditRenvivel;
            this.ItemForCrmSonucTipId.Location = new System.Drawing.Point(0, 264);
            this.ItemForCrmSonucTipId.Name = "ItemForCrmSonucTipId";
            this.ItemForCrmSonucTipId.Size = new System.Drawing.Size(642, 24);
            this.ItemForCrmSonucTipId.Text = "Crm Sonuc Tip Id";
            this.ItemForCrmSonucTipId.TextSize = new System.Drawing.Size(118, 13);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1048, 757);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1028, 737);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup9;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1028, 737);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9,
            this.layoutControlGroup7,
            this.layoutControlGroup8});
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup3,
            this.layoutControlGroup6,
            this.layoutControlGroup2,
            this.layoutControlGroup5});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1004, 690);
            this.layoutControlGroup9.Text = "MGB";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmGeriDonusAciklama,
            this.layoutControlItem4,
            this.ItemForGeriDonusTarih,
            this.ItemForGeriDonusZaman,
            this.ItemForCrmPersonelId});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 391);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(502, 299);
            this.layoutControlGroup4.Text = "Geri Dönüş Bilgileri";
            // 
            // ItemForCrmGeriDonusAciklama
            // 
            this.ItemForCrmGeriDonusAciklama.Control = this.CrmGeriDonusAciklamaMemoEditRenvivel;
            this.ItemForCrmGeriDonusAciklama.Location = new System.Drawing.Point(0, 72);
            this.ItemForCrmGeriDonusAciklama.Name = "ItemForCrmGeriDonusAciklama";
            this.ItemForCrmGeriDonusAciklama.Size = new System.Drawing.Size(478, 182);
            this.ItemForCrmGeriDonusAciklama.Text = "Açıklama";
            this.ItemForCrmGeriDonusAciklama.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lkpGeriDonusSablon;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem4.Text = "Şablon";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForGeriDonusTarih
            // 
            this.ItemForGeriDonusTarih.Control = this.GeriDonusTarihDateEdit;
            this.ItemForGeriDonusTarih.Location = new System.Drawing.Point(0, 48);
            this.ItemForGeriDonusTarih.Name = "ItemForGeriDonusTarih";
            this.ItemForGeriDonusTarih.Size = new System.Drawing.Size(239, 24);
            this.ItemForGeriDonusTarih.Text = "Tarih";
            this.ItemForGeriDonusTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForGeriDonusZaman
            // 
            this.ItemForGeriDonusZaman.Control = this.GeriDonusZamanTimeSpanEdit;
            this.ItemForGeriDonusZaman.Location = new System.Drawing.Point(239, 48);
            this.ItemForGeriDonusZaman.Name = "ItemForGeriDonusZaman";
            this.ItemForGeriDonusZaman.Size = new System.Drawing.Size(239, 24);
            this.ItemForGeriDonusZaman.Text = "Saat";
            this.ItemForGeriDonusZaman.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForCrmPersonelId
            // 
            this.ItemForCrmPersonelId.Control = this.CrmPersonelIdLookUpEditRenvivel;
            this.ItemForCrmPersonelId.Location = new System.Drawing.Point(0, 0);
            this.ItemForCrmPersonelId.Name = "ItemForCrmPersonelId";
            this.ItemForCrmPersonelId.Size = new System.Drawing.Size(478, 24);
            this.ItemForCrmPersonelId.Text = "Personel";
            this.ItemForCrmPersonelId.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBildirimAciklama,
            this.layoutControlItem5,
            this.ItemForBildirimTarih,
            this.ItemForBildirimZaman});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 93);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(502, 298);
            this.layoutControlGroup3.Text = "Bildirim Bilgileri";
            // 
            // ItemForBildirimAciklama
            // 
            this.ItemForBildirimAciklama.Control = this.BildirimAciklamaMemoEditRenvivel;
            this.ItemForBildirimAciklama.Location = new System.Drawing.Point(0, 48);
            this.ItemForBildirimAciklama.Name = "ItemForBildirimAciklama";
            this.ItemForBildirimAciklama.Size = new System.Drawing.Size(478, 205);
            this.ItemForBildirimAciklama.Text = "Açıklama";
            this.ItemForBildirimAciklama.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lkpBildirimSablon;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem5.Text = "Şablon";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForBildirimTarih
            // 
            this.ItemForBildirimTarih.Control = this.BildirimTarihDateEdit;
            this.ItemForBildirimTarih.Location = new System.Drawing.Point(0, 24);
            this.ItemForBildirimTarih.Name = "ItemForBildirimTarih";
            this.ItemForBildirimTarih.Size = new System.Drawing.Size(239, 24);
            this.ItemForBildirimTarih.Text = "Tarih";
            this.ItemForBildirimTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForBildirimZaman
            // 
            this.ItemForBildirimZaman.Control = this.BildirimZamanTimeSpanEdit;
            this.ItemForBildirimZaman.Location = new System.Drawing.Point(239, 24);
            this.ItemForBildirimZaman.Name = "ItemForBildirimZaman";
            this.ItemForBildirimZaman.Size = new System.Drawing.Size(239, 24);
            this.ItemForBildirimZaman.Text = "Saat";
            this.ItemForBildirimZaman.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDurumTarih,
            this.emptySpaceItem2,
            this.ItemForDurumZaman});
            this.layoutControlGroup6.Location = new System.Drawing.Point(502, 391);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(502, 299);
            this.layoutControlGroup6.Text = "Durum Bilgileri";
            // 
            // ItemForDurumTarih
            // 
            this.ItemForDurumTarih.Control = this.DurumTarihDateEdit;
            this.ItemForDurumTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForDurumTarih.Name = "ItemForDurumTarih";
            this.ItemForDurumTarih.Size = new System.Drawing.Size(239, 24);
            this.ItemForDurumTarih.Text = "Tarih";
            this.ItemForDurumTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(478, 230);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForDurumZaman
            // 
            this.ItemForDurumZaman.Control = this.DurumZamanTimeSpanEdit;
            this.ItemForDurumZaman.Location = new System.Drawing.Point(239, 0);
            this.ItemForDurumZaman.Name = "ItemForDurumZaman";
            this.ItemForDurumZaman.Size = new System.Drawing.Size(239, 24);
            this.ItemForDurumZaman.Text = "Saat";
            this.ItemForDurumZaman.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGirisTarih,
            this.ItemForGirisZaman,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1004, 93);
            this.layoutControlGroup2.Text = "Giriş Bilgileri";
            // 
            // ItemForGirisTarih
            // 
            this.ItemForGirisTarih.Control = this.GirisTarihDateEdit;
            this.ItemForGirisTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForGirisTarih.Name = "ItemForGirisTarih";
            this.ItemForGirisTarih.Size = new System.Drawing.Size(382, 24);
            this.ItemForGirisTarih.Text = "Tarih";
            this.ItemForGirisTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForGirisZaman
            // 
            this.ItemForGirisZaman.Control = this.GirisZamanTimeSpanEdit;
            this.ItemForGirisZaman.Location = new System.Drawing.Point(0, 24);
            this.ItemForGirisZaman.Name = "ItemForGirisZaman";
            this.ItemForGirisZaman.Size = new System.Drawing.Size(382, 24);
            this.ItemForGirisZaman.Text = "Saat";
            this.ItemForGirisZaman.TextSize = new System.Drawing.Size(63, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(726, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(254, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtIsoKodu;
            this.layoutControlItem1.Location = new System.Drawing.Point(382, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(344, 48);
            this.layoutControlItem1.Text = "İso Kodu";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmSonucAciklama,
            this.layoutControlItem2,
            this.ItemForSonuclanmaTarih,
            this.ItemForSonuclanmaZaman,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(502, 93);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(502, 298);
            this.layoutControlGroup5.Text = "Sonuç Bilgileri";
            // 
            // ItemForCrmSonucAciklama
            // 
            this.ItemForCrmSonucAciklama.Control = this.CrmSonucAciklamaMemoEditRenvivel;
            this.ItemForCrmSonucAciklama.Location = new System.Drawing.Point(0, 48);
            this.ItemForCrmSonucAciklama.Name = "ItemForCrmSonucAciklama";
            this.ItemForCrmSonucAciklama.Size = new System.Drawing.Size(478, 157);
            this.ItemForCrmSonucAciklama.Text = "Açıklama";
            this.ItemForCrmSonucAciklama.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkpSonucSablon;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem2.Text = "Şablon";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForSonuclanmaTarih
            // 
            this.ItemForSonuclanmaTarih.Control = this.SonuclanmaTarihDateEdit;
            this.ItemForSonuclanmaTarih.Location = new System.Drawing.Point(0, 24);
            this.ItemForSonuclanmaTarih.Name = "ItemForSonuclanmaTarih";
            this.ItemForSonuclanmaTarih.Size = new System.Drawing.Size(239, 24);
            this.ItemForSonuclanmaTarih.Text = "Tarih";
            this.ItemForSonuclanmaTarih.TextSize = new System.Drawing.Size(63, 13);
            // 
            // ItemForSonuclanmaZaman
            // 
            this.ItemForSonuclanmaZaman.Control = this.SonuclanmaZamanTimeSpanEdit;
            this.ItemForSonuclanmaZaman.Location = new System.Drawing.Point(239, 24);
            this.ItemForSonuclanmaZaman.Name = "ItemForSonuclanmaZaman";
            this.ItemForSonuclanmaZaman.Size = new System.Drawing.Size(239, 24);
            this.ItemForSonuclanmaZaman.Text = "Saat";
            this.ItemForSonuclanmaZaman.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtKokNeden;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem3.Text = "Kök Neden";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtMaliyetTutar;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "Kök Neden";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem6.Text = "Maliyet Tutar";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel;
            this.layoutControlItem8.Location = new System.Drawing.Point(239, 229);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem8.Text = "Maliyet Doviz";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(63, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmEventlar});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1004, 690);
            this.layoutControlGroup7.Text = "Eventler";
            // 
            // ItemForCrmEventlar
            // 
            this.ItemForCrmEventlar.Control = this.CrmEventlarVelrevexEditableGridviewInheritance;
            this.ItemForCrmEventlar.Location = new System.Drawing.Point(0, 0);
            this.ItemForCrmEventlar.Name = "ItemForCrmEventlar";
            this.ItemForCrmEventlar.Size = new System.Drawing.Size(1004, 690);
            this.ItemForCrmEventlar.StartNewLine = true;
            this.ItemForCrmEventlar.Text = "Crm Eventlar";
            this.ItemForCrmEventlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCrmEventlar.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCrmPersBegHrklar});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(1004, 690);
            this.layoutControlGroup8.Text = "Personel Beğeni";
            // 
            // ItemForCrmPersBegHrklar
            // 
            this.ItemForCrmPersBegHrklar.Control = this.CrmPersBegHrklarVelrevexEditableGridviewInheritance;
            this.ItemForCrmPersBegHrklar.Location = new System.Drawing.Point(0, 0);
            this.ItemForCrmPersBegHrklar.Name = "ItemForCrmPersBegHrklar";
            this.ItemForCrmPersBegHrklar.Size = new System.Drawing.Size(1004, 690);
            this.ItemForCrmPersBegHrklar.StartNewLine = true;
            this.ItemForCrmPersBegHrklar.Text = "Crm Pers Beg Hrklar";
            this.ItemForCrmPersBegHrklar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCrmPersBegHrklar.TextVisible = false;
            // 
            // velrevexTextEdit11
            // 
            this.velrevexTextEdit11.Location = new System.Drawing.Point(634, 173);
            this.velrevexTextEdit11.Name = "velrevexTextEdit11";
            this.velrevexTextEdit11.Size = new System.Drawing.Size(50, 20);
            this.velrevexTextEdit11.TabIndex = 36;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.velrevexTextEdit11;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "Maliyet Tutar";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(150, 68);
            this.layoutControlItem7.Text = "Maliyet Tutar";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(63, 13);
            // 
            // OsbGirisControlUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "OsbGirisControlUC";
            this.Size = new System.Drawing.Size(1048, 757);
            ((System.ComponentModel.ISupportInitialize)(this.crmYorumSiraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKokNeden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSonucTipIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSonucSablon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBildirimSablon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGeriDonusSablon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIsoKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonuclanmaTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonuclanmaTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GirisZamanTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimZamanTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeriDonusZamanTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SonuclanmaZamanTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BildirimAciklamaMemoEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmGeriDonusAciklamaMemoEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmSonucAciklamaMemoEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurumZamanTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmEventlarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmPersBegHrklarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmPersBegHrkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrmPersonelIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaliyetTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSonucTipId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmGeriDonusAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGeriDonusTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGeriDonusZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmPersonelId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBildirimAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBildirimTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBildirimZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDurumTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDurumZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGirisZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmSonucAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonuclanmaTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSonuclanmaZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmEventlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCrmPersBegHrklar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexTextEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource crmYorumSiraBindingSource;
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraEditors.DateEdit GirisTarihDateEdit;
        private DevExpress.XtraEditors.DateEdit BildirimTarihDateEdit;
        private DevExpress.XtraEditors.DateEdit GeriDonusTarihDateEdit;
        private DevExpress.XtraEditors.DateEdit SonuclanmaTarihDateEdit;
        private LookUpEditRenvivel CrmSonucTipIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGirisTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGirisZaman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBildirimAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBildirimTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBildirimZaman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmGeriDonusAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGeriDonusTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGeriDonusZaman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmSonucAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSonuclanmaTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSonuclanmaZaman;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmSonucTipId;
        private DevExpress.XtraEditors.TimeSpanEdit GirisZamanTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit BildirimZamanTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit GeriDonusZamanTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit SonuclanmaZamanTimeSpanEdit;
        private MemoEditRenvivel BildirimAciklamaMemoEditRenvivel;
        private MemoEditRenvivel CrmGeriDonusAciklamaMemoEditRenvivel;
        private MemoEditRenvivel CrmSonucAciklamaMemoEditRenvivel;
        private DevExpress.XtraEditors.DateEdit DurumTarihDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDurumTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDurumZaman;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TimeSpanEdit DurumZamanTimeSpanEdit;
        private VelrevexTextEdit txtIsoKodu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private LookUpEditRenvivel lkpGeriDonusSablon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private LookUpEditRenvivel lkpBildirimSablon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private LookUpEditRenvivel lkpSonucSablon;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private VelrevexEditableGridviewInheritance CrmEventlarVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource crmEventBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEventAciklama;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmSorumluKullaniciId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmBildirenKullaniciId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmBildirenDepartmanId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmSorumluDepartmanId;
        private DevExpress.XtraGrid.Columns.GridColumn colSilinmis;
        private VelrevexEditableGridviewInheritance CrmPersBegHrklarVelrevexEditableGridviewInheritance;
        private System.Windows.Forms.BindingSource crmPersBegHrkBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmPersBegId;
        private DevExpress.XtraGrid.Columns.GridColumn colCrmPersBegTipId;
        private DevExpress.XtraGrid.Columns.GridColumn colAciklama;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmPersBegHrklar;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmEventlar;
        private DevExpress.XtraGrid.Columns.GridColumn colSiraNo;
        private DevExpress.XtraGrid.Columns.GridColumn colSilinmis1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private VelrevexTextEdit txtKokNeden;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private LookUpEditRenvivel CrmPersonelIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCrmPersonelId;
        private VelrevexTextEdit velrevexTextEdit11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private VelrevexTextEdit txtMaliyetTutar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private LookUpEditRenvivel lookUpEditRenvivelMaliyetDovizIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
