/*
 * Shows an editable tree of CrmDepartman records. The constructor runs the designer setup and
 * subscribes the Load handler. That handler creates a VelrevexTreeListTanim docked to fill the
 * form and tells it which fields link rows, which enum describes tree levels and which columns to
 * show. It also ties those columns to levels, hands over the records not marked deleted and
 * finally calls SetToMain.
 */
namespace Velrevex.Crm.Tanimlamalar
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Velrevex.Base.Components;
    using Velrevex.Base.Forms;
    using Velrevex.Data.Model.Crm;
    using Velrevex.Interface;

    public class FrmCrmDepartman : BaseForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmCrmDepartman()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so the tree list is created and configured
            // when the form loads rather than during designer setup.
            Load += FrmCrmDepartman_Load;
        }

        private void FrmCrmDepartman_Load(object sender, EventArgs e)
        {
            var velrevexTreeListTanim = new VelrevexTreeListTanim<CrmDepartman>();
            Controls.Add(velrevexTreeListTanim);
            velrevexTreeListTanim.Dock = DockStyle.Fill;
            // ParentField and KeyField name the CrmDepartman properties the tree list uses to link
            // a row to its parent row.
            velrevexTreeListTanim.ParentField = "UstKirilimId";
            velrevexTreeListTanim.KeyField = "Id";
            velrevexTreeListTanim.EnumType = typeof(CrmDepartmanKirilim);
            velrevexTreeListTanim.EnumTypeAsString = "CrmDepartmanKirilimlar";
            velrevexTreeListTanim.EnumModul = MenuModul.Crm;
            // Three string pairs are registered: "0" to "1", "1" to "2" and "2" to "3"; how they
            // are applied is decided inside the tree list.
            velrevexTreeListTanim.EnumMappingAdd("0", "1");
            velrevexTreeListTanim.EnumMappingAdd("1", "2");
            velrevexTreeListTanim.EnumMappingAdd("2", "3");

            velrevexTreeListTanim.AddVisibleColumns("Pasif");
            velrevexTreeListTanim.AddVisibleColumns("Secilemez");

            // Each entry pairs a column name with a set of CrmDepartmanKirilim values:
            // OnbReferansId with SecimAlt only, while Secilemez and Pasif each get EnUst, SecimAlt
            // and Ust.
            velrevexTreeListTanim.NodeBindToColumnList.Add(new NodeBindColumModelList
            {
                ColumnName = "OnbReferansId",
                Enums = new List<int>
                {
                    (int) CrmDepartmanKirilim.SecimAlt
                }
            });
            velrevexTreeListTanim.NodeBindToColumnList.Add(new NodeBindColumModelList
            {
                ColumnName = "Secilemez",
                Enums = new List<int>
                {
                    (int) CrmDepartmanKirilim.EnUst,
                    (int) CrmDepartmanKirilim.SecimAlt,
                    (int) CrmDepartmanKirilim.Ust
                },

            });

            velrevexTreeListTanim.NodeBindToColumnList.Add(new NodeBindColumModelList
            {
                ColumnName = "Pasif",
                Enums = new List<int>
                {
                    (int) CrmDepartmanKirilim.EnUst,
                    (int) CrmDepartmanKirilim.SecimAlt,
                    (int) CrmDepartmanKirilim.Ust
                },
            });

            // Only records whose Silinmis is false are loaded, and ToList materializes them into a
            // list before assignment.
            velrevexTreeListTanim.DataSourceExternal = Data.ReadWrite<CrmDepartman>(f => f.Silinmis == false)
                .DataList.ToList();
            // Called last, after every setting and the data list have been assigned.
            velrevexTreeListTanim.SetToMain();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmDepartman));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.crmDepartmanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmDepartmanBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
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
            this.dockbtn.Size = new System.Drawing.Size(897, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(891, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(891, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(415, 231);
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(415, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(24, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmDepartmanBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(48, 12);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(375, 20);
            this.KoduTextEditRenvivel.TabIndex = 4;
            // 
            // crmDepartmanBindingSource
            // 
            this.crmDepartmanBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmDepartman);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(415, 207);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(24, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmDepartmanBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(48, 36);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(375, 20);
            this.AdiTextEditRenvivel.TabIndex = 5;
            // 
            // FrmCrmDepartman
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmDepartman.IconOptions.Icon")));
            this.Name = "FrmCrmDepartman";
            this.Text = "Crm Departman Tanımlama";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmDepartmanBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Designer-created binding source typed to CrmDepartman; the Kodu and Adi text editors
        /// bind their EditValue to its Kodu and Adi properties.
        /// </summary>
        private System.Windows.Forms.BindingSource crmDepartmanBindingSource;
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
    }
}
