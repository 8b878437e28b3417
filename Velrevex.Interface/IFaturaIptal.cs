/*
 * Combines four capability interfaces with a bool Runable/Run pair over by-ref parameters.
 */
namespace Velrevex.Interface
{
	public interface IFaturaIptal : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
	{
		bool IFaturaIptalRunable(ref IRenvivelParam parametreler);

		bool IFaturaIptalRun(ref IRenvivelParam parametreler);
	}
}
