/*
 * Four kinds are numbered from zero, so Normal is the default value.
 */
namespace Velrevex.Base.Forms
{
	public enum proptip
	{
		Normal,
		Group,
		Liste,
		Sabit
	}
}
