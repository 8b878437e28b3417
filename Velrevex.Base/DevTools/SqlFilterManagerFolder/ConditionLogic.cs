/*
 * Comparison operators run from one to seven, and each alias shares a value, so it matches its
 * target.
 */
namespace Velrevex.Base.DevTools.SqlFilterManagerFolder
{
	public enum ConditionLogic
	{
		Equal = 1,
		GreaterThan,
		LessThan,
		LessThanOrEqual,
		GreaterThanOrEqual,
		Like,
		NotEqual,
		// Names other screens give the same comparisons.
		AND = Equal,
		Or = Equal,
		/// <summary>
		/// And is 4, the same as LessThanOrEqual, while AND is 1.
		/// </summary>
		And = LessThanOrEqual,
		Not = NotEqual,
		EqBiggerThan = GreaterThanOrEqual,
		EqSmallerThan = LessThanOrEqual
	}
}
