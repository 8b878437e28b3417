/*
 * Lets the user enter extra discount rates, one per restaurant department plus one for all
 * departments, for a single reservation held in memory. Load reads the departments through ReadSrv
 * and builds ExtraIndirim rows, filling in rates already held in rez.RezExtraIndirimler. The grid
 * edits those rows in place. The OK button then writes them back into the same collection on rez.
 * The reservation object is the only state the two handlers share, and this form saves nothing
 * itself.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public class FrmRezExtraIndirim : BaseTanimFormOzel, IViewModel
    {
        /// <summary>
        /// The reservation whose RezExtraIndirimler collection is read in Load and changed in the
        /// click handler; it is set once, in the constructor that takes it.
        /// </summary>
        private Rez rez;

        
        public FrmRezExtraIndirim()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Load and Click are attached only in this constructor, not in InitializeComponent, so the
        /// grid filling and write-back run only for forms built this way.
        /// </summary>
        public FrmRezExtraIndirim(Rez _rez )
        {
            this.kaydetsiz = true;
            InitializeComponent();


            funcButon1.Visible = false;
            rez = _rez;


            this.Load += FrmRezExtraIndirim_Load;
            velrevexSimpleButton1.Click += VelrevexSimpleButton1_Click;
        }

        /// <summary>
        /// Applies the grid rows to rez.RezExtraIndirimler and closes the form.
        /// </summary>
        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            // This is the List<ExtraIndirim> built in Load, so the cast holds, and values typed
            // into the grid are already on these row objects.
            var kismiList = (List<ExtraIndirim>)velrevexGridControl1.gvListe.DataSource;
            var datasource = new List<ExtraIndirim>();

            // Only rows with a positive rate or the "no discount" box ticked are applied. A row
            // left at 0 without the box is skipped, so it never clears a rate that is already
            // stored.
            datasource = kismiList.Where(s => s.Oran > 0 || s.IndirimYok ==true).ToList() ;

            List<RezExtraIndirim> Liste = new List<RezExtraIndirim>();

            foreach (var item in datasource)
            {
                // Example: a row with depkodId 5, Oran 10 and the box unticked, where rez already
                // holds DepKodId 5 with Oran 3, finds that entry here and later sets it to 10.
                var rezrezextraindirimi = rez.RezExtraIndirimler.Where(s => s.DepKodId == item.depkodId && s.RezId == rez.Id).FirstOrDefault();

                // "No discount" overrides whatever rate was typed, so the stored rate becomes 0.
                if(item.IndirimYok == true)
                {
                    item.Oran = 0;
                }

                // Department id 0 is the "all departments" row added in Load. It is stored as a
                // RezExtraIndirim with a null DepKodId, so the match is looked up again on null.
                if (item.depkodId == 0)
                {
                    rezrezextraindirimi = rez.RezExtraIndirimler.Where(s =>  s.DepKodId == null).FirstOrDefault();

                }

                // An existing entry is updated in place on the reservation's collection, so no
                // duplicate is created for the same department.
                if (rezrezextraindirimi !=null)
                {

                    if (item.depkodId == 0)
                    {
                        // Setting Oran on the found object changes the entry inside
                        // rez.RezExtraIndirimler itself, so the caller sees the new rate without
                        // anything being re-added.
                        rez.RezExtraIndirimler.Where(s => s.DepKodId == null).FirstOrDefault().Oran = item.Oran;
                    }
                    else
                    {
                        rez.RezExtraIndirimler.Where(s =>s.DepKodId == item.depkodId ).FirstOrDefault().Oran = item.Oran;
                    }

                }
                else
                {
                    var r = new RezExtraIndirim();
                    r.RezId = rez.Id;
                    // Maps the 0 sentinel back to null, the same way it is read in Load.
                    if(item.depkodId != 0)
                    {
                        r.DepKodId = item.depkodId;
                    }
                    else
                    {
                        r.DepKodId = null;
                    }
                    
                    r.Oran = item.Oran;
                    // SirketId is fixed at 1, the same value given to the all-departments Depkod
                    // built in Load.
                    r.SirketId = 1;

                    Liste.Add(r);
                }
            }


            // New entries are gathered first and added after the loop, so the collection being
            // searched is not changed while it is read. Nothing is written to the data store here;
            // the caller owns rez and saves it.
            foreach (var item in Liste)
            {
                rez.RezExtraIndirimler.Add(item);
            }

            // Closing is the last step, so the caller gets back rez with its collection already
            // updated.
            this.Close();
        }

        /// <summary>
        /// Builds one grid row per active, undeleted restaurant department, plus an "all
        /// departments" row, and fills in any rate already held for the reservation. Rates are
        /// read from rez.RezExtraIndirimler, so entries not yet saved are shown too.
        /// </summary>
        private void FrmRezExtraIndirim_Load(object sender, EventArgs e)
        {
            // Only restaurant departments that are neither deleted nor passive get a row. Entries
            // in rez for any other department have no row, and the click handler, which walks only
            // grid rows, leaves them untouched.
            var depkods = Velrevex.Interface.Data.ReadSrv<Depkod>(s => s.DepartmanTipi == DepartmanTipi.Restorant && s.Silinmis == false && s.Pasif == false).ToList();

            var restrexindirim = rez.RezExtraIndirimler.ToList();

            List<ExtraIndirim> liste=new List<ExtraIndirim>();

            // Id 0 marks the "all departments" row. It must not clash with a real department id.
            depkods.Add(new Depkod()
            {
                Id = 0,
                Adi="Tüm Departmanlar",
                Kodu="TÜM",
                SirketId =1
            });

            // With no stored entries, every row starts with Oran 0 and IndirimYok false. The else
            // branch would build the same rows, but it does one lookup per department.
            if(restrexindirim.Count == 0)
            {
                foreach (var item in depkods)
                {
                    liste.Add(new ExtraIndirim() { depkodAdi = item.Adi, depkodId = item.Id });
                }
            }
            else
            {
                foreach (var item in depkods)
                {
                    RezExtraIndirim rezi = new RezExtraIndirim();
                    if (item.Id==0)
                    {
                        rezi = restrexindirim.Where(s => s.DepKodId == null).FirstOrDefault();
                    }
                    else
                    {
                        rezi = restrexindirim.Where(s => s.DepKodId == item.Id).FirstOrDefault();
                    }

                    // IndirimYok is never stored, so an entry saved as 0 through the box comes
                    // back as Oran 0 with the box unticked. If OK is pressed again, that row is
                    // skipped by the filter, and the stored 0 stays as it is.
                    if(rezi != null)
                    {
                        liste.Add(new ExtraIndirim
                        {
                            depkodAdi = item.Adi,
                            depkodId = item.Id,
                            Oran = rezi.Oran

                        });
                    }
                    else
                    {
                        
                            liste.Add(new ExtraIndirim
                            {
                                depkodAdi = item.Adi,
                                depkodId = item.Id

                            });
                        
                    }

                    
                }

            }

            velrevexGridControl1.DataSource = liste;
            // PopulateColumns creates one column per ExtraIndirim property. It must run before the
            // Columns[index] settings below, which would otherwise find no columns.
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.BestFitColumns();
            velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
            // Column indexes follow the property order of ExtraIndirim: 0 is depkodId, 1 is
            // depkodAdi, 2 is Oran and 3 is IndirimYok. Reordering those properties shifts these
            // settings.
            velrevexGridControl1.gvListe.Columns[0].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[0].Visible = false;

            velrevexGridControl1.gvListe.Columns[1].Caption = "Departman";
            velrevexGridControl1.gvListe.Columns[1].OptionsColumn.AllowEdit = false;
            velrevexGridControl1.gvListe.Columns[1].Visible = true;
            // The IndirimYok column is left with its default caption and stays editable, like
            // Oran, because only columns 0 and 1 have editing turned off.
            velrevexGridControl1.gvListe.Columns[2].Caption = "Oran";
            velrevexGridControl1.gvListe.Columns[2].Visible = true;



            // Sorting on the hidden id column puts the id 0 "all departments" row ahead of any
            // department with a positive id.
            velrevexGridControl1.gvListe.Columns[0].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
        }

        public bool _secili { get; set; }

        /// <summary>
        /// The form has no model of its own; its result lives in the rez object passed to the
        /// constructor.
        /// </summary>
        public IBaseModel GetAnaModel()
        {
            return null;
        }

        public void KaydetHazirlik()
        {
        }
        #region Designer

        /// <summary>
        /// Holds the designer components, and Dispose releases them when the form is disposed.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid above the OK button in the layout control. It also resizes and
        /// configures panels, docks and navigator buttons inherited from BaseTanimFormOzel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRezExtraIndirim));
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexSimpleButton1 = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexSimpleButton1);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexGridControl1);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(295, 422);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(295, 422);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 422);
            this.pcNavigation.Size = new System.Drawing.Size(295, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(291, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 360);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Size = new System.Drawing.Size(749, 89);
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(743, 59);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(743, 59);
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = this;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(2, 2);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(291, 392);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexGridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(295, 396);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // velrevexSimpleButton1
            // 
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.ButonActionIzin = null;
            this.velrevexSimpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("velrevexSimpleButton1.ImageOptions.Image")));
            this.velrevexSimpleButton1.InterfaceId = ((short)(0));
            this.velrevexSimpleButton1.layoutitem = null;
            this.velrevexSimpleButton1.Location = new System.Drawing.Point(2, 398);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new System.Drawing.Size(146, 22);
            this.velrevexSimpleButton1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexSimpleButton1.TabIndex = 4;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "Tamam";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.velrevexSimpleButton1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 396);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(64, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(295, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // FrmRezExtraIndirim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(295, 453);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRezExtraIndirim.IconOptions.Icon")));
            this.MaximumSize = new System.Drawing.Size(400, 500);
            this.Name = "FrmRezExtraIndirim";
            this.Text = "Rezervasyon Ekstra İndirim Girişi";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        

        private VelrevexGridControl velrevexGridControl1;
        private LayoutControlItem layoutControlItem1;
        private VelrevexSimpleButton velrevexSimpleButton1;
        private LayoutControlItem layoutControlItem2;





        #endregion

    }

    /// <summary>
    /// Grid row model for this form. Its property order sets the grid's column order.
    /// </summary>
    public class ExtraIndirim
    {
        /// <summary>
        /// Holds 0 for the all-departments row, otherwise the Depkod.Id of a real department; the
        /// click handler maps 0 back to a null DepKodId.
        /// </summary>
        public int depkodId { get; set; }
        public string depkodAdi { get; set; }
        /// <summary>
        /// Copied straight into RezExtraIndirim.Oran. A negative value typed here is dropped on OK
        /// by the Oran &gt; 0 filter, unless IndirimYok is ticked, which resets it to 0 and stores
        /// it.
        /// </summary>
        public double Oran { get; set; }
        /// <summary>
        /// Used only on OK, to force the stored rate to 0 and let a zero row through the filter; it
        /// is not kept on RezExtraIndirim.
        /// </summary>
        public bool IndirimYok { get; set; }


    }



}
