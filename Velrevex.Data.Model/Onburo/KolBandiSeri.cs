using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KolBandiSeri : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "KolBandiSeriTanim" }; }
        public string Basseri { get; set; }
        public int BaslangicNo { get; set; }
        public int BitisNo { get; set; }
        public bool Remote { get; set; }
        public short Rowstate { get; set; }
        public int Guncellemekullaniciid { get; set; }
        public int? KolbanditipiId { get; set; }
        public DateTime OlusturmaTarihi { get; set; }
        public virtual Kolbanditipi Kolbanditipi { get; set; }

        /// <summary>
        /// A wristband number is valid when it is all digits and its last digit is the check
        /// digit of the others (the Luhn rule: every second digit from the right doubled).
        /// </summary>
        public static bool checksum(string kolbandi)
        {
            if (string.IsNullOrEmpty(kolbandi) || kolbandi.Length < 2 || !kolbandi.All(char.IsDigit)) return false;
            int toplam = 0;
            for (int i = 0; i < kolbandi.Length; i++)
            {
                int rakam = kolbandi[kolbandi.Length - 1 - i] - '0';
                if (i % 2 == 1) { rakam *= 2; if (rakam > 9) rakam -= 9; }
                toplam += rakam;
            }
            return toplam % 10 == 0;
        }
    }

    /// <summary>A kind of wristband (table kolbanditipi).</summary>
    public class Kolbanditipi : BaseModelData
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public bool Aktif { get; set; }
    }
}
