/*
 * Two kinds are numbered from one, so the default zero names no member.
 */
namespace Velrevex.Base.Components.UserContol
{
	public enum ValidationType
	{
		CellValueChanged = 1,
		RowValidation
	}
}
