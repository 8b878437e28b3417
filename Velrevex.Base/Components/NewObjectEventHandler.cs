/*
 * Handler signature taking a sender and a NewObjectEventArgs instance.
 */
namespace Velrevex.Base.Components
{
	public delegate void NewObjectAddedEventHandler(object source, NewObjectEventArgs args);
}
