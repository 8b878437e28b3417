using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The guests of a stay (Geceleme.GecelemeMusteriler): one MTekMusteri row per guest.
    /// </summary>
    public class MCokluMusteri : MCokluBase
    {
        /// <summary>Starts with its first guest row (Init), as the base's rows and their list expect.</summary>
        public MCokluMusteri() { Init(); }

        protected override MTekBase TekOlustur(MTekBase mtekbase)
        {
            return TekOlustur2<MTekMusteri>(mtekbase);
        }

        public override void TekleriUpdateEt()
        {
            TekleriUpdateEt2<GecelemeMusteri>();
        }

        public override MTekBase BosEkle(MTekBase mtekBase)
        {
            return YeniBosEkle<GecelemeMusteri>(mtekBase);
        }
    }
}
