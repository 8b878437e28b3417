/*
 * Shows timing measurements in a DevExpress tree list form. The window title set by the
 * constructor decides which data loads. A title starting with "Up" builds a two-level tree from
 * AsenkronDuzenle.UpDateAliciZamanlari. Any other title shows StaticlerZaman.zamanlar entries
 * above set thresholds, and a title starting with "Zq" also gets date-time formatting on the
 * second and third columns. Rows are nested through their ID and ParentID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using DevExpress.XtraTreeList;

namespace Velrevex.Base.DevTools
{
    public class Zamanlar : BaseForm
    {
        private TreeList tre;
        private IContainer components = null;

        public Zamanlar()
        {
            this.InitializeComponent();
            this.Text = "Zamanlar";
        }

        public Zamanlar(string s)
        {
            this.InitializeComponent();
            this.Text = s + "Zamanlar";
        }

        /// <summary>
        /// The int argument is ignored, and the resulting title matches neither prefix, so the
        /// filtered StaticlerZaman data is shown.
        /// </summary>
        public Zamanlar(int s)
        {
            this.InitializeComponent();
            this.Text = "BaglantiZamanlar";
        }

        /// <summary>
        /// Static, so every instance shares this list, and each UpdateDataBagla call clears and
        /// refills it.
        /// </summary>
        public static List<updatezaman> zamanlar = new List<updatezaman>();
        public class updatezaman
        {
            public int ID { get; set; }
            public int ParentID { get; set; }
            public string adi { get; set; }
            public string tipadi { get; set; }
            public double sure { get; set; }
           
            
        }

        private void UpdateDataBagla()
        {
            int i = 1;
            zamanlar.Clear();
            foreach (var zaman in AsenkronDuzenle.UpDateAliciZamanlari)
            {
                zamanlar.Add(new updatezaman() { adi = zaman.Key.ToString(), ID = i, ParentID = 0, sure = zaman.Value[AsenkronDuzenle.Toplamobject].Elapsed.TotalMilliseconds  });
                // Keeps this root's ID as the ParentID for its children: two keys with two child
                // entries each give IDs 1 (root), 2, 3, then 4 (root), 5, 6.
                int g = i;

                i++;
                foreach (var s in zaman.Value)
                {
                    // The total entry already supplies the root's time, so it is not repeated as a
                    // child.
                    if (s.Key == AsenkronDuzenle.Toplamobject)
                    {
                        continue;
                    }
                    zamanlar.Add(new updatezaman() { adi = s.Key.Name, ID = i, ParentID = g, sure = s.Value.Elapsed.TotalMilliseconds });
                    i++;
                }
            }

            this.tre.DataSource = zamanlar;

        }

        private void Zamanlar_Load(object sender, EventArgs e)
        {
            // The key and parent field names are set before binding so the tree nests rows by ID,
            // with ParentID 0 marking roots.
            this.tre.KeyFieldName = "ID";
            this.tre.ParentFieldName = "ParentID";
            if (this.Text.StartsWith("Up"))
                UpdateDataBagla();
            else
            this.tre.DataSource = StaticlerZaman.zamanlar.Where(s => s.sure > 3 || s.kayipsure > 10).ToList();
            this.tre.PopulateColumns();
            this.tre.RefreshDataSource();
            this.tre.ForceInitialize();
            if (this.Text.StartsWith("Zq"))
            {
                // These column positions follow the property order of the bound item type once
                // PopulateColumns has run.
                this.tre.Columns[1].Format.FormatString = "dd/MM/yyyy hh:mm:ss.fff";
                this.tre.Columns[1].Format.FormatType = DevExpress.Utils.FormatType.Custom;


                this.tre.Columns[2].Format.FormatString = "dd/MM/yyyy hh:mm:ss.fff";
                this.tre.Columns[2].Format.FormatType = DevExpress.Utils.FormatType.Custom;
            }
            tre.RefreshDataSource();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.tre = new DevExpress.XtraTreeList.TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.tre)).BeginInit();
            this.SuspendLayout();
            // 
            // tre
            // 
            this.tre.DataSource = null;
            this.tre.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tre.Location = new System.Drawing.Point(0, 0);
            this.tre.Name = "tre";
            this.tre.Size = new System.Drawing.Size(1316, 970);
            this.tre.TabIndex = 0;
            // 
            // Zamanlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1316, 970);
            this.Controls.Add(this.tre);
            this.Name = "Zamanlar";
            this.Load += new System.EventHandler(this.Zamanlar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tre)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
