namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Kind of a folio of a reservation. The main folio (room charges, 1 in the SQL the lists
    /// run) goes under several names in the screens (Oda, Folio, Genel, Otel, Misafir,
    /// NormalFolio, Konaklama, Yatan); the extra folio likewise (Extra, Ekstra, Ek, Hrk), and
    /// KrediFolioFatura as Nettener: the copies of one screen in several parts name one type so.
    /// </summary>
    public enum FolioTipi
    {
        Yok = 0,
        Oda = 1,
        Extra = 2,
        Fatura = 3,
        Proforma = 4,
        Crm = 5,
        Pos = 6,
        Telefon = 7,
        Cari = 8,
        Ana_Cari = 9,
        Kambiyo = 10,
        KrediFolioFatura = 11,
        Ozel = 12,
        Kabin = 13,
        YetiskinKatk = 17,
        Yilbasi = 18,
        AileBilgileri = 19,
        Bos = 20,
        Folio = Oda,
        Genel = Oda,
        Otel = Oda,
        Misafir = Oda,
        NormalFolio = Oda,
        Konaklama = Oda,
        Yatan = Oda,
        Ekstra = Extra,
        Ek = Extra,
        Hrk = Extra,
        Nettener = KrediFolioFatura,
    }
}
