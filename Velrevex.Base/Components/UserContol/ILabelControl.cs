/*
 * Handler signature taking a sender and a LabelEventArgs instance.
 */
namespace Velrevex.Base.Components.UserContol
{
	public delegate void OnLabelClick(object source, LabelEventArgs args);
}
