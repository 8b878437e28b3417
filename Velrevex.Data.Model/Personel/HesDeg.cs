/*
 * Serializable holder of calculated pay figures with no logic of its own: the decimal day and hour
 * pairs in Brut and Net forms, the topCal totals, netHakedis, the three Ilave amounts that
 * Tahakkuk also carries, two flags, and a collection of PuantajHakedis rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;

namespace Velrevex.Data.Model.Personel
{
    [Serializable]
    public class HesDeg
    {
        public decimal gunUcretBrut { get; set; }

        public decimal saatUcretBrut { get; set; }

        public decimal gunUcretNet { get; set; }

        public decimal saatUcretNet { get; set; }

        public decimal topCalSaat { get; set; }

        public decimal netHakedis { get; set; }

        public decimal topCalGun { get; set; }

        public decimal IlaveSskGun { get; set; }

        public decimal IlaveSskMatrah { get; set; }

        public decimal IlaveGvMatrah { get; set; }

        public bool IlaveHes { get; set; }

        public bool IlaveHaric { get; set; }

        public ICollection<PuantajHakedis> UcretHakedisler { get; set; }

    }
}
