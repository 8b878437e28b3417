/*
 * BaseModelTanim entity that adds only an Aciklama and the nullable Degistirenkullaniciid,
 * Degistirmetarihi and Degisiklikadi fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketOdenmezIkram : BaseModelTanim
    {
        public string Aciklama { get; set; }
        public int? Degistirenkullaniciid { get; set; }
        public DateTime? Degistirmetarihi { get; set; }
        public string Degisiklikadi { get; set; }
    }
}
