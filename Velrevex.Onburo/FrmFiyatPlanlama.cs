/*
 * Shows one row per chargeable night of a reservation with that night's amount, lets the user edit
 * amounts for nights after the front-office date, and passes each accepted edit back to the
 * reservation's price planning. A constructor picks the source (a view-model link or a Rez), Init
 * wires the grid events, and the Load handler resolves the Rez into the rez field, builds the rows
 * and sets up columns, footer sums and a row highlight. The changing handler reverts edits on
 * locked nights, and the changed handler then replans from the edited row.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFiyatPlanlama : BaseTanimFormOzel, IViewModel
    {
        /// <summary>
        /// Set only in the Load handler; the cell-changed handler relies on it, so edits can only
        /// be applied after Load has run.
        /// </summary>
        private Rez rez;
        /// <summary>
        /// Rebuilt on every Load; the grid is bound to a sorted copy of this list that holds the
        /// same FiyatPlan objects, so edits in the grid change these objects.
        /// </summary>
        private BindingList<FiyatPlan> fiyatPlans;


        public FrmFiyatPlanlama()
        {
            Init();

        }

        /// <summary>
        /// Hides the function buttons and keeps the link, which Load turns into a Rez model.
        /// </summary>
        public FrmFiyatPlanlama(LinkIViewModel entity)
        {
            Init();
            funcButon1.Visible = false;
            this.entity = entity;

        }
        /// <summary>
        /// Hides the dock button; the given reservation becomes the base entity that Load reads.
        /// </summary>
        public FrmFiyatPlanlama(Rez _rez)
        {
            Init();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            baseentity = _rez;
        }

        public bool _secili { get; set; }

        public IBaseModel GetAnaModel()
        {
            return null;
        }

        public void KaydetHazirlik()
        {
        }

        private void Init()
        {
            // Must run before the handlers below are attached, because the grid and button are
            // created here.
            InitializeComponent();
            this.Load += FrmFiyatPlanlama_Load;
            btntamam.Click += Btntamam_Click;
            velrevexGridControl1.gvListe.CellValueChanged += GvListe_CellValueChanged;
            velrevexGridControl1.gvListe.CellValueChanging += GvListe_CellValueChanging;
            // Needed so the sum summary set on the Tutar column in Load has a footer to appear in.
            velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
        }

        /// <summary>
        /// A night on or before the front-office date is locked: the editor's value is reset to its
        /// old value. The comparison is inclusive, so the current front-office night cannot be
        /// edited either.
        /// </summary>
        private void GvListe_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            FiyatPlan fiyatPlan = (FiyatPlan)velrevexGridControl1.gvListe.GetRow(e.RowHandle);
            GridView view = (GridView)sender;
            if (fiyatPlan.Geceleme.Gun <= OnburoParams.OnburoTarihi)
            {
                var oldvalue = view.ActiveEditor.OldEditValue;
                view.ActiveEditor.EditValue = oldvalue;
            }
        }

        private void GvListe_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            FiyatPlan fiyatPlan = (FiyatPlan)velrevexGridControl1.gvListe.GetRow(e.RowHandle);
            // Every accepted edit reapplies the reservation's price plan from this row.
            // Locked nights are skipped here, so a value posted on them does not reapply the plan.
            if (fiyatPlan.Geceleme.Gun <= OnburoParams.OnburoTarihi)
                return;
            rez.FiyatPlanlamaYap(fiyatPlan, null, 0d);
        }

        private void Btntamam_Click(object sender, System.EventArgs e)
        {
            // Only closes the form, since each accepted edit has already been applied to the
            // reservation when the cell changed.
            Close();
        }

        private void FrmFiyatPlanlama_Load(object sender, EventArgs e)
        {
            try
            {
                // A link replaces any base entity with a Rez created by the data layer from the
                // link's view type.
                if (entity != null)
                {
                    baseentity = (Rez)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                }


                Rez rez = (Rez)baseentity;
                this.rez = rez;

                fiyatPlans = new BindingList<FiyatPlan>();
                KolonAc("Geceleme.", "Gun", "Tarih");
                KolonAc("FiyatPlanlama.", "Tutar", "Tutar");


                // Skips deleted nights, the NullDay placeholder and the checkout date. For
                // example, nights on days D, D+1, D+2 and a checkout on D+3 give three rows.
                foreach (var gece in rez.Gecelemeler.Where(x => x.Silinmis == false && x.Gun != GenelStaticler.NullDay && x.Gun != rez.CoutTarih))
                {
                    // Nights from the front-office date on take the sum of their non-deleted
                    // Hesayrler amounts; earlier nights take TutarDv of the first non-deleted
                    // posting on that day, in the day's posting department, from lodging or family
                    // folios, or 0 if there is none.
                    fiyatPlans.Add(new FiyatPlan()
                    {
                        Geceleme = gece,
                        Tutar = (gece.Gun >= OnburoParams.OnburoTarihi) ? (double)gece.Hesayrler?.Where(s => s.Silinmis == false).Sum(s => s.Tutar) : rez.Foliolar.Where(x => x.Tipi == FolioTipi.Konaklama || x.Tipi == FolioTipi.AileBilgileri)
                        .SelectMany(x => x.KaynakHareketler).FirstOrDefault(x => x.Tarih == gece.Gun && x.Silinmis == false && x.DepkodId == Data.Model.GetParam.GetPostingDep(gece.Gun))?.TutarDv ?? 0
                    });
                }

                velrevexGridControl1.Glink = new LinkIlist
                {
                    DataSource = fiyatPlans.OrderBy(x => x.Geceleme.Gun).ToList(),
                    defaultislem = new DIsl(typeof(IEdit), null, null),
                    mergefield = null
                };

                velrevexGridControl1.gvListe.PopulateColumns();
                velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
                velrevexGridControl1.gvListe.BestFitColumns();

                velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
                velrevexGridControl1.gvListe.OptionsCustomization.AllowSort = false;
                velrevexGridControl1.gvListe.OptionsCustomization.AllowFilter = false;

                // Hides every column, then shows only those whose names match the two checked
                // here; the date column is read-only and placed first.
                foreach (GridColumn item in velrevexGridControl1.gvListe.Columns)
                {
                    item.Visible = false;
                    if (item.Name == "colGeceleme.Gun" || item.Name == "colTutar")
                    {
                        item.Visible = true;
                    }

                    if (item.Name == "colGeceleme.Gun")
                    {
                        item.OptionsColumn.AllowEdit = false;
                        item.VisibleIndex = 0;
                    }

                    if (item.Name == "colTutar")
                    {

                        item.DisplayFormat.FormatType = FormatType.Numeric;
                        item.DisplayFormat.FormatString = "N2";

                        item.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        // Cells use the N2 format, while the footer and group sums use plain {0},
                        // so the sum does not follow the two-decimal display.
                        item.SummaryItem.DisplayFormat = "{0}";

                        GridGroupSummaryItem groupSummaryItem = new GridGroupSummaryItem();
                        groupSummaryItem.FieldName = item.FieldName;
                        groupSummaryItem.ShowInGroupColumnFooter = item;
                        groupSummaryItem.SummaryType = item.SummaryItem.SummaryType;
                        groupSummaryItem.DisplayFormat = item.SummaryItem.DisplayFormat;

                        velrevexGridControl1.gvListe.GroupSummary.Add(groupSummaryItem);
                    }

                }


                // Builds a date literal for the filter expression from the front-office date; the
                // month is padded to two digits and the day is not.
                var pastdate = "#" + OnburoParams.OnburoTarihi.Year.ToString() + "-" +
                                                           OnburoParams.OnburoTarihi.Month.ToString().PadLeft(2, '0') + "-" +
                                                           OnburoParams.OnburoTarihi.Day.ToString() +
                                                           "#";

                DevExpress.XtraGrid.GridFormatRule ge = new GridFormatRule();
                DevExpress.XtraEditors.FormatConditionRuleExpression f = new DevExpress.XtraEditors.FormatConditionRuleExpression();
                ge.Column = velrevexGridControl1.gvListe.Columns["Geceleme.Gun"];
                // Applying to the whole row fills every locked night green, matching the same
                // inclusive cutoff used to block edits.
                ge.ApplyToRow = true;                
                f.PredefinedName = "Green Fill";
                f.Expression = "[Geceleme.Gun] <= " + pastdate;
                ge.Rule = f;
                velrevexGridControl1.gvListe.FormatRules.Add(ge);
            }
            catch (Exception ex)
            {
                // Any failure while loading is shown as a message with the full exception text,
                // and the form stays open.
                GenelStaticler.UserMessages.MesajVer(ex.ToString());
            }
        }

        private void KolonAc(string model, string kolonadi, string kolonbaslik)
        {
            GridColumn c = new GridColumn();
            c.Caption = kolonbaslik;
            // The field name is a path into the row object, such as Geceleme.Gun, while the column
            // name uses only the last part, as in colGun.
            c.FieldName = model + kolonadi;
            c.Name = "col" + kolonadi;
            c.Visible = true;
            velrevexGridControl1.gvListe.Columns.Add(c);
        }
    }
}
