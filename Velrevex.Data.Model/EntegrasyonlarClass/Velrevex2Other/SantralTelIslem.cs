namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    /// <summary>
    /// Exchange settings, also used for editing. Each ...Bas/...Bit pair holds a start and end
    /// value for one field, and Packet is filled only when something must be sent to the exchange.
    /// </summary>
    public class SantralTelIslem
    {
        //santralde değerleri belirlener ve edit için 
        public int OdaBas { get; set; }
        public int OdaBit { get; set; }
        public int KontorBas { get; set; }
        public int KontorBit { get; set; }
        public int TelBas { get; set; }
        public int TelBit { get; set; }
        public int ZamanBas { get; set; }
        public int ZamanBit { get; set; }
        public int SureBas { get; set; }
        public int SureBit { get; set; }
        public int? DepkodId { get; set; }
        public int? DovizId { get; set; }
        public double? Maliyet { get; set; }
        public double? Satis { get; set; }
        public int? KontorSaniye { get; set; }
        public Interface.SantralIslemeTipi? IslemeTipi { get; set; }
        public string TellogAdres { get; set; }
        /*aktif santral listesi metodunda gönderilen tipi frontend de ayırt etsin diye bunlar eklendi */
        public Interface.SantralMarka SantralMarka { get; set; }
        public Interface.SantralBaglanti SantralBaglanti { get; set; }
        public string Packet { get; set; } //santrala gönderilecek packet varsa doldurlur
    }

}
