using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>
    /// A group of room features (Ozellik.OzellikGrupId).
    /// </summary>
    public class OzellikGrup : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "OzellikGrupTanim" }; }
    }
}
