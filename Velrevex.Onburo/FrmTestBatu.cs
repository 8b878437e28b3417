/*
 * Builds a test screen whose button reads two counts from every cache table returned by
 * UpdateEdilecekler, along with their difference and the table name, and shows the rows in a grid.
 * The click handler wraps that work by clearing GenelStaticler.UpdateKabulet under
 * GenelStaticler.Lockobject. It sets the flag back afterwards, and on success it also clears
 * IlkYukleme. InitializeComponent places the button and the top-docked grid beside controls
 * inherited from BaseForm.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Interface;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Velrevex.Onburo
{
    /// <summary>
    /// Test screen listing, for each cache table due for update, its two row counts and their
    /// difference.
    /// </summary>
    public class FrmTestBatu : BaseForm
    {
        private VelrevexSimpleButton velrevexSimpleButton1;
        private VelrevexGridControl velrevexGridControl1;
        private IContainer components = null;

        /// <summary>
        /// The grid's data source: a click assigns this same list instance to the grid again.
        /// </summary>
        List<BatuVeriler> data = new List<BatuVeriler>();

        public FrmTestBatu()
        {
            this.InitializeComponent();
        }

        private void velrevexSimpleButton1_Click(object sender, EventArgs e)
        {

            // Updates are refused while counting. If a count throws, UpdateKabulet is set back to true.
            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.UpdateKabulet = false;
            }
            try
            {
            // Only the tables in this list are counted. An empty list still rebinds the grid and
            // clears IlkYukleme.
            List<IVelrevexCacheTable> tables = VelrevexDbManager.CacheTables.UpdateEdilecekler();

            foreach (var item in tables)
            {
                BatuVeriler bt = new BatuVeriler();

                bt.kayitsayisi = item.kayitsayver();
                bt.distkayitsayisi = item.distkayitvsayver();
                // fark is kayitsayisi minus distkayitsayisi, e.g. 120 and 118 give 2.
                bt.fark = bt.kayitsayisi - bt.distkayitsayisi;
                bt.TabloAdi = (item.tabloadi());

                // data is a field that is never cleared, so each click appends another full set of
                // rows.
                data.Add(bt);
            }

            velrevexGridControl1.DataSource = data;
            // Builds the grid columns from the BatuVeriler properties.
            velrevexGridControl1.gvListe.PopulateColumns();

            // IlkYukleme is cleared only after a pass that finishes without an exception. Both
            // flags change inside one lock, so other code that takes Lockobject sees them set
            // together.
            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.IlkYukleme = false;
                GenelStaticler.UpdateKabulet = true;
            }
            }
            catch
            {
                lock (GenelStaticler.Lockobject)
                {
                    GenelStaticler.UpdateKabulet = true;
                }
                // The bare throw passes the original exception and its stack trace to the caller.
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTestBatu));
            this.velrevexSimpleButton1 = new VelrevexSimpleButton();
            this.velrevexGridControl1 = new VelrevexGridControl();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            this.SuspendLayout();

            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);

            this.listBoxControl1.Size = new Size(3, 0);

            this.dockbtn.Location = new Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new Size(800, 83);

            this.dockbtn_Container.Location = new Point(3, 27);
            this.dockbtn_Container.Size = new Size(794, 53);

            this.funcButon1.Size = new Size(794, 53);

            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.Location = new Point(312, 344);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new Size(147, 23);
            this.velrevexSimpleButton1.TabIndex = 0;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "Test";
            this.velrevexSimpleButton1.Click += new EventHandler(this.velrevexSimpleButton1_Click);

            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = this;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.Dock = DockStyle.Top;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new Point(0, 0);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new Size(800, 274);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.velrevexGridControl1);
            this.Controls.Add(this.velrevexSimpleButton1);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("FrmTestBatu.IconOptions.Icon")));
            this.Name = "FrmTestBatu";
            this.Text = "Test Form";
            this.Controls.SetChildIndex(this.velrevexSimpleButton1, 0);
            this.Controls.SetChildIndex(this.velrevexGridControl1, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One grid row per counted table. PopulateColumns turns each public property into a
        /// column.
        /// </summary>
        public class BatuVeriler
        {
            public int kayitsayisi { get; set; }
            public int distkayitsayisi { get; set; }
            public int fark { get; set; }
            public string TabloAdi { get; set; }


        }
    }
}
