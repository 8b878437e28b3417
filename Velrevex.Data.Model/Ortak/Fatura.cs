using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Fatura : BaseModelData, IEdit, IFaturaGoruntule, IFaturaIptal, IFaturaKullanimAc, IDokumanYazdir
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
        public int? FaturaNo { get; set; }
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
        /// <summary>The invoice total: the sum of its live lines' totals.</summary>
        [NotMapped]
        public double GenelToplam => FaturaSiralar.Where(x => !x.Silinmis).Sum(x => x.GenelToplam ?? 0);
        [NotMapped]
        public string FaturaSeriVeNo => (FaturaSeri?.Seri ?? Interface.Data.ReadRam<FaturaSeri>(FaturaSeriId ?? 0)?.Seri) + FaturaNo?.ToString();
        public FaturaTip Tip { get; set; }
        public FaturaAltTip AltTip { get; set; }
        /// <summary>The line prices include VAT.</summary>
        public bool KdvDahil { get; set; }
        /// <summary>The guests whose address may be printed on the invoice (filled by the invoice screens).</summary>
        [NotMapped]
        public List<Musteri> AlternatifAdresler { get; set; } = new List<Musteri>();
        /// <summary>The accounting connection chosen when the invoice was released.</summary>
        [NotMapped]
        public string MuhasebeBaglantistr { get; set; }

        /// <summary>
        /// Cancels the invoice with the reason: a FaturaIptal record (who, when, why), the state
        /// Iptal, and its folios freed to be invoiced again; saved.
        /// </summary>
        public void Faturaiptalyaz(Fatura fatura, string neden)
        {
            fatura.Durumu = FaturaDurumu.Iptal;
            fatura.FaturaIptal = new FaturaIptal { Sebebi = neden, Tarih = DateTime.Now, KullaniciId = OnburoParams.KullaniciId, Fatura = fatura };
            int id = fatura.Id;
            foreach (var folio in fatura.OnburoFoliolar.Where(x => x.FaturaId == id).ToList())
                folio.FaturaId = null;
            IRenvivelParam p = new BasitParams();
            fatura.IKaydetRun(ref p);
        }

        public bool IFaturaGoruntuleRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Shows the invoice's summary form (view only).</summary>
        public bool IFaturaGoruntuleRun(ref IRenvivelParam parametreler)
        {
            IcFormAc("FrmFaturaBilgi", new object[] { this, typeof(IFaturaGoruntule) }, ref parametreler);
            return true;
        }

        public bool IFaturaIptalRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0 && !Silinmis && Durumu != FaturaDurumu.Iptal;
        }

        /// <summary>Asks the reason (FrmIslemNedeni), which cancels the invoice through Faturaiptalyaz.</summary>
        public bool IFaturaIptalRun(ref IRenvivelParam parametreler)
        {
            var form = IcFormAc("FrmIslemNedeni", this, ref parametreler);
            return FormOnay.Tamam(form);
        }

        public bool IFaturaKullanimAcRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0 && !Silinmis && Durumu == FaturaDurumu.Iptal;
        }

        /// <summary>After confirmation on the summary form, a cancelled invoice is put back in use (Dolu) and saved.</summary>
        public bool IFaturaKullanimAcRun(ref IRenvivelParam parametreler)
        {
            var form = IcFormAc("FrmFaturaBilgi", new object[] { this, typeof(IFaturaKullanimAc) }, ref parametreler);
            if (!FormOnay.Tamam(form)) return false;
            Durumu = FaturaDurumu.Dolu;
            return IKaydetRun(ref parametreler);
        }

        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null;
        }

        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return Id != 0;
        }

        /// <summary>Prints the invoice on the document printer form (Vaytpeycmng), as Rez does.</summary>
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            var vs = new VaytpeycmngSettings { Adet = 1, DataSource = new List<Fatura> { this } };
            parametreler.PutParam("Form", IcFormAc("Vaytpeycmng", vs, ref parametreler));
            return true;
        }
    }
}
