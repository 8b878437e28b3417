/*
 * Exposes a get/set IManyControlService, letting callers assign the service after construction.
 */
namespace Velrevex.Interface
{
	public interface IRenvivelManyControl
	{
		IManyControlService ManyControlSer { get; set; }
	}
}
