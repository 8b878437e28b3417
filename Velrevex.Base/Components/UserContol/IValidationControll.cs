/*
 * Two handler signatures with identical parameters are kept as separate, non-interchangeable
 * delegate types.
 */
namespace Velrevex.Base.Components.UserContol
{
	public delegate void OnAfterSuccessValidation(object source, ValidationEventArgs args);

	public delegate void OnValidation(object source, ValidationEventArgs args);
}
