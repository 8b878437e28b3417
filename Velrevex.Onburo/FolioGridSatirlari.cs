using System;
using Velrevex.Interface;

namespace Velrevex.Onburo
{
    /// <summary>One charge row of the folio window's grid (FrmFolio): the grid's columns are these properties.</summary>
    public class FolioList
    {
        public int? FolioId { get; set; }
        public int HrkId { get; set; }
        public DateTime Tarih { get; set; }
        public TimeSpan Zaman { get; set; }
        public string DepartmanAdi { get; set; }
        public string Doviz { get; set; }
        public double TutarTL { get; set; }
        public double TutarDV { get; set; }
        public double Kur { get; set; }
        public BorcAlacak BorcAlacak { get; set; }
        public IslemTipi IslemTipi { get; set; }
        public string CekNo { get; set; }
        public string Aciklama { get; set; }
        public double Bakiye { get; set; }
        public string IslemKullanici { get; set; }
        public double TutarBorc { get; set; }
        public double TutarAlacak { get; set; }
        public int? KaynakFolioId { get; set; }
        public string KaynakBilgi { get; set; }
        public bool Transfer { get; set; }
        public string KurTipi { get; set; }
    }

    /// <summary>One VAT rate of the folio's VAT summary: rate label, gross amount, VAT and net.</summary>
    public class KdvList
    {
        public string Oran { get; set; }
        public double Tutar { get; set; }
        public double Kdv { get; set; }
        public double Matrah { get; set; }
    }

    /// <summary>One department and currency of the folio's department summary.</summary>
    public class DepList
    {
        public string Departman { get; set; }
        public string Doviz { get; set; }
        public double TutarDv { get; set; }
        public double TutarTl { get; set; }
    }

    /// <summary>The folio's balance in one currency of the reference bank.</summary>
    public class BakiyeList
    {
        public int DovizId { get; set; }
        public string Doviz { get; set; }
        public double TutarDv { get; set; }
        public double Tutar { get; set; }
    }
}
