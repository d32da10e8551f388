/*
 * Defaults LinesBackColor to the value held by a window-control parent, through the base resolver.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	public class LinesBackWinColorColumnDefaultResolver : TextColorColumnDefaultResolver
	{
		protected override string PropertyName => "LinesBackColor";
	}
}
