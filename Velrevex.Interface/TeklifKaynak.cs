/*
 * Six members numbered 1 to 6, so 0 has no name. Only the first three carry a DataAnnotations
 * Display name; the other three have none.
 */
namespace Velrevex.Interface
{
    using System.ComponentModel.DataAnnotations;

    public enum TeklifKaynak
    {
        [Display(Name = "Anlaşma")] Anlasma = 1,
        [Display(Name = "Manuel")] Manuel = 2,
        [Display(Name = "Ürün Grubu")] UrunGrubu = 3,
        GonderilenTalebeAitSatinalmaSozlesmeleri = 4,
        Grup = 5,
        UrunGrubuVeyaAlimKalemi = 6,
    }
}
