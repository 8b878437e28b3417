/*
 * Combines four capability interfaces with a bool Runable/Run pair over by-ref parameters.
 */
namespace Velrevex.Interface
{
	public interface IConfirm : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
	{
		bool IConfirmRunable(ref IRenvivelParam parametreler);

		bool IConfirmRun(ref IRenvivelParam parametreler);
	}
}
