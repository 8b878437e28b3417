/*
 * Loads one report's filter definitions and layout fields from the data context when the helper is
 * constructed. They are kept in two lists that the getters return. RaporSql separately copies a
 * report's active queries into the shared static FiltreForm.ListRpSql. TabloVeAlanAdlariniAl scans
 * every model type in staticContext.Modeller and maps each key to the name and type of the
 * properties that carry VelrevexAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Context;
using System.Data.SqlClient;
using System.Data;
using Velrevex.Extensions;
using Velrevex.DesktopUtil;
using Velrevex.Data;

namespace Velrevex.Report
{
    /// <summary>
    /// Each instance is tied to the report id given to the constructor, which runs the load, so the
    /// getters read lists that are already filled.
    /// </summary>
    public class RaporFiltreHelper
    {
        /// <summary>
        /// Holds the non-deleted filters of the report, wrapped and in FiltreSira order.
        /// </summary>
        List<MemFiltreler> MyList = new List<MemFiltreler>();
        public List<RaporSqlDizayn> DizaynList = new List<RaporSqlDizayn>();
        public RaporFiltreHelper(int RaporId)
        {
            this.GetDizaynListByRaporId(RaporId);
        }

        /// <summary>
        /// Reads the report together with its queries, their layouts and its filters in one call,
        /// then appends to both lists. A second call on the same instance appends again rather than
        /// replacing. RaporId 0 returns null and leaves both lists as they are.
        /// </summary>
        public List<RaporSqlDizayn> GetDizaynListByRaporId(int RaporId)
        {
            if (RaporId == 0)
                return null;

            Rapor rapor = new VelrevexContext().TamOku(typeof(Rapor), RaporId, "RaporSqller", "RaporSqller.RaporSqlDizaynlar", "RaporFiltreler") as Rapor;

            #region #FiltreBilgileriniDoldur#
            var filtreler = rapor.RaporFiltreler;
            // FiltreSira is ordered as a number through Convert.ToInt32, so values "2" and "10"
            // sort as 2 then 10 rather than in text order. A non-numeric value makes Convert
            // throw.
            foreach (var sas in filtreler.Where(s => !s.Silinmis).OrderBy(s => Convert.ToInt32(s.FiltreSira)))
            {
                if (sas.FiltreAdi.StartsWith("Oda Re"))
                {
                }

                MyList.Add(new MemFiltreler(sas));
            }
            #endregion

            #region DizaynAlanindaolanRaporBilgilerininDoldurulmasi.
            // Only the lowest Sira active query supplies layout fields. With no active query
            // the layout list stays empty.
            var sqlDizaynlist = rapor.RaporSqller
                .Where(s => !s.Silinmis).OrderBy(x => x.Sira)
                .FirstOrDefault()?.RaporSqlDizaynlar;
            if (sqlDizaynlist != null)
                foreach (var dizayn in sqlDizaynlist.Where(s => !s.Silinmis))
                    DizaynList.Add(dizayn);
            #endregion DizaynAlanindaolanRaporBilgilerininDoldurulmasi.

            return DizaynList;
        }

        /// <summary>
        /// Both getters return the instance's own lists, so changes made by a caller show up here.
        /// </summary>
        public List<MemFiltreler> GetReportFilterFields()
        {
            return MyList;
        }
        public List<RaporSqlDizayn> GetReportDizaynRecords()
        {
            return DizaynList;
        }

        /// <summary>
        /// Clears the static list first, so it holds only the queries of the most recent report.
        /// Unlike the layout load, every non-deleted query is copied, not just the one with the
        /// lowest Sira.
        /// </summary>
        public void RaporSql(int RaporId)
        {
            FiltreForm.ListRpSql.Clear();

            Rapor rapor = new VelrevexContext().TamOku(typeof(Rapor), RaporId, "RaporSqller") as Rapor;

            foreach (var rapsql in rapor.RaporSqller.Where(s => !s.Silinmis))//gelen raporsqllerin değerlerini aktarıyoruz...
            {
                FiltreForm.RpSqlValues rv = new FiltreForm.RpSqlValues();
                rv.RaporId = RaporId;
                rv.RaporSqlId = rapsql.Id;
                rv.RaporSql = rapsql.Sql;
                rv.Sira = rapsql.Sira;
                FiltreForm.ListRpSql.Add(rv);
            }
        }

        public Dictionary<string, object> TabloVeAlanAdlariniAl()
        {
            Dictionary<string, object> TabloVeAlanAdlari = new Dictionary<string, object>();
            int excepionCount = 0;

            // Each key is paired with its model type by reading Keys and Values at the same index
            // i.
            for (int i = 0; i < staticContext.Modeller.Count; i++)
            {
                string key = staticContext.Modeller.Keys.ElementAt(i);
                var dizi = staticContext.Modeller.Values.ElementAt(i).GetProperties();//Models Property leri çekiyor.
                List<TabloVeAlanAdlari> myProperties = new List<TabloVeAlanAdlari>();
                foreach (var info in dizi)
                {
                    object[] atbs = info.GetCustomAttributes(true);
                    // A property is added once for every VelrevexAttribute it carries, so two such
                    // attributes give a duplicate entry.
                    foreach (var item in atbs)
                    {
                        var atb = item as VelrevexAttribute;
                        if (atb != null)
                        {
                            TabloVeAlanAdlari data = new TabloVeAlanAdlari
                            {
                                AlanAdi = info.Name,
                                AlanTipi = info.PropertyType,
                            };
                            myProperties.Add(data);
                            excepionCount++;
                        }
                    }
                }
                // A model with no attributed properties still gets an entry, holding an empty
                // list.
                TabloVeAlanAdlari.Add(key, myProperties);//Tablo adları dictionary, value özellikler.
            }
            return TabloVeAlanAdlari;
        }

        /// <summary>
        /// Holds the name and CLR type of one attributed model property, listed under its table
        /// key.
        /// </summary>
        public class TabloVeAlanAdlari
        {
            public string AlanAdi { get; set; }
            public Type AlanTipi { get; set; }
        }

    }
}
