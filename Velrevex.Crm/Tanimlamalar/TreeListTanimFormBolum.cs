/*
 * Builds a three-level tree of BolumYer records when the form loads. The control is created,
 * docked and given the rows that are not soft-deleted. It is then told which properties hold the
 * key and the parent link, and which label goes with each depth. Populate is called last to draw
 * the tree.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System;
using System.Windows.Forms;

namespace Velrevex.Crm.Tanimlamalar
{
    /// <summary>
    /// Definition screen for sections, places and rooms as a three-level tree.
    /// </summary>
    public class TreeListTanimFormBolum : BaseForm
    {
        private System.ComponentModel.IContainer components = null;

        public TreeListTanimFormBolum()
        {
            InitializeComponent();
            // The tree is built on Load rather than in the constructor, after InitializeComponent
            // has set up the inherited controls.
            this.Load += TreeListTanimFormBolum_Load;
        }

        private void TreeListTanimFormBolum_Load(object sender, EventArgs e)
        {
            // Held as a local because no handler here needs the control after loading.
            VelrevexTreeListTanimlama<BolumYer> velrevexTreeListTanimlama = new VelrevexTreeListTanimlama<BolumYer>();
            this.Controls.Add(velrevexTreeListTanimlama);
            velrevexTreeListTanimlama.Dock = DockStyle.Fill;

            // Soft-deleted sections and places are left out of the tree.
            var bolumler = Interface.Data.ReadSrv<BolumYer>(x => x.Silinmis == false);

            // These names are given as strings and must match BolumYer properties; a renamed
            // property would break the tree without a compile error.
            velrevexTreeListTanimlama.ParentField = "UstBolumYerId";
            velrevexTreeListTanimlama.KeyField = "Id";
            velrevexTreeListTanimlama.RenvivelDataSource = bolumler;
            // Depth 0 is section, 1 is place and 2 is room; rows deeper than 2 have no label here.
            velrevexTreeListTanimlama.KirilimTanimlari.Add(0, "Bölüm");
            velrevexTreeListTanimlama.KirilimTanimlari.Add(1, "Yer");
            velrevexTreeListTanimlama.KirilimTanimlari.Add(2, "Oda");
            // Called after the fields, data source and depth labels are all set.
            velrevexTreeListTanimlama.Populate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only adjusts controls inherited from BaseForm; their layout is suspended while sizes
        /// change and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(899, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(893, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(893, 53);
            // 
            // TreeListTanimFormBolum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 450);
            this.Name = "TreeListTanimFormBolum";
            this.Text = "TreeListTanimFormBolum";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
