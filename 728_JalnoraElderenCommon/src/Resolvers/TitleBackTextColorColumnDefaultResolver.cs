/*
 * Defaults TitleBackColorText to the value held by a window-control parent, through the base
 * resolver.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	public class TitleBackTextColorColumnDefaultResolver : TextColorColumnDefaultResolver
	{
		protected override string PropertyName => "TitleBackColorText";
	}
}
