using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Dovboz : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmDovboz" }; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public DateTime Tarih { get; set; }
        public DateTime OnbTarih { get; set; }
        public string Aciklama { get; set; }
        /// <summary>The currency taken from the guest and the one given back; on the exchange form the rate is the one of the currency taken on the working date.</summary>
        int? _Alinan_DovizId;
        public int? Alinan_DovizId { get => _Alinan_DovizId; set { _Alinan_DovizId = value; if (hesapla) IslemKur = Ortak.Kur.getKurGetir(OnbTarih, value ?? 0); } }
        public int? Verilen_DovizId { get; set; }

        double _AlinanTutar, _IslemKur;
        public double AlinanTutar { get => _AlinanTutar; set { _AlinanTutar = value; Hesapla(); } }
        public double IslemKur { get => _IslemKur; set { _IslemKur = value; OnPropertyChanged(nameof(IslemKur)); Hesapla(); } }
        public double VerilenTutar { get; set; }
        public virtual List<Hrk> DovbozHrkler { get; set; } = new List<Hrk>();

        /// <summary>While set (on the exchange form), the amount given is worked out as amount taken times the rate.</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public bool hesapla { get; set; }

        void Hesapla()
        {
            if (!hesapla) return;
            VerilenTutar = Math.Round(AlinanTutar * IslemKur, 2, MidpointRounding.AwayFromZero);
            OnPropertyChanged(nameof(VerilenTutar));
        }
    }
}
