/*
 * Entity on BaseModelData with a nullable OnayAdimTipi and OnayAdimSayisi. Its OnayAdimKullanici
 * rows sit in a virtual collection that starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class OnayAdim : BaseModelData
    {
        public OnayAdimTipi? OnayAdimTipi { get; set; }
        public int? OnayAdimSayisi { get; set; }
        public virtual ICollection<OnayAdimKullanici> OnayAdimKullanicilar { get; set; } = new List<OnayAdimKullanici>();
    }
}
