namespace Velrevex.Interface
{
    /// <summary>
    /// Both members start from 1, so 0 stands for no state.
    /// </summary>
    public enum OutOfDurum
    {
        SatisaKapali = 1,
        SatisaAcik,
        InOrder = 3,
    }

    /// <summary>
    /// The urgency order by value is Acil 1, Planlandi 2, Normal 3.
    /// </summary>
    public enum OperasyonTakipIslemTuru
    {
        Acil = 1,
        Planlandi,
        Normal
    }
    public enum OperasyonTakipKonu
    {
        Tesis = 1,
        Misafir
    }
    /// <summary>
    /// Values follow declaration order from 1 up to GecikerekTamamlanan at 7. Appending new states
    /// at the end keeps the existing numbers. Tamamlandı is Tamamlandi spelled with a dotless ı.
    /// </summary>
    public enum OperasyonDurumu
    {
        Tamamlandi = 1,
        Islemde,
        Yeni,
        Geciken,
        Okundu,
        Iptal,
        GecikerekTamamlanan,
        ErkenTamamlanan = 8,
        ErkenTamamlandi = 9,
        GecPlanlandi = 10,
        GecTamamlandi = 11,
        GecikmisOnaylandi = 12,
        GecikmisTamamlanan = 13,
        Olustu = 14,
        Onaylandi = 15,
        Planlandi = 16,
        Planlaniyor = 17,
        Tamamlanan = 18,
        Tamamlandı = Tamamlandi,
    }
}
