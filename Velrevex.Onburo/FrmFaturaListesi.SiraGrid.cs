/*
 * Numbers the records of krediFaturaSiras into FaturaAdet groups and shows them in a grouped
 * DevExpress grid. faturadatasirala sorts the records by Durum, Acenta and the keys chosen by the
 * cbgiriscikisayir and cbebayir check boxes. faturaadetsiraolustur walks that order, using the
 * sira field as a counter and FatSiraNolar as a running list of keys already seen, and writes a
 * number into each record. griddatayukle binds the sorted records, or the KrediFaturasiralar
 * dictionaries, to velrevexGridControl1 and groups its columns in the same key order. The two
 * check boxes should keep one state across these calls, since they decide the sort, the match keys
 * and the grid grouping together.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Velrevex.Onburo;
using System.ComponentModel.Design.Serialization;
using System.Resources;
using Microsoft.Win32;
using Velrevex.Base.Components;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Returns a new list sorted by Durum, then Acenta, then CinTarihiCoutTarihi only when
        /// cbgiriscikisayir is checked, then Eb only when cbebayir is checked, then voucher,
        /// Pansiyon, dovizid and grupmasterfolioid. Records with equal keys end up next to each
        /// other. faturaadetsiraolustur needs that for its counter, and the grid grouping in
        /// griddatayukle follows the same order.
        /// </summary>
        public List<KrediFaturaSira> faturadatasirala()
        {
            if (cbgiriscikisayir.Checked == true && cbebayir.Checked == true)
            {
                return krediFaturaSiras.OrderBy(c => c.Durum).ThenBy(c => c.Acenta).ThenBy(c => c.CinTarihiCoutTarihi).ThenBy(c => c.Eb).ThenBy(c => c.voucher).ThenBy(c => c.Pansiyon).ThenBy(c => c.dovizid).ThenBy(c => c.grupmasterfolioid).ToList();
            }
            if (cbgiriscikisayir.Checked == true && cbebayir.Checked == false)
            {
                return krediFaturaSiras.OrderBy(c => c.Durum).ThenBy(c => c.Acenta).ThenBy(c => c.CinTarihiCoutTarihi).ThenBy(c => c.voucher).ThenBy(c => c.Pansiyon).ThenBy(c => c.dovizid).ThenBy(c => c.grupmasterfolioid).ToList();

            }
            if (cbgiriscikisayir.Checked == false && cbebayir.Checked == true)
            {
                return krediFaturaSiras.OrderBy(c => c.Durum).ThenBy(c => c.Acenta).ThenBy(c => c.Eb).ThenBy(c => c.voucher).ThenBy(c => c.Pansiyon).ThenBy(c => c.dovizid).ThenBy(c => c.grupmasterfolioid).ToList();

            }
            if (cbgiriscikisayir.Checked == false && cbebayir.Checked == false)
            {
                return krediFaturaSiras.OrderBy(c => c.Durum).ThenBy(c => c.Acenta).ThenBy(c => c.voucher).ThenBy(c => c.Pansiyon).ThenBy(c => c.dovizid).ThenBy(c => c.grupmasterfolioid).ToList();

            }
            // The four branches above cover every combination of the two check boxes, so this null
            // is not reached.
            return null;
        }
        /// <summary>
        /// Gives each record a FaturaAdet number, in faturadatasirala's order. A record whose keys
        /// match no earlier entry in FatSiraNolar opens a new number. A matching record stays on
        /// the current number until the counter reaches OnburoParams.FaturaSiraAdet, then a new
        /// number starts. Example with FaturaSiraAdet of 3 and five records sharing one key: the
        /// first gets 1 with the counter at 0. The next two raise the counter to 1 and 2 and keep
        /// 1. The fourth raises it to 3, so sira becomes 2 and the counter resets. The fifth keeps
        /// 2.
        /// </summary>
        private void faturaadetsiraolustur()
        {
            // sira is a form field that griddatayukle also sets to zero. voucheradet counts how
            // many matching records have followed the last new number.
            sira = 0;
            int voucheradet = 0;
            // The ordering from faturadatasirala is what makes records with equal keys arrive one
            // after another in this loop.
            foreach (KrediFaturaSira fatsira in faturadatasirala())
            {
                int tekacenta = fatsira.AcenId;
                var tektarih = fatsira.CinTarihiCoutTarihi;
                var tekeb = fatsira.Eb;
                int new_voucheradet = fatsira.VoucherAdet;
                string voucher = fatsira.voucher;
                string pans = fatsira.Pansiyon;
                int dovid = fatsira.dovizid;
                int grupmasterfolid = fatsira.grupmasterfolioid;

                // Records with grupmasterfolioid 0 are matched on their own keys. Any other value
                // is matched only on AcenId and grupmasterfolioid, so records of one group master
                // folio under one AcenId are counted together.
                if (grupmasterfolid == 0)
                {
                    // tarih and eb are part of the key only when their check box is checked, as in
                    // the sort. An entry matches on voucher when its stored voucheradet is 0, or
                    // when it is positive and its voucher equals this record's. Only this branch,
                    // with both boxes checked, leaves out the voucheradet equality test.
                    if (cbgiriscikisayir.Checked == true && cbebayir.Checked == true)
                    {
                        // tekeb and tektarih are compared as strings because the FatSiraNo entries
                        // added below store them through ToString.
                        siravarmi = (from c in FatSiraNolar
                                     where c.acenid == tekacenta && c.eb == tekeb.ToString() && c.tarih == tektarih.ToString() && (c.voucheradet == 0 || (c.voucheradet > 0 && c.voucher == voucher)) && c.pansiyon == pans && c.dovid == dovid
                                     select c).ToList();
                    }
                    else if (cbgiriscikisayir.Checked == true && cbebayir.Checked == false)
                    {
                        siravarmi = (from c in FatSiraNolar
                                     where c.acenid == tekacenta && c.tarih == tektarih.ToString() && c.voucheradet == new_voucheradet && (c.voucheradet == 0 || (c.voucheradet > 0 && c.voucher == voucher)) && c.pansiyon == pans && c.dovid == dovid
                                     select c).ToList();
                    }
                    else if (cbgiriscikisayir.Checked == false && cbebayir.Checked == true)
                    {
                        siravarmi = (from c in FatSiraNolar
                                     where c.acenid == tekacenta && c.eb == tekeb.ToString() && c.voucheradet == new_voucheradet && (c.voucheradet == 0 || (c.voucheradet > 0 && c.voucher == voucher)) && c.pansiyon == pans && c.dovid == dovid
                                     select c).ToList();
                    }
                    else if (cbgiriscikisayir.Checked == false && cbebayir.Checked == false)
                    {
                        siravarmi = (from c in FatSiraNolar
                                     where c.acenid == tekacenta && c.voucheradet == new_voucheradet && (c.voucheradet == 0 || (c.voucheradet > 0 && c.voucher == voucher)) && c.pansiyon == pans && c.dovid == dovid
                                     select c).ToList();
                    }
                }
                else
                {
                    siravarmi = (from c in FatSiraNolar
                                 where c.acenid == tekacenta && c.grupmasterfolid == grupmasterfolid
                                 select c).ToList();
                }
                // An empty result means this key has not appeared before, so a new number starts
                // and the counter restarts at zero.
                if (siravarmi.Count == 0)
                {
                    sira = sira + 1;
                    voucheradet = 0;
                }
                else
                {
                    // A match keeps the current number. Entries are matched whatever their
                    // fatadet, so any earlier entry with the same key counts as a match.
                    voucheradet = voucheradet + 1;

                    if (voucheradet >= Velrevex.Interface.OnburoParams.FaturaSiraAdet)
                    {
                        sira = sira + 1;
                        voucheradet = 0;
                        // When P is above 1, every record with this RezNo is set to the new sira
                        // and each one adds to the counter. Those records then start the new
                        // number together and count against its limit. faturadatasirala is called
                        // again here to find them.
                        if (fatsira.P > 1)
                        {
                            foreach (var item in faturadatasirala().Where(c => c.RezNo == fatsira.RezNo))
                            {
                                item.FaturaAdet = sira;
                                voucheradet = voucheradet + 1;
                            }
                        }
                    }

                }
                // Records this record's keys and number so later records can match them.
                // FatSiraNolar is only appended to in this method, never cleared.
                FatSiraNolar.Add(new FatSiraNo()
                {
                    acenid = tekacenta,
                    eb = tekeb.ToString(),
                    tarih = tektarih.ToString(),
                    fatadet = sira,
                    voucheradet = fatsira.VoucherAdet,
                    voucher = fatsira.voucher,
                    pansiyon = fatsira.Pansiyon,
                    dovid = fatsira.dovizid,
                    grupmasterfolid = fatsira.grupmasterfolioid
                });

                // This is set last, after any RezNo pass above, so this record ends up with the
                // current sira.
                fatsira.FaturaAdet = sira;
            }
        }

        /// <summary>
        /// Binds data to velrevexGridControl1 according to listetip.SelectedIndex, then rebuilds
        /// the columns and sets their visibility, grouping, totals and view options. Indexes 0, 2
        /// and 3 bind the same LinkIlist. An index outside 0 to 3 keeps the previous source, but
        /// the column setup below is still applied.
        /// </summary>
        void griddatayukle()
        {
            sira = 0;

            switch (listetip.SelectedIndex)
            {
                case 0:

                    // The sorted records go in through Glink, with DIsl(typeof(IEdit)) as the
                    // default action, "CLFaturalama" as the output template code and kolonlar1 as
                    // the column names. The cast to string[] needs kolonlar1 to yield a string
                    // array.
                    velrevexGridControl1.Glink = new LinkIlist()
                    {
                        DataSource = faturadatasirala(),
                        defaultislem = new DIsl(typeof(IEdit)),
                        mergefield = null,
                        CiktiTaslakKodu = "CLFaturalama",
                        coloumns = (string[])kolonlar1.ToArray(typeof(string)),
                    };
                    break;
                case 1:
                    // Copies each record's FaturaAdet into every dictionary of KrediFaturasiralar
                    // whose RezId equals the record's RezId. The numbers are taken as they stand
                    // and are not computed here. newval refers to the same dictionary as dict, so
                    // the write changes KrediFaturasiralar itself. Every dictionary is scanned for
                    // every record.
                    IDictionary<string, object> newval = new Dictionary<string, object>();
                    foreach (KrediFaturaSira row in faturadatasirala())
                    {
                        foreach (IDictionary<string, object> dict in KrediFaturasiralar)
                        {
                            newval = dict;
                            // dict.ToList() enumerates a snapshot of the entries, so the
                            // FaturaAdet write inside the loop, which may add that key, does not
                            // touch the sequence being enumerated.
                            foreach (var item1 in dict.ToList())
                            {
                                if (item1.Key == "RezId")
                                {
                                    // The cast needs RezId to hold a boxed int; any other value
                                    // type throws InvalidCastException.
                                    if ((int)item1.Value == row.RezId)
                                    {
                                        newval["FaturaAdet"] = row.FaturaAdet;
                                    }
                                }
                            }
                        }
                    }

                    // A new list of the updated dictionaries becomes the grid's DataSource.
                    velrevexGridControl1.DataSource = KrediFaturasiralar.ToList();

                    break;
                case 2:

                    velrevexGridControl1.Glink = new LinkIlist()
                    {
                        DataSource = faturadatasirala(),
                        defaultislem = new DIsl(typeof(IEdit)),
                        mergefield = null,
                        CiktiTaslakKodu = "CLFaturalama",
                        coloumns = (string[])kolonlar1.ToArray(typeof(string)),
                    };
                    break;

                case 3:

                    velrevexGridControl1.Glink = new LinkIlist()
                    {
                        DataSource = faturadatasirala(),
                        defaultislem = new DIsl(typeof(IEdit)),
                        mergefield = null,
                        CiktiTaslakKodu = "CLFaturalama",
                        coloumns = (string[])kolonlar1.ToArray(typeof(string)),
                    };
                    break;
            }
            // With automatic population off, PopulateColumns builds the columns from the source
            // just bound, so the loop below works on the new columns.
            this.velrevexGridControl1.gvListe.OptionsBehavior.AutoPopulateColumns = false;
            this.velrevexGridControl1.gvListe.PopulateColumns();
            this.velrevexGridControl1.gvListe.BestFitColumns();
            velrevexGridControl1.gvListe.OptionsView.ShowGroupPanel = false;
            velrevexGridControl1.gvListe.OptionsView.ShowAutoFilterRow = false;
            velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
            velrevexGridControl1.UseEmbeddedNavigator = false;
            this.velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
            this.velrevexGridControl1.gvListe.OptionsView.RowAutoHeight = true;
            foreach (GridColumn column in velrevexGridControl1.gvListe.Columns)
            {
                // Every column is read-only except colSecim, and the named id and helper columns
                // are hidden.
                column.OptionsColumn.AllowEdit = false;
                if (column.Name == "colFolio" || column.Name == "coldovizid" || column.Name == "colRezId" || column.Name == "colAcenId" || column.Name == "colmusteri" || column.Name == "colVoucherAdet" || column.Name == "colRezNo" || column.Name == "colgrupmasterfolioid")
                {
                    column.Visible = false;
                }
                if (column.Name == "colSecim")
                {
                    column.OptionsColumn.AllowEdit = true;
                }

                // colDurum is always the outer group. Below it come colAcenta, then
                // colCinTarihiCoutTarihi and colEb only when their check boxes are checked, then
                // colgrupmasterfolioid, in the same order faturadatasirala sorts. Example: with
                // only cbebayir checked, the levels are Durum 0, Acenta 1, Eb 2, grupmasterfolioid
                // 3.
                if (column.Name == "colDurum")
                {
                    column.GroupIndex = 0;
                }
                if (cbgiriscikisayir.Checked == true && cbebayir.Checked == true)
                {
                    if (column.Name == "colgrupmasterfolioid")
                    {
                        column.GroupIndex = 4;
                    }
                    if (column.Name == "colEb")
                    {
                        column.GroupIndex = 3;
                    }
                    if (column.Name == "colCinTarihiCoutTarihi")
                    {
                        column.GroupIndex = 2;
                    }
                    if (column.Name == "colAcenta")
                    {
                        column.GroupIndex = 1;
                    }

                }
                else if (cbgiriscikisayir.Checked == true && cbebayir.Checked == false)
                {
                    if (column.Name == "colgrupmasterfolioid")
                    {
                        column.GroupIndex = 3;
                    }
                    if (column.Name == "colCinTarihiCoutTarihi")
                    {
                        column.GroupIndex = 2;
                    }
                    if (column.Name == "colAcenta")
                    {
                        column.GroupIndex = 1;
                    }

                }
                else if (cbgiriscikisayir.Checked == false && cbebayir.Checked == true)
                {
                    if (column.Name == "colgrupmasterfolioid")
                    {
                        column.GroupIndex = 3;
                    }
                    if (column.Name == "colEb")
                    {
                        column.GroupIndex = 2;
                    }
                    if (column.Name == "colAcenta")
                    {
                        column.GroupIndex = 1;
                    }

                }
                else if (cbgiriscikisayir.Checked == false && cbebayir.Checked == false)
                {
                    if (column.Name == "colgrupmasterfolioid")
                    {
                        column.GroupIndex = 2;
                    }
                    if (column.Name == "colAcenta")
                    {
                        column.GroupIndex = 1;
                    }

                }

                switch (column.Name)
                {
                    // colNetFiyat and colBasilan each get a footer sum with two decimals. They
                    // also get a group summary of the same sum, shown under the column in each
                    // group footer.
                    case "colNetFiyat":
                        column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        column.SummaryItem.DisplayFormat = "Toplam : {0:n2}";
                        DevExpress.XtraGrid.GridGroupSummaryItem total = new DevExpress.XtraGrid.GridGroupSummaryItem();
                        total.FieldName = column.FieldName;
                        total.ShowInGroupColumnFooter = column;
                        total.SummaryType = column.SummaryItem.SummaryType;
                        total.DisplayFormat = column.SummaryItem.DisplayFormat;
                        velrevexGridControl1.gvListe.GroupSummary.Add(total);
                        break;
                    case "colBasilan":
                        column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        column.SummaryItem.DisplayFormat = "Toplam : {0:n2}";
                        DevExpress.XtraGrid.GridGroupSummaryItem totalpara = new DevExpress.XtraGrid.GridGroupSummaryItem();
                        totalpara.FieldName = column.FieldName;
                        totalpara.ShowInGroupColumnFooter = column;
                        totalpara.SummaryType = column.SummaryItem.SummaryType;
                        totalpara.DisplayFormat = column.SummaryItem.DisplayFormat;
                        velrevexGridControl1.gvListe.GroupSummary.Add(totalpara);
                        break;
                    case "colBasilanTL":
                        column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        column.SummaryItem.DisplayFormat = "Toplam : {0:n2}";
                        OrtakGrupla(column);
                        break;
                    case "colAcenta":

                        // Clear runs while this loop is still going. Besides summaries from an
                        // earlier load, it also removes group summaries added for columns handled
                        // before colAcenta in this loop. Only those added after it remain next to
                        // the two below.
                        velrevexGridControl1.gvListe.GroupSummary.Clear(); // eski totalleri siler

                        DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                        item2.FieldName = "HesapKodu";
                        // Max is used only to pick one HesapKodu value and one Unvan value per
                        // group for the group row.
                        item2.SummaryType = DevExpress.Data.SummaryItemType.Max;
                        item2.DisplayFormat = "Hesap : {0}";
                        velrevexGridControl1.gvListe.GroupSummary.Add(item2);
                        DevExpress.XtraGrid.GridGroupSummaryItem item4 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                        item4.FieldName = "Unvan";
                        item4.SummaryType = DevExpress.Data.SummaryItemType.Max;
                        item4.DisplayFormat = "Ünvan : {0}";
                        velrevexGridControl1.gvListe.GroupSummary.Add(item4);
                        break;

                }
                column.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.None;

                // BestFit sizes each column to its content. colAcenta is then set to 200,
                // overriding the fitted width.
                column.BestFit();
                if (column.Name == "colAcenta")
                {
                    column.Width = 200;
                }
            }
            // All groups are expanded so every data row is visible right after loading.
            velrevexGridControl1.gvListe.ExpandAllGroups();
            velrevexGridControl1.gvListe.OptionsBehavior.AllowPartialGroups = DevExpress.Utils.DefaultBoolean.False;
            velrevexGridControl1.gvListe.OptionsBehavior.AlignGroupSummaryInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            velrevexGridControl1.gvListe.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Office;
            // Grid Column Fitlereyi Kapatma
            velrevexGridControl1.gvListe.OptionsCustomization.AllowSort = false;
            velrevexGridControl1.gvListe.OptionsCustomization.AllowFilter = false;
            velrevexGridControl1.gvListe.OptionsCustomization.AllowGroup = false;
            velrevexGridControl1.gvListe.OptionsFilter.AllowFilterEditor = false;
            velrevexGridControl1.gvListe.OptionsFilter.AllowColumnMRUFilterList = false;
            velrevexGridControl1.gvListe.OptionsFilter.AllowFilterIncrementalSearch = false;
            velrevexGridControl1.gvListe.OptionsFilter.AllowMRUFilterList = false;
            velrevexGridControl1.gvListe.OptionsFilter.AllowMultiSelectInCheckedFilterPopup = false;
            velrevexGridControl1.gvListe.OptionsMenu.EnableColumnMenu = true;
        }

    }
}
