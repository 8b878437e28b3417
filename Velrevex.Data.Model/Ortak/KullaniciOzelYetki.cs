/*
 * Entity that stores one special setting per user and OzelYetkiTipi, with its value kept as a
 * string in Deger. Static helpers find that row through Data.ReadRam and return Deger as a bool, a
 * nullable bool or a string. Most helpers look up OnburoParams.KullaniciId; one takes an explicit
 * user id. When no row matches, the bool helpers return false and the nullable and string helpers
 * return null.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Reflection;

namespace Velrevex.Data.Model.Ortak
{
    public class KullaniciOzelYetki : BaseModel
    {
        /// <summary>
        /// KullaniciId and OzelYetkiTipi together form the unique index Anahtar1, so the database
        /// holds at most one row per user and type, which the FirstOrDefault lookups below rely on.
        /// </summary>
        [Index("Anahtar1", IsUnique = true, Order = 1)]
        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }

        [Index("Anahtar1", IsUnique = true, Order = 2)]
        public OzelYetkiTipi OzelYetkiTipi { get; set; }

        public FormulTipi Operant { get; set; }

        public string Deger { get; set; }

        /// <summary>
        /// Computed from the GroupName in the Display attribute on the OzelYetkiTipi member. The
        /// empty setter lets assignments pass without effect, and NotMapped keeps the property out
        /// of the table.
        /// </summary>
        [NotMapped]
        public string Modul { get { return GetGroupName(OzelYetkiTipi); } set { } }
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// Finds the enum member's field by its name and returns the GroupName of its first
        /// DisplayAttribute. The member must carry that attribute with GroupName set, or the
        /// indexing or the ToString call throws.
        /// </summary>
        public string GetGroupName(Enum value)
        {

            FieldInfo field = value.GetType().GetField(value.ToString());

            var attributes = field.GetCustomAttributes(typeof(DisplayAttribute), false) as DisplayAttribute[];

            string returnValue = attributes[0].GroupName.ToString();

            return returnValue;
        }

    
        /// <summary>
        /// With no row for the current user it returns false. Otherwise Convert.ToBoolean parses
        /// Deger: "True" or "False" in any case works, a null Deger gives false, and any other text
        /// throws.
        /// </summary>
        public static bool YetkiKontrolEt(OzelYetkiTipi ozelYetkiTipi)
        {
            var kullaniciOzelYetki = OzelYetkiOku(ozelYetkiTipi);
            if (kullaniciOzelYetki == null)
            {
                return false;
            }
            return Convert.ToBoolean(kullaniciOzelYetki.Deger);
        }
        /// <summary>
        /// Same as YetkiKontrolEt, but it looks up the given kullaniciId instead of
        /// OnburoParams.KullaniciId.
        /// </summary>
        public static bool YetkiKontrolEtKullaniciId(OzelYetkiTipi ozelYetkiTipi, int kullaniciId)
        {
            var kullaniciOzelYetki = OzelYetkiOkuKullaniciId(ozelYetkiTipi, kullaniciId);
            if (kullaniciOzelYetki == null)
            {
                return false;
            }
            return Convert.ToBoolean(kullaniciOzelYetki.Deger);
        }
        /// <summary>
        /// Returns Deger unchanged for the current user, or null when no row exists.
        /// </summary>
        public static string YetkiKontrolEtString(OzelYetkiTipi ozelYetkiTipi)
        {
            KullaniciOzelYetki kullaniciOzelYetki = OzelYetkiOku(ozelYetkiTipi);
            if (kullaniciOzelYetki == null)
            {
                return null;
            }
            return Convert.ToString(kullaniciOzelYetki.Deger);
        }
        /// <summary>
        /// A missing row gives null, so callers can tell it apart from a stored false;
        /// YetkiKontrolEt returns false in both cases.
        /// </summary>
        public static bool? YetkiKontrolEtNull(OzelYetkiTipi ozelYetkiTipi)
        {
            var kullaniciOzelYetki = OzelYetkiOku(ozelYetkiTipi);
            if (kullaniciOzelYetki == null)
            {
                return null;
            }
            return Convert.ToBoolean(kullaniciOzelYetki.Deger);
        }
        /// <summary>
        /// Matches OnburoParams.KullaniciId and the given type in the Data.ReadRam results;
        /// FirstOrDefault gives null when nothing matches.
        /// </summary>
        private static KullaniciOzelYetki OzelYetkiOku(OzelYetkiTipi ozelYetkiTipi)//bu kullanıcının yapmak istediği işlemi yetkisini gösterir
        {
            var kullaniciOzelYetki = Velrevex.Interface.Data.ReadRam<KullaniciOzelYetki>(x => x.KullaniciId == OnburoParams.KullaniciId && x.OzelYetkiTipi == ozelYetkiTipi).FirstOrDefault();
            return kullaniciOzelYetki;
        }

        private static KullaniciOzelYetki OzelYetkiOkuKullaniciId(OzelYetkiTipi ozelYetkiTipi, int kullaniciId)//bu kullanıcının yapmak istediği işlemi yetkisini gösterir
        {
            var kullaniciOzelYetki = Velrevex.Interface.Data.ReadRam<KullaniciOzelYetki>(x => x.KullaniciId == kullaniciId && x.OzelYetkiTipi == ozelYetkiTipi).FirstOrDefault();
            return kullaniciOzelYetki;
        }
    }
}
