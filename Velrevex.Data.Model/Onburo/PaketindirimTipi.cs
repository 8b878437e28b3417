/*
 * A discount kind definition with a report order, a nullable web flag, an IndirimTipi of
 * PaketIndirimSekli, an optional SabitOran and a nullable Ilave flag. ReadRam hands the given
 * condition to the shared in-memory reader and returns the matching list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class PaketindirimTipi : BaseModelTanim
    {
        public int? Raporsira { get; set; }
        public bool? Web { get; set; }
        public PaketIndirimSekli IndirimTipi { get; set; }
        public double? SabitOran { get; set; }
        public bool? Ilave { get; set; }

        /// <summary>The discount types from the cache that match the condition.</summary>
        public static List<PaketindirimTipi> ReadRam(System.Linq.Expressions.Expression<Func<PaketindirimTipi, bool>> sart)
        {
            return Velrevex.Interface.Data.ReadRam<PaketindirimTipi>(sart);
        }
    }
}
