/*
 * Builds bindable reservation view rows by joining the given reservations with the class's night,
 * night-detail, night-guest, folio and group-reservation collections. It then looks up the agency,
 * room, guest and group name for each row through Velrevex.Interface.Data.ReadRam.
 */
using System;
using System.Data;
using Npgsql;
using NpgsqlTypes;
using Velrevex.Data.Model;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Reflection.Emit;
using Velrevex.Interface;
using Velrevex.Extensions;
using Velrevex.Data.Model.Ortak;
using System.Data.OleDb;
using Velrevex.Data.Model.Onburo;
using System.Collections.Generic;

namespace Velrevex.Data
{
	public static partial class RenvivelSqller
    {
        public static System.ComponentModel.BindingList<RezViewPredicate> GenerateRezView(List<Rez> listerez, IControlRenvivel cont)
        {
            // Only the night join is inner, so reservations without a night row are dropped. The
            // later steps are left joins built from GroupJoin plus DefaultIfEmpty, and each match
            // multiplies rows: one night with two guests and two folios gives four rows. The
            // repeated a.a chains step back through the nested anonymous types, one level per
            // join. Convert.ToInt32 turns a null room or bulletin id into 0.
            var querriList = listerez.Join(vargece, r => (int?)r.Id, gecelist => gecelist.RezId, (r, gecelist) => new { r, gecelist })
                .GroupJoin(vargecedetay, a => a.gecelist.Id, gecedetaylist => gecedetaylist.Id, (a, tekgecedetaylist) => new { a, tekgecedetaylist })
                .SelectMany(a => a.tekgecedetaylist.DefaultIfEmpty(), (a, gecedetaylist) => new { a, gecedetaylist })
                .GroupJoin(vargecemusteri, a => a.a.a.gecelist.Id, gecemusteri => gecemusteri.GecelemeId, (a, tekgecemusteri) => new { a, tekgecemusteri })
                .SelectMany(a => a.tekgecemusteri.DefaultIfEmpty(), (a, gecemusteri) => new { a, gecemusteri })
                .GroupJoin(varfolio, a => (int?)a.a.a.a.a.r.Id, folioliste => folioliste.RezId, (a, folio) => new { a, folio })
                .SelectMany(a => a.folio.DefaultIfEmpty(), (a, folioliste) => new { a, folioliste })
                .GroupJoin(varrez, a => a.a.a.a.a.a.a.r.GrupRezId, gruprez => (int?)gruprez.Id, (a, tekgruprez) => new { a, tekgruprez })
                .SelectMany(a => a.tekgruprez.DefaultIfEmpty(), (a, gruprez) => new { a, gruprez }).Where(a => a.a.a.a.a.a.a.a.a.gecelist != null)
                .Select(a => new RezViewPredicate(cont)
                {
                    Rez = a.a.a.a.a.a.a.a.a.r,
                    Geceleme = a.a.a.a.a.a.a.a.a.gecelist,
                    Acenta = Velrevex.Interface.Data.ReadRam<Acenta>(a.a.a.a.a.a.a.a.a.gecelist?.AcentaId),
                    Oda = Velrevex.Interface.Data.ReadRam<Oda>(Convert.ToInt32(a.a.a.a.a.a.a.a.a.gecelist?.OdaId)),
                    Musteri = Velrevex.Interface.Data.ReadRam<Musteri>(a.a.a.a.a.gecemusteri?.MusteriId),
                    Folio = a.a.a.folioliste,
                    GrupBilgi = ((BaseModelTanim)Velrevex.Interface.Data.ReadRam<TumBilbord>(Convert.ToInt32(a.gruprez?.TumBilbordId)))?.Adi
                }).ToList();

            // The BindingList wraps the materialized list, so the rows reach the UI with change
            // notification.
            BindingList<RezViewPredicate> sonuc = new BindingList<RezViewPredicate>(querriList);
            return sonuc;
        }
    }
}
