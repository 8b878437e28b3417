/*
 * Shows a list grid whose data is bound only when the form loads, using a source fetched by the
 * key "extrahrklist". InitializeComponent places the grid in a fill-docked panel, points the grid
 * back at this form and leaves Glink null until the Load handler sets it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Interface;


namespace Velrevex.Onburo
{
    public class FrmExtraHrkList : BaseForm, IRenvivelListForm
    {
        private Panel panel2;
        private VelrevexGridControl velrevexGridControl1;
        private IContainer components = null;

        public FrmExtraHrkList()
        {
            InitializeComponent();
            Load += FrmExtraHrkList_Load;
        }
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        void IRenvivelListForm.Show() => Show();
        private void FrmExtraHrkList_Load(object sender, EventArgs e)
        {

            // The same key also names the output template set below.
            var pr1 = RenvivelSqller.GetRenvivelPre("extrahrklist");
            velrevexGridControl1.Glink = new LinkIlist()
            {
                DataSource = pr1,
                defaultislem = new DIsl(typeof(IEdit), pr1.GetTip()),
                mergefield = null,
                VeriTip = LinkVeriTipi.toplu,
                CiktiTaslakKodu = "extrahrklist"
            };
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal.
        /// </summary>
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmExtraHrkList));
            panel2 = new Panel();
            velrevexGridControl1 = new VelrevexGridControl();
            panel1.SuspendLayout();
            ((ISupportInitialize)listBoxControl1).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize)velrevexGridControl1).BeginInit();
            SuspendLayout();
            // 
            // dockbtn
            // 
            dockbtn.Location = new Point(0, 367);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.Size = new Size(800, 83);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Location = new Point(3, 27);
            dockbtn_Container.Size = new Size(794, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new Size(794, 53);
            // 
            // panel2
            // 
            panel2.Controls.Add(velrevexGridControl1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new Size(800, 367);
            panel2.TabIndex = 1;
            // 
            // velrevexGridControl1
            // 
            velrevexGridControl1.AnaGridLayoutControl = null;
            velrevexGridControl1.RenvivelListForm = this;
            velrevexGridControl1.Dock = DockStyle.Fill;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            velrevexGridControl1.Glink = null;
            velrevexGridControl1.GridTopluData = null;
            velrevexGridControl1.LinkIGraph = null;
            velrevexGridControl1.Location = new Point(0, 0);
            velrevexGridControl1.Name = "velrevexGridControl1";
            velrevexGridControl1.Ozet = null;
            velrevexGridControl1.RSource = null;
            velrevexGridControl1.Size = new Size(800, 367);
            velrevexGridControl1.splitterItem1 = null;
            velrevexGridControl1.TabIndex = 1;
            // 
            // FrmExtraHrkList
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(panel2);
            IconOptions.Icon = (Icon)resources.GetObject("FrmExtraHrkList.IconOptions.Icon");
            Name = "FrmExtraHrkList";
            Text = "FrmExtraHrk";
            Controls.SetChildIndex(dockbtn, 0);
            Controls.SetChildIndex(panel1, 0);
            Controls.SetChildIndex(panel2, 0);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)listBoxControl1).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)velrevexGridControl1).EndInit();
            ResumeLayout(false);
        }
    }
}
