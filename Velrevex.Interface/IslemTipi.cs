namespace Velrevex.Interface
{
    /// <summary>
    /// The kind of a folio movement (Hrk.IslemTipi). SQL of the tree reads 1 as a charge and
    /// 10 as a posting left out of the cash reports, 11 as currency exchange (no name in the
    /// code) and 12 as cash advance (the cash list, FrmKasaDevirList).
    /// </summary>
    public enum IslemTipi
    {
        // A night's posting (Oda: Rez.KaydetHazirlik) is a charge. Mono's Enum.ToString finds a
        // value's name by a binary search over the names sorted by value: of these three, Borc,
        // declared third, is the one it prints (the folio's Tipi column).
        Oda = Borc,
        BORC = Borc,
        Borc = 1,
        Odenti = 2,
        CariBorc = 3,
        Cikis = 4,
        Hareket = 5,
        Telefon = 7,
        Crm = 8,
        Islemsiz = 9,
        HayaliPosting = 10,
        KasaAvans = 12,
        Transfer_Cikis = 13,
        Transfer_Giris = 14,
        VirmanTahsilat = 15,
        PosTahsilatResepsiyon = 16,
        HizmetGiderAyirma = 17,
        Folio_Iade_Odeme = 18,
        Folio_Iade_Tahsilat = 19,
        FaturaDuzeltme = 20,
        BekleyenHareket = 21,
        BilgiHareketi = 22,
        Bahis_Kapatma_Kiyi = 23,
        Bahis_Kodu_ile_Kiyi = 24,
        IzinVerilenCalismaSaati = 25,
        IzinVerilenFazlaMesai = 26,
        BUGLOYMA = 27,
        ICBULMA = 28,
    }
}
