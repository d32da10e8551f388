/*
 * Defaults TitleForeColorText to the value held by a window-control parent, through the base
 * resolver.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	public class TitleTextColorColumnDefaultResolver : TextColorColumnDefaultResolver
	{
		protected override string PropertyName => "TitleForeColorText";
	}
}
