/*
 * Builds the CRM survey statistics grid and offers smaller form helpers for lookups, grid columns
 * and resources. AnketGridSiraHesapla appends rows parsed from pipe-separated key:value text, one
 * block per answer set, with a Baslik2 header row before each group and four total rows after it.
 * ToplamHesapla then fills in the totals, DToplamHesapla and GToplamHesapla add weighted and
 * running figures, and total rows still marked "sil" are removed. Rows added by the report code
 * carry their kind in the last column. The twelve trailing columns from GridKolonSayisiAyarla hold
 * hidden bookkeeping values that every pass addresses as Columns.Count minus an offset, written
 * below as Count-2 and so on. IstatistikGridYazdir exports the finished grid to xlsx or PDF,
 * colouring rows by kind, and BasariHesapla computes success scores from answer counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data.Model;
using DevExpress.Printing;
using System.IO;
using DevExpress.Export;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using DevExpress.Export.Xl;
using Velrevex.Data;
using System.Text.RegularExpressions;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using Velrevex.Data.Model.Crm.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrintingLinks;

namespace Velrevex.Crm
{
    /// <summary>
    /// Mostly static helpers. AnketGridSiraHesapla, its private total passes and
    /// GridKolonDizmeIptal are instance methods, so they need an instance.
    /// </summary>
    public class CrmFormMethotlari
    {
        #region Fields

        /// <summary>
        /// Grid of the most recent IstatistikGridYazdir call. The static print and export handlers
        /// read rows from its first view because their event arguments carry only a row handle. It
        /// is shared across calls, so each export replaces it.
        /// </summary>
        private static GridControl _grd;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Looks through the Velrevex.Base resource set for the current culture and returns the
        /// first Bitmap whose key equals resimAdi exactly. The set is loaded if needed, with
        /// fallback to parent cultures. A missing key, or an entry of another type under that key,
        /// yields null.
        /// </summary>
        public static System.Drawing.Bitmap ResimVer(string resimAdi)
        {
            System.Drawing.Bitmap result = (from System.Collections.DictionaryEntry x in Velrevex.Base.Properties.Resources.ResourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true) where x.Value.GetType() == typeof(System.Drawing.Bitmap) && x.Key.ToString() == resimAdi select x.Value).FirstOrDefault() as System.Drawing.Bitmap;

            return result;
        }

        /// <summary>
        /// Shows a message when the Anket_VarsayilanDil CRM parameter is empty. The button is
        /// enabled afterwards whichever branch runs.
        /// </summary>
        public static void AnketDilParamTanimlimi(Velrevex.Base.Components.VelrevexSimpleButton buton)
        {
            string varsayilanDilKodu = CrmParam.GetParam(Velrevex.Interface.CrmParamTip.Anket_VarsayilanDil);
            if (!string.IsNullOrEmpty(varsayilanDilKodu))
            {
                Dil dil = Velrevex.Interface.Data.ReadRam<Dil>(x => x.Kodu == varsayilanDilKodu.ToString()).FirstOrDefault();
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Anket Varsayılan Dil Parametresi Dil Tanımlama Kodlarıyla Uyuşmuyor");
            }

            buton.Enabled = true;
        }

        /// <summary>
        /// Resolves the default survey language to its Dil.Id. It returns 0 when the parameter is
        /// empty, which also shows a message, and when no Dil has that Kodu, which shows none.
        /// AnketIstatistikDepartmanDoldur and AnketSorulariDepartmanFiltrele treat 0 as no language
        /// and load nothing.
        /// </summary>
        public static int AnketDilIdVer()
        {
            string varsayilanDilKodu = CrmParam.GetParam(Velrevex.Interface.CrmParamTip.Anket_VarsayilanDil);
            if (!string.IsNullOrEmpty(varsayilanDilKodu))
            {
                Dil dil = Velrevex.Interface.Data.ReadRam<Dil>(x => x.Kodu == varsayilanDilKodu.ToString()).FirstOrDefault();
                // dil is null when no Kodu matches, so the null-conditional falls back to 0.
                return dil?.Id ?? 0;
            }
            else
            {
                GenelStaticler.UserMessages.MesajVer("Anket Varsayılan Dil Parametresi Dil Tanımlama Kodlarıyla Uyuşmuyor");
                return 0;
            }
        }

        /// <summary>
        /// Appends statistics rows to dataTable, one block per answer set in IstatistikRapSira
        /// order, then runs ToplamHesapla over the whole table. data needs an int column cevaptip
        /// and, in its first four columns, the dataver text, cevapid, soruid and depid. dataTable
        /// must already hold at least one row, because each group break reads its last row. It also
        /// needs the twelve trailing columns from GridKolonSayisiAyarla. gridControl1 is bound here
        /// only when the table is empty.
        /// </summary>
        public void AnketGridSiraHesapla(DataTable dataTable, DataTable data, List<Cevap> cevapKumeleri, GridControl gridControl1, int bosKolonSayisi, int kolonBaslangic, bool gecenDonemDetay, int rowBaslangic, int buDonemCevapKolon, int gecenDonemCevapKolon, bool cevapsizSorulariDahilEt, bool katsayiliHesapla = true)
        {
            // The sort fixes the order of the blocks in the report and decides which set counts as
            // last for the closing totals below.
            var siraliKumeler = cevapKumeleri.OrderBy(x => x.IstatistikRapSira).ToList();
            foreach (var item in siraliKumeler)
            {
                // Scratch table per answer set, holding the data rows whose cevaptip equals the
                // set's Id with their first four values copied by position.
                DataTable dtable = new DataTable();
                dtable.Columns.Add("dataver");
                dtable.Columns.Add("cevapid");
                dtable.Columns.Add("soruid");
                dtable.Columns.Add("depid");
                foreach (DataRow drow in data.Rows)
                {
                    int cevapTip = drow.Field<int>("cevaptip");

                    if (cevapTip == item.Id)
                    {
                        DataRow drow2 = dtable.NewRow();
                        drow2[0] = drow[0];
                        drow2[1] = drow[1];
                        drow2[2] = drow[2];
                        drow2[3] = drow[3];
                        dtable.Rows.Add(drow2);
                    }
                }
                // A set with no matching rows adds nothing here, but if it is the last set the
                // closing totals below are still appended.
                if (dtable.Rows.Count != 0)
                {
                    // Header labels come from the first row only: each '|' piece is cut at ':' and
                    // its left part kept. "Soru:A|Puan:4|" gives Soru, Puan and an empty label for
                    // the trailing piece. Later rows are therefore expected to use the same keys
                    // in the same order.
                    DataRow dr = dtable.Rows[0];
                    string dizi = dr.Field<string>("dataver");
                    var vers = dizi.Split('|');
                    List<string> versss = new List<string>();
                    foreach (string item2 in vers)
                    {
                        var ver2 = item2.Split(':');
                        versss.Add(ver2[0]);
                    }

                    // line holds the column-0 value of the previous row. It starts empty for every
                    // answer set, so the first row of a set always opens a new group.
                    String line = "";
                    foreach (DataRow row in dtable.Rows)
                    {
                        var anketSoru = row[0];

                        var dv = anketSoru.ToString().Split('|');
                        var versss2 = new List<string>();
                        DataRow dataRow2 = dataTable.NewRow();
                        // Values are the right-hand parts of the non-empty pieces, written into
                        // columns 0, 1, 2 in order. A piece without ':' makes ver3[1] throw
                        // IndexOutOfRangeException.
                        foreach (string item2 in dv)
                        {
                            if (item2 != "")
                            {
                                var ver3 = item2.Split(':');
                                versss2.Add(ver3[1]);
                            }
                        }
                        int count = 0;
                        foreach (string item3 in versss2)
                        {
                            dataRow2[count] = item3;
                            count++;
                        }
                        // A change in the first value starts a new group: the previous group is
                        // closed with total rows, then a Baslik2 header row is added.
                        if (line != dataRow2[0].ToString())
                        {
                            line = dataRow2[0].ToString();

                            // No totals are written when the last row is one of the "Departman  "
                            // or "Kat " label rows, or when the table holds exactly rowBaslangic -
                            // 1 rows. With rowBaslangic 3 and two leading rows, the first group
                            // gets no totals in front of it. Otherwise the four total rows close
                            // the preceding group.
                            if (dataTable.Rows[dataTable.Rows.Count - 1][0].ToString() != "Departman  " && dataTable.Rows[dataTable.Rows.Count - 1][0].ToString() != "Kat " && !(dataTable.Rows.Count == rowBaslangic - 1))
                            {
                                // The four totals always follow in the order Toplam, H.Toplam,
                                // D.Toplam, C.Toplam. ToplamHesapla fills Toplam and then copies
                                // its hidden values down this chain one row at a time, so the
                                // order matters.
                                DataRow toplamrow = dataTable.NewRow();
                                toplamrow[0] = "***Toplam***";
                                toplamrow[dataTable.Columns.Count - 1] = "Toplam";
                                dataTable.Rows.Add(toplamrow);

                                DataRow hgtoplamrow = dataTable.NewRow();
                                hgtoplamrow[0] = "***K. Gen. Toplamı***";
                                hgtoplamrow[dataTable.Columns.Count - 1] = "H.Toplam";
                                dataTable.Rows.Add(hgtoplamrow);

                                DataRow departmanToplami = dataTable.NewRow();
                                departmanToplami[0] = "***Kat. Dep. Toplamı***";
                                departmanToplami[dataTable.Columns.Count - 1] = "D.Toplam";
                                dataTable.Rows.Add(departmanToplami);

                                DataRow cevaptipToplamir = dataTable.NewRow();
                                cevaptipToplamir[0] = "***Cevap Tipi Toplamı***";
                                cevaptipToplamir[dataTable.Columns.Count - 1] = "C.Toplam";
                                dataTable.Rows.Add(cevaptipToplamir);
                            }

                            // The header row repeats the labels taken from the first data row. It
                            // carries the set Id in Count-2 and this row's depid in Count-4, which
                            // lets the per-set export find it.
                            int count2 = 0;
                            DataRow dataRow3 = dataTable.NewRow();
                            foreach (string item3 in versss)
                            {
                                dataRow3[count2] = item3;
                                count2++;
                            }

                            dataRow3[dataTable.Columns.Count - 1] = "Baslik2";
                            dataRow3[dataTable.Columns.Count - 2] = item.Id.ToString();
                            dataRow3[dataTable.Columns.Count - 4] = row[3];

                            dataTable.Rows.Add(dataRow3);
                        }

                        // Data rows are tagged Deger and carry the set Id, soruid and depid at
                        // Count-2, Count-3 and Count-4. ToplamHesapla sums only Deger rows and
                        // reads these offsets.
                        dataRow2[dataTable.Columns.Count - 1] = "Deger";
                        dataRow2[dataTable.Columns.Count - 2] = item.Id.ToString();
                        dataRow2[dataTable.Columns.Count - 3] = row[2];
                        dataRow2[dataTable.Columns.Count - 4] = row[3];
                        dataTable.Rows.Add(dataRow2);
                    }
                }

                // After the last set the final group is closed with the same four total rows,
                // because no later group break will do it.
                if (item.Id == siraliKumeler.LastOrDefault().Id)
                {
                    DataRow toplamrow = dataTable.NewRow();
                    toplamrow[0] = "***Toplam***";
                    toplamrow[dataTable.Columns.Count - 1] = "Toplam";
                    dataTable.Rows.Add(toplamrow);

                    DataRow hgtoplamrow = dataTable.NewRow();
                    hgtoplamrow[0] = "***K. Gen. Toplamı***";
                    hgtoplamrow[dataTable.Columns.Count - 1] = "H.Toplam";
                    dataTable.Rows.Add(hgtoplamrow);

                    DataRow departmanToplami = dataTable.NewRow();
                    departmanToplami[0] = "***Kat. Dep. Toplamı***";
                    departmanToplami[dataTable.Columns.Count - 1] = "D.Toplam";
                    dataTable.Rows.Add(departmanToplami);

                    DataRow cevaptipToplamir = dataTable.NewRow();
                    cevaptipToplamir[0] = "***Cevap Tipi Toplamı***";
                    cevaptipToplamir[dataTable.Columns.Count - 1] = "C.Toplam";
                    dataTable.Rows.Add(cevaptipToplamir);
                }

                // The check runs after every answer set. An empty table is bound to the grid
                // together with the message.
                if (dataTable.Rows.Count == 0)
                {
                    GenelStaticler.UserMessages.MesajVer("Kayıt Bulunamadı ...");
                    gridControl1.DataSource = dataTable;
                }
            }

            // Totals run once, after every block is in place, because ToplamHesapla walks the
            // table top to bottom and expects each Toplam row to follow its Deger rows.
            ToplamHesapla(dataTable, kolonBaslangic, buDonemCevapKolon, gecenDonemCevapKolon, cevapsizSorulariDahilEt, bosKolonSayisi, gecenDonemDetay, katsayiliHesapla);
        }

        /// <summary>
        /// Walks the rows once, summing each column of the Deger rows into dizi. At each Toplam row
        /// it turns the sums into raw totals, averages and percentages, written into that same row
        /// and its hidden columns. The D/H/C rows that follow copy those hidden values. Afterwards
        /// every D/H/C row is marked for deletion, the weighted and running passes keep some of
        /// them, and rows still marked are removed.
        /// </summary>
        private void ToplamHesapla(DataTable dtable, int kolonBaslangic, int buDonemCevapKolon, int gecenDonemCevapKolon, bool cevapsizSorulariDahilEt, int bosKolonSayisi, bool gecenDonemDetay, bool katsayiliHesapla)
        {
            // dizi spans every column except the kind column. It is replaced after each Toplam row
            // so the next group starts from zero.
            double[] dizi = new double[dtable.Columns.Count - 1];
            // kolonSayaci and gkolonSayaci count the Deger rows whose this-period or
            // previous-period answer column is exactly "0". ortalamaSayac counts all Deger rows of
            // the group, and averages divide by ortalamaSayac minus the matching zero count.
            int kolonSayaci = 0;
            int gkolonSayaci = 0;
            int ortalamaSayac = 0;
            int cevapid = 0;
            // Index of the current row, kept in step with the foreach so values can be written
            // back to the row by position.
            int ortalamarowSayac = 0;
            int gcevapId = 0;

            foreach (DataRow item in dtable.Rows)
            {
                if (item[dtable.Columns.Count - 1].ToString() == "Deger")
                {
                    // Each column from kolonBaslangic up to the one before the kind column is
                    // added to dizi.
                    int kolon = kolonBaslangic;
                    while (true)
                    {
                        // cevapid and gcevapId take the Count-2 set Id and the Count-4 depid of
                        // the latest Deger row. A non-zero cevapid also tells the Toplam branch
                        // that the group has data.
                        cevapid = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 2].ToString());
                        gcevapId = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 4].ToString());
                        var dizideDeger = 0.0;
                        if (item.ItemArray[kolon].ToString().Replace("%", "") != "")
                            dizideDeger = Convert.ToDouble(item.ItemArray[kolon].ToString().Replace("%", ""));

                        dizi[kolon] = dizi[kolon] + dizideDeger;
                        // Only an exact "0" counts as unanswered; "0.0" or an empty cell does not.
                        if (kolon == buDonemCevapKolon)
                            if (item.ItemArray[kolon].ToString() == "0")
                                kolonSayaci++;
                        if (kolon == gecenDonemCevapKolon)
                            if (item.ItemArray[kolon].ToString() == "0")
                                gkolonSayaci++;

                        kolon++;
                        // The loop stops before the last column because that column holds the row
                        // kind, not a number.
                        if (!(kolon < dtable.Columns.Count - 1))
                        {
                            kolon = 2;
                            break;
                        }
                    }
                    ortalamaSayac++;
                }
                else if (cevapid != 0 && item[dtable.Columns.Count - 1].ToString() == "Toplam")
                {

                    // At a Toplam row the summary is written into the Toplam row itself, and only
                    // when cevapid is non-zero. A Toplam reached with no Deger rows since the last
                    // reset is left untouched.
                    double buDonemtotal = 0;
                    double gecenDonemtotal = 0;
                    // Counts the set's non-deleted answer options that have a non-empty Adi, then
                    // doubles it: 3 options give 6. The per-option block is 3 columns wide without
                    // gecenDonemDetay and 6 wide with it.
                    int cevapIcerikSayisi = Velrevex.Interface.Data.ReadRam<CevapIcerik>(x => x.Silinmis == false && x.CevapId == cevapid && x.Adi != "").Count() * 2;
                    int essizkolonSayisi = gecenDonemDetay ? cevapIcerikSayisi : cevapIcerikSayisi / 2;
                    // With bosKolonSayisi 2, 3 options and no gecenDonemDetay, rowbaslangic is 2 +
                    // 4 + 3 = 9. Columns 2 to 8 get raw sums and 9 to 11 the per-option averages.
                    // Columns 12 to 17 get the average, previous average, deviation and three
                    // percentage cells.
                    int rowbaslangic = bosKolonSayisi + 4 + essizkolonSayisi;

                    // When unanswered questions are included, the zero counts are dropped so
                    // averages divide by every Deger row of the group.
                    if (cevapsizSorulariDahilEt)
                    {
                        kolonSayaci = 0;
                        gkolonSayaci = 0;
                    }

                    // Column 1 of the summary row is cleared. The set Id and the last Deger row's
                    // depid are stored so the D/H/C rows and the later passes can read them.
                    dtable.Rows[ortalamarowSayac][1] = "";
                    dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 2] = cevapid;
                    dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 4] = gcevapId;
                    for (int i = bosKolonSayisi; i < item.ItemArray.Length - 1; i++)
                    {
                        if (i < rowbaslangic)
                            dtable.Rows[ortalamarowSayac][i] = dizi[i].ToString();
                        else
                        {
                            // Per-option average: the column sum divided by the answered rows.
                            // Four Deger rows with one "0" answer and a sum of 240 give 240 / 3 =
                            // 80, written "80%". A sum that prints as "0" is written "0.00%".
                            if (i >= rowbaslangic && i < rowbaslangic + cevapIcerikSayisi / 2)
                            {
                                double ortalamainDeger = 0;
                                if (dizi[i].ToString() != "0")
                                    ortalamainDeger = Convert.ToDouble(dizi[i].ToString()) / (ortalamaSayac - kolonSayaci);

                                dtable.Rows[ortalamarowSayac][i] = ortalamainDeger == 0 ? "0.00%" : ortalamainDeger.ToString("#.##") + "%";
                            }
                            else
                            {
                                if (!gecenDonemDetay)
                                {
                                    // Average column: the raw sum is kept, not divided. It is
                                    // written with up to two decimals and copied with a % sign to
                                    // Count-7. Its column index goes to Count-12 so the later
                                    // passes know where the summary cells start.
                                    if (i == rowbaslangic + cevapIcerikSayisi / 2) //ortalama
                                    {
                                        if (dizi[i].ToString() != "0")
                                        {
                                            int sayi = (ortalamaSayac - kolonSayaci);
                                            if (sayi != 0)
                                            {
                                                buDonemtotal = Convert.ToDouble(dizi[i].ToString());
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = buDonemtotal == 0 ? "0.00" : buDonemtotal.ToString("#.##");
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 7] = buDonemtotal == 0 ? "0.00%" : buDonemtotal.ToString() + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 12] = i;
                                    }
                                    // Previous-period average, kept raw like the one before it and
                                    // copied to Count-6.
                                    if (i == rowbaslangic + cevapIcerikSayisi / 2 + 1) //g.d ortalama
                                    {
                                        if (dizi[i].ToString() != "0")
                                        {
                                            int sayi = (ortalamaSayac - gkolonSayaci);
                                            if (sayi != 0)
                                            {
                                                gecenDonemtotal = Convert.ToDouble(dizi[i].ToString());
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = gecenDonemtotal == 0 ? "0.00" : gecenDonemtotal.ToString("#.##");
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 6] = gecenDonemtotal == 0 ? "0.00%" : gecenDonemtotal.ToString() + "%";
                                    }
                                    // Deviation column: the summed value gets a % sign and is
                                    // copied to Count-5.
                                    if (i == rowbaslangic + cevapIcerikSayisi / 2 + 2) //sapma
                                    {
                                        var dgr = dizi[i].ToString();
                                        dtable.Rows[ortalamarowSayac][i] = (dgr == "0" ? "0.00%" : dgr + "%");
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 5] = (dgr == "0" ? "0.00%" : dgr + "%");
                                    }
                                    // This-period percentage: the sum divided by the answered
                                    // rows, written here and to Count-11. buDonemtotal is
                                    // overwritten, so the percentage deviation below uses this
                                    // value, not the average.
                                    if (i == rowbaslangic + 3 + cevapIcerikSayisi / 2) //yuzde
                                    {
                                        if (dizi[i].ToString() != "0")
                                        {
                                            if (ortalamaSayac - kolonSayaci > 0)
                                            {
                                                buDonemtotal = Convert.ToDouble(dizi[i].ToString()) / (ortalamaSayac - kolonSayaci);
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = (buDonemtotal == 0 && buDonemtotal != double.NaN) ? "0.00%" : buDonemtotal.ToString("#.##") + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 11] = buDonemtotal == 0 ? "0.00%" : buDonemtotal.ToString("#.##") + "%";
                                    }
                                    // Previous-period percentage, divided by the rows answered in
                                    // the previous-period column and also written to Count-10.
                                    if (i == rowbaslangic + 3 + cevapIcerikSayisi / 2 + 1) //yuzde
                                    {
                                        if (dizi[i].ToString() != "0")
                                        {
                                            if (ortalamaSayac - gkolonSayaci > 0)
                                            {
                                                gecenDonemtotal = Convert.ToDouble(dizi[i].ToString()) / (ortalamaSayac - gkolonSayaci);
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = (gecenDonemtotal == 0 && buDonemtotal != double.NaN) ? "0.00%" : gecenDonemtotal.ToString("#.##") + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 10] = gecenDonemtotal == 0 ? "0.00%" : gecenDonemtotal.ToString("#.##") + "%";
                                    }
                                    // Percentage deviation is this period minus the previous one:
                                    // 80 - 72.5 gives "7.5%", written here and to Count-9.
                                    if (i == rowbaslangic + 3 + cevapIcerikSayisi / 2 + 2) //s yuzde
                                    {
                                        double sapma = buDonemtotal - gecenDonemtotal;
                                        dtable.Rows[ortalamarowSayac][i] = sapma == 0 ? "0.00%" : sapma.ToString("#.##") + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 9] = sapma == 0 ? "0.00%" : sapma.ToString("#.##") + "%";
                                    }
                                }
                                else
                                {
                                    // With gecenDonemDetay the option block is twice as wide. The
                                    // first half divides by this period's answered rows and this
                                    // second half by the previous period's. With bosKolonSayisi 2
                                    // and 3 options, rowbaslangic is 12: columns 12 to 14 and 15
                                    // to 17 are averages, and the summary cells start at 18.
                                    if (i >= rowbaslangic + cevapIcerikSayisi / 2 && i < rowbaslangic + cevapIcerikSayisi) //ortalama
                                    {
                                        double ortalamainDeger = 0;
                                        if (dizi[i].ToString() != "0")
                                        {
                                            int sayi = (ortalamaSayac - gkolonSayaci);
                                            if (sayi != 0)
                                            {
                                                ortalamainDeger = Convert.ToDouble(dizi[i].ToString()) / sayi;
                                            }
                                        }

                                        dtable.Rows[ortalamarowSayac][i] = ortalamainDeger == 0 ? "0.00%" : ortalamainDeger.ToString("#.##") + "%";
                                    }
                                    else if (i == rowbaslangic + cevapIcerikSayisi) //ortalama
                                    {
                                        // The summary cells below mirror the other branch, shifted
                                        // right by half the option block. A zero divisor leaves
                                        // the value at 0 instead of dividing.
                                        if (dizi[i].ToString() != "0")
                                        {
                                            int sayi = (ortalamaSayac - kolonSayaci);
                                            if (sayi != 0)
                                            {
                                                buDonemtotal = Convert.ToDouble(dizi[i].ToString());
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = buDonemtotal == 0 ? "0.00" : buDonemtotal.ToString("#.##");
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 7] = buDonemtotal == 0 ? "0.00%" : buDonemtotal.ToString() + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 12] = i;
                                    }
                                    if (i == rowbaslangic + cevapIcerikSayisi + 1) //g.d ortalama
                                    {
                                        if (dizi[i].ToString() != "0")
                                        {
                                            int sayi = (ortalamaSayac - gkolonSayaci);
                                            if (sayi != 0)
                                            {
                                                gecenDonemtotal = Convert.ToDouble(dizi[i].ToString());
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = gecenDonemtotal == 0 ? "0.00" : gecenDonemtotal.ToString("#.##");
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 6] = gecenDonemtotal == 0 ? "0.00%" : gecenDonemtotal.ToString() + "%";
                                    }
                                    if (i == rowbaslangic + cevapIcerikSayisi + 2) //sapma
                                    {
                                        var dgr = dizi[i].ToString();
                                        dtable.Rows[ortalamarowSayac][i] = (dgr == "0" ? "0.00%" : dgr + "%");
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 5] = (dgr == "0" ? "0.00%" : dgr + "%");
                                    }
                                    if (i == rowbaslangic + cevapIcerikSayisi + 3) //yuzde
                                    {
                                        if (dizi[i].ToString() != "0")
                                        {
                                            int sayi = (ortalamaSayac - kolonSayaci);
                                            if (sayi != 0)
                                            {
                                                buDonemtotal = Convert.ToDouble(dizi[i].ToString()) / sayi;
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = (buDonemtotal == 0) ? "0.00%" : buDonemtotal.ToString("#.##") + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 11] = buDonemtotal == 0 ? "0.00%" : buDonemtotal.ToString("#.##") + "%";
                                    }
                                    if (i == rowbaslangic + cevapIcerikSayisi + 4) //yuzde
                                    {
                                        if (dizi[i].ToString() != "0")
                                        {
                                            int sayi = (ortalamaSayac - gkolonSayaci);
                                            if (sayi != 0)
                                            {
                                                gecenDonemtotal = Convert.ToDouble(dizi[i].ToString()) / sayi;
                                            }
                                        }
                                        dtable.Rows[ortalamarowSayac][i] = gecenDonemtotal == 0 ? "0.00%" : gecenDonemtotal.ToString("#.##") + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 10] = gecenDonemtotal == 0 ? "0.00%" : gecenDonemtotal.ToString("#.##") + "%";
                                    }
                                    if (i == rowbaslangic + cevapIcerikSayisi + 5) //s yuzde
                                    {
                                        double sapma = buDonemtotal - gecenDonemtotal;
                                        if (sapma == 0.01)
                                            sapma = 00;
                                        dtable.Rows[ortalamarowSayac][i] = sapma == 0 ? "0.00%" : sapma.ToString("#.##") + "%";
                                        dtable.Rows[ortalamarowSayac][dtable.Columns.Count - 9] = sapma == 0 ? "0.00%" : sapma.ToString("#.##") + "%";
                                    }
                                }
                            }
                        }
                    }

                    // Resets the accumulators after each summary so the next group is summed on
                    // its own. Setting cevapid to 0 makes a Toplam row without Deger rows before
                    // it skip the summary.
                    dizi = new double[item.ItemArray.Length - 1];
                    kolonSayaci = 0;
                    gkolonSayaci = 0;
                    ortalamaSayac = 0;
                    cevapid = 0;
                }
                else if (item[dtable.Columns.Count - 1].ToString() == "D.Toplam")
                {
                    // D/H/C rows copy the hidden summary values from the row just above. They
                    // follow Toplam in a chain, so each one receives the Toplam row's figures.
                    SatirDatalariDoldur(dtable, ortalamarowSayac);
                }
                else if (item[dtable.Columns.Count - 1].ToString() == "H.Toplam")
                {
                    SatirDatalariDoldur(dtable, ortalamarowSayac);
                }
                else if (item[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                {
                    SatirDatalariDoldur(dtable, ortalamarowSayac);
                }

                ortalamarowSayac++;
            }

            // Order matters here. All D/H/C rows are first marked "sil", then DToplamHesapla and
            // GToplamHesapla overwrite the marker with "silme" on the rows to keep, and
            // SatirlariSil removes the rest.
            SilSatirAyarla(dtable);

            // Weighted department totals run only when katsayiliHesapla is set. Without them every
            // D.Toplam and H.Toplam row stays marked and is removed.
            if (katsayiliHesapla)
                DToplamHesapla(dtable);

            GToplamHesapla(dtable);

            SatirlariSil(dtable);
        }

        /// <summary>
        /// Marks each D.Toplam, H.Toplam and C.Toplam row with "sil" in Count-8. sayac mirrors the
        /// row index so the row is written by position.
        /// </summary>
        private void SilSatirAyarla(DataTable dtable)
        {
            int sayac = 0;
            foreach (DataRow item in dtable.Rows)
            {
                if (item[dtable.Columns.Count - 1].ToString() == "D.Toplam" || item[dtable.Columns.Count - 1].ToString() == "H.Toplam" || item[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                {
                    dtable.Rows[sayac][dtable.Columns.Count - 8] = "sil";
                }
                sayac++;
            }
        }

        /// <summary>
        /// Copies Count-12 to Count-9, Count-7 to Count-4 and Count-2 from the row above into row
        /// rowSayac. The Count-8 marker, Count-3 and the kind column are left alone. rowSayac must
        /// be at least 1.
        /// </summary>
        private static void SatirDatalariDoldur(DataTable dtable, int rowSayac)
        {
            dtable.Rows[rowSayac][dtable.Columns.Count - 12] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 12];
            dtable.Rows[rowSayac][dtable.Columns.Count - 11] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 11];
            dtable.Rows[rowSayac][dtable.Columns.Count - 10] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 10];
            dtable.Rows[rowSayac][dtable.Columns.Count - 9] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 9];
            dtable.Rows[rowSayac][dtable.Columns.Count - 7] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 7];
            dtable.Rows[rowSayac][dtable.Columns.Count - 6] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 6];
            dtable.Rows[rowSayac][dtable.Columns.Count - 5] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 5];
            dtable.Rows[rowSayac][dtable.Columns.Count - 4] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 4];
            dtable.Rows[rowSayac][dtable.Columns.Count - 2] = dtable.Rows[rowSayac - 1][dtable.Columns.Count - 2];
        }

        /// <summary>
        /// Combines the D.Toplam figures of departments using weights stored on AnketSoru. D.Toplam
        /// rows of departments with both Carpan1 and Carpan2 are summed weighted by Carpan1, and
        /// the row that completes the list gets the totals and is kept. The same rows, weighted by
        /// Carpan2, start a second sum that H.Toplam rows of Carpan2-only departments extend. The
        /// H.Toplam row that brings the combined count to the size of both lists gets that sum and
        /// is kept. Nothing happens when no department has both weights.
        /// </summary>
        private void DToplamHesapla(DataTable dtable)
        {
            // Both lists are ordered by Sira and cannot overlap, because one requires Carpan1 to
            // be set and the other requires it to be null.
            List<int> depIdleri = DahiliDepIdleriVer();
            List<int> dependecySizeDepIdleri = HariciDepIdleriver();

            if (depIdleri.Count() != 0)
            {
                double depSayaci = 0;
                int sayac = 0;
                double buDonemDepartmanOrani = 0;
                double gecenDonemDepartmanOrani = 0;
                double dependecySizeSayaci2 = 0;
                double buDonemDepartmanKatsayiliOrani = 0;
                double gecenDonemDepartmanKatsayiliOrani = 0;
                double gecenDonemGRIKatsayiliOrani = 0;
                int satirSayaci = 0;
                foreach (DataRow item in dtable.Rows)
                {
                    //Departmanlar
                    if (item[dtable.Columns.Count - 1].ToString() == "D.Toplam" && depIdleri.Contains(Convert.ToInt32(item[dtable.Columns.Count - 4])))
                    {
                        // The depid came down from the Toplam row, which took it from the group's
                        // last Deger row.
                        int depId = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 4]);
                        var dep = Velrevex.Interface.Data.ReadRam<AnketSoru>(x => x.Silinmis == false && x.Id == depId).FirstOrDefault();
                        if (dep != null)
                        {
                            // Count-7, Count-6 and Count-5 hold the this-period average, the
                            // previous-period average and the deviation, with the % sign stripped.
                            // Two departments at 80 and 50 with Carpan1 0.6 and 0.4 give 48 + 20 =
                            // 68.
                            buDonemDepartmanOrani = buDonemDepartmanOrani + Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 7].ToString().Replace("%", "")) * Convert.ToDouble(dep.Carpan1);
                            gecenDonemDepartmanOrani = gecenDonemDepartmanOrani + Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 6].ToString().Replace("%", "")) * Convert.ToDouble(dep.Carpan1);
                            dependecySizeSayaci2 = dependecySizeSayaci2 + Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 5].ToString().Replace("%", "")) * Convert.ToDouble(dep.Carpan1);

                            // The same three values weighted by Carpan2 feed the combined sum that
                            // an H.Toplam row completes below.
                            buDonemDepartmanKatsayiliOrani = buDonemDepartmanKatsayiliOrani + (Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 7].ToString().Replace("%", "")) * Convert.ToDouble(dep.Carpan2));
                            gecenDonemDepartmanKatsayiliOrani = gecenDonemDepartmanKatsayiliOrani + (Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 6].ToString().Replace("%", "")) * Convert.ToDouble(dep.Carpan2));
                            gecenDonemGRIKatsayiliOrani = gecenDonemGRIKatsayiliOrani + (Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 5].ToString().Replace("%", "")) * Convert.ToDouble(dep.Carpan2));

                            depSayaci++;
                            satirSayaci++;

                            // The department total is written on the D.Toplam row at which the
                            // number of matched rows equals the number of listed departments. Only
                            // that row is switched to "silme", so the other D.Toplam rows are
                            // removed.
                            if (depSayaci == depIdleri.Count)
                            {
                                // Count-12 holds the summary column index stored by ToplamHesapla.
                                // The total, the previous total and their difference go into it
                                // and the next two columns.
                                int kolonSayac = Convert.ToInt32(dtable.Rows[sayac][dtable.Columns.Count - 12]);

                                dtable.Rows[sayac][dtable.Columns.Count - 8] = "silme";
                                dtable.Rows[sayac][kolonSayac] = buDonemDepartmanOrani == 0 ? "0.00%" : buDonemDepartmanOrani.ToString("#.##") + "%";
                                dtable.Rows[sayac][kolonSayac + 1] = gecenDonemDepartmanOrani == 0 ? "0.00%" : gecenDonemDepartmanOrani.ToString("#.##") + "%";
                                dtable.Rows[sayac][kolonSayac + 2] = (buDonemDepartmanOrani - gecenDonemDepartmanOrani) == 0 ? "0.00%" : (buDonemDepartmanOrani - gecenDonemDepartmanOrani).ToString("#.##") + "%";
                            }
                        }
                    }
                    //HGRI
                    if (item[dtable.Columns.Count - 1].ToString() == "H.Toplam" && dependecySizeDepIdleri.Contains(Convert.ToInt32(item[dtable.Columns.Count - 4])))
                    {
                        // satirSayaci counts matched D.Toplam and H.Toplam rows together. The
                        // combined total is written when the count reaches the size of both lists:
                        // with 3 weighted departments and 2 Carpan2-only ones, on the fifth
                        // counted row, if that row is an H.Toplam row.
                        satirSayaci++;
                        int dependecySizeToplam = DahiliDepIdleriVer().Count();
                        dependecySizeToplam += HariciDepIdleriver().Count();

                        int depId = Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 4]);
                        var dependecySize = Velrevex.Interface.Data.ReadRam<AnketSoru>(x => x.Silinmis == false && x.Id == depId).FirstOrDefault();

                        if (dependecySize != null)
                        {
                            buDonemDepartmanKatsayiliOrani = buDonemDepartmanKatsayiliOrani + Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 7].ToString().Replace("%", "")) * Convert.ToDouble(dependecySize.Carpan2);
                            gecenDonemDepartmanKatsayiliOrani = gecenDonemDepartmanKatsayiliOrani + Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 6].ToString().Replace("%", "")) * Convert.ToDouble(dependecySize.Carpan2);
                            gecenDonemGRIKatsayiliOrani = gecenDonemGRIKatsayiliOrani + Convert.ToDouble(item.ItemArray[item.ItemArray.Length - 5].ToString().Replace("%", "")) * Convert.ToDouble(dependecySize.Carpan2);
                            if (satirSayaci == dependecySizeToplam)
                            {
                                int dongu = Convert.ToInt32(dtable.Rows[sayac][dtable.Columns.Count - 12]);
                                dtable.Rows[sayac][dtable.Columns.Count - 8] = "silme";
                                dtable.Rows[sayac][dongu] = buDonemDepartmanKatsayiliOrani == 0 ? "0.00%" : buDonemDepartmanKatsayiliOrani.ToString("#.##") + "%";
                                dtable.Rows[sayac][dongu + 1] = gecenDonemDepartmanKatsayiliOrani == 0 ? "0.00%" : gecenDonemDepartmanKatsayiliOrani.ToString("#.##") + "%";
                                dtable.Rows[sayac][dongu + 2] = (buDonemDepartmanKatsayiliOrani - gecenDonemDepartmanKatsayiliOrani) == 0 ? "0.00%" : (buDonemDepartmanKatsayiliOrani - gecenDonemDepartmanKatsayiliOrani).ToString("#.##") + "%";
                            }
                        }
                    }
                    sayac++;
                }
            }
        }

        /// <summary>
        /// Gives each C.Toplam row running averages of the Count-11, Count-10 and Count-9 values of
        /// the C.Toplam rows of its answer set so far. The averages go three to five columns after
        /// the summary column. Only the last C.Toplam row of each answer set is kept. At least one
        /// C.Toplam row is expected; with none, First and Last throw InvalidOperationException.
        /// </summary>
        private void GToplamHesapla(DataTable dtable)
        {
            List<double> yuzder = new List<double>();
            List<double> gyuzder = new List<double>();
            List<double> sapma = new List<double>();
            List<int> indexss = new List<int>();
            List<int> indexss2 = new List<int>();
            List<int> indexss3 = new List<int>();
            List<int> indexsss = new List<int>();
            int sayac = 0;
            int cevapSayisi = 1;

            foreach (DataRow item in dtable.Rows)
            {
                if (item[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                {
                    // indexss gets each C.Toplam row's set Id and indexsss its row index, so the
                    // two lists run in step.
                    indexss.Add(Convert.ToInt32(dtable.Rows[sayac][dtable.Columns.Count - 2]));
                    indexsss.Add(sayac);
                }
                sayac++;
            }

            sayac = 0;

            // Finds the last C.Toplam row of each run of set Ids: when an Id first appears at
            // position i, the row at i - 1 ended the previous run. Position 0 is already recorded,
            // so i - 1 is never negative. Ids 5, 5, 8 at rows 10, 20, 30 give rows 20 and, after
            // the loop, 30.
            indexss3.Add(indexss.First());
            for (int i = 0; i < indexss.Count; i++)
            {
                if (!indexss3.Contains(indexss[i]))
                {
                    indexss3.Add(indexss[i]);
                    indexss2.Add(indexsss[i - 1]);
                }
            }

            indexss2.Add(indexsss.Last());

            sayac = 0;

            foreach (DataRow item in dtable.Rows)
            {
                if (item[dtable.Columns.Count - 1].ToString() == "C.Toplam")
                {
                    // Empty cells read as 0. gyuzder collects Count-11, sapma collects Count-10
                    // and yuzder collects Count-9.
                    gyuzder.Add(Convert.ToDouble(dtable.Rows[sayac][dtable.Columns.Count - 11].ToString().Replace("%", "") == "" ? "0" : dtable.Rows[sayac][dtable.Columns.Count - 11].ToString().Replace("%", "")));
                    sapma.Add(Convert.ToDouble(dtable.Rows[sayac][dtable.Columns.Count - 10].ToString().Replace("%", "") == "" ? "0" : dtable.Rows[sayac][dtable.Columns.Count - 10].ToString().Replace("%", "")));
                    yuzder.Add(Convert.ToDouble(dtable.Rows[sayac][dtable.Columns.Count - 9].ToString().Replace("%", "") == "" ? "0" : dtable.Rows[sayac][dtable.Columns.Count - 9].ToString().Replace("%", "")));

                    int col = Convert.ToInt32(dtable.Rows[sayac][dtable.Columns.Count - 12]);

                    // cevapSayisi is the number of C.Toplam rows of the set seen so far. Count-11
                    // values of 70, 80 and 90 give 70, 75 and 80 on successive rows.
                    dtable.Rows[sayac][col + 3] = (gyuzder.Sum() / cevapSayisi) == 0 ? "0.00%" : (gyuzder.Sum() / cevapSayisi).ToString("#.##") + "%";
                    dtable.Rows[sayac][col + 4] = (sapma.Sum() / cevapSayisi) == 0 ? "0.00%" : (sapma.Sum() / cevapSayisi).ToString("#.##") + "%";
                    dtable.Rows[sayac][col + 5] = (yuzder.Sum() / cevapSayisi) == 0 ? "0.00%" : (yuzder.Sum() / cevapSayisi).ToString("#.##") + "%";

                    // At the last C.Toplam row of a set the row is kept and the lists restart.
                    // cevapSayisi is set to 0 and then incremented, so the next set starts at 1.
                    if (indexss2.Contains(sayac))
                    {
                        dtable.Rows[sayac][dtable.Columns.Count - 8] = "silme";
                        gyuzder = new List<double>();
                        sapma = new List<double>();
                        yuzder = new List<double>();
                        cevapSayisi = 0;
                    }

                    cevapSayisi++;
                }
                sayac++;
            }
        }

        /// <summary>
        /// Removes every row still marked "sil"; rows switched to "silme" stay. Rows are collected
        /// first and removed afterwards, because removing from DataTable.Rows while a foreach walks
        /// it throws InvalidOperationException.
        /// </summary>
        private void SatirlariSil(DataTable dtable)
        {
            List<DataRow> dataRows = new List<DataRow>();

            foreach (DataRow item in dtable.Rows)
            {
                if (item[dtable.Columns.Count - 8].ToString() == "sil")
                {
                    dataRows.Add(item);
                }
            }

            foreach (var item in dataRows)
            {
                dtable.Rows.Remove(item);
            }
        }

        /// <summary>
        /// Builds the answer-count and answer-rate text for one question, and its success scores
        /// for this and the previous period. Each answer option, in Sira order, appends
        /// "Adi:count|" and a rate piece to the ref strings, so they grow from whatever the caller
        /// passes in. toplamCevap and gecmisDonemToplamCevap must be integer text; "0" gives zero
        /// rates and a score of 0. rgBasariHesap.EditValue chooses between a yuzde-weighted score
        /// averaged over all answers and a rate-based sum. Options with dahiletme true add nothing
        /// to either score, though their counts and rates are still written.
        /// </summary>
        public static void BasariHesapla(RadioGroup rgBasariHesap, AnketSoru soru, ref string cevapSayilari, ref string cevapOranlari, ref string gcCevapSayilari, ref string gcCevapOranlari, string toplamCevap, string gecmisDonemToplamCevap, List<AnketSira> filtreliAnketSiralar, List<AnketSira> gecmisFiltreliAnketSiralar, List<CevapIcerik> cevapIcerikleri, out double basariPuani, out double gecmisBasariPuani, out double farkBasari, out double buDonemHamPuan, out double gecenDonemHamPuan, out double katSayiFarki)
        {
            basariPuani = 0;
            gecmisBasariPuani = 0;
            farkBasari = 0;
            double kural1ProduktTotal = 0;
            double kural2ProduktTotal = 0;

            // EditValue must convert to a boolean. true selects the yuzde-weighted score, false
            // the rate-based one.
            bool katsayiliHesapla = Convert.ToBoolean(rgBasariHesap.EditValue);

            foreach (var cevapIcerik in cevapIcerikleri.OrderBy(x => x.Sira))
            {
                // Answers are matched to the option by CevapIcerikId in both filtered lists.
                int buDonemToplamSayisi = filtreliAnketSiralar.Where(x => x.CevapIcerikId == cevapIcerik.Id).Count();
                int gecmisdonemToplamSayisi = gecmisFiltreliAnketSiralar.Where(x => x.CevapIcerikId == cevapIcerik.Id).Count();
                #region CevapOranlari
                cevapSayilari = cevapSayilari + cevapIcerik.Adi + ":" + buDonemToplamSayisi.ToString() + "|";
                var kural1Yuzde = 0.0;
                // kural1Yuzde is the percentage one answer is worth: 40 total answers give 2.5, so
                // 10 answers of this option give 25. A total of "0" leaves it at 0, and the rate
                // text then reads "0.00%".
                if (toplamCevap.ToString() != "0")
                    kural1Yuzde = Convert.ToDouble(100.0 / Convert.ToInt32(toplamCevap));

                // Appends pieces such as "Iyi %:25%|". "#.##" drops trailing zeros, so 12.50
                // prints as 12.5.
                cevapOranlari = cevapOranlari + cevapIcerik.Adi + " %:" + (Convert.ToDouble(kural1Yuzde) * buDonemToplamSayisi == 0 ? "0.00%|" : (Convert.ToDouble(100.0 / Convert.ToInt32(toplamCevap)) * buDonemToplamSayisi).ToString("#.##") + "%|");
                var kural2Yuzde = 0.0;
                if (gecmisDonemToplamCevap.ToString() != "0")
                    kural2Yuzde = Convert.ToDouble(100.0 / Convert.ToInt32(gecmisDonemToplamCevap));

                // Previous-period rate of this option, prefixed "G.D." in both text pieces.
                var kuralsapmaYuzde = Convert.ToDouble(kural2Yuzde) * gecmisdonemToplamSayisi;
                gcCevapSayilari = gcCevapSayilari + "G.D. " + cevapIcerik.Adi + ":" + gecmisdonemToplamSayisi.ToString() + "|";
                gcCevapOranlari = gcCevapOranlari + "G.D. %" + cevapIcerik.Adi + ":" + (kuralsapmaYuzde == 0 ? "0.00%|" : kuralsapmaYuzde.ToString("#.##") + "%|");

                #endregion
                if (katsayiliHesapla)
                {
                    // Weighted mode: count × yuzde, multiplied or divided by operantdeger for "*"
                    // or "/", and plain count × yuzde for any other operant. 30 answers with yuzde
                    // 100, "*" and 1 add 3000, which becomes 75 after the division by 40 total
                    // answers below.
                    if (cevapIcerik.dahiletme == false && cevapIcerik.operant == "*")
                    {
                        basariPuani = basariPuani + Convert.ToDouble(buDonemToplamSayisi * cevapIcerik.yuzde * cevapIcerik.operantdeger);
                        gecmisBasariPuani = gecmisBasariPuani + Convert.ToDouble(gecmisdonemToplamSayisi * cevapIcerik.yuzde * cevapIcerik.operantdeger);
                    }
                    else if (cevapIcerik.dahiletme == false && cevapIcerik.operant == "/")
                    {
                        basariPuani = basariPuani + Convert.ToDouble((buDonemToplamSayisi * cevapIcerik.yuzde) / cevapIcerik.operantdeger);
                        gecmisBasariPuani = gecmisBasariPuani + Convert.ToDouble((gecmisdonemToplamSayisi * cevapIcerik.yuzde) / cevapIcerik.operantdeger);
                    }
                    else if (cevapIcerik.dahiletme == false)
                    {
                        basariPuani = basariPuani + Convert.ToDouble(buDonemToplamSayisi * cevapIcerik.yuzde);
                        gecmisBasariPuani = gecmisBasariPuani + Convert.ToDouble(gecmisdonemToplamSayisi * cevapIcerik.yuzde);
                    }
                }
                else
                {
                    // Rate mode: the option's percentage of all answers, multiplied or divided by
                    // operantdeger in the same way. A negative yuzde subtracts the term instead of
                    // adding it; only its sign matters here. 25 with "*" and 2 adds 50.
                    if (cevapIcerik.dahiletme == false && cevapIcerik.operant == "*")
                    {
                        if (cevapIcerik.yuzde >= 0)
                        {
                            kural1ProduktTotal = kural1ProduktTotal + Convert.ToDouble(kural1Yuzde * buDonemToplamSayisi * cevapIcerik.operantdeger);
                            kural2ProduktTotal = kural2ProduktTotal + Convert.ToDouble(kural2Yuzde * gecmisdonemToplamSayisi * cevapIcerik.operantdeger);
                        }
                        else
                        {
                            kural1ProduktTotal = kural1ProduktTotal - Convert.ToDouble(kural1Yuzde * buDonemToplamSayisi * cevapIcerik.operantdeger);
                            kural2ProduktTotal = kural2ProduktTotal - Convert.ToDouble(kural2Yuzde * gecmisdonemToplamSayisi * cevapIcerik.operantdeger);
                        }
                    }
                    else if (cevapIcerik.dahiletme == false && cevapIcerik.operant == "/")
                    {
                        if (cevapIcerik.yuzde >= 0)
                        {
                            kural1ProduktTotal = kural1ProduktTotal + Convert.ToDouble(kural1Yuzde * buDonemToplamSayisi / cevapIcerik.operantdeger);
                            kural2ProduktTotal = kural2ProduktTotal + Convert.ToDouble(kural2Yuzde * gecmisdonemToplamSayisi / cevapIcerik.operantdeger);
                        }
                        else
                        {
                            kural1ProduktTotal = kural1ProduktTotal - Convert.ToDouble(kural1Yuzde * buDonemToplamSayisi / cevapIcerik.operantdeger);
                            kural2ProduktTotal = kural2ProduktTotal - Convert.ToDouble(kural2Yuzde * gecmisdonemToplamSayisi / cevapIcerik.operantdeger);
                        }
                    }
                    else if (cevapIcerik.dahiletme == false)
                    {
                        if (cevapIcerik.yuzde >= 0)
                        {
                            kural1ProduktTotal = kural1ProduktTotal + Convert.ToDouble(kural1Yuzde * buDonemToplamSayisi);
                            kural2ProduktTotal = kural2ProduktTotal + Convert.ToDouble(kural2Yuzde * gecmisdonemToplamSayisi);
                        }
                        else
                        {
                            kural1ProduktTotal = kural1ProduktTotal - Convert.ToDouble(kural1Yuzde * buDonemToplamSayisi);
                            kural2ProduktTotal = kural2ProduktTotal - Convert.ToDouble(kural2Yuzde * gecmisdonemToplamSayisi);
                        }
                    }
                }
            }

            // Turns the weighted sum into an average per answer. This runs in both modes, but rate
            // mode replaces the result just below.
            if (toplamCevap != "0")
                basariPuani = Convert.ToDouble(basariPuani / Convert.ToDouble(toplamCevap));
            else
                basariPuani = 0.0;

            if (gecmisDonemToplamCevap != "0")
                gecmisBasariPuani = Convert.ToDouble(gecmisBasariPuani / Convert.ToDouble(gecmisDonemToplamCevap));
            else
                gecmisBasariPuani = 0;

            if (!katsayiliHesapla)
            {
                basariPuani = kural1ProduktTotal;
                gecmisBasariPuani = kural2ProduktTotal;
            }

            buDonemHamPuan = 0;
            gecenDonemHamPuan = 0;
            katSayiFarki = 0;

            // Raw points scale both scores by the question's Carpan1: a score of 75 with Carpan1
            // 0.2 gives 15. Without Carpan1 the raw points and their difference stay 0.
            if (soru.Carpan1 != null)
            {
                buDonemHamPuan = basariPuani * Convert.ToDouble(soru.Carpan1);
                gecenDonemHamPuan = gecmisBasariPuani * Convert.ToDouble(soru.Carpan1);

                katSayiFarki = buDonemHamPuan - gecenDonemHamPuan;
            }

            // farkBasari is this period's score minus the previous one.
            farkBasari = basariPuani - gecmisBasariPuani;
        }

        /// <summary>
        /// Adds kolonSayisi visible columns plus the twelve bookkeeping columns, named KolonAdi0
        /// upward with empty captions. kolonSayisi 20 gives KolonAdi0 to KolonAdi31, and the last
        /// of these holds the row kind. The statistics code addresses the extra columns by offset
        /// from the end, and IstatistikGridAyarlari hides exactly these twelve. Calling this twice
        /// on one table repeats the names and throws DuplicateNameException.
        /// </summary>
        public static void GridKolonSayisiAyarla(int kolonSayisi, DataTable dataTable)
        {
            int extra = 12;
            for (int i = 0; i < kolonSayisi + extra; i++)
            {
                dataTable.Columns.Add(new DataColumn() { Caption = "", ColumnName = "KolonAdi" + i.ToString() });
            }
        }

        /// <summary>
        /// Turns off sorting and filtering on every column, so the built row order, with totals
        /// right after their groups, stays as it is.
        /// </summary>
        public void GridKolonDizmeIptal(GridView gv)
        {
            for (int i = 0; i < gv.Columns.Count(); i++)
            {
                gv.Columns[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }

            foreach (GridColumn item in gv.Columns)
                item.OptionsFilter.AllowFilter = false;
        }

        /// <summary>
        /// Decodes base64 text into an image; invalid base64 throws FormatException. The stream is
        /// left open, as GDI+ needs it for as long as an image loaded from a stream is in use.
        /// </summary>
        public static System.Drawing.Image Base64ToImage(string base64String)
        {
            byte[] imageBytes = Convert.FromBase64String(base64String);
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            ms.Write(imageBytes, 0, imageBytes.Length);
            // The second argument turns on the image's embedded colour management.
            System.Drawing.Image image = System.Drawing.Image.FromStream(ms, true);

            return image;
        }

        /// <summary>
        /// Builds the lookup's columns from its data source and hides every column whose field name
        /// is not in kolonAdlari, matched case-sensitively. ForceInitialize and PopulateColumns run
        /// first so that the columns exist to be hidden.
        /// </summary>
        public static void LookUpKolonGizle(Velrevex.Base.Components.LookUpEditRenvivel lookUpEdit, params string[] kolonAdlari)
        {
            lookUpEdit.Properties.ForceInitialize();
            lookUpEdit.Properties.PopulateColumns();

            foreach (var item in lookUpEdit.Properties.Columns)
            {
                if (!kolonAdlari.Contains(item.FieldName))
                {
                    lookUpEdit.Properties.Columns[item.FieldName].Visible = false;
                }
            }

            lookUpEdit.Refresh();
        }

        /// <summary>
        /// Returns the non-deleted CrmGenelInfo for the given language. It returns null, with a
        /// message, when the id is null or 0 or no record exists, so callers must check for null.
        /// </summary>
        public static CrmGenelInfo InfoVer(int? dilId)
        {
            if (dilId == null || dilId == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Crm Genel İnfo Tanımlaması Bulunamadı");
                return null;
            }

            CrmGenelInfo crm = Velrevex.Interface.Data.ReadRam<CrmGenelInfo>(x => x.Silinmis == false && x.DilId == dilId).FirstOrDefault();
            if (crm == null)
            {
                GenelStaticler.UserMessages.MesajVer("Crm Genel İnfo Tanımlaması Bulunamadı");
                return null;
            }
            return crm;
        }

        /// <summary>
        /// Hides every grid column whose FieldName is not listed. Listed columns that are already
        /// hidden stay hidden.
        /// </summary>
        public static void GridKolonGizle(GridView gv, params string[] kolonAdlari)
        {
            foreach (GridColumn item in gv.Columns)
            {
                if (!kolonAdlari.Contains(item.FieldName))
                    gv.Columns[item.FieldName].Visible = false;
            }
        }

        /// <summary>
        /// Ids of non-deleted SoruGrubu questions with both Carpan1 and Carpan2 set, ordered by
        /// Sira. DToplamHesapla sums their D.Toplam rows, and AnketSorulariGetir lists their
        /// questions first.
        /// </summary>
        private static List<int> DahiliDepIdleriVer()
        {
            return Velrevex.Interface.Data.ReadRam<AnketSoru>(x => x.Silinmis == false && (int)x.Anketsorutipi == (int)Velrevex.Interface.CrmAnketSoruTip.SoruGrubu && x.Carpan1 != null && x.Carpan2 != null).OrderBy(x => x.Sira).Select(xc => xc.Id).ToList();
        }

        /// <summary>
        /// Ids of non-deleted SoruGrubu questions with Carpan2 set and Carpan1 null, ordered by
        /// Sira. Their H.Toplam rows join only the Carpan2-weighted total.
        /// </summary>
        private static List<int> HariciDepIdleriver()
        {
            return Velrevex.Interface.Data.ReadRam<AnketSoru>(x => x.Silinmis == false && (int)x.Anketsorutipi == (int)Velrevex.Interface.CrmAnketSoruTip.SoruGrubu && x.Carpan1 == null && x.Carpan2 != null).OrderBy(x => x.Sira).Select(xc => xc.Id).ToList();
        }

        /// <summary>
        /// Fills the department picker with the top-level survey questions of the default language
        /// (those with no UstAnketSoruId), displaying Adi and returning Id. When no language
        /// resolves, the combo is left unchanged. "Tüm Departmanlar" shows when nothing is checked,
        /// which AnketSorulariDepartmanFiltrele treats as every department.
        /// </summary>
        public static void AnketIstatistikDepartmanDoldur(Velrevex.Base.Components.CheckedComboBoxEditRenvivel cComboDepartmanlar)
        {
            int dilId = AnketDilIdVer();
            if (dilId != 0)
            {
                List<AnketSoru> list = Velrevex.Interface.Data.ReadWrite<AnketSoru>(x => x.Silinmis == false && x.UstAnketSoruId == null && x.DilId == dilId).DataList.ToList();
                cComboDepartmanlar.Properties.DataSource = list;
                cComboDepartmanlar.Properties.DisplayMember = "Adi";
                cComboDepartmanlar.Properties.ValueMember = "Id";
                cComboDepartmanlar.Properties.NullText = "Tüm Departmanlar";
            }
        }

        /// <summary>
        /// Returns the Grup questions for the checked departments, reordered by department kind and
        /// optionally filtered by theme. When departments with both weights exist, questions under
        /// them come first by Sira, then those under Carpan2-only departments, then the rest. A
        /// temaId of null or 0, which the "Tümü" entry supplies, skips the theme filter. Otherwise
        /// only questions whose parent is linked to the theme in AnketTemaDepartmanlar remain.
        /// </summary>
        public static List<AnketSoru> AnketSorulariGetir(Velrevex.Base.Components.CheckedComboBoxEditRenvivel cComboDepartmanlar, int? temaId)
        {
            var anketSorulari = new List<AnketSoru>();
            var anaSorular = AnketSorulariDepartmanFiltrele(cComboDepartmanlar);
            List<AnketSoru> anketSorulari2 = new List<AnketSoru>();

            var depIdleri = DahiliDepIdleriVer();
            if (depIdleri.Count != 0)
            {
                anketSorulari.AddRange(anaSorular.Where(x => x.UstAnketSoruId.HasValue && depIdleri.Contains(x.UstAnketSoruId.Value)).OrderBy(x => x.Sira));
                var dependecyIdList = HariciDepIdleriver();
                anketSorulari.AddRange(anaSorular.Where(x => dependecyIdList.Contains(x.UstAnketSoruId.Value)));
                anketSorulari.AddRange(anaSorular.Where(x => !dependecyIdList.Contains(x.UstAnketSoruId.Value) && !depIdleri.Contains(x.UstAnketSoruId.Value)));
            }

            // The reordered list replaces the filtered one only when it was built. With no
            // weighted departments, the query order is kept.
            if (depIdleri.Count != 0)
                anaSorular = anketSorulari;
            if (temaId != null && temaId != 0)
            {
                var dependencyDepIdList = Velrevex.Interface.Data.ReadRam<AnketTemaDepartmanlar>(x => x.Silinmis == false && x.AnketTemaId == temaId).Select(x => x.AnketSoruId).ToArray();
                foreach (AnketSoru soru in anaSorular)
                {
                    // A null UstAnketSoruId converts to 0 here.
                    if (dependencyDepIdList.Contains(Convert.ToInt32(soru.UstAnketSoruId)))
                    {
                        anketSorulari2.Add(soru);
                    }
                }
            }
            else
            {
                return anaSorular;
            }
            return anketSorulari2;
        }

        /// <summary>
        /// Binds every non-deleted theme behind a "Tümü" entry with Id 0, shows only Adi and
        /// returns Id. Choosing that entry makes AnketSorulariGetir skip theme filtering.
        /// </summary>
        public static void AnketTemalariLookupVer(Velrevex.Base.Components.LookUpEditRenvivel lkp)
        {
            List<AnketTema> anketTemalari = new List<AnketTema>();

            anketTemalari.Add(new AnketTema { Adi = "Tümü", Id = 0, Kodu = "Tümü" });
            anketTemalari.AddRange(Velrevex.Interface.Data.ReadRam<AnketTema>(x => x.Silinmis == false).ToList());

            lkp.Properties.DataSource = anketTemalari;
            lkp.Properties.ValueMember = "Id";
            lkp.Properties.DisplayMember = "Adi";

            LookUpKolonGizle(lkp, new string[] { "Adi" });
        }

        /// <summary>
        /// Reads the default language's Grup questions that have a CevapId, with UstAnketSoru
        /// loaded, ordered by the parent's Sira and then by parent id. With nothing checked it
        /// returns all of them. Otherwise the checked values text, such as "3, 7", is stripped of
        /// spaces, split at commas and compared with UstAnketSoruId as text. Without a language it
        /// returns an empty list.
        /// </summary>
        private static List<AnketSoru> AnketSorulariDepartmanFiltrele(Velrevex.Base.Components.CheckedComboBoxEditRenvivel cComboDepartmanlar)
        {
            List<AnketSoru> anaSorular = new List<AnketSoru>();
            int dilId = AnketDilIdVer();
            if (dilId != 0)
            {
                string checkedItemIdleri = cComboDepartmanlar.Properties.GetCheckedItems().ToString();
                if (checkedItemIdleri == "")
                {
                    anaSorular = (Velrevex.Interface.Data.ReadSrv<AnketSoru>(x => x.Silinmis == false && x.CevapId != null && x.DilId == dilId && (int)x.Anketsorutipi == (int)Velrevex.Interface.CrmAnketSoruTip.Grup, new string[] { "UstAnketSoru" })).OrderBy(x => x.UstAnketSoru.Sira).ThenBy(x => x.UstAnketSoruId).ToList();
                }
                else
                {
                    string[] depIdleri = checkedItemIdleri.Replace(" ", "").Split(',');
                    anaSorular = (Velrevex.Interface.Data.ReadSrv<AnketSoru>(x => x.Silinmis == false && x.CevapId != null && x.DilId == dilId && (int)x.Anketsorutipi == (int)Velrevex.Interface.CrmAnketSoruTip.Grup && depIdleri.Contains(x.UstAnketSoruId.ToString()), new string[] { "UstAnketSoru" })).OrderBy(x => x.UstAnketSoru.Sira).ThenBy(x => x.UstAnketSoruId).ToList();
                }
            }

            return anaSorular;
        }

        /// <summary>
        /// For each entry of dilIdleri, appends LutfenGRIleIletisimeGecin from the first
        /// non-deleted CrmGenelInfo record, followed by a newline. A missing record adds only the
        /// newline, because a null string concatenates as empty.
        /// </summary>
        public static string GRIleIletisimeGecinText(int[] dilIdleri)
        {
            string text = "";
            foreach (var item in dilIdleri)
            {
                CrmGenelInfo crm = Velrevex.Interface.Data.ReadWrite<CrmGenelInfo>(x => x.Silinmis == false).DataList.FirstOrDefault();
                text = text + crm?.LutfenGRIleIletisimeGecin + "\n";
            }
            return text;
        }

        /// <summary>
        /// Fixed lookup items: Id 0 is the prompt entry and 1 to 3 are the selectable tables.
        /// </summary>
        public static List<ArizaTakipView> ArizaTakipLookUpDoldur()
        {
            List<ArizaTakipView> dataSource = new List<ArizaTakipView>();
            dataSource.Add(new ArizaTakipView() { Ad = "İzin Verilecek Tablo Seçin", Id = 0 });
            dataSource.Add(new ArizaTakipView() { Ad = "Bildiren Departman", Id = 1 });
            dataSource.Add(new ArizaTakipView() { Ad = "Bölüm", Id = 2 });
            dataSource.Add(new ArizaTakipView() { Ad = "Sorumlu Departman İş Tipleri", Id = 3 });

            return dataSource;
        }

        /// <summary>
        /// Shows the listed columns in list order from visible index 1 and sends Silinmis to index
        /// 999 so it ends up last. Every column not in the list is hidden. Each listed name must
        /// match a column FieldName; otherwise FirstOrDefault returns null and the assignment
        /// throws NullReferenceException.
        /// </summary>
        public static void GridKolonDiz(DevExpress.XtraGrid.Views.Grid.GridView grd, List<string> kolonAdlari)
        {
            int sayac = 1;
            foreach (string kolon in kolonAdlari)
            {
                if (kolon == "Silinmis")
                {
                    grd.Columns.Where(x => x.FieldName == kolon).FirstOrDefault().VisibleIndex = 999;
                }
                else
                {
                    if (grd.Columns.Count != 0)
                    {
                        var index2 = grd.Columns.Where(x => x.FieldName == kolon).FirstOrDefault().VisibleIndex;
                        grd.Columns.Where(x => x.FieldName == kolon).FirstOrDefault().VisibleIndex = sayac;
                        var index1 = grd.Columns.Where(x => x.FieldName == kolon).FirstOrDefault().VisibleIndex;
                        sayac++;
                    }
                }

            }

            foreach (var kln in grd.Columns.ToList())
            {
                if (!kolonAdlari.Contains(kln.FieldName))
                    grd.Columns.Where(x => x.FieldName == kln.FieldName).FirstOrDefault().Visible = false;
            }
        }

        /// <summary>
        /// Sets the grid to read-only display without column headers, grouping or automatic column
        /// width. Columns are best-fitted first, then the last twelve, the bookkeeping columns from
        /// GridKolonSayisiAyarla, are hidden. A grid that has any columns needs at least twelve of
        /// them.
        /// </summary>
        public static void IstatistikGridAyarlari(GridView grd)
        {
            grd.OptionsView.ShowColumnHeaders = false;
            grd.OptionsView.ShowGroupPanel = false;
            grd.OptionsView.ColumnAutoWidth = false;
            grd.OptionsBehavior.ReadOnly = true;
            grd.OptionsView.ShowGroupPanel = false;
            grd.OptionsCustomization.AllowGroup = false;

            grd.BestFitColumns();

            if (grd.Columns.Count() != 0)
            {
                grd.Columns[grd.Columns.Count - 1].Visible = false;
                grd.Columns[grd.Columns.Count - 2].Visible = false;
                grd.Columns[grd.Columns.Count - 3].Visible = false;
                grd.Columns[grd.Columns.Count - 4].Visible = false;
                grd.Columns[grd.Columns.Count - 5].Visible = false;
                grd.Columns[grd.Columns.Count - 6].Visible = false;
                grd.Columns[grd.Columns.Count - 7].Visible = false;
                grd.Columns[grd.Columns.Count - 8].Visible = false;
                grd.Columns[grd.Columns.Count - 9].Visible = false;
                grd.Columns[grd.Columns.Count - 10].Visible = false;
                grd.Columns[grd.Columns.Count - 11].Visible = false;
                grd.Columns[grd.Columns.Count - 12].Visible = false;
            }
        }

        /// <summary>
        /// Asks for a target file, then exports the statistics grid. An xlsx file is written
        /// through the DevExpress export library, with one sheet for the whole table plus one per
        /// answer set. Any other file becomes a PDF through the printing system on A2 landscape.
        /// Cancelling the dialog exports nothing.
        /// </summary>
        public static void IstatistikGridYazdir(GridControl grd)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Pdf Files|*.pdf|Excel|*.xlsx";
            saveFileDialog1.Title = "İstasistik Raporunu Kaydet";
            DialogResult dr = saveFileDialog1.ShowDialog();
            // Stored before the dialog result is checked, so the static row and cell handlers use
            // this grid from now on, even after a cancelled dialog.
            _grd = grd;

            string path = saveFileDialog1.FileName;

            if (dr == DialogResult.OK)
            {
                XlsxExportOptionsEx opt = new XlsxExportOptionsEx();
                opt.SheetName = "Anket İstatistik Raporu";
                ExportOptions exportOptions = new ExportOptions();
                opt.CustomizeCell += Opt_CustomizeCell1;
                // The extension is everything from the last dot, so "rapor.xlsx" gives ".xlsx".
                // The comparison is case-sensitive, so ".XLSX" goes to the PDF branch.
                var index = path.LastIndexOf('.');
                var dosyaFormat = path.Substring(index, path.Count() - index);

                if (dosyaFormat == ".xlsx")
                {
                    // The view's data source is taken as a DataView and its Table is read. Every
                    // row of the underlying table is exported, not only the rows shown.
                    DataView dTable = (grd.Views[0] as GridView).DataSource as DataView;
                    List<int> lsit = new List<int>();
                    IXlExporter exporter = XlExport.CreateExporter(XlDocumentFormat.Xlsx);

                    using (FileStream fr = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
                    {
                        using (IXlDocument document = exporter.CreateDocument(fr))
                        {
                            DataTable dtable = new DataTable();
                            List<string> list = new List<string>();
                            // Keeps every column except the last ten, named "Kolon 0" upward. The
                            // last kept column is overwritten with the row kind so that
                            // XlsSheetCreate can style the row and then drop that value. With 32
                            // columns, columns 0 to 21 are kept and column 21 holds the kind.
                            for (int i = 0; i < dTable.Table.Columns.Count - 10; i++)
                            {
                                list.Add("Kolon " + i.ToString());
                                dtable.Columns.Add("Kolon " + i.ToString());
                            }
                            foreach (DataRow item in dTable.Table.Rows)
                            {
                                DataRow dRow = dtable.NewRow();
                                for (int i = 0; i < dtable.Columns.Count; i++)
                                {
                                    dRow[i] = item[i];
                                }
                                dRow[dRow.ItemArray.Length - 1] = item.ItemArray[item.ItemArray.Length - 1];

                                dtable.Rows.Add(dRow);
                            }
                            XlsSheetCreate(dtable, document, "Anket Istatistik Raporu", list.ToArray());
                            // The per-set sheets follow the full-table sheet in the same workbook.
                            CevapXlsHazirla(dTable, document);
                        }
                    }

                }
                else
                {
                    // For PDF, row colours come from the RowCellStyle handler, which reads the row
                    // kind through _grd. UsePrintStyles makes the printed output use those styles.
                    PrintingSystem printingSystem = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink();
                    DevExpress.XtraPrinting.PdfExportOptions options = new DevExpress.XtraPrinting.PdfExportOptions();

                    (grd.Views.First() as GridView).RowCellStyle += CrmFormMethotlari_RowCellStyle;
                    (grd.Views.First() as GridView).OptionsPrint.UsePrintStyles = true;

                    // The link renders the grid into printingSystem, which is set to A2 landscape
                    // before the export to the chosen path.
                    link.Component = grd;
                    link.CreateDocument(printingSystem);
                    link.Landscape = true;
                    printingSystem.ShowPrintStatusDialog = true;
                    printingSystem.PageSettings.Landscape = true;
                    printingSystem.PageSettings.PaperKind = PaperKind.A2;

                    printingSystem.BeforeBuildPages += PrintingSystem1_BeforeBuildPages;


                    printingSystem.ExportToPdf(path, options);
                }
            }
        }

        /// <summary>
        /// Adds one sheet per answer set found in Count-2. With a single set it adds none, since
        /// the full-table sheet already shows it. Each sheet takes its column names from the set's
        /// first Baslik2 row and contains every row tagged with that set Id.
        /// </summary>
        private static void CevapXlsHazirla(DataView dTable, IXlDocument document)
        {
            List<int> liste = new List<int>();
            foreach (DataRow item in dTable.Table.Rows)
            {
                // Rows with an empty Count-2 are skipped, and distinct ids are kept in first-seen
                // order.
                if (item.ItemArray[item.ItemArray.Length - 2].ToString() != "")
                    if (!liste.Contains(Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 2])))
                    {
                        liste.Add(Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 2]));
                    }
            }

            int sayactoplam = 1;
            if (liste.Count == 1)
                return;

            foreach (int cevId in liste)
            {
                DataTable dtable = new DataTable();
                List<string> list = new List<string>();

                foreach (DataRow item in dTable.Table.Rows)
                {
                    // Column names are the header row's values up to its first empty cell,
                    // followed by "Baslik2" as the kind column.
                    if (item.ItemArray[item.ItemArray.Length - 1].ToString() == "Baslik2" && Convert.ToInt32(item.ItemArray[item.ItemArray.Length - 2]) == cevId)
                    {
                        foreach (var item2 in item.ItemArray)
                        {
                            if (item2.GetType() != typeof(DBNull))
                            {
                                dtable.Columns.Add(item2.ToString());
                                list.Add(item2.ToString());
                            }
                            else
                            {
                                break;
                            }
                        }
                        dtable.Columns.Add("Baslik2");
                        list.Add("Baslik2");
                        break;
                    }
                }
                foreach (DataRow dataRow in dTable.Table.Rows)
                {
                    // Copies the leading values of each row of this set and puts the row kind in
                    // the last column, matching the header layout.
                    if (dataRow.ItemArray[dataRow.ItemArray.Length - 2].ToString() != "" && Convert.ToInt32(dataRow.ItemArray[dataRow.ItemArray.Length - 2]) == cevId)
                    {
                        DataRow dRow = dtable.NewRow();
                        for (int i = 0; i < dtable.Columns.Count; i++)
                        {
                            dRow[i] = dataRow[i];
                        }
                        dRow[dRow.ItemArray.Length - 1] = dataRow.ItemArray[dataRow.ItemArray.Length - 1];
                        dtable.Rows.Add(dRow);
                    }
                }

                // The first copied row is the Baslik2 row whose values became the column names.
                // Delete on a row that was only added removes it outright.
                dtable.Rows[0].Delete();
                Cevap cev = Velrevex.Interface.Data.ReadRam<Cevap>(x => x.Silinmis == false && x.Id == cevId).FirstOrDefault();
                // Sheet names take the first 25 characters of the set's Adi plus " -" and a
                // counter, then drop everything except ASCII letters, digits, spaces and hyphens.
                // "Genel Memnuniyet" as the second set becomes "Genel Memnuniyet -2". The counter
                // keeps truncated names distinct, and the names fit Excel's 31-character limit
                // while it has at most four digits.
                string sayfaAdi = cev.Adi.Length > 25 ? cev.Adi.Substring(0, 25) : cev.Adi;
                sayfaAdi = sayfaAdi + " -" + sayactoplam.ToString();
                Regex rgx = new Regex("[^a-zA-Z0-9 -]");
                sayfaAdi = rgx.Replace(sayfaAdi, "");

                XlsSheetCreate(dtable, document, sayfaAdi, list.ToArray());
                sayactoplam++;
            }
        }

        /// <summary>
        /// Writes dataTable to a new sheet as an Excel table. The header is every kolon name but
        /// the last, and each row drops its last value through RowVer. That last value, the row
        /// kind, only picks the fill and font: grey for Toplam, blue with light text for Baslik2,
        /// red for D.Toplam, black for H.Toplam, pale yellow for C.Toplam, default otherwise.
        /// </summary>
        private static void XlsSheetCreate(DataTable dataTable, IXlDocument document, string name, string[] kolon)
        {
            using (IXlSheet sheet = document.CreateSheet())
            {
                sheet.Name = name;

                IXlTable table;
                List<string> list = new List<string>();
                for (int i = 0; i < kolon.Length - 1; i++)
                {
                    list.Add(kolon[i]);
                }

                // BeginTable on the first row turns the names into the table's header row.
                using (IXlRow row = sheet.CreateRow())
                {
                    table = row.BeginTable(list, true, new XlCellFormatting());
                }
                foreach (DataRow item in dataTable.Rows)
                {
                    using (IXlRow row = sheet.CreateRow())
                    {
                        if (item.ItemArray[item.ItemArray.Length - 1].ToString() == "Toplam")
                        {
                            XlCellFormatting form = new XlCellFormatting();
                            form.Font = new XlFont();
                            form.Font.SchemeStyle = XlFontSchemeStyles.None;
                            form.Fill = XlFill.SolidFill(XlColor.FromArgb(192, 192, 192));
                            form.Font.Color = XlColor.FromTheme(XlThemeColor.Dark1, 0.0);
                            row.BulkCells(RowVer(item.ItemArray), form);
                        }
                        else if (item.ItemArray[item.ItemArray.Length - 1].ToString() == "Baslik2")
                        {
                            XlCellFormatting form = new XlCellFormatting();
                            form.Font = new XlFont();
                            form.Font.SchemeStyle = XlFontSchemeStyles.None;
                            form.Font.Color = XlColor.FromTheme(XlThemeColor.Light1, 0.0);
                            form.Fill = XlFill.SolidFill(XlColor.FromArgb(91, 155, 213));
                            row.BulkCells(RowVer(item.ItemArray), form);
                        }
                        else if (item.ItemArray[item.ItemArray.Length - 1].ToString() == "D.Toplam")
                        {
                            XlCellFormatting form = new XlCellFormatting();
                            form.Font = new XlFont();
                            form.Font.SchemeStyle = XlFontSchemeStyles.None;
                            form.Font.Color = XlColor.FromTheme(XlThemeColor.Light1, 0.0);
                            form.Fill = XlFill.SolidFill(XlColor.FromArgb(255, 0, 0));
                            row.BulkCells(RowVer(item.ItemArray), form);
                        }
                        else if (item.ItemArray[item.ItemArray.Length - 1].ToString() == "H.Toplam")
                        {
                            XlCellFormatting form = new XlCellFormatting();
                            form.Font = new XlFont();
                            form.Font.SchemeStyle = XlFontSchemeStyles.None;
                            form.Font.Color = XlColor.FromTheme(XlThemeColor.Light1, 0.0);
                            form.Fill = XlFill.SolidFill(XlColor.FromArgb(0, 0, 0));
                            row.BulkCells(RowVer(item.ItemArray), form);
                        }
                        else if (item.ItemArray[item.ItemArray.Length - 1].ToString() == "C.Toplam")
                        {
                            XlCellFormatting form = new XlCellFormatting();
                            form.Font = new XlFont();
                            form.Font.SchemeStyle = XlFontSchemeStyles.None;
                            form.Font.Color = XlColor.FromTheme(XlThemeColor.Dark1, 0.0);
                            form.Fill = XlFill.SolidFill(XlColor.FromArgb(255, 235, 156));
                            row.BulkCells(RowVer(item.ItemArray), form);
                        }
                        else
                        {
                            XlCellFormatting form = new XlCellFormatting();
                            row.BulkCells(RowVer(item.ItemArray), form);
                        }
                    }
                }

                // EndTable on an extra row after the data closes the table around the rows written
                // above.
                using (IXlRow row = sheet.CreateRow())
                {
                    row.EndTable(table, true);
                }
            }
        }

        /// <summary>
        /// Returns a copy of row without its last element, the row kind. An empty array gives a
        /// length of -1, and creating the array throws OverflowException.
        /// </summary>
        public static object[] RowVer(object[] row)
        {
            object[] obj = new object[row.Length - 1];
            for (int i = 0; i < obj.Length; i++)
            {
                obj[i] = row[i];
            }
            return obj;
        }

        /// <summary>
        /// Custom-draw handler that colours on-screen cells by the row kind in the grid's last
        /// column: dark grey for Toplam, aqua for Baslik2, red for D.Toplam, black for H.Toplam,
        /// green-yellow for C.Toplam. Negative row handles, such as group rows, are skipped. The
        /// kind column is hidden but still present, so its display text can be read.
        /// </summary>
        public static void GridRenkDuzenle(object sndr, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs eventArgs)
        {
            GridView view = sndr as GridView;
            if (eventArgs.RowHandle >= 0)
            {
                string category = view.GetRowCellDisplayText(eventArgs.RowHandle, view.Columns[view.Columns.Count - 1]);
                if (category == "Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.DarkGray;
                    eventArgs.Appearance.ForeColor = Color.White;
                }
                if (category == "Baslik2")
                {
                    eventArgs.Appearance.BackColor = Color.Aqua;
                }
                if (category == "D.Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.Red;
                    eventArgs.Appearance.ForeColor = Color.White;
                }
                if (category == "H.Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.Black;
                    eventArgs.Appearance.ForeColor = Color.White;
                }
                if (category == "C.Toplam")
                {
                    eventArgs.Appearance.BackColor = Color.GreenYellow;
                    eventArgs.Appearance.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Print-time counterpart with the same colours, attached for the PDF export. Only a row
        /// handle arrives, so the row is read through _grd, which must be the grid being printed.
        /// </summary>
        private static void CrmFormMethotlari_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var item = _grd.Views.FirstOrDefault().GetRow(e.RowHandle) as DataRowView;
            if (item != null)
            {
                string category = item.Row.ItemArray[item.Row.ItemArray.Length - 1].ToString();
                if (category == "Toplam")
                {
                    e.Appearance.BackColor = Color.DarkGray;
                    e.Appearance.ForeColor = Color.White;
                }
                if (category == "Baslik2")
                {
                    e.Appearance.BackColor = Color.Aqua;
                }
                if (category == "D.Toplam")
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }
                if (category == "H.Toplam")
                {
                    e.Appearance.BackColor = Color.Black;
                    e.Appearance.ForeColor = Color.White;
                }
                if (category == "C.Toplam")
                {
                    e.Appearance.BackColor = Color.GreenYellow;
                    e.Appearance.ForeColor = Color.Black;
                }
            }
        }

        private static void CrmFormMethotlari_BeforePrintRow(object sender, DevExpress.XtraGrid.Views.Printing.CancelPrintRowEventArgs e)
        {
        }

        private static void PrintingSystem1_BeforeBuildPages(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Export cell hook that colours cells through ColorizeCell; setting Handled to true makes
        /// the changed formatting apply.
        /// </summary>
        private static void Opt_CustomizeCell1(CustomizeCellEventArgs e)
        {
            ColorizeCell(e.ColumnFieldName, e.RowHandle, e.Formatting, _grd);

            e.Handled = true;
        }

        /// <summary>
        /// Sets A2 landscape on the printing system passed in the event arguments.
        /// </summary>
        private static void Grd_PrintInitialize(object sender, PrintInitializeEventArgs e)
        {
            PrintingSystemBase ps = e.PrintingSystem as PrintingSystemBase;
            ps.PageSettings.Landscape = true;
            ps.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A2;
        }

        /// <summary>
        /// Colours a cell from the kind of the row at rowHandle in _grd's first view: aqua for
        /// Toplam, and dark grey with white text for Baslik2. appearanceObject may be a grid
        /// AppearanceObject or an export XlFormattingObject; whichever it is gets the colours, and
        /// any other type is left as it is.
        /// </summary>
        private static void ColorizeCell(string fieldName, int rowHandle, object appearanceObject, GridControl grd)
        {
            var item = _grd.Views.FirstOrDefault().GetRow(rowHandle) as DataRowView;
            if (item != null)
            {
                string category = item.Row.ItemArray[item.Row.ItemArray.Length - 1].ToString();
                if (category == "Toplam")
                {
                    DevExpress.Utils.AppearanceObject staBack = appearanceObject as DevExpress.Utils.AppearanceObject;
                    if (staBack != null)
                        staBack.BackColor = Color.Aqua;
                    else
                    {
                        XlFormattingObject dinBack = appearanceObject as XlFormattingObject;
                        if (dinBack != null)
                            dinBack.BackColor = Color.Aqua;
                    }
                }
                if (category == "Baslik2")
                {
                    DevExpress.Utils.AppearanceObject staBack = appearanceObject as DevExpress.Utils.AppearanceObject;
                    if (staBack != null)
                    {
                        staBack.BackColor = Color.DarkGray;
                        staBack.ForeColor = Color.White;
                    }
                    else
                    {
                        XlFormattingObject dinBack = appearanceObject as XlFormattingObject;
                        if (dinBack != null)
                        {
                            dinBack.BackColor = Color.DarkGray;
                            dinBack.Font.Color = Color.White;
                        }
                    }
                }
            }
        }

        #endregion Methods
    }
}
