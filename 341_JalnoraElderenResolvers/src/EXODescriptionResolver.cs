/*
 * Declares a dependency on the Name property. All other behaviour comes from
 * EXOResourceResolverBase.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXODescriptionResolver : EXOResourceResolverBase
	{
		static string[] m_dependencies;

		static EXODescriptionResolver()
		{
			m_dependencies = new string[] {
				"Name"
				};
		}

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
