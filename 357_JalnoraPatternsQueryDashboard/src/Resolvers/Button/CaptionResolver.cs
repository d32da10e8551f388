/*
 * Binds the base multiple-variable string resolver to the "Caption" property.
 */
namespace Jalnora.Patterns.QueryDashboard.Resolvers.Button
{
	internal class CaptionResolver : MultipleVariablesStringResolver
	{
		public CaptionResolver() : base("Caption") { }
	}
}
