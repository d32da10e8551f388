/*
 * Resolver for a DATASELECTOR description that declares a dependency on the Name property through
 * a static one-element array.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DATASELECTORDescriptionResolver : DATASELECTORResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "Name" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
