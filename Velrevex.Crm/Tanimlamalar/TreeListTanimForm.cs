/*
 * Shows survey questions (AnketSoru) not flagged as deleted in a tree-list definition control that
 * fills the form, and saves the new questions the control raises. The Load handler sets up and
 * populates the control, then subscribes to its YeniObje event. That event's handler sets DilId,
 * stores the record and passes it back through EndProcess.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System;
using System.Windows.Forms;

namespace Velrevex.Crm.Tanimlamalar
{
    public class TreeListTanimForm : BaseForm
    {
        VelrevexTreeListTanimlama<AnketSoru> velrevexTreelistTanimForm = new VelrevexTreeListTanimlama<AnketSoru>();
        private System.ComponentModel.IContainer components = null;

        public TreeListTanimForm()
        {
            InitializeComponent();
            this.Load += TreeListTanimForm_Load;
        }

        private void TreeListTanimForm_Load(object sender, EventArgs e)
        {
           
            this.Controls.Add(velrevexTreelistTanimForm);
            velrevexTreelistTanimForm.Dock = DockStyle.Fill;

            // Only rows whose Silinmis is false reach the tree.
            var sorular = Interface.Data.ReadSrv<AnketSoru>(x => x.Silinmis == false);

            // The hierarchy links each row's UstAnketSoruId to another row's Id. These fields are
            // given as strings, so they must match AnketSoru property names.
            velrevexTreelistTanimForm.ParentField = "UstAnketSoruId";
            velrevexTreelistTanimForm.KeyField = "Id";
            velrevexTreelistTanimForm.EnumFiledName = "Anketsorutipi";
            velrevexTreelistTanimForm.RenvivelDataSource = sorular;
            // Captions for tree levels 0 and 1 are registered before Populate, which builds the
            // tree from the settings above.
            velrevexTreelistTanimForm.KirilimTanimlari.Add(0, "Departman");
            velrevexTreelistTanimForm.KirilimTanimlari.Add(1, "Soru Tipi");
            velrevexTreelistTanimForm.Populate();

            velrevexTreelistTanimForm.YeniObje += new YeniObjeEkleEventHandler(VelrevexTreelistTanimForm_YeniObje1);
        }

        private void VelrevexTreelistTanimForm_YeniObje1(object source, YeniObjeEventArgs yeniObjeEventArgs)
        {
            var yenilenenModel = (AnketSoru)yeniObjeEventArgs.GelenModel;

            yenilenenModel.DilId = 276;
            // The record is stored first, then the same instance goes back to the control through
            // EndProcess.
            VelrevexDbManager.Instance.AddRecord(yenilenenModel);
            velrevexTreelistTanimForm.EndProcess(yenilenenModel);
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal and only when it
            // exists; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeListTanimForm));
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
            this.dockbtn.Size = new System.Drawing.Size(903, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(897, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(897, 53);
            // 
            // TreeListTanimForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(903, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TreeListTanimForm.IconOptions.Icon")));
            this.Name = "TreeListTanimForm";
            this.Text = "TreeListTanimForm";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
