/*
 * Combines four capability interfaces with a bool Runable/Run pair over by-ref parameters.
 */
namespace Velrevex.Interface
{
	public interface IExtention : IYetkiliIslem , IFormIslem , IRenvivelIslem, IListeIslem
	{
		bool IExtentionRunable(ref IRenvivelParam parametreler);

		bool IExtentionRun(ref IRenvivelParam parametreler);
	}
}
