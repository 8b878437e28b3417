using System;
namespace Velrevex.Base.DevTools.SqlFilterManagerFolder
{
	/// <summary>
	/// Starts at 1; the value picks how a filter operand is treated.
	/// </summary>
	public enum ConditionType
	{
		BoolType = 1,
		NumberType,
		String,
		SpecialType,
		DateTime,
		// Names other screens give the same operand kinds.
		Bool = BoolType,
		Eq = BoolType,
		Equal = NumberType,
		Lower = NumberType,
		Cont = String,
		Like = String
	}
}
