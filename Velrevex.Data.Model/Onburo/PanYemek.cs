using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>A meal (TipYemek) a board type (Pansiyon) gives on a day of the stay (TipKalisGun): PanYemekTanim.</summary>
    public class PanYemek : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "PanYemekTanim" }; }
        public int PansiyonId { get; set; }
        public virtual Pansiyon Pansiyon { get; set; }
        public TipKalisGun KalisGun { get; set; }
        public TipYemek Yemek { get; set; }
    }
}
