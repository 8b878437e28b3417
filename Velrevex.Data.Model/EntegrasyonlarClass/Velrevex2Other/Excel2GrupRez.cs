/*
 * Holds one row of a group reservation import: a sequence number plus first and last names for up
 * to four adults and three children. The DisplayName attributes give each name property a Turkish
 * column heading. Components that read DisplayName through TypeDescriptor show these headings
 * instead of the property names.
 */
using System.ComponentModel;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Excel2GrupRez
    {
        public Excel2GrupRez()
        {
        }
        /// <summary>
        /// Sira has no DisplayName, so such readers fall back to the property name.
        /// </summary>
        public int Sira { get; set; }
        [DisplayName("1.Yetişkin Ad")]
        public string biryetiskinad { get; set; }
        [DisplayName("1.Yetişkin Soyad")]
        public string biryetiskinsoyad { get; set; }
        [DisplayName("2.Yetişkin Ad")]
        public string ikiyetiskinad { get; set; }
        [DisplayName("2.Yetişkin Soyad")]
        public string ikiyetiskinsoyad { get; set; }
        [DisplayName("3.Yetişkin Ad")]
        public string ucyetiskinad { get; set; }
        [DisplayName("3.Yetişkin Soyad")]
        public string ucyetiskinsoyad { get; set; }
        [DisplayName("4.Yetişkin Ad")]
        public string dortyetiskinad { get; set; }
        [DisplayName("4.Yetişkin Soyad")]
        public string dortyetiskinsoyad { get; set; }
        /// <summary>
        /// Child columns use the same name-then-surname pairing as the adult columns.
        /// </summary>
        [DisplayName("1.Çocuk Ad")]
        public string bircocukad { get; set; }
        [DisplayName("1.Çocuk Soyad")]
        public string bircocuksoyad { get; set; }
        [DisplayName("2.Çocuk Ad")]
        public string ikicocukad { get; set; }
        [DisplayName("2.Çocuk Soyad")]
        public string ikicocuksoyad { get; set; }
        [DisplayName("3.Çocuk Ad")]
        public string uccocukad { get; set; }
        [DisplayName("3.Çocuk Soyad")]
        public string uccocuksoyad { get; set; }
    }
}
