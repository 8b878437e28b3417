/*
 * Shows a DevExpress ribbon print preview for either a VelrevexGridControl or a
 * PivotGridControlRenvivel. The preview gets a header with company, filter, report name and user,
 * and a page footer, on landscape A4. For a grid, it prepares a hidden sibling grid and copies the
 * on-screen grid's column layout onto it. It then applies the user's saved column template
 * (CiktiTaslak) for the grid's output code and rebuilds the document from that hidden grid.
 * PrintViewGetir must run first, because it sets the printing system, link, component and grid
 * fields the other methods read. Two buttons added to the preview ribbon reload the template or
 * open it for editing after syncing its columns with the grid.
 */
using Velrevex.Base.Components;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base;
using DevExpress.LookAndFeel;
using System.Runtime.CompilerServices;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System.Drawing.Text;
using FontStyle = System.Drawing.FontStyle;
using Font = System.Drawing.Font;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.Utils;

namespace Velrevex.Base.DevTools
{
    class PrintView
    {
        /// <summary>
        /// The on-screen grid being printed; only set when the component is exactly a
        /// VelrevexGridControl.
        /// </summary>
        VelrevexGridControl printGrid;
        /// <summary>
        /// Set only in the pivot branch, when the component is not exactly a VelrevexGridControl.
        /// </summary>
        PivotGridControlRenvivel pivotGridControlRenvivel;
        PrintingSystem printSystem;
        PrintableComponentLink printing;
        /// <summary>
        /// The component as passed in; TalaskYukleBas, TaslakYukle and the template button check
        /// its exact type and do nothing for pivots.
        /// </summary>
        object getPrintCompanent;
        /// <summary>
        /// One-shot timer that runs TaslakYukle once after PrintViewGetir returns; it is stopped
        /// and disposed on its first tick.
        /// </summary>
        Timer zamanla;
        /// <summary>
        /// Hidden grid that the template is applied to and that becomes the link's component in
        /// TaslakYukle, leaving the on-screen grid's layout untouched.
        /// </summary>
        VelrevexGridControl currentGrid;

        public void PrintViewGetir(dynamic _printCompanent)
        {
            getPrintCompanent = _printCompanent;
            printSystem = new PrintingSystem();
            printSystem.PreviewRibbonFormEx.Shown += new System.EventHandler(this.PreviewRibbonFormEx_Shown);
            printing = new PrintableComponentLink(printSystem);
            // Instant print and page setup are hidden from the preview, so the margins, paper and
            // orientation set below stay as configured.
            printing.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.FileInstantPrint, DevExpress.XtraPrinting.CommandVisibility.None);
            printing.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.FilePageSetup, DevExpress.XtraPrinting.CommandVisibility.None);
            printing.Component = _printCompanent;

            RaporSql raporSql = null;
            string filtreList = null;
            string grupBaslik = "";
            // This is an exact type check. Anything that is not exactly VelrevexGridControl,
            // including a subclass, goes to the pivot branch and is cast to PivotGridControlRenvivel.
            if (_printCompanent.GetType() == typeof(VelrevexGridControl))
            {
                printGrid = (VelrevexGridControl)_printCompanent;
                printGrid.yazdirmi = true;
                if (printGrid.Glink != null)
                {
                    // A report record found by the grid's RaporSqlId supplies the header title;
                    // when none is found, the title falls back to a name chosen by
                    // CiktiTaslakKodu.
                    raporSql = Velrevex.Interface.Data.ReadRam<RaporSql>(printGrid.Glink.RaporSqlId);

                    if (raporSql == null)
                    {
                        // Codes outside these six leave grupBaslik empty, so the middle header
                        // section then has no title.
                        switch (printGrid.Glink.CiktiTaslakKodu)
                        {
                            case "GelRez":
                                grupBaslik = "Gelmesi Beklenenler Listesi";
                                break;
                            case "PreCin":
                                grupBaslik = "Ön C-in Listesi";
                                break;
                            case "Inhouse":
                                grupBaslik = "Inhouse Listesi";
                                break;
                            case "GitRez":
                                grupBaslik = "Gitmesi Beklenenler Listesi";
                                break;
                            case "GerCin":
                                grupBaslik = "Gerçekleşen C-in Listesi";
                                break;
                            case "GerCout":
                                grupBaslik = "Gerçekleşen C-out Listesi";
                                break;
                        }
                    }

                    if (printGrid.Glink.filtreler != null)
                        filtreList = printGrid.Glink.filtreler.ToString();

                   
                }

            }
            else
            {
                pivotGridControlRenvivel = (PivotGridControlRenvivel)_printCompanent;
                if (pivotGridControlRenvivel.Glink != null)
                {
                    raporSql = Velrevex.Interface.Data.ReadRam<RaporSql>(pivotGridControlRenvivel.Glink.RaporSqlId);

                    if (pivotGridControlRenvivel.Glink.filtreler != null)
                        filtreList = pivotGridControlRenvivel.Glink.filtreler.ToString();
                }
                

                // All four header kinds are turned off, so the pivot prints only its field values
                // and data cells.
                pivotGridControlRenvivel.OptionsPrint.PrintFilterHeaders = DefaultBoolean.False;
                pivotGridControlRenvivel.OptionsPrint.PrintDataHeaders = DefaultBoolean.False;
                pivotGridControlRenvivel.OptionsPrint.PrintColumnHeaders = DefaultBoolean.False;
                pivotGridControlRenvivel.OptionsPrint.PrintRowHeaders = DefaultBoolean.False;
            }

            // A PageHeaderFooter's Content holds left, center and right sections in order, so the
            // three Add calls below fill them in that order.
            PageHeaderFooter phf = printing.PageHeaderFooter as
            PageHeaderFooter;

            phf.Header.Content.Clear();

            var header1 = "";
            var enter = "\r\n";

            // The left header starts as the user's code and becomes "code-customer name" when the
            // user is linked to a customer record.
            Kullanici getKullanici = Velrevex.Interface.Data.ReadRam<Kullanici>(OnburoParams.KullaniciId);
            header1 = getKullanici.Kodu;
            if (getKullanici.MusteriId != null)
            {
                Musteri getMusteri = Velrevex.Interface.Data.ReadRam<Musteri>(getKullanici.MusteriId);
                header1 = getKullanici.Kodu + "-" + getMusteri.Adsoyad;
            }
            // The company shown is the first non-deleted Sirket read from memory.
            string Sirket = Velrevex.Interface.Data.ReadRam<Sirket>(t => t.Silinmis == false).FirstOrDefault().Adi;
            string gridAdi = raporSql != null ? raporSql?.Adi : grupBaslik;
            var gridTarihAralik = "";
            // Long filter text is cut to 157 characters plus "...", so a 200-character filter
            // string prints as exactly 160 characters.
            if (filtreList?.Length > 160)
                filtreList = filtreList.Substring(0, 157) + "...";


            phf.Header.Content.Add(Sirket + enter +
                                   enter +
                                  "Filtreler: " + filtreList);
            phf.Header.Content.Add(gridAdi + enter +
                                    enter +
                                    gridTarihAralik);

            phf.Header.Content.Add(header1.Trim() + enter +
                                    enter +
                                  "[Date Printed] [Time Printed]");
            phf.Header.LineAlignment = BrickAlignment.Center;
            phf.Footer.Content.AddRange(new string[]
            {
                                        "",
                                        "VelreVex Yazılım",
                                        "[Page # of Pages #]"
            });
            phf.Footer.LineAlignment = BrickAlignment.Center;
            // These later assignments are the ones that take effect: header lines align Far and
            // footer lines align Near.
            phf.Header.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Far;
            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Near;
            printing.PaperKind = System.Drawing.Printing.PaperKind.A4;
            printing.Margins.Left = 30;
            printing.Margins.Right = 30;
            printing.Margins.Top = 65;
            printing.Margins.Bottom = 30;
            // With a zero minimum, the 30 and 65 margins above are used as given rather than
            // raised to a larger minimum.
            printing.MinMargins = new Margins(0, 0, 0, 0);
            printing.Landscape = true;

            // The preview is shown first; TalaskYukleBas then sets up the hidden grid, and the
            // timer defers TaslakYukle to the next message-loop pass after this method returns.
            printing.ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
            TalaskYukleBas();
            zamanla = new Timer();
            zamanla.Interval = 10;
            zamanla.Tick += Zamanla_Tick;
            zamanla.Start();
        }
        private void Zamanla_Tick(object sender, EventArgs e)
        {
            // Stopping and disposing before the work makes the tick fire only once.
            zamanla.Stop();
            zamanla.Dispose();
            TaslakYukle();
        }
        private void PreviewRibbonFormEx_Shown(object sender, System.EventArgs e)
        {
            // Runs when the preview form is shown; the sender is cast to the ribbon preview form
            // so buttons can be added to its ribbon.
            DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx printPreviewRibbonFormEx = (DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx)sender;

            DevExpress.XtraBars.BarButtonItem btnTaslak = new DevExpress.XtraBars.BarButtonItem();
            btnTaslak.ItemClick += this.BtnTaslak_ItemClick;
            btnTaslak.Caption = "Çıktı Ayarları";
            btnTaslak.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large; ;
            btnTaslak.ImageOptions.Image = global::Velrevex.Base.Properties.Resources.ChartXAxisSettings_32x32;
            // Both buttons go into the first group of the first ribbon page, which is renamed
            // "Ayarlar".
            printPreviewRibbonFormEx.Ribbon.Pages[0].Groups[0].ItemLinks.Add(btnTaslak);
            printPreviewRibbonFormEx.Ribbon.Pages[0].Groups[0].Text = "Ayarlar";


            DevExpress.XtraBars.BarButtonItem btnYukle = new DevExpress.XtraBars.BarButtonItem();
            btnYukle.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large; ;
            btnYukle.ItemClick += this.BtnYukle_ItemClick;
            btnYukle.Caption = "Taslak Yükle";
            btnYukle.ImageOptions.Image = Velrevex.Base.Properties.Resources.ClusteredBar3D_32x32;
            printPreviewRibbonFormEx.Ribbon.Pages[0].Groups[0].ItemLinks.Add(btnYukle);
            printPreviewRibbonFormEx.Ribbon.Pages[0].Groups[0].Text = "Ayarlar";
        }

        /// <summary>
        /// Builds a table with the source table's schema and copies in the selected rows' values,
        /// in the order GetSelectedRows returns them. The source is a DataView, or a BindingSource
        /// whose List is cast to DataView. For any other data source it returns an empty table with
        /// no columns. AcceptChanges leaves the copied rows in the Unchanged state.
        /// </summary>
        DataTable GetTableOfSelectedRows(GridView view)
        {
            DataTable dataTable = new DataTable();
            DataTable sourceClone = null;
            if (view.DataSource is System.Data.DataView)
                sourceClone = ((System.Data.DataView)view.DataSource).Table;
            else if (view.DataSource is BindingSource)
            {
                object list = ((BindingSource)view.DataSource).List;
                sourceClone = ((System.Data.DataView)list).Table;
            }

            if (sourceClone != null)
            {
                dataTable = sourceClone.Clone();

                foreach (int rowHandle in view.GetSelectedRows())
                {
                    DataRow row = view.GetDataRow(rowHandle);
                    dataTable.Rows.Add(row.ItemArray);
                }
                dataTable.AcceptChanges();
            }
            return dataTable;
        }
        private void BtnYukle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            TaslakYukle();
        }
        /// <summary>
        /// For grids only, this finds or creates the hidden print grid among printGrid's sibling
        /// controls. A sibling counts when its Glink has CiktiTaslakGrid set; if several match, the
        /// last one wins. If none match, the freshly created grid is added to the same parent. The
        /// hidden grid takes printGrid's Glink and sets the flag, so a later call finds it instead
        /// of adding another grid.
        /// </summary>
        public void TalaskYukleBas()
        {
            if (getPrintCompanent.GetType() != typeof(VelrevexGridControl))
                return;

            currentGrid = new VelrevexGridControl();

            var varmi = false;
            foreach (Control item in printGrid.Parent.Controls)
            {
                VelrevexGridControl cont = item as VelrevexGridControl;
                if (cont != null)
                    if (cont.Glink != null && cont.Glink.CiktiTaslakGrid == true)
                    {
                        varmi = true;
                        currentGrid = cont;
                    }
            }
            if (varmi == false)
                printGrid.Parent.Controls.Add(currentGrid);
            currentGrid.Glink = printGrid.Glink;
            if (currentGrid.Glink != null)
                currentGrid.Glink.CiktiTaslakGrid = true;
            currentGrid.Visible = false;
            currentGrid.yazdirmi = true;
        }
        /// <summary>
        /// For grids only, this copies grouping, visibility, order, captions, filters, sorting,
        /// summaries and cell colours column by column onto the hidden grid. It then overrides them
        /// with the user's template, if one exists, and regenerates the preview document from the
        /// hidden grid.
        /// </summary>
        public void TaslakYukle()
        {
            if (getPrintCompanent.GetType() != typeof(VelrevexGridControl))
                return;

            List<GridColumn> getPrintColumns = printGrid.gvListe.Columns.OrderBy(s => s.VisibleIndex).ToList();
            foreach (GridColumn item in getPrintColumns)
            {
                // If the hidden grid lacks any field of the on-screen grid, the method returns at
                // once; the document is then not regenerated and the preview keeps its current
                // content.
                if (currentGrid.gvListe.Columns[item.FieldName] == null)
                    return;

                currentGrid.gvListe.Columns[item.FieldName].GroupIndex = item.GroupIndex;
                currentGrid.gvListe.Columns[item.FieldName].Visible = item.Visible;
                currentGrid.gvListe.Columns[item.FieldName].VisibleIndex = item.VisibleIndex;
                currentGrid.gvListe.Columns[item.FieldName].AbsoluteIndex = item.AbsoluteIndex;
                currentGrid.gvListe.Columns[item.FieldName].AllowSummaryMenu = item.AllowSummaryMenu;
                currentGrid.gvListe.Columns[item.FieldName].Caption = item.Caption;
                currentGrid.gvListe.Columns[item.FieldName].FilterInfo = item.FilterInfo;
                currentGrid.gvListe.Columns[item.FieldName].FieldNameSortGroup = item.FieldNameSortGroup;
                currentGrid.gvListe.Columns[item.FieldName].SortIndex = item.SortIndex;
                currentGrid.gvListe.Columns[item.FieldName].SortMode= item.SortMode;
                currentGrid.gvListe.Columns[item.FieldName].SortOrder = item.SortOrder;
                currentGrid.gvListe.Columns[item.FieldName].SummaryItem.SummaryType = item.SummaryItem.SummaryType;
                currentGrid.gvListe.Columns[item.FieldName].SummaryItem.DisplayFormat = item.SummaryItem.DisplayFormat;
                currentGrid.gvListe.Columns[item.FieldName].AppearanceCell.BackColor = item.AppearanceCell.BackColor;
                currentGrid.gvListe.Columns[item.FieldName].AppearanceCell.BackColor2 = item.AppearanceCell.BackColor2;

            }
            currentGrid.yazdirmi = true;
            var TaslakCiktiKodu = printGrid.Glink.CiktiTaslakKodu;
            var TaslakKullaniciId = OnburoParams.KullaniciId;
            // The template is matched by output code and current user, among non-deleted templates
            // whose TaslakTipi is null; the two strings name related data loaded with it.
            var ciktiTaslak = Velrevex.Interface.Data.ReadWrite<CiktiTaslak>(s => s.Silinmis == false && s.CiktiKodu == TaslakCiktiKodu && s.KullaniciId == TaslakKullaniciId && s.TaslakTipi == null, "Kullanici", "CiktiTaslakKolonlar").DataList.FirstOrDefault();
            if (ciktiTaslak != null && ciktiTaslak.CiktiTaslakKolonlar?.Count > 0)
            {
                // Every column is hidden first, so only columns listed in the template can appear
                // in the print.
                foreach (GridColumn item in currentGrid.gvListe.Columns)
                {
                    item.Visible = false;
                }

                // Template columns are applied in ascending Sira. A Sira or Uzunluk of zero or
                // less leaves the grid's position or width as is; Gizli decides the final
                // visibility.
                foreach (var getTaslakKolon in ciktiTaslak.CiktiTaslakKolonlar.OrderBy(s => s.Sira))
                {
                    if (currentGrid.gvListe.Columns[getTaslakKolon.KolonKodu] != null)
                    {
                        var getKolon = currentGrid.gvListe.Columns[getTaslakKolon.KolonKodu];
                        getKolon.Caption = getTaslakKolon.KolonBaslik;
                        if (getTaslakKolon.Sira>0)
                            getKolon.VisibleIndex = getTaslakKolon.Sira;
                        if (getTaslakKolon.Uzunluk>0)
                            getKolon.Width = getTaslakKolon.Uzunluk;
                        // Every template column gets the template's single font for both cells and
                        // headers.
                        getKolon.AppearanceCell.Font = ciktiTaslak.FontValue;
                        getKolon.AppearanceHeader.Font = ciktiTaslak.FontValue;

                        if (getTaslakKolon.Gizli == true)
                        {
                            getKolon.Visible = false;
                        }
                        else
                        {
                            getKolon.Visible = true;
                        }
                    }
                }
            }
            // Pointing the link at the hidden grid and recreating the document refreshes the open
            // preview with the templated layout.
            printing.Component = currentGrid;
            printing.CreateDocument(printSystem);
        }
        /// <summary>
        /// For grids only, this makes sure a template exists for the grid's output code and current
        /// user. It syncs the template's columns with the grid and saves it if anything changed,
        /// then calls ICiktiTaslakRun with the same parameter object.
        /// </summary>
        private void BtnTaslak_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (getPrintCompanent.GetType() != typeof(VelrevexGridControl))
                return;

            // The single | evaluates both comparisons; either a null or an empty output code stops
            // here with a message.
            if (printGrid?.Glink.CiktiTaslakKodu == null | printGrid?.Glink.CiktiTaslakKodu == "")
            {
                MessageBox.Show("Çıktı Taslak Kodu Belirtilmemiş. Tasarım Yapılamaz!");
                return;
            }


            var tasarlaGrid = false;

            var TaslakCiktiKodu = printGrid.Glink.CiktiTaslakKodu;
            var TaslakKullaniciId = OnburoParams.KullaniciId;
            var ciktiTaslak = Velrevex.Interface.Data.ReadWrite<CiktiTaslak>(s => s.Silinmis == false && s.CiktiKodu == TaslakCiktiKodu && s.KullaniciId == TaslakKullaniciId && s.TaslakTipi == null, "Kullanici", "CiktiTaslakKolonlar").DataList.FirstOrDefault();
            if (ciktiTaslak == null)
            {
                // A new template defaults to the Tahoma 8.25 font and takes the output code as its
                // name; it is always saved below, because tasarlaGrid is set.
                ciktiTaslak = new CiktiTaslak();
                ciktiTaslak.KullaniciId = TaslakKullaniciId;
                ciktiTaslak.CiktiKodu = TaslakCiktiKodu;
                ciktiTaslak.TaslakAdi = printGrid?.Glink.CiktiTaslakKodu;
                ciktiTaslak.FontFamily = "Tahoma";
                ciktiTaslak.FontSize = 8.25f;
                ciktiTaslak.SirketId = OnburoParams.Sid;
                tasarlaGrid = true;
            }

            foreach (var getKolon in printGrid.gvListe.Columns.OrderBy(s => s.VisibleIndex).ToList())
            {
                // Only non-deleted template columns count as existing, so a grid field whose
                // earlier template entry was marked deleted gets a fresh entry.
                if (ciktiTaslak.CiktiTaslakKolonlar.Where(s => s.Silinmis == false && s.KolonKodu == getKolon.FieldName).Count() == 0)
                {
                    CiktiTaslakKolon ciktiTaslakKolon = new CiktiTaslakKolon();
                    ciktiTaslakKolon.KolonKodu = getKolon.FieldName;
                    ciktiTaslakKolon.KolonBaslik = getKolon.Caption;
                    // Sira is the grid's VisibleIndex plus one: the first visible column gets 1
                    // and a hidden column (index -1) gets 0. TaslakYukle treats a Sira of 0 as
                    // "keep the grid's position".
                    ciktiTaslakKolon.Sira = getKolon.VisibleIndex+1;
                    ciktiTaslak.CiktiTaslakKolonlar.Add(ciktiTaslakKolon);
                    tasarlaGrid = true;
                }
            }

            foreach (var item in ciktiTaslak.CiktiTaslakKolonlar)
            {
                // Template columns whose field is no longer in the grid are marked deleted rather
                // than removed, and this also triggers a save.
                if (printGrid.gvListe.Columns[item.KolonKodu] == null)
                {
                    item.Silinmis = true;
                    tasarlaGrid = true;
                }
            }

            IRenvivelParam iRenvivelParam = new BasitParams();

            if (tasarlaGrid == true)
            {
                ciktiTaslak.IKaydetRun(ref iRenvivelParam);
            }

            ciktiTaslak.ICiktiTaslakRun(ref iRenvivelParam);

        }
    }
}
