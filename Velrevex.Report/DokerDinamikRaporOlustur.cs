/*
 * Builds a DevExpress XtraReport in code from section and column metadata. The constructor stores
 * its inputs and runs Main, which creates the fonts, rs and an empty report, adds the detail and
 * margin bands, adds one DetailReportBand per report section, and then registers the named styles.
 * Each section band gets a group header with a title and column captions, a detail row bound to
 * that section's table in Bilgi, and a group footer with per-column summary expressions. Controls
 * refer to styles only by StilTip name strings, so the styles added in StilleriEkle must keep
 * those exact names.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.Expressions;
using DevExpress.XtraReports.UI;
using Velrevex.Data;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Sql.Ortak;
using Velrevex.Report.Sablon;
using Microsoft.Win32;

#endregion
namespace Velrevex.Report
{
    public partial class DokerDinamikRaporOlustur
    {
        Yardimci rs;
        XtraReport MainReport;
        TopMarginBand BandulTopMargin;
        BottomMarginBand BandulBottomMargin;
        DetailBand BandulDetail;
        /// <summary>
        /// Holds one DetailReportBand per section, filled by DetailReportTaslaklariCiz; Main then
        /// adds each one to MainReport.
        /// </summary>
        List<Band> DetailReportBands;
        string[] Sql { get; set; }
        int RaporNo { get; set; }
        object Bilgi { get; set; }
        int DizaynNo { get; set; }
        /// <summary>
        /// Set by FontlariAl before any band is drawn; BottomMarginFont must exist before
        /// AltMarginTaslakCiz measures the footer texts.
        /// </summary>
        Font BaslikFont, DetayFont, DetayBaslikFont, BottomMarginFont, TopMarginFont;
        XRTableRow GroupHeaderTableRow1, GroupHeaderTableRow2;
        /// <summary>
        /// Page width minus the left and right margins, computed at the start of AnaTaslakCiz;
        /// every table, label and right-aligned page number is sized from it.
        /// </summary>
        float KullanilabilirGenislik;
        /// <summary>
        /// Applied to every header, detail and footer cell; InitRapor sets it to false, so long
        /// values stay on one line rather than growing the row.
        /// </summary>
        bool CellWordwrap;
        List<MemFiltreler> Flt;
        /// <summary>
        /// Leaves MainReport null, so RaporDondur returns null until the parameterised constructor
        /// has run Main.
        /// </summary>
        public DokerDinamikRaporOlustur() { }
        public XtraReport RaporDondur()
        {
            return MainReport;
        }

        public DokerDinamikRaporOlustur(int raporno, string sql, object bilgi, int dizaynno, List<MemFiltreler> flt)
        {
            RaporNo = raporno;
            // Sql keeps each ';'-separated statement as a separate entry; an input with no ';'
            // gives a one-element array.
            Sql = sql.Split(';');
            Bilgi = bilgi;
            DizaynNo = dizaynno;
            Flt = flt;
            // Runs the whole build synchronously, so the report is complete when the constructor
            // returns.
            Main();
        }

        /// <summary>
        /// Only creates the band. The en argument becomes its height: AnaTaslakCiz passes 0 for the
        /// main detail band, and each section passes 25.
        /// </summary>
        private DetailBand DetailTaslakCiz(int raporbolum, float en)
        {
            var detailBand = new DetailBand() { Name = "DetailBand" + raporbolum, HeightF = en };

            return detailBand;
        }

        private void UstMarginTaslakCiz()
        {
            // Only assigns the field and adds the band. Callers check BandulTopMargin for null
            // first, so a margin band already taken from a layout is not added twice.
            var tmb = new TopMarginBand() { Name = "TopMargin", HeightF = 30 };
            BandulTopMargin = tmb;
            MainReport.Bands.Add(BandulTopMargin);
        }

        private void AltMarginTaslakCiz()
        {
            var tmb = new BottomMarginBand() { Name = "BottomMargin", HeightF = 30 };
            BandulBottomMargin = tmb;


            // Both page-info controls are measured with BottomMarginFont and placed using
            // KullanilabilirGenislik, so fonts and width must be set before this runs.
            RaporOlusturmaInfo = RaporOlusturmaInfoCreate();
            RaporSayfaInfo = RaporSayfaInfoCreate();
            BandulBottomMargin.Controls.AddRange(new XRControl[] { RaporOlusturmaInfo, RaporSayfaInfo });
            MainReport.Bands.Add(BandulBottomMargin);
        }

        private SizeF UzunlukBul(string text, Font font)
        {
           // Measures with the report's own printing-system graphics, so MainReport must already
           // exist; the returned size is used directly as control size.
           return MainReport.PrintingSystem.Graph.MeasureString(text, font);
        }

        /// <summary>
        /// Bottom-right page counter built by RaporSayfaInfoCreate and placed in the bottom margin
        /// band.
        /// </summary>
        XRPageInfo RaporSayfaInfo;  
        private XRPageInfo RaporSayfaInfoCreate()
        {      
            var text = "Sayfa : {0}/{1}";
            // Four extra digits are added to the format string so the measured width leaves room
            // for large page counts. The measurement also counts the placeholder characters
            // themselves.
            var x = text + "1600";
            var measure = UzunlukBul(x, BottomMarginFont);
            // Right-aligns the control against the usable width. For example, a usable width of
            // 650 and a measured width of 150 place it at x = 500.
            var locationx = KullanilabilirGenislik - measure.Width;
            var raporsayfainfo = new XRPageInfo()
            {
                LocationF = new PointF(locationx, 0),
                Name = "RaporOlusturSayfaInfo",
                PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal,
                SizeF = measure,
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft,
                TextFormatString = text
            };
            return raporsayfainfo;
        }

        XRPageInfo RaporOlusturmaInfo;
        private XRPageInfo RaporOlusturmaInfoCreate()
        {
            var text = "Rapor Oluşturma Zamanı : {0}";
            // Today's long date is appended only to measure a typical width. At print time the
            // control fills {0} with the date and time through PageInfo.DateTime.
            var x = text + DateTime.Now.ToLongDateString();
            var measure = UzunlukBul(x, BottomMarginFont);
            var raporolusturma = new XRPageInfo()
            {
                LocationF = new PointF(0, 0),
                Name = "RaporOlusturDateInfo",
                PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime,
                TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight,
                SizeF = measure,
                TextFormatString = text
            };
            return raporolusturma;
        }

        private void AnaTaslakCiz()
        {
            // Must run before the margin bands are built, because their controls read
            // KullanilabilirGenislik. A page width of 850 with margins of 100 on each side gives
            // 650.
            KullanilabilirGenislik = MainReport.PageWidth - (MainReport.Margins.Left + MainReport.Margins.Right);
            // Creates each band only when it is missing. Bands already read by GetLayoutBands are
            // kept, and only the missing ones are created.
            if (BandulDetail == null)
            {
                BandulDetail = DetailTaslakCiz(0, 0); MainReport.Bands.Add(BandulDetail);
            }
            if (BandulTopMargin == null)
                UstMarginTaslakCiz();
            if (BandulBottomMargin == null)
                AltMarginTaslakCiz();

        }
        private Font GetRaporBaslikFont()
        {
            return new Font("Times New Roman", 12.75F, FontStyle.Bold);
        }

        private Font GetRaporDetayFont()
        {
            return new Font("Times New Roman", 9.25F, FontStyle.Regular);
        }

        private Font GetRaporDetayBaslikFont()
        {
            return new Font("Times New Roman", 9.25F, FontStyle.Bold);
        }
        private Font GetMainReportFont()
        {
            return new Font("Times New Roman", 9.75F, FontStyle.Regular);
        }
        private Font GetRaporTopMarginFont()
        {
            return new Font("Times New Roman", 9.75F, FontStyle.Regular);
        }
        private Font GetRaporBottomMarginFont()
        {
            return new Font("Times New Roman", 9.75F, FontStyle.Regular);
        }
        void LoadBaseLayout(RaporLayout dzg, XtraReport r)
        {
            object obj;
            // Layout content comes either from DosyaIcerik or, when the file is on disk, from a
            // stream over DosyaAdi. Either way, only the bands of r are read afterwards.
            if (!dzg.DosyaDiskte)
                obj = dzg.DosyaIcerik;
            else
            {
                var memoryStream = new MemoryStream();
                obj = Str2Stream(dzg.DosyaAdi);
            }
            GetLayoutBands(r);
        }
        private void GetLayoutBands(XtraReport r)
        {
            // GetBandByType returns the first band of each kind. The as-casts give null when r
            // lacks that band, and AnaTaslakCiz fills those nulls.
            BandulTopMargin = r.Bands.GetBandByType(typeof(TopMarginBand)) as TopMarginBand;
            BandulBottomMargin = r.Bands.GetBandByType(typeof(BottomMarginBand)) as BottomMarginBand;
            BandulDetail = r.Bands.GetBandByType(typeof(DetailBand)) as DetailBand;
        }
        private static MemoryStream Str2Stream(string value)
        {
            // A null value becomes an empty stream rather than an exception.
            return new MemoryStream(Encoding.UTF8.GetBytes(value ?? ""));
        }
        private XtraReport CreateMainReport()
        {
            // Report-wide base font. Individual controls override it through the named styles
            // added in StilleriEkle.
            var xr = new XtraReport() { Font = GetMainReportFont() };
            return xr;
        }

        /// <summary>
        /// One metadata row per column of a report section. Rows with the same RaporBolumSira form
        /// one section. A column is drawn only when it is not Gizli and KolonDetaySira is below
        /// 500; a null KolonDetaySira fails that test.
        /// </summary>
        public class RaporDetayBilgi
        {
            public int RaporBolumSira { get; set; }
            public string RaporBaslik { get; set; }
            public int? KolonDetaySira { get; set; }
            public bool KisaGoster { get; set; }
            public string KolonAdiUzun { get; set; }
            public string KolonAdiKisa { get; set; }
            public string TabloAdi { get; set; }
            public string TabloKolonAdi { get; set; }
            public string Format { get; set; }
            public string Expression { get; set; }
            public bool Gizli { get; set; }
            public int SortSira;
            public bool GrupSira;
            public bool Aratoplam;
            public string FooterExp { get; set; }
            public string FooterFormat { get; set; }
            public string CalculatedFieldExp { get; set; }
            /// <summary>
            /// Selects how the detail cell is bound: Normal binds the raw column, while
            /// HesaplananKolon and Ozellestirilmis bind CalculatedFieldExp. Ozellestirilmis also
            /// registers a CalculatedField.
            /// </summary>
            public TipRenvivelReportColumn OzellestirilmisKolon { get; set; }
            /// <summary>
            /// Must have a value for every Ozellestirilmis row, because DetailReportDetayYaz reads
            /// .Value when creating the calculated field.
            /// </summary>
            public TipCalculatedField? CalculatedFieldType { get; set; }
            /// <summary>
            /// Chooses the summary that GroupFooterFormulCiz builds for this column's footer cell;
            /// null leaves the footer cell empty.
            /// </summary>
            public TipFooterExpressionType? FooterExpType { get; set; }
        }

        /// <summary>
        /// A grouping column for a section. GroupingGroupHeaderBaslikCiz adds KolonAdi as an
        /// ascending group field to headers whose RaporBolumSira matches.
        /// </summary>
        public class RaporGrupBilgi {
            public int KolonId{ get; set; }
            public string Formul { get; set; }
            public string KolonAdi { get; set; }
            public int RaporBolumSira { get; set; }
        }

        /// <summary>
        /// Member names double as style names. Stiller names each XRControlStyle with ToString of
        /// the member, and controls set StyleName the same way.
        /// </summary>
        public enum StilTip
        {
            HucreNormal, HucreOdd, Baslik, DetayBaslik
        }

        Band GroupFooterTaslakCiz(int raporbolum, int level)
        {
            var gf = new GroupFooterBand() { Name = "GroupFooterBand" + raporbolum, Level = level };
            return gf;
        }

        private void GroupHeaderBaslikCiz(Band header, string title, int raporbolum)
        {
            // Name is suffixed with the section number so GroupHeaderDetayBaslikCiz can find this
            // label again in the same band.
            var lbl = new XRLabel
            {
                Name = "GroupHeaderBaslik" + raporbolum,
                Text = title,
                LocationF = new PointF(0, 0),
                TextAlignment = TextAlignment.MiddleCenter,
                StyleName = StilTip.Baslik.ToString(),
                WidthF = KullanilabilirGenislik
            };

            header.Controls.Add(lbl);
        }
        private void GroupHeaderDetayBaslikCiz(Band band, int raporbolum)
        {
            var tbrow = new XRTableRow
            {
                Name = "TabloBaslikSatir" + raporbolum,
                Weight = 11.5,
                StyleName = StilTip.DetayBaslik.ToString()
            };

            // Depends on GroupHeaderBaslikCiz having already added the label to this band; without
            // it FindControl finds nothing and reading HeightF fails.
            var y = band.FindControl("GroupHeaderBaslik" + raporbolum, true);
            // Places the caption table 10 units below the title label.
            var y2 = y.HeightF + 10;
            var tb = new XRTable
            {
                LocationF = new PointF(0, y2),
                Name = "TabloBaslik" + raporbolum,
                SizeF = new SizeF(KullanilabilirGenislik, 25),
                StyleName = StilTip.DetayBaslik.ToString()
            };
            tb.BeginInit();

            // Uses the same filter and order as the detail and footer tables, so each caption sits
            // above its value and summary. For example, orders 1, 2, 600 and hidden 3 give two
            // cells, ordered 1 then 2.
            foreach (var r in rs.Satirlar.Where(g => g.RaporBolumSira == raporbolum && (g.KolonDetaySira < 500 && !g.Gizli)).OrderBy(h => h.KolonDetaySira))
            {
                string s;
                // KisaGoster picks the short caption instead of the long one.
                if (r.KisaGoster)
                    s = r.KolonAdiKisa;
                else
                    s = r.KolonAdiUzun;
                var tablecell = new XRTableCell
                {
                    Name = "Cell" + r.TabloKolonAdi + raporbolum,
                    StyleName = StilTip.DetayBaslik.ToString(),
                    Text = s,
                    TextAlignment = TextAlignment.MiddleCenter,
                    WordWrap = CellWordwrap
                };

                tbrow.Cells.Add(tablecell);
            }

            tb.Rows.Add(tbrow);
            // Re-applies the usable width just before printing, overriding any width the table had
            // before printing.
            tb.BeforePrint += tablo_BeforePrint;
            tb.EndInit();

            band.Controls.Add(tb);
            // The band grows to exactly title offset plus table height, so nothing below the
            // caption table is cut off.
            var tableheight = y2 + tb.HeightF;
            band.HeightF = tableheight;

        }
        private void tablo_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var table = (XRTable)sender;

            table.WidthF = KullanilabilirGenislik;
        }
        Band GroupHeaderTaslakCiz(string baslik, int raporbolum, int level)
        {

            // RepeatEveryPage repeats the title and column captions on every page the section
            // spans.
            var gh = new GroupHeaderBand
            {
                Name = "GroupHeaderBand" + raporbolum,
                Level = level,
                RepeatEveryPage = true
            };

            var header = gh as Band;
            GroupHeaderBaslikCiz(header, baslik, raporbolum);
            GroupHeaderDetayBaslikCiz(header, raporbolum);
            return header;
        }
        Band GroupingGroupHeaderTaslakCiz(string baslik, int raporbolum, int level)
        {
            var gh = new GroupHeaderBand
            {
                Name = "GroupingGroupHeaderBand" + raporbolum,
                Level = level,
                HeightF = 25,
                RepeatEveryPage = true
            };
            var header = gh as Band;
            GroupingGroupHeaderBaslikCiz(header, baslik, raporbolum);
            return header;
        }

        Band GroupingGroupFooterTaslakCiz(int raporbolum, int level)
        {
            // Height 0 leaves no visible space after each group.
            var gf = new GroupFooterBand()
            {
                Name = "GroupingGroupFooterBand" + raporbolum,
                Level = level,
                HeightF = 0,
            };
            return gf;
        }

        void GroupingGroupHeaderBaslikCiz(Band header, string title, int raporbolum)
        {
            var lbl = new XRLabel
            {
                Name = "GruplamaBaslik" + raporbolum,
                Text = "Grup Elemanlariforthis query",
                LocationF = new PointF(0, 0),
                TextAlignment = TextAlignment.MiddleCenter,
                StyleName = StilTip.Baslik.ToString(),
                WidthF = KullanilabilirGenislik
            };
            header.Controls.Add(lbl);

            // Group fields are added in the order of rs.Gruplar, all ascending, so the first
            // matching entry is the outermost sort and break key.
            foreach (var g in rs.Gruplar.Where(c => c.RaporBolumSira == raporbolum))
            {
                var gf = new GroupField(g.KolonAdi, XRColumnSortOrder.Ascending);
                ((GroupHeaderBand)header).GroupFields.Add(gf);
            }
        }

        private void DetailReportDetayYaz(Band drbd, int raporbolum)
        {
            var tb = new XRTable();
            var tbrow = new XRTableRow
            {
                Name = "TabloDetaySatir",
                Weight = 11.5,
                StyleName = StilTip.HucreNormal.ToString()
            };

            // No borders on detail rows. Rows are set apart by the HucreOdd background that
            // OddStyleName applies to alternate rows.
            tb.Borders = DevExpress.XtraPrinting.BorderSide.None;

            tb.LocationF = new PointF(0, 0);
            tb.Name = "TabloDetay";
            tb.SizeF = new SizeF(KullanilabilirGenislik, 25);
            tb.StyleName = StilTip.HucreNormal.ToString();
            tb.BeginInit();

            // Same column filter and order as the caption and footer tables. Cell names here carry
            // no section suffix, unlike the caption cells.
            foreach (var rdb in rs.Satirlar.Where(g => g.RaporBolumSira == raporbolum && !g.Gizli && g.KolonDetaySira < 500).OrderBy(h => h.KolonDetaySira))
            {
                var tablecell = new XRTableCell
                {
                    Name = "DetayCell" + rdb.TabloKolonAdi,
                    TextFormatString = rdb.Format,
                    StyleName = StilTip.HucreNormal.ToString(),
                    OddStyleName = StilTip.HucreOdd.ToString(),
                    TextAlignment = TextAlignment.MiddleRight,
                    WordWrap = CellWordwrap
                };


                switch (rdb.OzellestirilmisKolon)
                {
                    // Binds the cell text to the raw field of the section's table, e.g. column
                    // Tutar gives "[Tutar]". The text is evaluated at BeforePrint and formatted
                    // with Format.
                    case TipRenvivelReportColumn.Normal:
                        tablecell.ExpressionBindings.AddRange(
                            new[] { new ExpressionBinding("BeforePrint", "Text", "[" + rdb.TabloKolonAdi + "]") });
                        break;
                    // Both kinds bind the stored expression directly. Trailing whitespace is
                    // trimmed, and CalculatedFieldExp must not be null here. Any other column type
                    // gets no binding and prints empty.
                    case TipRenvivelReportColumn.HesaplananKolon:
                    case TipRenvivelReportColumn.Ozellestirilmis:
                        tablecell.ExpressionBindings.AddRange(new[] {
                                        new ExpressionBinding("BeforePrint", "Text", rdb.CalculatedFieldExp.TrimEnd()) });
                        break;
                }


                // Records the current data row on the cell at print time.
                tablecell.BeforePrint += Cell_BeforePrint;
                tbrow.Cells.Add(tablecell);
            }

            // Runs over every Ozellestirilmis row of the section, including hidden ones and those
            // with order 500 or above. Each gets a CalculatedField named after TabloKolonAdi on
            // the report, bound to the section's table in Bilgi.
            foreach (var cfield in rs.Satirlar.Where(g => g.RaporBolumSira == raporbolum && g.OzellestirilmisKolon == TipRenvivelReportColumn.Ozellestirilmis))
            {
                var newcf = new CalculatedField()
                {
                    DataMember = "Tablo" + cfield.RaporBolumSira,
                    DataSource = Bilgi,
                    Expression = cfield.CalculatedFieldExp,
                    FieldType = cfield.CalculatedFieldType.Value,
                    Name = cfield.TabloKolonAdi
                };
                // Fields go into the single MainReport collection for every section. Names are not
                // checked, so two sections using the same TabloKolonAdi produce two fields with
                // that name.
                MainReport.CalculatedFields.Add(newcf);
            }

            tb.Rows.Add(tbrow);
            tb.BeforePrint += tablo_BeforePrint;
            tb.EndInit();
            drbd.Controls.Add(tb);
        }

        private void Cell_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var tablecell = (XRTableCell)sender;
            var report = tablecell.Report;
            // GetCurrentRow returns the row being printed, and it is stored in Tag for later
            // handlers.
            var currRow = report.GetCurrentRow();
            tablecell.Tag = currRow;
        }

        private void GroupFooterFormulCiz(Band detband, Band footband, int raporbolum)
        {
            var tbrow = new XRTableRow
            {
                Name = "TabloFooterSatir",
                Weight = 11.5,
                StyleName = StilTip.DetayBaslik.ToString()
            };

            var tb = new XRTable
            {
                LocationF = new PointF(0, 0),
                Name = "TabloFooter",
                SizeF = new SizeF(KullanilabilirGenislik, 25),
                StyleName = StilTip.DetayBaslik.ToString()
            };
            tb.BeginInit();

            foreach (var r in rs.Satirlar.Where(g => g.RaporBolumSira == raporbolum && !g.Gizli && g.KolonDetaySira < 500).OrderBy(h => h.KolonDetaySira))
            {
                var tablecell = new XRTableCell
                {
                    Name = "FooterCell" + r.TabloKolonAdi,
                    StyleName = StilTip.DetayBaslik.ToString(),
                    TextAlignment = TextAlignment.MiddleCenter,
                    WordWrap = CellWordwrap
                };

                // Enum.IsDefined skips numeric values that name no member, so such a column also
                // gets an empty footer cell.
                if (r.FooterExpType.HasValue && Enum.IsDefined(typeof(TipFooterExpressionType), r.FooterExpType))
                {
                    var er = "";
                    var fr = "";
                    switch (r.FooterExpType)
                    {
                        case TipFooterExpressionType.Ozellestirilmis:
                            // A custom footer uses FooterExp as written; null becomes empty, which
                            // later leaves the cell unbound.
                            er = r.FooterExp ?? "";
                            fr = r.FooterFormat;
                            break;
                        case TipFooterExpressionType.Ortalama:
                            // Built from the bare column name, e.g. Tutar gives "Avg(Tutar)".
                            er = "Avg(" + r.TabloKolonAdi + ")";
                            fr = r.FooterFormat;
                            break;
                        case TipFooterExpressionType.Satirsayisi:
                            // Counts the rows of the data source instead of aggregating a column,
                            // so the column name is not used.
                            er = "[DataSource.RowCount]";
                            fr = r.FooterFormat;
                            break;
                        case TipFooterExpressionType.Maksimum:
                            er = "Max(" + r.TabloKolonAdi + ")";
                            fr = r.FooterFormat;
                            break;
                        case TipFooterExpressionType.Minimum:
                            er = "Min(" + r.TabloKolonAdi + ")";
                            fr = r.FooterFormat;
                            break;
                        case TipFooterExpressionType.Toplam:
                            // Converts each value to float before summing, e.g. Tutar gives
                            // "Sum(ToFloat(Tutar))". This lets text-typed numeric columns sum as
                            // well.
                            er = "Sum(ToFloat(" + r.TabloKolonAdi + "))";
                            fr = r.FooterFormat;
                            break;
                    }


                    // Whitespace-only expressions count as empty. The cell stays blank and the
                    // footer format is not applied.
                    if (er.TrimEnd() != "")
                    {
                        tablecell.ExpressionBindings.AddRange(
                            new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", er.TrimEnd()) });
                        tablecell.TextFormatString = fr;
                    }
                }

                tbrow.Cells.Add(tablecell);
            }
            tb.Rows.Add(tbrow);
            tb.BeforePrint += tablo_BeforePrint;
            tb.EndInit();
            footband.Controls.Add(tb);
            // The footer band takes exactly the table's height.
            footband.HeightF = tb.HeightF;

        }

        Band DetailReportTaslakCiz(RaporDetayBilgi rdb)
        {
            // Header and footer are both at level 0, pairing them around the section's detail
            // rows.
            var level = 0;
         

            var drb = new DetailReportBand() { Name = "DetailReportBandRapor" + rdb.RaporBolumSira };
            // Every section uses the same Bilgi source, bound to its own table by section number.
            drb.DataSource = Bilgi;
            drb.DataMember = "Tablo" + rdb.RaporBolumSira;
            // The header must be built before the detail and footer, in band order, so the caption
            // row's column layout matches the rows that follow.
            var gb = GroupHeaderTaslakCiz(rdb.RaporBaslik, rdb.RaporBolumSira, level);
            drb.Bands.Add(gb);

            // A fixed row height of 25 matches the detail table's initial height set in
            // DetailReportDetayYaz.
            var detailBand = DetailTaslakCiz(rdb.RaporBolumSira, 25);
            DetailReportDetayYaz(detailBand, rdb.RaporBolumSira);
            drb.Bands.Add(detailBand);
            var gf = GroupFooterTaslakCiz(rdb.RaporBolumSira, level);
            GroupFooterFormulCiz(detailBand, gf, rdb.RaporBolumSira);
            drb.Bands.Add(gf);
            return drb;
        }

        Band ReportFooterTaslakCiz()
        {
            var rf = new ReportFooterBand()
            {
                Name = "ReportFooterBand"
            };
            return rf;
        }


        private void DetailReportTaslaklariCiz()
        {
            DetailReportBands = new List<Band>();
            // Adds one band per run of consecutive rows sharing a section number, so Satirlar is
            // expected to be grouped by RaporBolumSira. For example, sections 1, 1, 2, 2 give two
            // bands, built from the first row of each run.
            var lastrbsira = 0;
            foreach (var rdb in rs.Satirlar)
            {
                if (!(lastrbsira == 0 || lastrbsira != rdb.RaporBolumSira)) continue;
                lastrbsira = rdb.RaporBolumSira;
                // The first row of each run supplies the section number and the title shown in the
                // group header.
                DetailReportBands.Add(DetailReportTaslakCiz(rdb));
            }
        }
     
       
        private void FontlariAl()
        {
            BaslikFont = GetRaporBaslikFont();
            DetayFont = GetRaporDetayFont();
            DetayBaslikFont = GetRaporDetayBaslikFont();
            BottomMarginFont = GetRaporBottomMarginFont();
            TopMarginFont = GetRaporTopMarginFont();
        }

        private void InitRapor()
        {
            FontlariAl();
            CellWordwrap = false;
            // rs must exist before AnaTaslakCiz and DetailReportTaslaklariCiz, which read its
            // Satirlar and Gruplar.
            rs = new Yardimci( DizaynNo);
            MainReport = CreateMainReport();
        }


        private void Main()
        {
            // The order matters: fonts and rs first, then margin and detail bands, then section
            // bands, then styles.
            InitRapor();
            AnaTaslakCiz();
            DetailReportTaslaklariCiz();
            foreach (var drb in DetailReportBands)
            {
                // Section bands are added after the margin and detail bands, in the order they
                // were built.
                MainReport.Bands.Add(drb.Band);
            }
            // Styles are added last; controls bind to them only by name, so adding them after the
            // controls still applies them.
            StilleriEkle();


        }

        void StilleriEkle()
        {
            // Registers all four StilTip styles; the style sheet is the only place a StyleName
            // string is resolved.
            MainReport.StyleSheet.AddRange(new[] { Stiller(StilTip.HucreNormal), Stiller(StilTip.HucreOdd), Stiller(StilTip.Baslik), Stiller(StilTip.DetayBaslik) });
        }

        public XRControlStyle Stiller(StilTip Hankısı)
        {
            switch (Hankısı)
            {
                // Normal cells use the detail font with 6 units of left and right padding at 100
                // dpi.
                case StilTip.HucreNormal:
                    var hucrenormal = new XRControlStyle
                    {
                        Font = GetRaporDetayFont(),
                        ForeColor = Color.Black,
                        Name = StilTip.HucreNormal.ToString(),
                        Padding = new PaddingInfo(6, 6, 0, 0, 100)
                    };
                    return hucrenormal;
                case StilTip.HucreOdd:
                    // Applied to alternate detail rows through OddStyleName, giving a light gray
                    // band.
                    var hucreodd = new XRControlStyle
                    {
                        BackColor = Color.FromArgb(231, 231, 231),
                        BorderColor = Color.Transparent,
                        Font = GetRaporDetayFont(),
                        ForeColor = Color.Black,
                        Name = StilTip.HucreOdd.ToString(),
                        Padding = new PaddingInfo(6, 6, 0, 0, 100)
                    };
                    return hucreodd;
                case StilTip.Baslik:
                    // Titles use the larger bold font with a single black bottom border.
                    var baslik = new XRControlStyle
                    {
                        BackColor = Color.Transparent,
                        BorderColor = Color.Black,
                        Borders = BorderSide.Bottom,
                        BorderWidth = 1,
                        Font = GetRaporBaslikFont(),
                        ForeColor = Color.FromArgb(75, 75, 75),
                        Name = StilTip.Baslik.ToString()
                    };
                    return baslik;
                case StilTip.DetayBaslik:
                    var detaybaslik = new XRControlStyle
                    {
                        BackColor = Color.Transparent,
                        BorderColor = Color.Black,
                        Borders = BorderSide.Bottom,
                        BorderWidth = 1,
                        Font = GetRaporDetayBaslikFont(),
                        ForeColor = Color.FromArgb(75, 75, 75),
                        Name = StilTip.DetayBaslik.ToString()
                    };
                    return detaybaslik;
                // Values outside StilTip yield null.
                default:
                    return null;
            }
        }

        public partial class Yardimci
        {
            public List<RaporDetayBilgi> Satirlar;
            public List<RaporGrupBilgi> Gruplar;
            public RenvivelReportBaseLayout asyareportbaselayout;

            public Yardimci()
            {
                // Construction without a design number only shows this message. Satirlar and
                // Gruplar stay null, while InitRapor builds rs with DizaynNo instead.
                MessageBox.Show("Yanlış Yönlendirme ....!!!!");
            }
        }
    }
}
