using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Fatura : BaseModelData
    {
        public string ResmiFaturaNo { get; set; }
        public DateTime Tarih { get; set; }
        public int? MusteriId { get; set; }
        public virtual Musteri Musteri { get; set; }
        public int? KurumsalId { get; set; }
        public virtual Kurumsal Kurumsal { get; set; }
        public int? HesapId { get; set; }
        public virtual Hesap Hesap { get; set; }
        public int? FaturaSeriId { get; set; }
        public virtual FaturaSeri FaturaSeri { get; set; }
        public int? DovizId { get; set; }
        public virtual Doviz Doviz { get; set; }
        public int? AdresId { get; set; }
        public virtual Adres Adres { get; set; }
        /// <summary>The number within the series; FaturaSeriVeNo joins the series code to it.</summary>
        public int FaturaNo { get; set; }
        public FaturaDurumu Durumu { get; set; }
        public string Aciklama { get; set; }
        /// <summary>Exchange rate of the invoice currency on the invoice date.</summary>
        public double KurDegeri { get; set; }
        /// <summary>Tax or identity number of the party invoiced.</summary>
        public string TcknVkn { get; set; }
        public virtual List<FaturaSira> FaturaSiralar { get; set; } = new List<FaturaSira>();
        /// <summary>The front-office folios billed on this invoice (Folio.FaturaId).</summary>
        public virtual List<Velrevex.Data.Model.Onburo.Folio> OnburoFoliolar { get; set; } = new List<Velrevex.Data.Model.Onburo.Folio>();
        public virtual FaturaIptal FaturaIptal { get; set; }
        [NotMapped]
        public string FaturaSeriVeNo => (FaturaSeri?.Seri ?? Interface.Data.ReadRam<FaturaSeri>(FaturaSeriId ?? 0)?.Seri) + FaturaNo.ToString();
    }
}
