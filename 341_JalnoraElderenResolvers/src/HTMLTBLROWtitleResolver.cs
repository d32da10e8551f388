/*
 * A resolver for the HTMLTBLROW title property that adds no behavior beyond its resource base and
 * reports no dependencies.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	#endregion

	internal sealed class HTMLTBLROWtitleResolver : HTMLTBLROWResourceResolverBase
	{
		#region IBasicResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
