/*
 * Extends only IYetkiliIslem, adding a Runable check and a Run method that take parameters by ref.
 */
namespace Velrevex.Interface
{
    public interface IKonumUpgrade : IYetkiliIslem
    {
        bool IKonumUpgradeRunable(ref IRenvivelParam parametreler);
        bool IKonumUpgradeRun(ref IRenvivelParam parametreler);
    }
}
