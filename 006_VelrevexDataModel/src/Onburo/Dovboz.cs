using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Dovboz : BaseModelData
    {
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public DateTime Tarih { get; set; }
        public DateTime OnbTarih { get; set; }
        public string Aciklama { get; set; }
        /// <summary>The currency taken from the guest and the one given back.</summary>
        public int? Alinan_DovizId { get; set; }
        public int? Verilen_DovizId { get; set; }

        double _AlinanTutar, _IslemKur;
        public double AlinanTutar { get => _AlinanTutar; set { _AlinanTutar = value; Hesapla(); } }
        public double IslemKur { get => _IslemKur; set { _IslemKur = value; Hesapla(); } }
        public double VerilenTutar { get; set; }
        public virtual List<Hrk> DovbozHrkler { get; set; } = new List<Hrk>();

        /// <summary>While set (on the exchange form), the amount given is worked out as amount taken times the rate.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool hesapla { get; set; }

        void Hesapla()
        {
            if (hesapla) VerilenTutar = Math.Round(AlinanTutar * IslemKur, 2, MidpointRounding.AwayFromZero);
        }
    }
}
