/*
 * Combines four capability interfaces with a bool Runable/Run pair, each taking the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
	public interface IFaturaKullanimAc : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
	{
		bool IFaturaKullanimAcRunable(ref IRenvivelParam parametreler);

		bool IFaturaKullanimAcRun(ref IRenvivelParam parametreler);
	}
}
