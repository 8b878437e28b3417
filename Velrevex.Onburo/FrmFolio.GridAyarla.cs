/*
 * Sets up a folio list grid by describing its columns in the shared GridFolioKolonlar list,
 * applying those settings to the view's existing columns, and then adding display formats, footer
 * sums, width limits and conditional styling rules. Column settings are matched to grid columns by
 * field name, so the view is expected to already hold its bound columns when this runs. The shared
 * FolioGridFormatRule fields are reused as scratch slots for each new rule. Finally, the Folio
 * stored in the grid's view Tag is compared with every FolioGrid control registered in EkranKont
 * to choose a focused row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Base;
using DevExpress.Utils;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using Velrevex.Base.Components;
using Velrevex.Report;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;


namespace Velrevex.Onburo
{
   public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
   {
        /// <summary>
        /// Takes the grid to configure and changes its view in place, returning nothing.
        /// </summary>
        public void FolioGridAyarla(VelrevexGridControl _FolioGrid)
        {
            // Each entry is appended to GridFolioKolonlar, which lives on the form rather than in
            // this method, so every call adds another set of entries. Lock = true means the
            // matching column is made read-only further down.
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "Tarih", CaptionName = "Tarih", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 1 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "FolioId", CaptionName = "FolioId", Witdh = 50, Lock = true, Visible = false, VisibleIndex = 2 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "DepartmanAdi", CaptionName = "Departman", Witdh = 100, Lock = true, Visible = true, VisibleIndex = 4 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "Aciklama", CaptionName = "Açiklama", Witdh = 150, Lock = true, Visible = true, VisibleIndex = 5 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "Doviz", CaptionName = "Doviz", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 6 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "TutarDV", CaptionName = "Tutar", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 7 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "Kur", CaptionName = "Kur", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 8 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "TutarTL", CaptionName = "Yerel Tutar", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 9 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "Bakiye", CaptionName = "Bakiye", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 10 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "BorcAlacak", CaptionName = "B/A", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 11 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "KurTipi", CaptionName = "Kur Tipi", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 12 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "TutarBorc", CaptionName = "Borç Yerel Tutar", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 13 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "TutarAlacak", CaptionName = "Alacak Yerel Tutar", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 14 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "IslemTipi", CaptionName = "Tipi", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 15 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "Zaman", CaptionName = "Zaman", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 16 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "KaynakBilgi", CaptionName = "Kaynak", Witdh = 100, Lock = true, Visible = true, VisibleIndex = 17 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "IslemKullanici", CaptionName = "Kullanici", Witdh = 100, Lock = true, Visible = true, VisibleIndex = 18 });
            GridFolioKolonlar.Add(new KolonOzellik { FieldName = "CekNo", CaptionName = "Çek No", Witdh = 50, Lock = true, Visible = true, VisibleIndex = 5 });

            // Best fit runs before the loop below assigns Width, so listed columns end up with
            // their Witdh values rather than best-fit widths. ColumnAutoWidth then stretches the
            // columns to fill the view's width.
            _FolioGrid.gvListe.BestFitColumns();
            _FolioGrid.gvListe.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            _FolioGrid.gvListe.OptionsView.ColumnAutoWidth = true;
            _FolioGrid.gvListe.OptionsView.ShowGroupPanel = false;
            _FolioGrid.gvListe.OptionsView.ShowFooter = true;

            // Goes over the view's own columns, not the list, so a list entry whose field is not
            // bound in the grid has no effect.
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in _FolioGrid.gvListe.Columns)
            {
                // Every column is hidden first, so a bound column with no matching list entry
                // stays hidden because of the continue below.
                item.Visible = false;

                // FirstOrDefault takes the first entry with the same field name, so if the list
                // holds repeated entries from earlier calls, only the earliest one is applied.
                KolonOzellik kol = GridFolioKolonlar.Where(s => s.FieldName == item.FieldName).FirstOrDefault();
                if (kol == null)
                    continue;

                item.VisibleIndex = kol.VisibleIndex;
                item.Visible = kol.Visible;
                item.Caption = kol.CaptionName;
                item.Width = kol.Witdh;

                // A Lock value of false leaves AllowEdit at whatever it already was rather than
                // setting it to true.
                if (kol.Lock)
                    item.OptionsColumn.AllowEdit = false;
            }
            _FolioGrid.Refresh();

            // In a .NET custom format the "/" stands for the culture's date separator, so a
            // culture that uses dots shows 05.03.2024 instead of 05/03/2024.
            _FolioGrid.gvListe.Columns["Tarih"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            _FolioGrid.gvListe.Columns["Tarih"].DisplayFormat.FormatString = "dd/MM/yyyy";

            // N2 rounds to two decimals with group separators, so 1234.567 displays as 1,234.57
            // under an English culture.
            _FolioGrid.gvListe.Columns["TutarDV"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _FolioGrid.gvListe.Columns["TutarDV"].DisplayFormat.FormatString = "N2";

            // The footer sums the visible TutarTL values; for rows of 100 and -40 it reads
            // "Bakiye: 60.00 TL" under an English culture. ShowFooter, set earlier, is what makes
            // this summary visible.
            _FolioGrid.gvListe.Columns["TutarTL"].SummaryItem.SummaryType = SummaryItemType.Sum;
            _FolioGrid.gvListe.Columns["TutarTL"].SummaryItem.DisplayFormat = "Bakiye: {0:N2} TL";
            _FolioGrid.gvListe.Columns["TutarTL"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _FolioGrid.gvListe.Columns["TutarTL"].DisplayFormat.FormatString = "N2";

            // The TutarBorc and TutarAlacak footers use the same sum but with no label, so 250
            // debit shows as "250.00 TL".
            _FolioGrid.gvListe.Columns["TutarBorc"].SummaryItem.SummaryType = SummaryItemType.Sum;
            _FolioGrid.gvListe.Columns["TutarBorc"].SummaryItem.DisplayFormat = "{0:N2} TL";
            _FolioGrid.gvListe.Columns["TutarBorc"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _FolioGrid.gvListe.Columns["TutarBorc"].DisplayFormat.FormatString = "N2";

            _FolioGrid.gvListe.Columns["TutarAlacak"].SummaryItem.SummaryType = SummaryItemType.Sum;
            _FolioGrid.gvListe.Columns["TutarAlacak"].SummaryItem.DisplayFormat = "{0:N2} TL";
            _FolioGrid.gvListe.Columns["TutarAlacak"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _FolioGrid.gvListe.Columns["TutarAlacak"].DisplayFormat.FormatString = "N2";

            _FolioGrid.gvListe.Columns["Bakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _FolioGrid.gvListe.Columns["Bakiye"].DisplayFormat.FormatString = "N2";

            _FolioGrid.gvListe.Columns["Kur"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Kur keeps five decimals, so a rate of 32.1 displays as 32.10000.
            _FolioGrid.gvListe.Columns["Kur"].DisplayFormat.FormatString = "N5";

            // These lookups by field name assume the view has columns named Tarih, DepartmanAdi,
            // TutarBorc, TutarTL, TutarAlacak and Doviz.
            _FolioGrid.gvListe.Columns["Tarih"].MinWidth = 60;
            _FolioGrid.gvListe.Columns["DepartmanAdi"].MinWidth = 150;
            _FolioGrid.gvListe.Columns["TutarBorc"].MinWidth = 80;
            // With MinWidth and MaxWidth both set to 100, TutarTL stays 100 pixels wide even when
            // auto width resizes the other columns.
            _FolioGrid.gvListe.Columns["TutarTL"].MinWidth = 100;
            _FolioGrid.gvListe.Columns["TutarTL"].MaxWidth = 100;
            _FolioGrid.gvListe.Columns["TutarAlacak"].MinWidth = 80;
            _FolioGrid.gvListe.Columns["Doviz"].MinWidth = 40;

            // A new rule and expression object is created for each rule because FormatRules keeps
            // a reference to what is added; reusing the same instances would rewrite rules already
            // added. After the method, the two fields point at the last rule.
            FolioGridFormatRule = new GridFormatRule();
            FolioGridFormatConditionRuleExp = new FormatConditionRuleExpression();
            FolioGridFormatRule.ApplyToRow = true;
            FolioGridFormatConditionRuleExp.PredefinedName = "Red Bold Text";
            // ApplyToRow makes the style cover the whole row. For example, BorcAlacak 1 with Tutar
            // -5, or BorcAlacak 2 with Tutar 8, gives red bold text across the row.
            FolioGridFormatConditionRuleExp.Expression = "([BorcAlacak] = 1 and [Tutar] < 0) or ([BorcAlacak] = 2 and [Tutar] > 0)";
            FolioGridFormatRule.Rule = FolioGridFormatConditionRuleExp;
            _FolioGrid.gvListe.FormatRules.Add(FolioGridFormatRule);

            FolioGridFormatRule = new GridFormatRule();
            FolioGridFormatConditionRuleExp = new FormatConditionRuleExpression();
            FolioGridFormatRule.ApplyToRow = true;
            FolioGridFormatConditionRuleExp.PredefinedName = "Green Bold Text";
            // With BorcAlacak 2 and Tutar -5, the row text is green bold.
            FolioGridFormatConditionRuleExp.Expression = "[BorcAlacak] = 2 and [Tutar] < 0";
            FolioGridFormatRule.Rule = FolioGridFormatConditionRuleExp;
            _FolioGrid.gvListe.FormatRules.Add(FolioGridFormatRule);

            FolioGridFormatRule = new GridFormatRule();
            FolioGridFormatConditionRuleExp = new FormatConditionRuleExpression();
            FolioGridFormatRule.ApplyToRow = true;
            // Rows whose Transfer value is true get a light yellow background. This rule sets an
            // Appearance directly instead of using a predefined style name.
            FolioGridFormatConditionRuleExp.Appearance.BackColor = Color.LightYellow;
            FolioGridFormatConditionRuleExp.Expression = "[Transfer] = True";
            FolioGridFormatRule.Rule = FolioGridFormatConditionRuleExp;
            _FolioGrid.gvListe.FormatRules.Add(FolioGridFormatRule);

            FolioGridFormatRule = new GridFormatRule();
            FolioGridFormatConditionRuleExp = new FormatConditionRuleExpression();
            FolioGridFormatRule.ApplyToRow = true;
            FolioGridFormatConditionRuleExp.Appearance.BackColor = Color.Green;
            // This condition matches the same rows as the red bold rule above, so those rows also
            // get a green background.
            FolioGridFormatConditionRuleExp.Expression = "([BorcAlacak] = 2 and [Tutar] > 0) or ([BorcAlacak] = 1 and [Tutar] < 0)";
            FolioGridFormatRule.Rule = FolioGridFormatConditionRuleExp;
            _FolioGrid.gvListe.FormatRules.Add(FolioGridFormatRule);

            FolioGridFormatRule = new GridFormatRule();
            FolioGridFormatConditionRuleExp = new FormatConditionRuleExpression();
            // Setting Column with no ApplyToRow limits the style to the Bakiye cell only. A
            // balance of 10 shows red bold.
            FolioGridFormatRule.Column = _FolioGrid.gvListe.Columns["Bakiye"];
            FolioGridFormatConditionRuleExp.PredefinedName = "Red Bold Text";
            FolioGridFormatConditionRuleExp.Expression = "[Bakiye] > 0";
            FolioGridFormatRule.Rule = FolioGridFormatConditionRuleExp;
            _FolioGrid.gvListe.FormatRules.Add(FolioGridFormatRule);


            FolioGridFormatRule = new GridFormatRule();
            FolioGridFormatConditionRuleExp = new FormatConditionRuleExpression();
            FolioGridFormatRule.Column = _FolioGrid.gvListe.Columns["Bakiye"];
            FolioGridFormatConditionRuleExp.PredefinedName = "Green Bold Text";
            // Together with the rule above, this covers every numeric Bakiye value: 0 or -3 shows
            // green bold, and only positive values are red.
            FolioGridFormatConditionRuleExp.Expression = "[Bakiye] < 0 or [Bakiye] = 0";
            FolioGridFormatRule.Rule = FolioGridFormatConditionRuleExp;
            _FolioGrid.gvListe.FormatRules.Add(FolioGridFormatRule);

            FolioGridFormatRule = new GridFormatRule();
            FolioGridFormatConditionRuleExp = new FormatConditionRuleExpression();
            FolioGridFormatRule.Column = _FolioGrid.gvListe.Columns["KaynakBilgi"];
            FolioGridFormatConditionRuleExp.PredefinedName = "Green Bold Text";
            // The KaynakBilgi cell turns green bold when the row's KaynakFolioId differs from its
            // FolioId, for example 12 against 7.
            FolioGridFormatConditionRuleExp.Expression = "[KaynakFolioId] <> [FolioId]";
            FolioGridFormatRule.Rule = FolioGridFormatConditionRuleExp;
            _FolioGrid.gvListe.FormatRules.Add(FolioGridFormatRule);

            // The view's Tag is read as the Folio this grid shows; if the Tag is not a Folio,
            // _folio is null and no focus change happens.
            Folio _folio = _FolioGrid.gvListe.Tag as Folio;

            // Only EkranKont entries whose KontrolTipi is FolioGrid are checked, and their Kontrol
            // is read as a VelrevexGridControl.
            foreach (Kontroller item in EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGrid))
            {
                VelrevexGridControl grid = item.Kontrol as VelrevexGridControl;
                Folio _folioGrid = grid.gvListe.Tag as Folio;
                // A registered FolioGrid control whose view Tag is not a Folio is skipped. When
                // several entries match, the last one wins, because each match overwrites
                // FocusedRowHandle.
                if (_folio != null && _folioGrid != null && _folioGrid.Id == _folio.Id)
                    _FolioGrid.gvListe.FocusedRowHandle = item.Handle;
            }
        }
   }
}
