using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>A group of room locations (KonumGrupTanim); KonumGrupBaglanti puts locations in it.</summary>
    public class KonumGrup : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "KonumGrupTanim" }; }
    }
}
