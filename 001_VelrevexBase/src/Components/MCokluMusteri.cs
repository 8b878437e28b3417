using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// The guests of a stay (Geceleme.GecelemeMusteriler): one MTekMusteri row per guest.
    /// </summary>
    public class MCokluMusteri : MCokluBase
    {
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
