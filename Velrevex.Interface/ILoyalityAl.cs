/*
 * Declares only a bool check and a bool run by ref; IListeIslem is not inherited.
 */
namespace Velrevex.Interface
{
    public interface ILoyalityAl : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        bool ILoyalityAlRunable(ref IRenvivelParam parametreler);
        bool ILoyalityAlRun(ref IRenvivelParam parametreler);
    }
}
