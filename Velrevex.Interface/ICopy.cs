/*
 * Combines three capability interfaces with a Runable/Run pair taking parameters by ref.
 */
namespace Velrevex.Interface
{
	public interface ICopy : IYetkiliIslem, IListeIslem, IRenvivelIslem
	{
		bool ICopyRunable(ref IRenvivelParam parametreler);

		bool ICopyRun(ref IRenvivelParam parametreler);
	}
}
