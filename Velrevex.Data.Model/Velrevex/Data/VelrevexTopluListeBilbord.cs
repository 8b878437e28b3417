/*
 * Three list types derive from RenvivelTopluListe. Each sets its listetipi in the constructor and
 * overrides sqlstring to build a PostgreSQL query that returns a day, a forecast position id, a
 * sold count and a constant false single flag. The query text holds #-prefixed placeholders, which
 * are replaced with ids from hamliste and with ilktar and sontar formatted by
 * PstgreSqlDateSr.ToSql. The parameterless constructors do not set listetipi.
 */
using System;

namespace Velrevex.Data
{
    public class BilbordTopluListe : RenvivelTopluListe
    {
        public BilbordTopluListe()
        { }
        public BilbordTopluListe(Model.Onburo.Acenta acenta, DateTime ilktar, DateTime sontar)
            : base(acenta, ilktar, sontar)
        {
            listetipi = toplulistetipi.Bilbord;
        }
        /// <summary>
        /// Sums grups_oda from viewcastlist per day and price position for the board whose id is
        /// hamliste.TumBilbordId, with days between ilktar and sontar inclusive.
        /// </summary>
        protected override string sqlstring()
        {
            return @"select 
                    geceleme_gun as gun,fiyatkonum_id as forecastkonumid,
                    sum(grups_oda) as satilan,
                    false as single 
                    from viewcastlist
                    where 
                    geceleme_gun between #ilktar and #sontar
                    and geceleme_bilbordid = #tumbilbordid
                    group by geceleme_gun,fiyatkonum_id"
                     .Replace("#tumbilbordid", hamliste.TumBilbordId.ToString())
                     .Replace("#ilktar", Extensions.PstgreSqlDateSr.ToSql(ilktar, false))
                     .Replace("#sontar", Extensions.PstgreSqlDateSr.ToSql(sontar, false));
        }
    }
    public class KontenjanTopluListe : RenvivelTopluListe
    {
        public KontenjanTopluListe()
        { }
        public KontenjanTopluListe(Model.Onburo.Acenta acenta, DateTime ilktar, DateTime sontar)
            : base(acenta, ilktar, sontar)
        {
            listetipi = toplulistetipi.Kontenjan;
        }
        /// <summary>
        /// Counts rooms from the geceleme rows rather than the view. Each acenta is linked to its
        /// board through tumbilbord, and the night's fiyatkonumid is matched against the board's
        /// price positions to get forecastkonumid. The board id comes from hamliste.KTumBilbordId.
        /// </summary>
        protected override string sqlstring()
        {
            // The filters skip the check-out day, because gun must be before couttarih, and skip
            // deleted reservation and night rows. For example, a stay from day 3 to day 5 is
            // counted on days 3 and 4 only.
            return @"
                        SELECT
                          public.geceleme.gun,
                          public.bilbord.forecastkonumid,
                          sum(public.geceleme.odasayisi) AS satilan,
                          false AS single
                        FROM
                          public.geceleme
                          INNER JOIN public.acenta  ON (geceleme.acentaid = acenta.id)
                          INNER JOIN public.rez ON (public.rez.id = public.geceleme.rezid)
                          INNER JOIN public.tumbilbord ON (acenta.tumbilbordid = public.tumbilbord.id)
                          INNER JOIN public.bilbord ON (public.bilbord.tumbilbordid = public.tumbilbord.id)
                          INNER JOIN public.bilbordfiyatkonum ON (public.bilbord.id = public.bilbordfiyatkonum.bilbordid)
                          AND (public.bilbordfiyatkonum.fiyatkonumid = public.geceleme.fiyatkonumid)
                        WHERE
                          geceleme.gun < rez.couttarih AND
                          geceleme.gun between #ilktar and #sontar AND
                          public.rez.silinmis = false AND
                          geceleme.silinmis =false AND
                          acenta.tumbilbordid = #tumbilbordid
                        GROUP BY
                          public.geceleme.gun,
                          public.bilbord.forecastkonumid"
                .Replace("#tumbilbordid", hamliste.KTumBilbordId.ToString())
                .Replace("#ilktar", Extensions.PstgreSqlDateSr.ToSql(ilktar, false))
                .Replace("#sontar", Extensions.PstgreSqlDateSr.ToSql(sontar, false));
        }
    }
    public class RezGrupTopluListe : RenvivelTopluListe
    {
        public RezGrupTopluListe()
        { }
        /// <summary>
        /// Accepts any ITumBilbordlu rather than an Acenta. AddDays(+0) passes sontar through
        /// unchanged.
        /// </summary>
        public RezGrupTopluListe(Model.Onburo.ITumBilbordlu acenta, DateTime ilktar, DateTime sontar)
            : base(acenta, ilktar, sontar.AddDays(+0))
        {
            listetipi = toplulistetipi.Grup;
        }
        protected override string sqlstring()
        {
            // Unlike the other two, this query ignores the dates and filters only by the
            // reservation id hamliste.Id. It returns each night row ungrouped, with its pax count
            // as satilanpax, and leaves out rows whose day equals the check-out date.
            return @"select viewcastlist.geceleme_gun as gun,fiyatkonum_id  as forecastkonumid, grups_oda as satilan, grups_pax as satilanpax,false AS single
                     from viewcastlist  where rez_id = #grezid# and viewcastlist.rez_couttarih <> viewcastlist.geceleme_gun".Replace("#grezid#", hamliste.Id.ToString());
        }
    }
}
