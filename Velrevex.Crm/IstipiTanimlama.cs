/*
 * Shows a form filled by a tree-list editor over the IstipiTum records whose Silinmis is false,
 * configured on Load before SetToMain is called. Besides the parent, key and enum settings, it
 * binds the Sure and OdayiArizayaAl columns to sets of enum values and makes both columns visible.
 * It also subscribes a handler that fills DepartmanId on each object the editor adds.
 */
using System.Collections.Generic;
using System.Linq;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Crm
{
    public class IstipiTanimlama : Velrevex.Base.Forms.BaseForm
    {
        /// <summary>
        /// The editor is created with the form but is added to its controls only when Load runs.
        /// </summary>
        private VelrevexTreeListTanim<IstipiTum> velrevexTreelistTanimForm = new VelrevexTreeListTanim<IstipiTum>();

        private System.ComponentModel.IContainer components = null;

        public IstipiTanimlama()
        {
            InitializeComponent();

            this.Load += new System.EventHandler(this.IstipiTanimlama_Load);
        }

        private void IstipiTanimlama_Load(object sender, System.EventArgs e)
        {
            //Form'a userControl atadık.
            this.Controls.Add(velrevexTreelistTanimForm);
            velrevexTreelistTanimForm.Dock = System.Windows.Forms.DockStyle.Fill;

            //içini dolduruyoruz userControl'ün
            List<IstipiTum> IstipiTanimlamaInformationList = Interface.Data.ReadSrv<IstipiTum>(x => x.Silinmis == false);

            //userControlProperty'leri ile ayarlamaları yapıyoruz
            velrevexTreelistTanimForm.ParentField = "UstIstipiTumId";
            // Each row nests under the row whose Id equals its UstIstipiTumId.
            velrevexTreelistTanimForm.KeyField = "Id";
            velrevexTreelistTanimForm.DataSourceExternal = IstipiTanimlamaInformationList;
            velrevexTreelistTanimForm.EnumMappingAdd("0", "1");
            velrevexTreelistTanimForm.EnumMappingAdd("1", "2");
            velrevexTreelistTanimForm.EnumMappingAdd("2", "3");
            velrevexTreelistTanimForm.EnumType = typeof(Istipi);

            velrevexTreelistTanimForm.AddedNewObjectEvent += VelrevexTreelistTanimForm_YeniObje;
            // Sure is tied to enum values 1, 2 and 3, while OdayiArizayaAl below is tied only to 2
            // and 3.
            velrevexTreelistTanimForm.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "Sure",
                Enums = new List<int>() { 1, 2, 3 }
            });
            velrevexTreelistTanimForm.NodeBindToColumnList.Add(new NodeBindColumModelList()
            {
                ColumnName = "OdayiArizayaAl",
                Enums = new List<int>()
                {
                    2,
                    3
                }
            });
            velrevexTreelistTanimForm.AddVisibleColumns("Sure");
            velrevexTreelistTanimForm.AddVisibleColumns("OdayiArizayaAl");
            velrevexTreelistTanimForm.SetToMain();
        }

        private void VelrevexTreelistTanimForm_YeniObje(object source, NewObjectEventArgs args)
        {
            // Both models are cast to IstipiTum, so a non-null model of any other type throws
            // InvalidCastException.
            IstipiTum gelenmodel = (IstipiTum)args.GelenModel;
            IstipiTum tiklanannode = (IstipiTum)args.TiklananModel;
            if (tiklanannode != null)
            {
                // A new object added while a row is clicked inherits that row's department.
                gelenmodel.DepartmanId = tiklanannode.DepartmanId;
            }
            else
            {
                // With no clicked row, the first Departman whose Silinmis is false, as read with
                // ReadRam, is used. When there is none, FirstOrDefault gives null and the null Id
                // reaches Convert.ToInt32, so DepartmanId becomes 0.
                gelenmodel.DepartmanId = System.Convert.ToInt32(Interface.Data.ReadRam<Departman>(x => x.Silinmis == false)
                    .FirstOrDefault()?.Id);
            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IstipiTanimlama));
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
            this.dockbtn.Size = new System.Drawing.Size(854, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(848, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(848, 53);
            // 
            // IstipiTanimlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("IstipiTanimlama.IconOptions.Icon")));
            this.Name = "IstipiTanimlama";
            this.Text = "İş Tipi Tanımlama";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
