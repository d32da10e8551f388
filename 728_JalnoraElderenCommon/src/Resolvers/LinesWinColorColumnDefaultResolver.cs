/*
 * Defaults LinesColor to the value held by a window-control parent, through the base resolver.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	public class LinesWinColorColumnDefaultResolver : TextColorColumnDefaultResolver
	{
		protected override string PropertyName => "LinesColor";
	}
}
