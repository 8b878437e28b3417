/*
 * Runs one grouped SQL query through SQL2Model.readQueryToModel and maps each distinct combination
 * of acentaid, odakonumid, fiyatkonumid, pansiyonid, odemeid, pazarid, vipid and ulkeid to an
 * AcentaDefler, with rezozellik holding that group's aggregated ozellikid values.
 */
using Velrevex.Data.Model.Ortak;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
   public class AcentaDefler
    {
        public AcentaDefler() { }
        public int? acentaid { get; set; }
        public int odakonumid { get; set; }
        public int fiyatkonumid { get; set; }
        public int pansiyonid { get; set; }
        public int odemeid { get; set; }
        public int pazarid { get; set; }
        public int vipid { get; set; }
        public int ulkeid { get; set; }
        public int[] rezozellik { get; set; }

        /// <summary>
        /// Reads no instance fields, so the object it is called on serves only as an entry point.
        /// </summary>
        public List<AcentaDefler> GetAcentaDef(int? acentaid = null) {
            // With no argument, every row with a non-null acentaid is included; with one, only
            // rows for that acentaid.
            string condSTR = " and g.acentaid is not null";
            if (acentaid.HasValue)
                condSTR = " and g.acentaid = " + acentaid;

            // The left join keeps reservations that have no rezozellik rows, and PostgreSQL's
            // array_agg then yields an array holding a single null rather than an empty array.
            string str= @"select g.acentaid ,g.odakonumid ,g.fiyatkonumid ,g.pansiyonid ,g2.odemeid ,g2.pazarid ,r2.vipid ,r2.ulkeid, array_agg(r3.ozellikid)  rezozellik from geceleme g
                                inner join gecelemedetayek g2 on g2.id = g.id
                                inner join rez r on r.id = g.rezid 
                                inner join rezdetayek r2 on r2.id = r.id
                                left join rezozellik r3 on r3.rezid = r.id
                                where g.gun = '2100-01-01' and g.silinmis = false " + condSTR + @"
                                group by g.acentaid ,g.odakonumid ,g.fiyatkonumid ,g.pansiyonid ,g2.odemeid ,g2.pazarid ,r2.vipid ,r2.ulkeid
             ";
            List<AcentaDefler> results = SQL2Model.readQueryToModel<AcentaDefler>(str);
            return results;
        }
    }
}
