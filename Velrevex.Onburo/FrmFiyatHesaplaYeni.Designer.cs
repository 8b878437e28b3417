namespace Velrevex.Onburo
{
    partial class FrmFiyatHesaplaYeni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiyatHesaplaYeni));
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            grid1 = new Velrevex.Base.Components.VelrevexGridControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            buttonSeciliGuncelle = new Velrevex.Base.Components.VelrevexSimpleButton();
            buttonHepsiniGuncelle = new Velrevex.Base.Components.VelrevexSimpleButton();
            velrevexDate = new Velrevex.Base.Components.VelrevexDateEdit();
            buttonjson = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            grid2 = new Velrevex.Base.Components.VelrevexGridControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            fiyatHesaplaViewBindingSource = new System.Windows.Forms.BindingSource(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grid1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)velrevexDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)velrevexDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fiyatHesaplaViewBindingSource).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Location = new System.Drawing.Point(2, 5);
            panel1.Size = new System.Drawing.Size(5, 6);
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new System.Drawing.Point(0, 616);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.OriginalSize = new System.Drawing.Size(200, 47);
            dockbtn.Size = new System.Drawing.Size(1307, 58);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new System.Drawing.Point(4, 34);
            dockbtn_Container.Size = new System.Drawing.Size(1299, 20);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(1299, 20);
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(grid1);
            dataLayoutControl1.Controls.Add(layoutControl1);
            dataLayoutControl1.Controls.Add(grid2);
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(1307, 674);
            dataLayoutControl1.TabIndex = 1;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // grid1
            // 
            grid1.AnaGridLayoutControl = null;
            grid1.RenvivelListForm = null;
            grid1.DblClickAction = null;
            grid1.EmbeddedNavigator.Buttons.Append.Visible = false;
            grid1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grid1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grid1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grid1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grid1.filtilkref = 0;
            grid1.Glink = null;
            grid1.GridTopluData = null;
            grid1.LinkIGraph = null;
            grid1.Location = new System.Drawing.Point(610, 124);
            grid1.Name = "grid1";
            grid1.Ozet = null;
            grid1.RefFiltreAct = null;
            grid1.RSource = null;
            grid1.Size = new System.Drawing.Size(695, 548);
            grid1.splitterItem1 = null;
            grid1.TabIndex = 1;

            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(buttonSeciliGuncelle);
            layoutControl1.Controls.Add(buttonHepsiniGuncelle);
            layoutControl1.Controls.Add(velrevexDate);
            layoutControl1.Controls.Add(buttonjson);
            layoutControl1.Location = new System.Drawing.Point(2, 2);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(1303, 118);
            layoutControl1.TabIndex = 6;
            layoutControl1.Text = "layoutControl1";
            // 
            // buttonSeciliGuncelle
            // 
            buttonSeciliGuncelle.AlternateIslem = false;
            buttonSeciliGuncelle.ButonActionIzin = null;
            buttonSeciliGuncelle.InterfaceId = 0;
            buttonSeciliGuncelle.layoutitem = null;
            buttonSeciliGuncelle.Location = new System.Drawing.Point(711, 69);
            buttonSeciliGuncelle.Name = "buttonSeciliGuncelle";
            buttonSeciliGuncelle.Size = new System.Drawing.Size(167, 27);
            buttonSeciliGuncelle.StyleController = layoutControl1;
            buttonSeciliGuncelle.TabIndex = 25;
            buttonSeciliGuncelle.TabloId = 0;
            buttonSeciliGuncelle.Text = "Seçili Olanı Güncelle";
            buttonSeciliGuncelle.Click += buttonSeciliGuncelle_Click;
            // 
            // buttonHepsiniGuncelle
            // 
            buttonHepsiniGuncelle.AlternateIslem = false;
            buttonHepsiniGuncelle.ButonActionIzin = null;
            buttonHepsiniGuncelle.InterfaceId = 0;
            buttonHepsiniGuncelle.layoutitem = null;
            buttonHepsiniGuncelle.Location = new System.Drawing.Point(882, 69);
            buttonHepsiniGuncelle.Name = "buttonHepsiniGuncelle";
            buttonHepsiniGuncelle.Size = new System.Drawing.Size(170, 27);
            buttonHepsiniGuncelle.StyleController = layoutControl1;
            buttonHepsiniGuncelle.TabIndex = 24;
            buttonHepsiniGuncelle.TabloId = 0;
            buttonHepsiniGuncelle.Text = "Hepsini Güncelle";
            buttonHepsiniGuncelle.Click += buttonHepsiniGuncelle_Click;
            // 
            // velrevexDate
            // 
            velrevexDate.EditValue = null;
            velrevexDate.Location = new System.Drawing.Point(54, 12);
            velrevexDate.Name = "velrevexDate";
            velrevexDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            velrevexDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            velrevexDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            velrevexDate.Size = new System.Drawing.Size(193, 22);
            velrevexDate.StyleController = layoutControl1;
            velrevexDate.TabIndex = 23;
            // 
            // buttonjson
            // 
            buttonjson.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("buttonjson.ImageOptions.Image");
            buttonjson.Location = new System.Drawing.Point(12, 38);
            buttonjson.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            buttonjson.Name = "buttonjson";
            buttonjson.Size = new System.Drawing.Size(235, 27);
            buttonjson.StyleController = layoutControl1;
            buttonjson.TabIndex = 22;
            buttonjson.Text = "Listele";
            buttonjson.Click += buttonjson_Click;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, layoutControlItem3, emptySpaceItem2, layoutControlItem5, emptySpaceItem1, layoutControlItem7, emptySpaceItem3 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(1303, 118);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = buttonjson;
            layoutControlItem4.Location = new System.Drawing.Point(0, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(239, 31);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = velrevexDate;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(239, 26);
            layoutControlItem3.Text = "Tarih :";
            layoutControlItem3.TextSize = new System.Drawing.Size(39, 16);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(239, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(1044, 57);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = buttonHepsiniGuncelle;
            layoutControlItem5.Location = new System.Drawing.Point(870, 57);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(174, 41);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 57);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(699, 41);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = buttonSeciliGuncelle;
            layoutControlItem7.Location = new System.Drawing.Point(699, 57);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(171, 41);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(1044, 57);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(239, 41);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grid2
            // 
            grid2.AnaGridLayoutControl = null;
            grid2.RenvivelListForm = null;
            grid2.DblClickAction = null;
            grid2.EmbeddedNavigator.Buttons.Append.Visible = false;
            grid2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            grid2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grid2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grid2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grid2.filtilkref = 0;
            grid2.Glink = null;
            grid2.GridTopluData = null;
            grid2.LinkIGraph = null;
            grid2.Location = new System.Drawing.Point(2, 124);
            grid2.Name = "grid2";
            grid2.Ozet = null;
            grid2.RefFiltreAct = null;
            grid2.RSource = null;
            grid2.Size = new System.Drawing.Size(604, 548);
            grid2.splitterItem1 = null;
            grid2.TabIndex = 1;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem8, layoutControlItem1, layoutControlItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1307, 674);
            Root.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = grid2;
            layoutControlItem8.Location = new System.Drawing.Point(0, 122);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(608, 552);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = layoutControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(1307, 122);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = grid1;
            layoutControlItem2.Location = new System.Drawing.Point(608, 122);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(699, 552);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // fiyatHesaplaViewBindingSource
            // 
            fiyatHesaplaViewBindingSource.DataSource = typeof(FiyatHesaplaView);
            // 
            // FrmFiyatHesaplaYeni
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1307, 674);
            Controls.Add(dataLayoutControl1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("FrmFiyatHesaplaYeni.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            Name = "FrmFiyatHesaplaYeni";
            Text = "Toplu Fiyat Hesapla İşlemleri";
            Controls.SetChildIndex(dataLayoutControl1, 0);
            Controls.SetChildIndex(dockbtn, 0);
            Controls.SetChildIndex(panel1, 0);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)grid1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)velrevexDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)velrevexDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)fiyatHesaplaViewBindingSource).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private Velrevex.Base.Components.VelrevexGridControl grid2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource fiyatHesaplaViewBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Base.Components.VelrevexDateEdit velrevexDate;
        private DevExpress.XtraEditors.SimpleButton buttonjson;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private Base.Components.VelrevexGridControl grid1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Base.Components.VelrevexSimpleButton buttonSeciliGuncelle;
        private Base.Components.VelrevexSimpleButton buttonHepsiniGuncelle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
