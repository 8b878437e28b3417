/*
 * Handler signature taking a sender and NewObjectEventArgs, the same shape as
 * NewObjectAddedEventHandler.
 */
namespace Velrevex.Base.Components.UserContol
{
	public delegate void BindingControlValueChanged(object source, NewObjectEventArgs args);
}
