/*
 * Declares the result struct and the enum codes nested in the static partial class MahsupHazirla.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public static partial class MahsupHazirla
    {
        /// <summary>
        /// Carries a Mahsup list together with a message text and an error flag as public mutable
        /// fields.
        /// </summary>
        public struct MyStruct
        {
            public List<Mahsup> Mahsuplar;
            public string Mesaj;
            public bool Hata;

        }
        public enum FaturaKalem
        {
            /// <summary>
            /// Values are explicit and start at 1, so default(FaturaKalem) is 0 and matches no
            /// named member.
            /// </summary>
            BalansMatrah = 1, BalansKdv = 2, BalansTahsilat = 3, FaturaMahtrah = 4, FaturaKdv = 5, FaturaTahsilat = 6,
            OdemeTakipVirman = 7,
            EbAvansVirman = 8,
            KonaklamaVergisi = 9,
            BalansKv = 10,
        }
        public enum AciklamaTipi
        {
            Departman = 1,
            CL = 2,
            Kasa = 3,
        }
        public enum MahsupFaturaTip
        {
            Folio = 1,
            Kredi = 2,
        }
        public enum ReferansTipi { OdaRef = 1, FiyatRef = 2 }
    }
}
