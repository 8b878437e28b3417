/*
 * Serializable table entity that holds collections of MerkezAcenta and Pazar items, which the
 * constructor starts empty so callers can add to them at once, and that displays as its Adi value.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "MerkezPazar", Ramde = true)]
    public class MerkezPazar : BaseModelTanim, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek
    {
        public MerkezPazar()
        {
            MerkezAcentalar = new List<MerkezAcenta>();
            Pazarlar = new List<Pazar>();
        }
        public virtual ICollection<MerkezAcenta> MerkezAcentalar { get; set; }
        public virtual ICollection<Pazar> Pazarlar { get; set; }

        /// <summary>
        /// Adi is inherited from the base class, so lists and combo boxes show the record by that
        /// name.
        /// </summary>
        public override string ToString()
        {
            return Adi;
        }
    }
}
