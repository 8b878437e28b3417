/*
 * Defines a front-office department: nullable flags, optional currency, VAT rate, group and type,
 * its Heskod links, its mail actions and the folio side it posts on. GetDepkodList reads the
 * non-deleted departments from the in-memory store. Folio.HesapKapatKrediyeKaldir searches the
 * same store for the first non-deleted department whose DepartmanTipi is Kredi.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Depkod : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "DepkodTanim" }; }
        public bool? MahsuptaDetay { get; set; }
        public bool? UpgradeDepartmani { get; set; }
        public bool? FaturaTakibiYapilmasin { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public bool? KonaklamaVergisi { get; set; }
        public bool? KonaklamaVergisiDepartmani { get; set; }
        public bool? CiktiVer { get; set; }
        public int? KdvId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kdv Kdv { get; set; }
        public int? DepkodGrupId { get; set; }
        public virtual DepkodGrup DepkodGrup { get; set; }
        /// <summary>
        /// Nullable, so a department with no type never matches the Kredi lookup in
        /// Folio.HesapKapatKrediyeKaldir. If several departments are Kredi, the first one returned
        /// is used.
        /// </summary>
        public DepartmanTipi? DepartmanTipi { get; set; }

        /// <summary>The live departments (folio posting codes) from the cache.</summary>
        public static List<Depkod> GetDepkodList()
        {
            // Rows with Silinmis set are filtered out, and the order is whatever ReadRam returns.
            return Velrevex.Interface.Data.ReadRam<Depkod>(x => !x.Silinmis);
        }
        public virtual List<DepkodHeskod> DepkodHeskodlar { get; set; } = new List<DepkodHeskod>();
        /// <summary>Which side of the folio the department posts on (debit / credit).</summary>
        public BorcAlacak BA { get; set; }
        public virtual List<Velrevex.Data.Model.Ortak.DepKodMailIslem> DepKodMailIslemler { get; set; } = new List<Velrevex.Data.Model.Ortak.DepKodMailIslem>();
    }
}
