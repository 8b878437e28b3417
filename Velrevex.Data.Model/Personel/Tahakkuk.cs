/*
 * Serializable pairing of a PuantajHakedis with a PuantajTahakkuk, carrying the same three Ilave
 * decimal amounts as HesDeg, with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Personel
{
    [Serializable]
    public class Tahakkuk
    {
        public decimal IlaveSskGun { get; set; }
        public decimal IlaveSskMatrah { get; set; }
        public decimal IlaveGvMatrah { get; set; }
        public PuantajHakedis PuantajHakedis { get; set; }
        public PuantajTahakkuk PuantajTahakkuk { get; set; }
    }
}
