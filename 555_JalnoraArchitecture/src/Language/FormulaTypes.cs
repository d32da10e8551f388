using System;

namespace Jalnora.Architecture.Language
{
	/// <summary>
	/// Part types of formulas, the way PartType names the other sources: an expression formula
	/// is parsed with the formula grammar and looks its functions up under this part.
	/// </summary>
	public static class FormulaTypes
	{
		// Made for this build; nothing in the tree gives it.
		public static readonly Guid ExpressionFormula = new Guid("D3BE529E-6AD2-44E4-B416-67469A087CD7");
	}
}
