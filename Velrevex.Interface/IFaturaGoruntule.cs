/*
 * Combines four capability interfaces with a bool Runable/Run pair, each taking the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
	public interface IFaturaGoruntule : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
	{
		bool IFaturaGoruntuleRunable(ref IRenvivelParam parametreler);

		bool IFaturaGoruntuleRun(ref IRenvivelParam parametreler);
	}
}
