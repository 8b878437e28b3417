/*
 * Handler signature taking a sender and an ExternaleRamUpdaterEventArgs instance.
 */
namespace Velrevex.Base.DevTools
{
	public delegate void ExternalRamUpdateTrigger(object source, ExternaleRamUpdaterEventArgs args);
}
