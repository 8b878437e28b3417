/*
 * Carries a card's number, holder name, external id and birth date, its earned, spent and
 * remaining point totals, and an OK flag. Nothing here checks that Remaining_point matches the
 * earned and spent figures.
 */
using System;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Icibotcard
    {
        public string CardNo { get; set; }
        public string Adi { get; set; }
        public string Soyadi { get; set; }
        public string CartExternalId { get; set; }
        public DateTime DogTar { get; set; }
        public int Earn_point_lp { get; set; }
        public int Earn_point { get; set; }
        public int Spend_point { get; set; }
        public int Remaining_point { get; set; }
        public bool OK { get; set; }
    }
}
