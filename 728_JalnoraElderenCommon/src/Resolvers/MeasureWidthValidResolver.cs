/*
 * Same measure check as MeasureValidResolver, without the "%", "chr" and "row" units.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	public class MeasureWidthValidResolver : MeasureValidResolver
	{
		protected override string ValidUnits
		{
			get
			{
				return "px|em|ex|in|cm|mm|pt|pc";
			}
		}
	}
}
