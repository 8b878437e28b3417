/*
 * Shows hierarchical records in a DevExpress TreeList and adds add and delete items to its
 * right-click menu. Setting RenvivelDataSource binds the tree through Hazirla, which uses KeyField
 * and ParentField as the key and parent-key columns and then hides bookkeeping columns. When the
 * menu opens, the focused node is stored in ReferansNode, and its level picks a label from
 * KirilimTanimlari for the item captions. The click handler then reads ReferansNode to build a new
 * BolumYer under that node's parent.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace Velrevex.Base.Components.UserContol
{
    public class VelrevexTreelistTanimForm : UserControl
    {
        object _RenvivelDataSource = null;
        TreeListMenu _TreeListMenu = null;
        private TreeList treeList1;
        private PopupContainerControl popupContainerControl1;
        private PopupMenu popupMenu1;
        private IContainer components = null;

        /// <summary>
        /// A non-null value rebinds the tree at once through Hazirla, so KeyField and ParentField
        /// must be set first. A null value is stored but leaves the tree's current binding as it
        /// was.
        /// </summary>
        public object RenvivelDataSource
        {
            get
            {
                return _RenvivelDataSource;
            }
            set
            {
                _RenvivelDataSource = value;

                if (value != null)
                {
                    Hazirla();
                }
            }
        }

        public String KeyField { get; set; }
        public String ParentField { get; set; }

        /// <summary>
        /// Maps a node's Level (0 for roots) to the label used in the menu captions.
        /// </summary>
        public Dictionary<int, String> KirilimTanimlari = new Dictionary<int, string>();

        /// <summary>
        /// Holds the node that was focused when the context menu last opened, and DXMenuItem_Click
        /// reads it.
        /// </summary>
        TreeListNode ReferansNode = new TreeListNode();

        public VelrevexTreelistTanimForm()
        {
            InitializeComponent();
            EventleriAyarla();
            _TreeListMenu = new TreeListMenu(treeList1);
            treeList1.OptionsBehavior.Editable = false;
            // A right-click focuses the node under the cursor, so FocusedNode in the menu handler
            // is the node that was clicked.
            treeList1.OptionsSelection.SelectNodesOnRightClick = true;
            KirilimTanimlari.Add(0, "Bolum");
            KirilimTanimlari.Add(1, "Yer");
            KirilimTanimlari.Add(2, "Oda");
            KirilimTanimlari.Add(3, "Konum");
        }
        public void EventleriAyarla()
        {
            this.Load += VelrevexTreelistTanimForm_Load;
            treeList1.PopupMenuShowing += TreeList1_PopupMenuShowing;
        }

        private void VelrevexTreelistTanimForm_Load(object sender, EventArgs e)
        {
        }

        private void TreeList1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            string Tipi = "";
            if (treeList1.FocusedNode == null)
            {
                return;
            }
            // For a node at level 2 the captions become "Oda Ekle" and "Oda Sil". At level 4 or
            // deeper TryGetValue finds no entry and sets Tipi to null, so the captions are " Ekle"
            // and " Sil".
            KirilimTanimlari.TryGetValue(treeList1.FocusedNode.Level, out Tipi);
            ReferansNode = treeList1.FocusedNode;


            ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem(Tipi + " Ekle", DXMenuItem_Click) { Tag = "TagEkle" });
            ((DXSubMenuItem)e.Menu).Items.Add(new DXMenuItem(Tipi + " Sil", DXMenuItem_Click) { Tag = "TagSil" });
        }
        /// <summary>
        /// Dispatches on the Tag strings set in TreeList1_PopupMenuShowing, which must match these
        /// case labels.
        /// </summary>
        private void DXMenuItem_Click(object sender, EventArgs e)
        {
            DXMenuItem tagim = (DXMenuItem)sender;
            switch (tagim.Tag as string)
            {
                case "TagEkle":
                    
                    // The new entry gets the clicked node's parent as UstBolumYerId. A root node
                    // has no parent row, so the new entry is added as a root.
                    BolumYer Parent = ReferansNode.ParentNode == null ? null : (BolumYer)treeList1.GetRow(ReferansNode.ParentNode.Id);

                    // Adi is the current time as text. Kodu takes only the current millisecond, so
                    // at 10:15:30.045 it is "Deneme45".
                    BolumYer Yenibolumyer = new BolumYer()
                    {
                        Adi = System.DateTime.Now.ToString(),
                        BolumYerOda = BolumYerOda.Bolum,
                        Silinmis=false,
                        Kodu= "Deneme" + System.DateTime.Now.Millisecond.ToString(),
                        SirketId=1,
                        UstBolumYerId=Parent?.Id,                
                    };
                    // Hands the new entity to the shared VelrevexDbManager instance.
                    VelrevexDbManager.Instance.AddRecord(Yenibolumyer);
                    BolumYer eklenen = Yenibolumyer;
                    
                    var Aratilan = treeList1.GetRow(treeList1.FocusedNode.Id);
                    var ab = treeList1.FocusedNode;
                    MessageBox.Show("Eklendi ");
                    break;
                case "TagSil":
                    MessageBox.Show("Silindi");
                    break;
                default:
                    break;
            };

        }

        public void Hazirla()
        {
            // Columns named here are hidden after binding, except the ones the loop skips.
            List<String> IgnoreColumns = new List<string>() { "GuncellemeTarihi", "Silinmis", "UstBolumYer", "Pasif", "Sirket", "SirketId", "IzciId", "_secili","YerAdi","BolumAdi","OdaAdi" };

            // Parent and key field names are assigned before DataSource, so they are already in
            // place when the data is bound.
            treeList1.ParentFieldName = ParentField;
            treeList1.KeyFieldName = KeyField;
            treeList1.DataSource = _RenvivelDataSource;

            foreach (string ColumnName in IgnoreColumns)
            {
                // Names ending in "Id" are skipped and stay visible, so SirketId and IzciId from
                // the list are not hidden. Every listed name has at least two characters, which
                // Substring needs.
                if (ColumnName == "Adi" || ColumnName.Substring(ColumnName.Length - 2, 2) == "Id")
                {
                    continue;
                }
                treeList1.Columns[ColumnName].Visible = false;
            }
            treeList1.Columns["Adi"].VisibleIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // popupMenu1 is created with components as its container, so disposing components
            // releases it as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.treeList1 = new TreeList();
            this.popupContainerControl1 = new PopupContainerControl();
            this.popupMenu1 = new PopupMenu(this.components);
            ((ISupportInitialize)(this.treeList1)).BeginInit();
            ((ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList1
            // 
            this.treeList1.Dock = DockStyle.Fill;
            this.treeList1.Location = new Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.Size = new Size(1079, 532);
            this.treeList1.TabIndex = 0;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Location = new Point(485, 335);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new Size(200, 100);
            this.popupContainerControl1.TabIndex = 1;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // VelrevexTreelistTanimForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.treeList1);
            this.Name = "VelrevexTreelistTanimForm";
            this.Size = new Size(1079, 532);
            ((ISupportInitialize)(this.treeList1)).EndInit();
            ((ISupportInitialize)(this.popupContainerControl1)).EndInit();
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
