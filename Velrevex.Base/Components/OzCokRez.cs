using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Components
{
    /// <summary>The features of a reservation (Rez.RezOzellik) as tokens.</summary>
    public class OzCokRez : OzCokBase
    {
        public override void InitIc()
        {
            InitIc2<RezOzellik>();
        }
    }
}
