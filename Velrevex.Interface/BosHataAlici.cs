/*
 * An IHataAlici that does nothing: it returns no main model, shows no errors, and clearing only
 * shows the user a message.
 */
namespace Velrevex.Interface
{
    public class BosHataAlici : IHataAlici
    {
        public EnBaseModel HataAnaModelim()
        {
            return null;
        }
        public void HataGoster(IModelResultList hatalar, EnBaseModel hataobj)
        {
        }
        public void HataTamizle(IModelResultList MRlar)
        {
            GenelStaticler.UserMessages.MesajVer("Tamamlanmamıs Metod");
        }
    }
}
