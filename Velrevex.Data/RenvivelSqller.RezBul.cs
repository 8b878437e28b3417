/*
 * Looks up reservations and runs a date-window stored procedure. RezBul joins a reservation with
 * its active overnight stays, their details, optional customers, room, first folio and summed
 * room-price movements, then returns only the reservation entity. IdDatanin5GunOncesiniGetirenSP
 * passes a start date and the date five days later with a company id to a stored procedure, and
 * returns the result table as logged JSON.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using Newtonsoft.Json;
using Npgsql;

namespace Velrevex.Data
{
    public static partial class RenvivelSqller
    {
        public static Rez RezBul(int rezId)
        {
            // The inner joins to stays and stay details mean a reservation with no non-cancelled,
            // non-deleted stay that has a detail row yields no match. Customers, reservation
            // extension, room and folio are left joins, so missing rows leave those members null.
            var matches = (from r in Dc.Rezler
                    join gecelist in Dc.Gecelemes.Where(x => x.MoentDataTipi != XMoentDataTipi.Iptal && x.Silinmis == false) on (int?) r.Id equals gecelist.RezId
                    join gecedetaylist in Dc.GecelemeDetayEks.Where(x => x.Silinmis == false) on gecelist.Id equals gecedetaylist.Id
                    join gecemusteri in Dc.GecelemeMusteris.Where(x => x.Silinmis == false) on gecelist.Id equals gecemusteri.GecelemeId into tekgecemusteri
                    from gecemusteri in tekgecemusteri.DefaultIfEmpty()
                    join rezdetayekliste in Dc.RezDetayEks.Where(x => x.Silinmis == false) on r.Id equals rezdetayekliste.Id into rezek
                    from rezdetayekliste in rezek.DefaultIfEmpty()
                join odalar in Dc.Odalar on gecelist.OdaId equals (int?) odalar.Id into tekoda
                    from odalar in tekoda.DefaultIfEmpty()
                    #region Folio
                    join rezfolio in Dc.Folios on new {a = (int?) r.Id, b = 1} equals new {a = rezfolio.RezId, b = (int) rezfolio.Tipi.Value} into rezfol
                    from rezfolio in rezfol.DefaultIfEmpty().Take(1)
                    #endregion
                    #region Odalar Fiyatı

                    join rezodafiyat in Dc.Hrks.Where(x => x.Silinmis == false)

                        on new
                        {
                            // A movement matches only when its source folio is the reservation's
                            // folio, its date equals the stay date, its source type is Rezervasyon
                            // and it is not deleted; the constant false pairs with Silinmis.
                            a = (int?) rezfolio.Id, b = gecelist.Tarih,
                            c = (int) IslemKaynakTipi.Rezervasyon, d = false
                        } equals new
                        {
                            // The source type is converted to int so both anonymous keys have the
                            // same member types.
                            a = rezodafiyat.KaynakFolioId, b = rezodafiyat.Tarih,
                            c = Convert.ToInt32(rezodafiyat.IslemKaynakTipi), d = rezodafiyat.Silinmis
                        } into hrkodafiyat
                    from odaFiyat in (from s in hrkodafiyat.DefaultIfEmpty() group s by s?.IslemKaynakTipi into s select new { DovizId = s.Max(g => g?.DovizId), Tutar = s.Sum(g => g?.TutarDv), TutarDv = s.Sum(g => g?.Tutar)})
                    #endregion

                    select new
                    {
                        r,
                        rezfolio,
                        rezodafiyat  = odaFiyat,
                        gecelist,
                        gecedetaylist,
                        tekgecemusteri, odalar, rezdetayekliste
                    });
           
            // The id filter is applied to the built query, so for each stay it returns the first
            // matching row.
            var rezFullInfo = matches.FirstOrDefault(x => x.r.Id == rezId);

            // Yields null when no row matches.
            return rezFullInfo?.r;
        }
        public static string IdDatanin5GunOncesiniGetirenSP(DateTime date, int firmaId)
        {
            // Dates are passed as culture-dependent strings; a date of the 10th gives a range
            // ending on the 15th.
            IList<KeyValuePair<string, object>> _params = new List<KeyValuePair<string, object>>
            {
                new KeyValuePair<string, object>("@start_date", date.ToString() ),
                new KeyValuePair<string, object>("@last_date", date.AddDays(5).ToString()),
                new KeyValuePair<string, object>("@firma_id", firmaId),
            };

            var dt = Spq.GetTable("Tanisma.g_ivcspTest", param: _params);

            // The plain text replace renames every occurrence of FieldSize in the JSON, including
            // any inside values.
            var json = JsonConvert.SerializeObject(dt).Replace("FieldSize", "Size");
            // The JSON is logged before being returned unchanged.
            LogEdeceGim(new Guid(), "", json);
            return json;
        }
    }
}
