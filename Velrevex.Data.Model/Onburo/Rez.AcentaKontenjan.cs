/*
 * Checks a reservation's agency allotment for each night of the stay and builds a stacked-chart
 * data source from the results. It reads the default night entry's agency and price location,
 * queries allotment and sales figures per date, and compares sales against the allotment. Nights
 * that exceed the allotment are joined into one message passed to HataEkle. The chart entry is
 * stored once in ModelResultList.Tumhatalar under the key "AcentaKontenjan" and reused on later
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Velrevex.Extensions;
using Velrevex.Interface;
using static Velrevex.Interface.datastatic;

namespace Velrevex.Data.Model.Onburo
{
    public partial class Rez
    {

        async Task acentaMismatchCheck()
        {
            Acenta aci = (DefGeceleme()?.AcentaId).ReadRam<Acenta>();
            // Returns early when the agency has no KTumBilbordId, the night entry has no
            // FiyatKonumId, or the stay is under one night. For example, CoutTarih equal to
            // CinTarih gives CoutTarih minus one day, which is before CinTarih.
            if (aci?.KTumBilbordId == null || DefGeceleme().FiyatKonumId == null || CoutTarih.AddDays(-1) < CinTarih)
            {
                return;
            }
            DataTable tbl;
            string sql;
            // Outside web mode, awaiting a one-millisecond delay with ConfigureAwait(false) means
            // the query below runs after an asynchronous yield, usually on a thread-pool thread.
            if (!GenelStaticler.UserMessages.Webmi)
            {
                await Task.Delay(1).ConfigureAwait(false);
            }
            // The %…% tokens are text placeholders that the Replace calls swap for real values.
            // The date range runs from check-in to the day before check-out, so one row comes back
            // per night.
            sql = @"select tarih, kalan_oda, kalan_single, kont_oda, kont_single, satis_oda, satis_single from viewkontlist v 
                   where bilbord_id = %1444% and tarih between %'2023-05-01'% and  %'2023-05-05'% and fiyatkonum_id = %63% ".Replace("%1444%", aci.KTumBilbordId.ToString())
                    .Replace("%63%", DefGeceleme().FiyatKonumId.ToString())
                   .Replace("%'2023-05-01'%", CinTarih.ToSqlDateString())
                   .Replace("%'2023-05-05'%", CoutTarih.AddDays(-1).ToSqlDateString()); 



            tbl = staticbag.DataSetAlExternalConnect(sql).Tables[0];
            List <DolulukTekGunGrafik> grafikDatasource = new List<DolulukTekGunGrafik>();
            if (tbl != null)
            {
                bool uyarivarmi = false;
                string uyarimesaj = "";
                List<string> uyarimesajlist = new List<string>();
                foreach (DataRow dr in tbl.Rows)
                {

                    string kontfieldname = "kont_oda";
                    string satisfieldname = "satis_oda";
                    int incrementalkont = 0;
                    // When Id is 0, one extra sale is counted for this record. With kont 10 and
                    // satis 10, the total is 11, which exceeds 10 and raises a warning.
                    if (Id == 0) incrementalkont = 1;
                    // A single-occupancy stay (Pax 1) is checked against the single-room columns
                    // instead of the room columns.
                    if (DefGeceleme().Pax == 1)
                    {
                        kontfieldname = "kont_single";
                        satisfieldname = "satis_single";

                    }
                    int kont = dr.Field<int>(kontfieldname);
                    // The sales column is read as decimal and truncated to int.
                    int satis = (int)dr.Field<decimal>(satisfieldname);
                    var tarih = dr.Field<DateTime>("tarih");
                    if ((satis + incrementalkont) > kont)
                    {
                        uyarivarmi = true;
                        uyarimesaj = tarih.ToShortDateString() + " Kon :" + kont + " Sat:" + (satis + incrementalkont);
                        uyarimesajlist.Add(uyarimesaj);
                    }
                    // Each date adds three chart entries, and these use satis without the extra
                    // record. With kont 8 and satis 10, the entries are 8 sold within the
                    // allotment, 0 open and 2 over.
                    grafikDatasource.Add(new DolulukTekGunGrafik()
                    {
                        DoluTip = DoluTip.PazarKontenjan,
                        Tarih = tarih.ToShortDateString().Substring(0, 5),
                        Doluluk = Math.Min(kont, satis)
                    }
                    );
                    grafikDatasource.Add(new DolulukTekGunGrafik()
                    {
                        DoluTip = DoluTip.Acik,
                        Tarih = tarih.ToShortDateString().Substring(0, 5),
                        Doluluk = Math.Max(kont - satis, 0)
                    }
                    );
                    grafikDatasource.Add(new DolulukTekGunGrafik()
                    {
                        DoluTip = DoluTip.Over,
                        Tarih = tarih.ToShortDateString().Substring(0, 5),
                        Doluluk = Math.Max(satis - kont, 0),
                    });

                }
                // Any exceeded night sends all messages, separated by blank lines, to HataEkle.
                // Otherwise HataCıkar is called for the same key.
                if (uyarivarmi)
                {
                    uyarimesaj = string.Join("\n\n", uyarimesajlist);
                    HataEkle("Form", "Kontenjan", "Kontenjan Aşımı", true, uyarimesaj, "Kontrol Ediniz", null, null);
                }
                else
                {
                    this.HataCıkar("Kontenjan", "Form", null);
                }


                var link = new LinkIlist()
                {
                    DataSource = grafikDatasource,
                    defaultislem = null,
                    mergefield = null,
                    VeriTip = LinkVeriTipi.Grafik,
                    ControlTipAdi = "StackedChartRenvivel"
                };
                link.TopluUpdate = null;
                // Looking up the entry by its unique text and reusing it keeps a single
                // "AcentaKontenjan" entry in Tumhatalar. Its Data is replaced on each run.
                var dolulukacentakontenjan = (GridBilgi<Doluluk>)ModelResultList.Tumhatalar.FirstOrDefault(s => s.uniquetext == "AcentaKontenjan");

                if (dolulukacentakontenjan == null)
                {
                    dolulukacentakontenjan = new GridBilgi<Doluluk>()
                    {
                        BilgiTipi = LinkVeriTipi.Grafik,
                        Data = link,
                        BilgiAdi = "AcentaKontenjan",
                        uniquetext = "AcentaKontenjan"
                    };
                    ModelResultList.Tumhatalar.Add(dolulukacentakontenjan);
                }
                else
                {
                    dolulukacentakontenjan.Data = link;
                }
                // The entry is added to Sonhatalar on every run, whether it was found or newly
                // created.
                ModelResultList.Sonhatalar.Add(dolulukacentakontenjan);
                this.SadeceHataGoster();
            }

        }

    }
}
