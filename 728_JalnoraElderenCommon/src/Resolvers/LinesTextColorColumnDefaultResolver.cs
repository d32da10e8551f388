/*
 * Defaults LinesForeColorText to the value held by a window-control parent, through the base
 * resolver.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	public class LinesTextColorColumnDefaultResolver : TextColorColumnDefaultResolver
	{
		protected override string PropertyName => "LinesForeColorText";
	}
}
