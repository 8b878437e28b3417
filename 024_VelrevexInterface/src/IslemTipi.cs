namespace Velrevex.Interface
{
    /// <summary>
    /// The kind of a folio movement (Hrk.IslemTipi). SQL of the tree reads 1 as a charge and
    /// 10 as a posting left out of the cash reports, 11 as currency exchange (no name in the
    /// code) and 12 as cash advance (the cash list, FrmKasaDevirList).
    /// </summary>
    public enum IslemTipi
    {
        Borc = 1,
        BORC = Borc,
        Odenti = 2,
        CariBorc = 3,
        Cikis = 4,
        Hareket = 5,
        Oda = 6,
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
