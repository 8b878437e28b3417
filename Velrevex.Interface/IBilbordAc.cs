/*
 * Pairs bool Runable and Run methods; ref lets either one replace the caller's parameter object.
 */
namespace Velrevex.Interface
{
	public interface IBilbordAc : IYetkiliIslem, IFormIslem, IRenvivelIslem
	{
		bool IBilbordAcRunable(ref IRenvivelParam parametreler);

		bool IBilbordAcRun(ref IRenvivelParam parametreler);
	}
}
