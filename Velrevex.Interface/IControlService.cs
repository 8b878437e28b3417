/*
 * HataVer receives an IValidate object, while HataKaldir takes no arguments at all.
 */
namespace Velrevex.Interface
{
	public interface IControlService
	{
		void HataKaldir();

		void HataVer(IValidate hata);
	}
}
