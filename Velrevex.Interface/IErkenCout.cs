/*
 * Combines four capability interfaces with a bool Runable/Run pair over by-ref parameters.
 */
namespace Velrevex.Interface
{
	public interface IErkenCout : IYetkiliIslem,IFormIslem,IRenvivelIslem,IListeIslem
	{
		bool IErkenCoutRunable(ref IRenvivelParam parametreler);

		bool IErkenCoutRun(ref IRenvivelParam parametreler);
	}
}
