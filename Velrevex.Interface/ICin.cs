/*
 * Combines five capability interfaces with a bool Runable/Run pair over by-ref parameters.
 */
namespace Velrevex.Interface
{
	public interface ICin : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
	{
		bool ICinRunable(ref IRenvivelParam parametreler);

		bool ICinRun(ref IRenvivelParam parametreler);
	}
}
