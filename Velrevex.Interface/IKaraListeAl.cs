/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IKaraListeAl : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {

        bool IKaraListeAlRunable(ref IRenvivelParam parametreler);
        bool IKaraListeAlRun(ref IRenvivelParam parametreler);
    }
}
