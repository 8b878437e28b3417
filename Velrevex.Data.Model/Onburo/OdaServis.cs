/*
 * Table entity holding a TipOdaServis value and a collection of Oda items. The Servis setter
 * raises a change notification only on a real change. Durumu derives a display text from Servis
 * and is not mapped to a column.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using System;
namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "odaServis", Ramde = true)]

    public class OdaServis : BaseModelTanim, IslemYetkiKontrol
    {
        private TipOdaServis _Servis;
        public OdaServis()
        {
            Odalar = new List<Oda>();
        }
        public TipOdaServis Servis
        {
            get
            {
                return _Servis;
            }
            set
            {
                // Assigning the same value again raises no notification, so bound views are not
                // refreshed needlessly.
                if (_Servis != value)
                {
                    _Servis = value;
                    OnPropertyChanged(nameof(Servis));
                }
            }
        }
        [NotMapped]
        public string Durumu
        {
            get
            {
                // Every value except TipOdaServis.Temizlendi yields "ARIZALI"; Temizlendi yields a
                // single space.
                return Servis != TipOdaServis.Temizlendi ? "ARIZALI" : " ";
            }
        }

        public virtual ICollection<Oda> Odalar { get; set; }

        /// <summary>
        /// Returns true, agreeing with Ramde = true in the table attribute above.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
