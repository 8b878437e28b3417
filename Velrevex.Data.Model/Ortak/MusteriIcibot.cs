using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>
    /// The guest's loyalty card (Icibot): one per MusteriKonaklamaEk, sharing its id, with the
    /// card's points as the loyalty service last reported them.
    /// </summary>
    public class MusteriIcibot : BaseModel
    {
        [NotMapped]
        public int MusteriKonaklamaEkId { get => Id; set => Id = value; }
        public virtual MusteriKonaklamaEk MusteriKonaklamaEk { get; set; }
        public string CardNo { get; set; }
        public string CardFamily { get; set; }
        public bool LayolityOnay { get; set; }
        public int earn_point { get; set; }
        public int earn_point_lp { get; set; }
        public int spend_point { get; set; }
        public int remaining_point { get; set; }
    }
}
