/*
 * A company record with a required code and name, an optional parent id, a passive flag and a
 * password, plus collections of its users and group memberships. Kodu and Adi notify listeners
 * through the base class only when the new value differs; the other properties do not notify. The
 * editor hooks name FrmSirketTanim as the default editor and add it to the inherited choices.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Ortak
{


    [Serializable]
    public class Sirket : BaseModel, IEdit, IEkle, ISirket
    {
        public Sirket()
        {
            // Both collections start empty, so members can be added to a new company without null
            // checks.
            SirketKullanicilar = new List<SirketKullanici>();
            SirketGrupSirketler = new List<SirketGrupSirket>();
        }
        private string _Kodu;
        [Required]
        [VelrevexAttribute(LongName = "Kodu", IsVisibleAtGrid = true)]
        public string Kodu
        {
            get
            {
                return _Kodu;
            }
            set
            {
                // Compares strings by value, so assigning the same text again raises no event.
                if (_Kodu != value)
                {
                    _Kodu = value;
                    ;
                    base.OnPropertyChanged("Kodu");
                }
            }
        }


        private string _Adi;
        [Required]
        [VelrevexAttribute(LongName = "Adi", IsVisibleAtGrid = true)]
        public string Adi
        {
            get
            {
                return _Adi;
            }
            set
            {
                if (_Adi != value)
                {
                    _Adi = value;
                    ;
                    base.OnPropertyChanged("Adi");
                }
            }
        }

        public int? UstId { get; set; }

        [VelrevexAttribute(LongName = "Pasif", IsVisibleAtGrid = true)]
        public bool? Pasif { get; set; }
        /// <summary>
        /// IsVisibleAtGrid = false keeps this out of grids, unlike the other attributed properties.
        /// </summary>
        [VelrevexAttribute(LongName = "Şifre", IsVisibleAtGrid = false)]
        public string Sifre { get; set; }

        public override string kayitlisteadi()
        {
            // A null Adi yields just " Adli".
            return Adi + " Adli";
        }

        public override string modellisteadi()
        {
            return " Sirket ";
        }
        public virtual ICollection<SirketKullanici> SirketKullanicilar { get; set; }
        public virtual ICollection<SirketGrupSirket> SirketGrupSirketler { get; set; }

        public override bool GetRamde() { return true; }

        public override string DefEditor()
        {
            return "FrmSirketTanim";
        }

        public override List<string> IEditGetSecenekler()
        {
            // Keeps the base options and appends this form at the end.
            var l = base.IEditGetSecenekler();
            l.Add("FrmSirketTanim");

            return l;
        }
        public override string ToString()
        {
            // Null when Adi is unset.
            return Adi;
        }

    }
}
