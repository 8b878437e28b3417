/*
 * Lets the user split a reservation's group by room type (single, double, triple, quarter) for
 * each night at one room location, save that split, and update the per-night records. Load reads
 * the reservation by number and the location by name, keeps their Ids in rezid and odakonumid, and
 * fills the grid from saved GrupDagilim rows or, if there are none, with one blank row per day.
 * The total pax for each date comes from the passed-in table's second column. The Dağıt click
 * checks divisibility, soft-deletes the old split, saves the new non-zero rows, then calls
 * GrupDagilimDuzenle to recompute the nightly pax and room counts before closing.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.SqlServer.Server;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    using Data = Velrevex.Interface.Data;
    public partial class FrmGrupDagilim : BaseForm
    {
        /// <summary>
        /// Only stores its arguments; the lookups happen in Load. The passed table is read by
        /// position, with the pax count expected in column index 1.
        /// </summary>
        public FrmGrupDagilim(DateTime baslangic, DateTime bitis, string gelenKonum, int rez, DataTable table)
        {
            InitializeComponent();
            konum = gelenKonum;
            baslangicTarihi = baslangic;
            bitisTarihi = bitis;
            rezno = rez;
            gelenTable = table;
        }

        DateTime baslangicTarihi, bitisTarihi;
        string konum;
        /// <summary>
        /// rezid and odakonumid are set in Load and then read by the click handler and
        /// GrupDagilimDuzenle, so they hold their values only after Load has run.
        /// </summary>
        int rezno, rezid, odakonumid;
        DataTable gelenTable;
        private void FrmGrupDagilim_Load(object sender, EventArgs e)
        {

            // Any exception in this block is caught and discarded, so the form still opens with
            // whatever grid state had been reached.
            try
            {
                velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                velrevexGridControl1.gvListe.OptionsBehavior.ReadOnly = false;

                velrevexTextEditKonum.Text = konum;
                velrevexTextEditKonum.Enabled = false;
                var rez = Data.ReadSrv<Rez>(x => x.Silinmis == false && x.No == rezno).FirstOrDefault();
                var ok = Data.ReadSrv<OdaKonum>(x => x.Silinmis == false && x.Adi == konum).FirstOrDefault();

                rezid = rez.Id;
                odakonumid = ok.Id;

                // Only rows not flagged Silinmis count as the current split for this reservation
                // and location.
                var dbGrupDagilim = Data.ReadWrite<GrupDagilim>(x => x.RezId == rez.Id && x.OdaKonumId == odakonumid && x.Silinmis == false).DataList;
                if (dbGrupDagilim != null && dbGrupDagilim.Count > 0)
                {
                    ListtoDataTableConverter converter = new ListtoDataTableConverter();

                    // The tuple properties Item1 to Item5 become the columns in that order: date,
                    // then the four counts. The pax column added below becomes index 5, which the
                    // edit loop relies on.
                    List<Tuple<DateTime, int, int, int, int>> tupleList = dbGrupDagilim.Select(x => new Tuple<DateTime, int, int, int, int>(x.Tarih, x.Single, x.Double, x.Triple, x.Quarter)).ToList();

                    DataTable resultTable = converter.ToDataTable(tupleList);
                    resultTable.Columns.Add("toplam pax");

                    foreach (DataRow row in resultTable.Rows)
                    {
                        // The filter compares gelenTable's Tarih column against this row's date as
                        // text, so both tables must render the same date the same way for a match.
                        DataRow paxrow = gelenTable.Select(string.Format("Tarih = '{0}'", row[0])).FirstOrDefault();
                        row["toplam pax"] = paxrow[1];
                    }

                    velrevexGridControl1.DataSource = resultTable;
                    velrevexGridControl1.gvListe.PopulateColumns();
                    velrevexGridControl1.gvListe.BestFitColumns();
                    for (int i = 0; i < velrevexGridControl1.gvListe.Columns.Count; i++)
                    {
                        // Column 0 (date) and column 5 (total pax) are read-only; only the four
                        // counts can be edited.
                        if (i == 0 || i == 5)
                            velrevexGridControl1.gvListe.Columns[i].OptionsColumn.AllowEdit = false;
                        else
                            velrevexGridControl1.gvListe.Columns[i].OptionsColumn.AllowEdit = true;
                    }

                    velrevexGridControl1.gvListe.OptionsBehavior.Editable = true;
                    velrevexGridControl1.gvListe.OptionsBehavior.ReadOnly = false;
                }
                else
                {
                    DataTable dt = new DataTable();
                    dt.Columns.Add("tarih", typeof(DateTime));
                    dt.Columns.Add("single", typeof(int));
                    dt.Columns.Add("double", typeof(int));
                    dt.Columns.Add("triple", typeof(int));
                    dt.Columns.Add("quarter", typeof(int));
                    dt.Columns.Add("toplam pax", typeof(int));

                    // ts.Days counts whole days, so the end date gets no row: a start on the 1st
                    // and an end on the 4th give rows for the 1st, 2nd and 3rd. Row i of
                    // gelenTable is paired with day i by position.
                    TimeSpan ts = bitisTarihi - baslangicTarihi;

                    for (int i = 0; i < ts.Days; i++)
                    {
                        var row = dt.NewRow();
                        // "Tarih" reaches the "tarih" column because DataTable falls back to a
                        // case-insensitive column lookup, and the date string is converted to the
                        // column's DateTime type.
                        row["Tarih"] = baslangicTarihi.AddDays(i).ToString();
                        row["toplam pax"] = gelenTable.Rows[i][1];
                        dt.Rows.Add(row);
                    }



                    velrevexGridControl1.DataSource = dt;
                    velrevexGridControl1.gvListe.PopulateColumns();
                    velrevexGridControl1.gvListe.BestFitColumns();
                    for (int i = 0; i < velrevexGridControl1.gvListe.Columns.Count; i++)
                    {
                        if (i == 0 || i == 5)
                            velrevexGridControl1.gvListe.Columns[i].OptionsColumn.AllowEdit = false;
                        else
                            velrevexGridControl1.gvListe.Columns[i].OptionsColumn.AllowEdit = true;
                    }
                }

            }
            catch (Exception)
            {

            }

        }

        private void velrevexSimpleButtonDagit_Click(object sender, EventArgs e)
        {
            try
            {
                // Every row is validated before anything is written, so the first failing row
                // shows a message and returns with nothing saved.
                var table = velrevexGridControl1.DataSource as DataTable;

                foreach (DataRow row in table.Rows)
                {
                    int s = 0, d = 0, t = 0, q = 0, pax = 0;

                    int.TryParse(row[1].ToString(), out s);
                    int.TryParse(row[2].ToString(), out d);
                    int.TryParse(row[3].ToString(), out t);
                    int.TryParse(row[4].ToString(), out q);
                    int.TryParse(row[5].ToString(), out pax);


                    // Each count is a number of people per room type, so it must fill whole rooms:
                    // a double value of 6 passes (3 rooms), while 5 fails. Zero always passes.
                    if (d != 0 && d % 2 != 0)
                    {
                        MessageBox.Show(string.Format("{0} tarihinde Double alanı bölünme kuralına uymamaktadır.!", row[0]));
                        return;
                    }
                    else if (t != 0 && t % 3 != 0)
                    {
                        MessageBox.Show(string.Format("{0} tarihinde Triple alanı bölünme kuralına uymamaktadır.!", row[0]));
                        return;
                    }
                    else if (q != 0 && q % 4 != 0)
                    {
                        MessageBox.Show(string.Format("{0} tarihinde Quarter alanı bölünme kuralına uymamaktadır.!", row[0]));
                        return;
                    }

                }

                // Earlier rows are marked Silinmis and saved rather than removed, which leaves
                // them out of later reads that filter on Silinmis == false.
                var dbgrupdagilim = Data.ReadWrite<Velrevex.Data.Model.Onburo.GrupDagilim>(x => x.RezId == rezid && x.OdaKonumId == odakonumid && x.Silinmis == false).DataList;
                if (dbgrupdagilim != null && dbgrupdagilim.Count > 0)
                {
                    foreach (var item in dbgrupdagilim)
                    {
                        item.Silinmis = true;
                        IRenvivelParam param = new BasitParams();
                        item.IKaydetRun(ref param);
                    }
                }


                foreach (DataRow row in table.Rows)
                {
                    GrupDagilim grup = new GrupDagilim();
                    grup.RezId = rezid;
                    grup.OdaKonumId = odakonumid;

                    DateTime tarih;
                    // If the text does not parse, TryParse leaves tarih at DateTime.MinValue.
                    DateTime.TryParse(row[0].ToString(), out tarih);

                    int s = 0, d = 0, t = 0, q = 0;
                    int.TryParse(row[1].ToString(), out s);
                    int.TryParse(row[2].ToString(), out d);
                    int.TryParse(row[3].ToString(), out t);
                    int.TryParse(row[4].ToString(), out q);

                    // Dates where all four counts are zero get no record.
                    if (s + d + t + q != 0)
                    {

                        grup.Tarih = tarih;
                        grup.Single = s;
                        grup.Double = d;
                        grup.Triple = t;
                        grup.Quarter = q;
                        IRenvivelParam param = new BasitParams();
                        grup.IKaydetRun(ref param);
                    }



                }

                MessageBox.Show("Dağılım Kaydedildi.");
                // Runs after the saved message and uses the same grid table, so the nightly
                // records reflect the values just saved.
                GrupDagilimDuzenle(table);


                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds the reservation by rezno and its Bilbord by TumBilbordId, then takes the Geceleme
        /// nights for that Bilbord and this location, excluding the checkout day. Each night is
        /// matched to its grid row by date, and its Pax and OdaSayisi are rewritten from that row's
        /// counts.
        /// </summary>
        public void GrupDagilimDuzenle(DataTable table)
        {
            var rez = Data.ReadSrv<Rez>(x => x.Silinmis == false && x.No == rezno).FirstOrDefault();
            var bilbord = Data.ReadSrv<Bilbord>(x => x.Silinmis == false && x.TumBilbordId == rez.TumBilbordId).FirstOrDefault();


            var dbgeceleme = Data.ReadWrite<Geceleme>(x => x.Silinmis == false && x.BilbordId == bilbord.Id && x.FiyatKonumId == odakonumid && x.Gun != rez.CoutTarih).DataList;

            if (dbgeceleme != null && dbgeceleme.Count > 0)
            {
                foreach (var item in dbgeceleme)
                {
                    DateTime gun = DateTime.Now;
                    DateTime.TryParse(item.Gun.ToString(), out gun);
                    // The lookup uses the first column's name whatever it is ("Item1" or "tarih"),
                    // and compares the night's date as text against the stored value.
                    DataRow row = table.Select(string.Format("[{0}] = '{1}' ", table.Columns[0].ColumnName, gun)).FirstOrDefault();

                    int s = 0, d = 0, tr = 0, q = 0;
                    int.TryParse(row[1].ToString(), out s);
                    int.TryParse(row[2].ToString(), out d);
                    int.TryParse(row[3].ToString(), out tr);
                    int.TryParse(row[4].ToString(), out q);

                    item.Pax = (s + d + tr + q);

                    // A night whose counts sum to zero gets Pax 0 in memory but is not saved.
                    if (item.Pax != 0)
                    {
                        // Rooms are people divided by room size. For example, s=2, d=4, tr=3, q=0
                        // gives Pax 9 and 2+2+1=5 rooms; the click's divisibility check keeps
                        // these divisions exact.
                        int oda = 0;
                        if (s != 0)
                            oda += s;
                        if (d != 0)
                            oda += d / 2;
                        if (tr != 0)
                            oda += tr / 3;
                        if (q != 0)
                            oda += q / 4;

                        item.OdaSayisi = oda;

                        IRenvivelParam param = new BasitParams();
                        item.IKaydetRun(ref param);
                    }


                }
            }
        }

        /// <summary>
        /// Turns a list into a DataTable named after T, with one column per public instance
        /// property. Columns are added by name only, so their type is string. The column order
        /// follows the order that GetProperties returns, and each item becomes one row in list
        /// order; an empty list yields columns and no rows.
        /// </summary>
        public class ListtoDataTableConverter
        {
            public DataTable ToDataTable<T>(List<T> items)
            {
                DataTable dataTable = new DataTable(typeof(T).Name);

                //Get all the properties
                System.Reflection.PropertyInfo[] Props = typeof(T).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
                foreach (System.Reflection.PropertyInfo prop in Props)
                {
                    //Setting column names as Property names
                    dataTable.Columns.Add(prop.Name);
                }
                foreach (T item in items)
                {
                    var values = new object[Props.Length];
                    for (int i = 0; i < Props.Length; i++)
                    {
                        //inserting property values to datatable rows
                        values[i] = Props[i].GetValue(item, null);
                    }
                    dataTable.Rows.Add(values);
                }
                return dataTable;
            }
        }
    }
}
