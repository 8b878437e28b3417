using Velrevex.Interface;
using System.Collections.Generic;
namespace Velrevex.Data.Model.Onburo
{
    /// <summary>Whose a telephone number is: the number (Kodu) and its owner's name (Adi), TelkimTanim.</summary>
    public class Telkim : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "TelkimTanim" }; }
    }
}
