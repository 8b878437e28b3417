/*
 * Shows a list in a grid in one of two modes, chosen when the form loads. If the form's Tag is
 * OrtakForm.OzetFatura, it binds the supplied list and adds colour rules, footer totals and group
 * totals. Otherwise it asks RenvivelSqller for a predicate chosen by the Kontrol's type, binds it
 * to the grid through a LinkIlist, and applies a row filter. Both constructors hook the same Load
 * handler and add the export button control from RenvivelGridExportService to panel2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static Velrevex.Onburo.FrmGunSonu;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraEditors;

namespace Velrevex.Onburo
{
    public partial class FrmGunSonuList : Base.Forms.BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Holds the list given to the second constructor. Only FaturaOzetListe reads it, and it
        /// stays null when the Kontrol constructor is used.
        /// </summary>
        private object _listem  =null;
        /// <summary>
        /// Set only by the first constructor. The Load handler reads its KontrolTipi and ReznoList
        /// on the predicate path.
        /// </summary>
        Kontrol getKontrol;
        /// <summary>
        /// Tag is left null here, so Load always takes the predicate path. The form title comes
        /// from Aciklama.
        /// </summary>
        public FrmGunSonuList(Kontrol _getKontrol)
        {
            InitializeComponent();
            getKontrol =_getKontrol;
            Load += FrmGunSonuList_Load;
            Text = getKontrol.Aciklama;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            RenvivelGridExportService = new RenvivelGridExportService(this);
            // The cast goes through object before UserControl, and the result is placed in panel2
            // alongside the grid.
            panel2.Controls.Add((UserControl)(object)RenvivelGridExportService.ListeButtonAc(gridControl, new Base.Components.UserContol.RapButon()));

        }
        public string Gelentip { get; set; }
        public string Gelenparam { get; set; }


         /// <summary>
         /// The ortakForm value is stored in Tag for the Load handler to check. getKontrol is not
         /// set here, and Load returns before reading it when the tag is OzetFatura.
         /// </summary>
         public FrmGunSonuList(Interface.OrtakForm ortakForm, object listem)
        {
            InitializeComponent();
            RenvivelGridExportService = new RenvivelGridExportService(this);
            panel2.Controls.Add((UserControl)(object)RenvivelGridExportService.ListeButtonAc(gridControl, new Base.Components.UserContol.RapButon()));
             _listem =listem;
            Tag = ortakForm;
            Load += FrmGunSonuList_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }
        private void FrmGunSonuList_Load(object sender, EventArgs e)
        {

            var form = (Form)sender;
            // sender is this form. The Tag is cast to the OrtakForm enum only after the null
            // check.
            if (form.Tag != null && (OrtakForm)form.Tag == OrtakForm.OzetFatura)
            {
                Text = "Özet Fatura Listesi";
                FaturaOzetListe();
                return;
            }

            // darm marks that a case already picked a predicate by name. filterNonCol stays empty
            // unless a posting case sets it.
            Velrevex.Interface.IRenvivelPredicate iRenvivelPred =null;
            bool darm =false;
            string filterNonCol="";
             switch (getKontrol.KontrolTipi)
                {
                    // Expected arrivals and departures use named predicates, with no Id filter.
                    case KontrolTipi.GelmesiBeklenenler:
                    iRenvivelPred = RenvivelSqller.GetRenvivelPre("PreGelrez");
                    darm =true;
                    break;
                case KontrolTipi.GitmesiBeklenenler:
                    iRenvivelPred = RenvivelSqller.GetRenvivelPre("gidecekrez");
                    darm =true;
                    break;
                // The posting cases only set a filter on OdaFiyatDv, and their predicate comes
                // from the ReznoList branch below. For example, a room priced 0 appears under
                // PostingFiyatsizOda but not under PostingYapilacakOda.
                case KontrolTipi.PostingYapilacakOda:
                    filterNonCol ="[OdaFiyatDv] > 0";
                    break;
                case KontrolTipi.PostingFiyatsizOda:
                   filterNonCol ="[OdaFiyatDv] <= 0";
                    break;
                }

            // Every type that did not set darm, including types not listed in the switch, loads
            // Rez records whose Id is in getKontrol.ReznoList.
            if(darm == false)
            iRenvivelPred = RenvivelSqller.GetRenvivelPre<Data.Model.Onburo.Rez>("iceridekirez",s=>getKontrol.ReznoList.Contains(s.Id),gridControl);
             // The grid receives its data through Glink. defaultislem pairs IEdit with the type
             // the predicate reports from GetTip.
             gridControl.Glink = new LinkIlist
            {
                DataSource = iRenvivelPred,
                defaultislem = new DIsl(typeof(IEdit), iRenvivelPred.GetTip()),
                mergefield = null,
                VeriTip = LinkVeriTipi.Dizi,
            };
            gridControl.gvListe.BestFitColumns();
            gridControl.gvListe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridControl.gvListe.OptionsView.ColumnAutoWidth = true;
            // Clearing first drops any earlier filter, so an empty NonColumnFilter leaves every
            // row visible. The filter panel is then hidden.
            gridControl.gvListe.ActiveFilter.Clear();
            gridControl.gvListe.ActiveFilter.NonColumnFilter = filterNonCol;
            gridControl.gvListe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }
        
        /// <summary>
        /// The Columns lookups below need the columns built by GridOrtakOzellik, so it must run
        /// after DataSource is set and before them. The bound list must expose Durum, TL,
        /// DovizTutar and Doviz fields.
        /// </summary>
        private void FaturaOzetListe()
        {
            gridControl.DataSource = _listem;
            GridOrtakOzellik();
            // Only Durum cells, not whole rows, are coloured: red bold for 'E-FATURA' and green
            // bold for 'E-ARSIV'.
            gridControl.gvListe.FormatRules.Add(new GridFormatRule(){
                Column = gridControl.gvListe.Columns["Durum"],
                 ApplyToRow = false,
                 Rule = new FormatConditionRuleExpression(){
                      PredefinedName = "Red Bold Text",
                      Expression ="[Durum] == 'E-FATURA'"
                 }
            });
            gridControl.gvListe.FormatRules.Add(new GridFormatRule(){
                Column = gridControl.gvListe.Columns["Durum"],
                 ApplyToRow = false,
                 Rule = new FormatConditionRuleExpression(){
                      PredefinedName = "Green Bold Text",
                      Expression ="[Durum] == 'E-ARSIV'"
                 }
            });

            gridControl.gvListe.Columns["TL"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridControl.gvListe.Columns["TL"].SummaryItem.DisplayFormat = "Toplam : {0:n2}";
            gridControl.gvListe.Columns["DovizTutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            gridControl.gvListe.Columns["DovizTutar"].SummaryItem.DisplayFormat = "Toplam : {0:n2}";
            // Max over the currency column prints a currency code rather than a number. A group
            // holding one currency shows that code.
            gridControl.gvListe.Columns["Doviz"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Max;
            gridControl.gvListe.Columns["Doviz"].SummaryItem.DisplayFormat = "{0}";

            // Each group summary copies its field, type and format from the column summaries set
            // just above, so those lines must come first. Each one appears in the group footer
            // under its own column.
            gridControl.gvListe.GroupSummary.Clear();
            GridGroupSummaryItem summaryItemTL = new GridGroupSummaryItem();
            summaryItemTL.FieldName = gridControl.gvListe.Columns["TL"].FieldName;
            summaryItemTL.ShowInGroupColumnFooter = gridControl.gvListe.Columns["TL"];
            summaryItemTL.SummaryType = gridControl.gvListe.Columns["TL"].SummaryItem.SummaryType;
            summaryItemTL.DisplayFormat = gridControl.gvListe.Columns["TL"].SummaryItem.DisplayFormat;
            gridControl.gvListe.GroupSummary.Add(summaryItemTL);

            GridGroupSummaryItem summaryItemDoviz = new GridGroupSummaryItem();
            summaryItemDoviz.FieldName = gridControl.gvListe.Columns["DovizTutar"].FieldName;
            summaryItemDoviz.ShowInGroupColumnFooter = gridControl.gvListe.Columns["DovizTutar"];
            summaryItemDoviz.SummaryType = gridControl.gvListe.Columns["DovizTutar"].SummaryItem.SummaryType;
            summaryItemDoviz.DisplayFormat = gridControl.gvListe.Columns["DovizTutar"].SummaryItem.DisplayFormat;
            gridControl.gvListe.GroupSummary.Add(summaryItemDoviz);
            GridGroupSummaryItem summaryItemDovizCinsi = new GridGroupSummaryItem();
            summaryItemDovizCinsi.FieldName = gridControl.gvListe.Columns["Doviz"].FieldName;
            summaryItemDovizCinsi.ShowInGroupColumnFooter = gridControl.gvListe.Columns["Doviz"];
            summaryItemDovizCinsi.SummaryType = gridControl.gvListe.Columns["Doviz"].SummaryItem.SummaryType;
            summaryItemDovizCinsi.DisplayFormat = gridControl.gvListe.Columns["Doviz"].SummaryItem.DisplayFormat;
            gridControl.gvListe.GroupSummary.Add(summaryItemDovizCinsi);
            // Once the group copies exist, DovizTutar and Doviz lose their grand-total footer
            // items, leaving TL as the only grand total. The two columns still total per group.
            gridControl.gvListe.Columns["DovizTutar"].Summary.Remove(gridControl.gvListe.Columns["DovizTutar"].SummaryItem);
            gridControl.gvListe.Columns["Doviz"].Summary.Remove(gridControl.gvListe.Columns["Doviz"].SummaryItem);
            gridControl.gvListe.OptionsBehavior.AutoExpandAllGroups = true;
            gridControl.gvListe.OptionsView.ShowGroupPanel = true;
        }

        private void GridOrtakOzellik()
        {
            // Rebuilds the columns from the current DataSource, so it must run after the binding.
            // ShowFooter is turned on for the TL total.
            gridControl.gvListe.PopulateColumns();
            gridControl.gvListe.BestFitColumns();
            gridControl.gvListe.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            gridControl.gvListe.OptionsView.ColumnAutoWidth = true;
            gridControl.gvListe.ActiveFilter.Clear();
            gridControl.gvListe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridControl.gvListe.OptionsView.ShowAutoFilterRow = false;
            gridControl.gvListe.OptionsView.ShowFooter = true;
        }
    }
}
