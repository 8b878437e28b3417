/*
 * Combines five capability interfaces with a bool Runable/Run pair over by-ref parameters.
 */
namespace Velrevex.Interface
{
	public interface ICout : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
	{
		bool ICoutRunable(ref IRenvivelParam parametreler);

		bool ICoutRun(ref IRenvivelParam parametreler);
	}
}
