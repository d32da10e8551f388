using System;

namespace Jalnora.Specifier.Helper.Requests
{
	/// <summary>
	/// GX 16U4 - Expression operands that will be generates in a parent expression operand must have to a combination of this flags
	/// </summary>
	[Flags]
	public enum ExpressionFlags
	{
		/// <summary>
		/// Flags combine, for example InLike | InUpd gives 3 for an operand that is in both a Like
		/// and an update.
		/// </summary>
		None	= 0,
		InLike	= 1,	// If the application is generating the expression as an operand of a Like expression
		InUpd   = 2		// If the application is generating the expression as an operand of Update
	}
}
