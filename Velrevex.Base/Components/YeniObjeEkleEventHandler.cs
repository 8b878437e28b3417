/*
 * Handler signature taking a sender and a YeniObjeEventArgs instance.
 */
namespace Velrevex.Base.Components
{
	public delegate void YeniObjeEkleEventHandler(object source, YeniObjeEventArgs args);
}
