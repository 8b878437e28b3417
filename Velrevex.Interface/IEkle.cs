/*
 * Combines three capability interfaces with a Runable/Run pair taking parameters by ref.
 */
namespace Velrevex.Interface
{
	public interface IEkle : IYetkiliIslem, IListeIslem, IRenvivelIslem
	{
		bool IEkleRunable(ref IRenvivelParam parametreler);

		bool IEkleRun(ref IRenvivelParam parametreler);
	}
}
