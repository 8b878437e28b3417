/*
 * Builds a quick price grid: a DataTable with one row per guest mix (adults + children) and one
 * numeric column per room location, each cell filled with the total priced for that mix and
 * location. fiyatBilgi resets state, builds the columns with SutunAc, then the rows with SatirAc,
 * and only then calls fiyatHesapla for each cell. fiyatHesapla builds a reservation, prices it,
 * and writes the total into the cell found by location name and the "pax+chi" label. The table,
 * the column flag and the last priced reservation are fields shared across these calls.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class HizliFiyatSorgula
    {
        /// <summary>
        /// Result grid. SutunAc replaces it on each fiyatBilgi call, and fiyatHesapla writes into
        /// the cells that SatirAc created.
        /// </summary>
        private DataTable dataTable;
        private DataTable detayTable;
        /// <summary>
        /// Reservation from the latest fiyatHesapla run, handed out by GetRez.
        /// </summary>
        private Rez newRez;


        List<FiyatKonum> Konumlar;

        /// <summary>
        /// Returns the filled grid. With butunKonum it prices every location used by non-deleted
        /// rooms against every non-deleted category. Otherwise it prices only konumId with the
        /// given pax and chi.
        /// </summary>
        public DataTable fiyatBilgi(DateTime cin, DateTime cout, DateTime satis, int acentaId, bool butunKonum, int konumId = 0, int pax = 0, int chi = 0, List<double> yaslar = null, List<HizliFiyatSorgula.OzelIndirim> ozelIndirims = null, bool manuelkisi= false, int? ulkeid = null, int pansiyonId = 0)
        {
            // Starts from a blank reservation, so GetRez returns an empty Rez until a pricing run
            // finishes.
            newRez = new Rez();
            // Reset so that SutunAc adds the leading Kategori column to the new table.
            ilk = 0;

            // Distinct location ids from non-deleted rooms. Their order sets the column order left
            // to right.
            string strsql = "select odakonumid from oda where silinmis = false group by odakonumid order by odakonumid "; ;
            DataSet dataset = staticbag.yeniasyncbag().DataSetAl(strsql);

            if (butunKonum)
            {
                SutunAc(dataset.Tables[0].Rows);
                SatirAc(butunKonum);
            }
            else
            {
                // Checks that at least one non-deleted room uses konumId. If none does, no
                // location column is made and the later price has no cell to go into.
                string ftsql = "select odakonumid from oda where silinmis = false and odakonumid =" + konumId + " limit 1";
                DataSet ftdataset = staticbag.yeniasyncbag().DataSetAl(ftsql);
                SutunAc(ftdataset.Tables[0].Rows);
                
                // Makes the single "pax+chi" row that the one fiyatHesapla call below will fill.
                SatirAc(butunKonum, pax, chi);
            }


            List<Kategori> kategorier;

            // Same category list and order as SatirAc, so each location × category call finds a
            // matching row.
            if (butunKonum)
            {
                kategorier = Velrevex.Interface.Data.ReadSrv<Kategori>(q => q.Silinmis == false);
                foreach (DataRow dr in dataset.Tables[0].Rows)
                {
                    int id = dr.Field<int>("odakonumid");
                    FiyatKonum gelendeger = Velrevex.Interface.Data.ReadSrv<FiyatKonum>(w => w.Id == id).FirstOrDefault();
                    foreach (Kategori ktg in kategorier)
                    {
                        DataRow drr = dataTable.NewRow();
                        // Uses the category's own Pax and Child, which rebuild the same
                        // "Pax+Child" label that SatirAc wrote into the row.
                        fiyatHesapla(dr.Field<int>("odakonumid"), ktg.Pax, ktg.Child, cin, cout, satis, acentaId, yaslar, ozelIndirims, manuelkisi, ulkeid, pansiyonId);
                    }
                }
            }
            else
            {
                fiyatHesapla(konumId, pax, chi, cin, cout, satis, acentaId, yaslar, ozelIndirims, manuelkisi, ulkeid, pansiyonId);
            }

            return dataTable;
        }
        /// <summary>
        /// Flag for SutunAc: 0 means the Kategori column has not been added to the current table
        /// yet.
        /// </summary>
        int ilk = 0;
        /// <summary>
        /// Adds rows that hold only the Kategori label, leaving every price cell null until
        /// fiyatHesapla fills it.
        /// </summary>
        private void SatirAc(bool butunKonum, int pax = 0, int chi = 0)
        {

            #region kategoriBilgi
            List<Kategori> kategorier = Velrevex.Interface.Data.ReadSrv<Kategori>(q => q.Silinmis == false);
            if (butunKonum)
            {
                foreach (Kategori ktg in kategorier)
                {
                    DataRow dr = dataTable.NewRow();
                    // Label that fiyatHesapla matches on. For example, Pax 2 and Child 1 give
                    // "2+1". Categories with the same counts get the same label.
                    dr["Kategori"] = ktg.Pax + "+" + ktg.Child;
                    dataTable.Rows.Add(dr);
                }
            }
            else
            {
                DataRow dr = dataTable.NewRow();
                dr["Kategori"] = pax + "+" + chi;
                dataTable.Rows.Add(dr);
            }
            #endregion kategoriBilgi

        }

        /// <summary>
        /// Adds one column: either the string Kategori column, or a nullable double column named
        /// after the location.
        /// </summary>
        private void SutunAcData(DataTable dataTable, FiyatKonum fiyatKonum, bool ilkkolon)
        {

            #region KonumBilgi
            DataColumn column = new DataColumn();
            if (ilkkolon)
            {
                column.DataType = typeof(System.String);
                column.AllowDBNull = true;
                column.Caption = "Kategori";
                column.ColumnName = "Kategori";
                column.ExtendedProperties.Add("Kategori", "Kategori");
                dataTable.Columns.Add(column);
            }
            else
            {
                column.DataType = typeof(System.Double);
                column.AllowDBNull = true;
                column.Caption = fiyatKonum.Adi;
                column.ColumnName = fiyatKonum.Adi;
                // Keeps the FiyatKonum on the column, keyed by its Id, so callers can map a column
                // back to its location.
                column.ExtendedProperties.Add(fiyatKonum.Id, fiyatKonum);
                dataTable.Columns.Add(column);
            }
            #endregion KonumBilgi
        }

        /// <summary>
        /// Builds a fresh table whose first column is Kategori, followed by one price column per
        /// location row, in query order.
        /// </summary>
        private void SutunAc(DataRowCollection sonuc)
        {

            dataTable = new DataTable();
            // fiyatBilgi sets ilk to 0 first, so this branch runs and ilk becomes 1, which the
            // location check below needs.
            if (ilk==0)
            {
                SutunAcData(dataTable,null,true);
                ilk=+1;
            }
            foreach (DataRow dr in sonuc)
            {
                int id = dr.Field<int>("odakonumid");
                FiyatKonum gelendeger = Velrevex.Interface.Data.ReadSrv<FiyatKonum>(w => w.Id == id).FirstOrDefault();
                // Always true once the block above has run, so every location row gets a column.
                if (ilk>0)
                {
                    SutunAcData(dataTable, gelendeger, false);
                }
            }

        }

        /// <summary>
        /// Gives callers the reservation behind the most recently written price, for example to
        /// show its breakdown.
        /// </summary>
        public Rez GetRez()
        {
            if (newRez != null)
            {
                return newRez;
            }
            else
            {
                return null;
            }


        }

        /// <summary>
        /// Prices one location and guest mix, then stores the result in the grid. It needs
        /// dataTable to already have its columns and rows.
        /// </summary>
        public void fiyatHesapla(int konumId, int pax, int chi, DateTime cin, DateTime cout, DateTime satis, int acentaId, List<double> yaslar = null, List<HizliFiyatSorgula.OzelIndirim> ozelIndirims = null, bool manuelkisi = false, int? ulkeid = null, int pansiyonId = 0)
        {
            try
            {


                Rez RezSecili = new Rez();

                // Location record. Its Adi picks the output column and its Id goes into the rate
                // query.
                FiyatKonum fitmntKonum = Velrevex.Interface.Data.ReadSrv<FiyatKonum>(q => q.Id == konumId).FirstOrDefault();
                RezSecili.CinTarih = cin;
                RezSecili.CoutTarih = cout;
                RezSecili.SatisTarih = satis;
                RezSecili.RezDetayEk = new RezDetayEk();
                RezSecili.DefGeceleme().GecelemeDetayEk = new GecelemeDetayEk();
                RezSecili.DefGeceleme().AcentaId = acentaId;
                RezSecili.DefGeceleme().Pax = pax;
                RezSecili.DefGeceleme().Chi = chi;
                DataTable yaslists = null;
                string strsqlpara = "";
                string btiski = "'";

                bool yasbulundu = false;

                // Fills the agency defaults, including board type, before the optional overrides
                // below.
                RezSecili.DefaultDoldur(acentaId);
                // Zero means "keep the agency default"; otherwise every night gets the requested
                // board.
                if (pansiyonId != 0 && pansiyonId != RezSecili.DefGeceleme().PansiyonId.GetValueOrDefault())
                {
                    foreach (var item in RezSecili.Gecelemeler)
                    {
                        item.PansiyonId = pansiyonId;
                    }
                }



                // A null ulkeid keeps the country from the defaults.
                if (ulkeid != null && RezSecili.RezDetayEk.UlkeId != ulkeid)
                {
                    RezSecili.RezDetayEk.UlkeId = ulkeid;
                }


                // When ages are given and counts are not manual, the ages decide the adult and
                // child counts instead of pax and chi.
                if (!manuelkisi)
                {
                    if (yaslar != null)
                    {
                        // Looks up the age-code id for the matching rate, using the
                        // agency-specific code when it exists and the general rate code otherwise.
                        strsqlpara = "select case when r_rateacentayaskodid is not null then r_rateacentayaskodid else r_rateyaskodid end as yaskodid " +
                                     " from fiyatratebul(" + btiski + RezSecili.CinTarih.ToString("yyyy-MM-dd") + btiski + "" +
                                     " , " + Convert.ToInt32(RezSecili.gunfarkibul()).ToString() + "," + btiski + RezSecili.SatisTarih.ToString("yyyy-MM-dd") + btiski +
                                     " , " + btiski + RezSecili.CinTarih.ToString("yyyy-MM-dd") + btiski + "" +
                                     ", " + acentaId.ToString() + ",1,0," + fitmntKonum.Id.ToString() + ",0," + RezSecili.DefGeceleme().PansiyonId.ToString() + ")";

                        DataSet dataset = staticbag.DataSetAlExternalConnect(strsqlpara);
                        yaslists = dataset.Tables[0];
                        // A null yaskodid becomes 0, which triggers the second lookup.
                        int yasIds = Convert.ToInt32(yaslists.Rows[0].Field<int?>("yaskodid"));
                        // Repeats the lookup with 2 in place of 1 as the sixth argument when the
                        // first gives no age code.
                        if (yasIds==0)
                        {
                            strsqlpara = "select case when r_rateacentayaskodid is not null then r_rateacentayaskodid else r_rateyaskodid end as yaskodid " +
                                     " from fiyatratebul(" + btiski + RezSecili.CinTarih.ToString("yyyy-MM-dd") + btiski + "" +
                                     " , " + Convert.ToInt32(RezSecili.gunfarkibul()).ToString() + "," + btiski + RezSecili.SatisTarih.ToString("yyyy-MM-dd") + btiski +
                                     " , " + btiski + RezSecili.CinTarih.ToString("yyyy-MM-dd") + btiski + "" +
                                     ", " + acentaId.ToString() + ",2,0," + fitmntKonum.Id.ToString() + ",0," + RezSecili.DefGeceleme().PansiyonId.ToString() + ")";

                            dataset = staticbag.DataSetAlExternalConnect(strsqlpara);
                            yaslists = dataset.Tables[0];
                            yasIds = Convert.ToInt32(yaslists.Rows[0].Field<int?>("yaskodid"));
                        }
                        String yasler = "";
                        // Formats with the invariant culture so 7.5 is written as "7.5". A comma
                        // decimal would split one age into two array items.
                        yasler += String.Join(",", yaslar.Select(yas => yas.ToString(CultureInfo.InvariantCulture)));
                        strsqlpara = "select * from getrezyas(null," + yasIds.ToString() + ",array[" + yasler + "])";
                        dataset = staticbag.DataSetAlExternalConnect(strsqlpara);
                        yaslists = dataset.Tables[0];
                        // With no matching age band, the code falls back to the plain pax and chi
                        // given.
                        if (yaslists.Rows.Count > 0)
                        {
                            yasbulundu = true;
                        }
                    }

                }

                if (yasbulundu)
                {
                    // Counts come from the age bands: adults, children, free children and babies.
                    // A null value becomes 0.
                    RezSecili.DefGeceleme().Pax = Convert.ToInt32(yaslists.Rows[0].Field<Int32?>("yas_pax"));
                    RezSecili.DefGeceleme().Chi = Convert.ToInt32(yaslists.Rows[0].Field<Int32?>("yas_chi"));
                    RezSecili.DefGeceleme().Fre = Convert.ToInt32(yaslists.Rows[0].Field<Int32?>("yas_fre"));
                    RezSecili.DefGeceleme().Beb = Convert.ToInt32(yaslists.Rows[0].Field<Int32?>("yas_beb"));
                }
                else
                {
                    // These counts are what gets priced. The grid cell is still found by the
                    // original pax and chi either way.
                    RezSecili.DefGeceleme().Pax = pax;
                    RezSecili.DefGeceleme().Chi = chi;
                }
                if (ozelIndirims != null)
                {
                    foreach (HizliFiyatSorgula.OzelIndirim ozelindirm in ozelIndirims)
                    {
                        // Each special discount becomes a package on the first night, carrying its
                        // type, rate and additive flag.
                        RezSecili.DefGeceleme().GecelemeFiyatpaketler.Add(new GecelemeFiyatpaket() { Paket = new Paket() { PaketindirimTipiId = ozelindirm.paketindirimtipiid, Ilave = ozelindirm.Ilave, Oran = ozelindirm.Oran } });
                    }

                }
                RezSecili.DefGeceleme().FiyatKonumId = konumId;

                // The same id is used for the price location and the room location.
                RezSecili.DefGeceleme().OdaKonumId = konumId;

                // Recomputes the nights after the changes above, before Hesapla produces the
                // total.
                RezSecili.Geceleme_Changed();
                //Fiyatlar Hesapsplanıyor
                double kontrol = RezSecili.Hesapla(false, false, false, false, true);
                // Kept even when the total is 0, so GetRez reflects this run.
                newRez = RezSecili;


                // Finds the column named after this location, then every row labelled "pax+chi".
                // Each such cell gets the total.
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    if (dataTable.Columns[i].ToString() == fitmntKonum.Adi)
                    {
                        for (int j = 0; j < dataTable.Rows.Count; j++)
                        {
                            if (dataTable.Rows[j][0].ToString() == pax + "+" + chi)
                            {
                                // A zero total is stored as null, so a blank cell shows as "no
                                // price".
                                if (kontrol!=0.00)
                                {
                                    dataTable.Rows[j][i] = kontrol;
                                }
                                else
                                {
                                    dataTable.Rows[j][i] = DBNull.Value;
                                }
                                
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Logs the message and the inner exception, then rethrows, so one failed cell
                // stops the whole fiyatBilgi run.
                TextLog.WriteToIslemLog("KOD'Umun Hatası", "Hızlı Fiyat Sorgula 325:" + ex.Message + "||" + ex.InnerException);
                throw ex;
            }


        }
        /// <summary>
        /// Request shape that mirrors the fiyatBilgi parameters.
        /// </summary>
        public class HizliFiyatSorgu
        {
          
            public DateTime Cin { get; set; }
            public DateTime Cout { get; set; }
            public DateTime Satis { get; set; }
            public int acentaId { get; set; }
            public bool butunkonum { get; set; }
            public int konumId { get; set; }
            public int? ulkeid { get; set; }
            public int pax { get; set; }
            public int chi { get; set; }
            public List<double> yaslar { get; set; }
            public List<OzelIndirim> ozelindirimler { get; set; }
            public bool manuelkisi { get; set; }
            /// <summary>
            /// Nullable here, while fiyatBilgi takes an int in which 0 means no board override.
            /// </summary>
            public int? pansiyonId { get; set; }

        }
        /// <summary>
        /// One discount line. fiyatHesapla copies its fields into a Paket on the first night.
        /// </summary>
        public class OzelIndirim
        {
            public int paketindirimtipiid { get; set; }
            public double Oran { get; set; }
            public bool Ilave { get; set; }
        }
        /// <summary>
        /// Flat result of one price cell: category label, price and location name.
        /// </summary>
        public class FiyatSonuc
        {
            public string Kategori { get; set; }
            public double Fiyat { get; set; }
            public string Konum { get; set; }
        }
    }
}
