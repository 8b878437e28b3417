/*
 * Shows the logged entries of one reservation as a read-only grid. A Rez passed to the constructor
 * is kept until the form loads. The Load handler then reads the RezDetayBilgi records for that Id,
 * sorts them by GuncellemeTarihi in descending order, and shows only three columns. Init must run
 * before anything else, because it builds the designer controls that the handler fills.
 */
using Velrevex.Data.Model.Onburo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;

namespace Velrevex.Onburo
{
    public partial class FrmRezDetayBilgi : BaseTanimFormOzel, IViewModel
    {
        public FrmRezDetayBilgi()
        {
            Init();
        }

        /// <summary>
        /// Shared by both constructors, so every instance builds its controls, hides the dock panel
        /// and gets the Load subscription in the same order.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            // Hides the inherited dockbtn panel so only the grid area and pcNavigation are left
            // visible.
            dockbtn.Visibility = DockVisibility.Hidden;
            // The grid is filled on Load rather than in the constructor, so the query sees
            // gelenrez after the constructor has assigned it.
            this.Load += FrmRezDetayBilgi_Load;

        }

        private void FrmRezDetayBilgi_Load(object sender, EventArgs e)
        {
            // Only entries whose RezId equals the passed reservation's Id are loaded.
            List<RezDetayBilgi> _detaylar = Interface.Data.ReadWrite<RezDetayBilgi>(x => x.RezId == gelenrez.Id).DataList;
            // The sorted sequence is copied into a list before binding. For example, entries
            // updated at 10:00 and 12:00 appear with the 12:00 row first.
            velrevexGridControl1.DataSource = _detaylar.OrderByDescending(x => x.GuncellemeTarihi).ToList();
            // PopulateColumns builds one column per field of the new data source. It must run
            // after DataSource is set and before the loop below, or the loop sees no columns or
            // stale ones.
            velrevexGridControl1.gvListe.PopulateColumns();
            // Every generated column passes through here: the three named fields are shown, and
            // any other field of RezDetayBilgi, including ones added later, stays hidden.
            foreach (GridColumn _col in velrevexGridControl1.gvListe.Columns)
            {
                // These are matched as plain strings. Renaming these RezDetayBilgi properties
                // hides their columns without a compile error.
                if (_col.FieldName == "IslemTipi" || _col.FieldName == "IslemAciklama" ||
                    _col.FieldName == "GuncellemeTarihi")
                {
                    _col.Visible = true;
                }
                else
                {
                    _col.Visible = false;
                }
            }
            // This runs after the visibility pass so widths are fitted only to the three shown
            // columns.
            velrevexGridControl1.gvListe.BestFitColumns();
        }

        public FrmRezDetayBilgi(Rez _rez)
        {
            Init();
            // Init only subscribes to Load and doesn't read gelenrez, so assigning it afterwards
            // is enough. The handler uses it when the form first loads. The parameterless
            // constructor never sets it.
            gelenrez = _rez;
        }
        //Property ------------------------------------------------------------
        public bool _secili { get; set; }
        //----------------------------------------------------------------------

        //Method --------------------------------------------------------------
        public IBaseModel GetAnaModel()
        {
            // The form exposes no main model, so every call returns null.
            return null;
        }

        public void KaydetHazirlik()
        {
        }
        //----------------------------------------------------------------------
        //Değišken -------------------------------------------------------------
        private Rez gelenrez;
        /// <summary>
        /// The grid sits inside gridSplitContainer1, which layoutControlItem1 places in the
        /// inherited layout control.
        /// </summary>
        private VelrevexGridControl velrevexGridControl1;
        private LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        //----------------------------------------------------------------------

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
            // components holds designer-created components and is disposed only on an explicit
            // dispose. Base disposal runs in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRezDetayBilgi));
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).BeginInit();
            this.gridSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.gridSplitContainer1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 336);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 336);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 336);
            this.pcNavigation.Size = new System.Drawing.Size(800, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(796, 27);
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
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(796, 332);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridSplitContainer1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(800, 336);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // gridSplitContainer1
            // 
            this.gridSplitContainer1.Grid = this.velrevexGridControl1;
            this.gridSplitContainer1.Location = new System.Drawing.Point(2, 2);
            this.gridSplitContainer1.Name = "gridSplitContainer1";
            // 
            // gridSplitContainer1.Panel1
            // 
            this.gridSplitContainer1.Panel1.Controls.Add(this.velrevexGridControl1);
            this.gridSplitContainer1.Size = new System.Drawing.Size(796, 332);
            this.gridSplitContainer1.TabIndex = 4;
            // 
            // FrmRezDetayBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRezDetayBilgi.IconOptions.Icon")));
            this.Name = "FrmRezDetayBilgi";
            this.Text = "Rezervasyon İşlem Detayları";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSplitContainer1)).EndInit();
            this.gridSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
