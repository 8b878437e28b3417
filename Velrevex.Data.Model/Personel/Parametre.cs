/*
 * Holds one payroll period's rates, ceilings, floors and working-time figures, and keeps its
 * income-tax brackets as JSON text. VergiListAyarla is the only member that reads that text. It
 * turns the text into VergiDilim objects and sorts them. The nested VergiDilim type carries the
 * bracket bounds, order and rate along with further amount fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// The payroll parameters of a period; VergiDilimleri holds the income-tax brackets as JSON
    /// ([{VergiSira, VergiAltSinir, VergiUstSinir, VergiOran}]).
    /// </summary>
    public class Parametre : BaseModel
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// One income-tax bracket as read from VergiDilimleri. Fields missing from the JSON keep
        /// their default of zero.
        /// </summary>
        public class VergiDilim
        {
            public decimal VergiMatrah { get; set; }
            public decimal KumulatifMatrah { get; set; }
            public decimal ToplamVergiMatrah { get; set; }
            public decimal IlaveKazDevirGv { get; set; }
            public decimal VergiAltSinir { get; set; }
            public decimal VergiUstSinir { get; set; }
            public decimal VergiKesilecekMatrah { get; set; }
            public int VergiSira { get; set; }
            public decimal VergiOran { get; set; }
        }
        public int DonemYil { get; set; }
        public int DonemAy { get; set; }
        public decimal AyCalismaGun { get; set; }
        public int AyCalismaSaat { get; set; }
        public decimal SskGunTavan { get; set; }
        public decimal SskIsciOran { get; set; }
        public decimal SskIsverenOran { get; set; }
        public decimal IssizlikIsciOran { get; set; }
        public decimal IssizlikIsverenOran { get; set; }
        public decimal DamgaVergiOran { get; set; }
        public decimal SskGunTaban { get; set; }
        public int PkanunId { get; set; }
        public int PbelgeId { get; set; }
        public string VergiDilimleri { get; set; }

        /// <summary>The income-tax brackets of the period, lowest first.</summary>
        public List<VergiDilim> VergiListAyarla()
        {
            // Null or empty text gives an empty list without calling the deserializer.
            var liste = string.IsNullOrEmpty(VergiDilimleri) ? new List<VergiDilim>() : Newtonsoft.Json.JsonConvert.DeserializeObject<List<VergiDilim>>(VergiDilimleri);
            // Sorts by lower bound, not by VergiSira, so the stored order has no effect. For
            // example, brackets stored with lower bounds 70000 then 0 come back with the 0 bracket
            // first. Equal bounds keep their stored order.
            return liste.OrderBy(x => x.VergiAltSinir).ToList();
        }
    }
}
