namespace Velrevex.Interface
{
    /// <summary>
    /// Web Yetki Tipi
    /// </summary>
    public enum WebIzinTipi
    {
        /// <summary>
        /// Listeleme İzni
        /// </summary>
        Listele = 0,

        /// <summary>
        /// Kaydetme İzni
        /// </summary>
        Kaydet = 1,

        /// <summary>
        /// Güncelleme İzni
        /// </summary>
        Guncelle = 2,

        /// <summary>
        /// Silme İzni
        /// </summary>
        Sil = 3,

        /// <summary>
        /// Rapor Alabilme İzni
        /// </summary>
        Rapor = 99,
        RaporErisim = Rapor,
        Goruntuleme = 100,
    }
}
