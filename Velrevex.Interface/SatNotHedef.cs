using System.ComponentModel.DataAnnotations;

namespace Velrevex.Interface
{
    public enum SatNotHedef
    {
        /// <summary>
        /// The Display names are the labels shown to users; the member names are what code compares
        /// against.
        /// </summary>
        [Display(Name = "Satıcı Ekleme Aşaması")]
        saticieklemeasamasi = 1,

        [Display(Name = "Onay Aşaması")]
        onayasamasi = 2,

        [Display(Name = "Siparis Yönetimi")]
        siparisyonetimi = 3,

        [Display(Name = "Faturalandirma")]
        faturalandirma = 5,

        /// <summary>
        /// kontrolasamasi is 4; faturalandirma is 5, the highest value in this enum.
        /// </summary>
        [Display(Name = "Kontrol Aşaması")]
        kontrolasamasi = 4

    }
}
