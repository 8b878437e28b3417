/*
 * A WinForms control that wraps a DevExpress tree-list lookup for picking a guest staying in a
 * given room, with guests grouped under reservation header rows. Setting MusteriSecEditValue to a
 * room id runs Dondur. Dondur reads that room's night records whose Gun equals
 * GenelStaticler.NullDay, adds room and guest details from ReadRam, and binds a flat row list that
 * the tree nests through Id and ParentId. MusteriId and the editor's EditValue are kept in step in
 * both directions. A chosen row only shows as "RezNo --> Adi Soyadi" once Dondur has bound a row
 * with that Id.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public class MusteriSecLookup : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TreeListLookUpEdit treeListLookUpEdit1;
        private TreeList treeListLookUpEdit1TreeList;

        /// <summary>
        /// Backing field for the room id that was passed in.
        /// </summary>
        object _MusteriSecEditValue;
        public object MusteriSecEditValue
        {
            get { return _MusteriSecEditValue; }
            // Every assignment reloads the tree, even if the value is the same as before.
            set { _MusteriSecEditValue = value; Dondur(_MusteriSecEditValue); }
        }

        object _MusteriId;
        /// <summary>
        /// Id of the selected row, which is a GecelemeMusteri Id for guest rows.
        /// </summary>
        public object MusteriId
        {
            get { return _MusteriId; }
            set
            {
                _MusteriId = value;
                // Null or empty values are only stored and leave the editor's current selection as
                // it is.
                if (_MusteriId != null)
                    if (_MusteriId.ToString() != "")
                        treeListLookUpEdit1.EditValue = _MusteriId;
            }
        }

        public MusteriSecLookup()
        {
            InitializeComponent();
            this.treeListLookUpEdit1TreeList.BeforeFocusNode += TreeListLookUpEdit1TreeList_BeforeFocusNode;
            this.treeListLookUpEdit1.CustomDisplayText += TreeListLookUpEdit1_CustomDisplayText;
            this.treeListLookUpEdit1.EditValueChanged += TreeListLookUpEdit1_EditValueChanged;
        }

        /// <summary>
        /// A null EditValue is not copied back, so clearing the editor keeps the last MusteriId.
        /// </summary>
        private void TreeListLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if (treeListLookUpEdit1.EditValue != null)
                _MusteriId = treeListLookUpEdit1.EditValue;
        }
        /// <summary>
        /// Replaces the default text, which would come from DisplayMember "Adi", with the
        /// reservation number plus full name.
        /// </summary>
        private void TreeListLookUpEdit1_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (treeListLookUpEdit1.EditValue != null)
            {
                // Looks up the selected row in the bound rows; if no data is bound yet, no node is
                // found and the default text stays.
                TreeListNode node = this.treeListLookUpEdit1TreeList.FindNodeByFieldValue("Id", treeListLookUpEdit1.EditValue);
                if (node != null)
                {
                    // For a guest row with RezNo 1050 the text is "1050 --> " followed by Adi and
                    // Soyadi; a header row's empty names leave only trailing spaces.
                    string gorunenMetin = (node.GetValue("RezNo"))?.ToString() + " --> " + (node.GetValue("Adi"))?.ToString() + " " + (node.GetValue("Soyadi"))?.ToString();
                    e.DisplayText = gorunenMetin;
                }
            }
        }
        /// <summary>
        /// Row model shared by both levels: header rows fill only Id, ParentId, RezNo and the
        /// dates, and guest rows fill every field.
        /// </summary>
        public class MusteriMi
        {
            public int Id { get; set; }
            public int ParentId { get; set; } = 0;
            public string RezNo { get; set; } = "";
            public DateTime CinTarih { get; set; } = GenelStaticler.NullDay;
            public DateTime CoutTarih { get; set; } = GenelStaticler.NullDay;
            public string Adi { get; set; } = "";
            public string Soyadi { get; set; } = "";
            public string OdaAdi { get; set; } = "";
        }
        /// <summary>
        /// Level 0 holds the reservation headers, whose ParentId -1 matches no key, so only guest
        /// rows can be focused and picked.
        /// </summary>
        private void TreeListLookUpEdit1TreeList_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (e.Node.Level == 0)
                e.CanFocus = false;
        }

        /// <summary>
        /// A null or empty value returns early and leaves the current rows bound; a non-numeric
        /// value makes Convert.ToInt32 throw.
        /// </summary>
        public void Dondur(object val)
        {
            if (val != null)
            {
                if (val.ToString() != "")
                {
                    int odaId = Convert.ToInt32(val);
                    // Includes the guest links and the reservation, so both can be read inside the
                    // loops below.
                    List<Geceleme> geceDetay = Velrevex.Interface.Data.ReadSrv<Geceleme>(x => x.OdaId == odaId && x.Gun == GenelStaticler.NullDay, new string[] { "GecelemeMusteriler", "Rez" }).ToList();
                    List<MusteriMi> KayitNoktaListResult = new List<MusteriMi>();
                    foreach (Geceleme geceleme in geceDetay)
                    {
                        // Rooms and customers come from ReadRam and are attached to each record
                        // before the rows are projected.
                        geceleme.Oda = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Id == geceleme.OdaId).FirstOrDefault();
                        foreach (GecelemeMusteri item in geceleme.GecelemeMusteriler)
                        {
                            item.Musteri = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Musteri>(x => x.Id == item.MusteriId).FirstOrDefault();
                        }

                    }
                    // One header row per distinct reservation. ParentId -1 makes it a root node,
                    // and guest rows point back to it through ParentId = -Rez.Id - 1, a negative key
                    // that cannot match a guest row id.
                    var ParentKeyList = geceDetay.Select(gc => gc.RezId).Distinct();
                    // Example: RezId 7 gives header Id -8, and each guest row of that reservation
                    // gets ParentId -8.
                    foreach (int? item in ParentKeyList)
                    {
                        MusteriMi MusteriMii = new MusteriMi();
                        MusteriMii.Id = -Convert.ToInt32(item) - 1;
                        // Each field is taken from the first night record of this reservation.
                        MusteriMii.RezNo = geceDetay.Where(x => x.RezId == item).FirstOrDefault().Rez.No.ToString();
                        MusteriMii.CinTarih = geceDetay.Where(x => x.RezId == item).FirstOrDefault().Rez.CinTarih;
                        MusteriMii.CoutTarih = geceDetay.Where(x => x.RezId == item).FirstOrDefault().Rez.CoutTarih;
                        MusteriMii.ParentId = -1;
                        KayitNoktaListResult.Add(MusteriMii);
                    }
                    // Adds one child row for each guest link on each night record.
                    KayitNoktaListResult.AddRange(geceDetay.SelectMany(gclm => gclm.GecelemeMusteriler,
                                    (gclm, gecmus) => new MusteriMi
                                    {
                                        Id = Convert.ToInt32(gecmus.Id),
                                        ParentId = -Convert.ToInt32(gclm.Rez.Id) - 1,
                                        RezNo = gclm.Rez.No.ToString(),
                                        Adi = gecmus.Musteri.Ad,
                                        Soyadi = gecmus.Musteri.Soyadi,
                                        OdaAdi = gclm.Oda.Adi,
                                        CinTarih = gclm.Rez.CinTarih,
                                        CoutTarih = gclm.Rez.CoutTarih
                                    }));
                    // Sets the same key and parent names as InitializeComponent, so a rebind keeps
                    // the hierarchy.
                    treeListLookUpEdit1TreeList.KeyFieldName = "Id";
                    treeListLookUpEdit1TreeList.ParentFieldName = "ParentId";
                    treeListLookUpEdit1.Properties.DisplayMember = "Adi";
                    treeListLookUpEdit1.Properties.ValueMember = "Id";

                    // Keeps the popup collapsed, so it opens with only the reservation headers
                    // visible.
                    treeListLookUpEdit1.Properties.AutoExpandAllNodes = false;
                    treeListLookUpEdit1.Properties.TreeList.CollapseAll();

                    // The data source is assigned last, after the key, parent and display settings
                    // are in place.
                    treeListLookUpEdit1TreeList.DataSource = KayitNoktaListResult;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a lookup edit that fills the control, with the tree list as its
        /// popup.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeListLookUpEdit1 = new TreeListLookUpEdit();
            this.treeListLookUpEdit1TreeList = new TreeList();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).BeginInit();
            this.SuspendLayout();
            // 
            // treeListLookUpEdit1
            // 
            this.treeListLookUpEdit1.Dock = DockStyle.Fill;
            this.treeListLookUpEdit1.Location = new System.Drawing.Point(0, 0);
            this.treeListLookUpEdit1.Name = "treeListLookUpEdit1";
            this.treeListLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.treeListLookUpEdit1.Properties.TreeList = this.treeListLookUpEdit1TreeList;
            this.treeListLookUpEdit1.Size = new System.Drawing.Size(410, 20);
            this.treeListLookUpEdit1.TabIndex = 0;
            // 
            // treeListLookUpEdit1TreeList
            // 
            this.treeListLookUpEdit1TreeList.KeyFieldName = "Id";
            this.treeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
            this.treeListLookUpEdit1TreeList.Name = "treeListLookUpEdit1TreeList";
            this.treeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEdit1TreeList.ParentFieldName = "ParentId";
            this.treeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEdit1TreeList.TabIndex = 0;
            // 
            // MusteriSecLookup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.treeListLookUpEdit1);
            this.Name = "MusteriSecLookup";
            this.Size = new System.Drawing.Size(410, 35);
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEdit1TreeList)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
