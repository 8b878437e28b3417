/*
 * Keyboard modes are numbered from one, so zero matches no member.
 */
namespace Velrevex.Base.Components
{
	public enum KeyboardStyle
	{
		AlfaNum = 1,
		Numbers,
		NumbersWithoutTextEdit
	}
}
