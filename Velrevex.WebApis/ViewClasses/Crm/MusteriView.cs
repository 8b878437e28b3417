/*
 * Customer summary with name, age kept as text, id, an optional birthday and a required check-in
 * date.
 */
using System;

namespace Velrevex.WebApis.ViewClasses.Crm
{
    public class MusteriView
    {
        public string Adsoyad { get; set; }
        public string yas { get; set; }
        public int Id { get; set; }
        public DateTime? DogumGunu { get;set; }
        public DateTime CinTarihi { get; set; }
    }
}
