/*
 * Description resolver for design systems. Its only behaviour is declaring a dependency on the
 * Name property, kept in a static array shared by all instances.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;


namespace Jalnora.Elderen.Resolvers
{
    internal sealed class DesignSystemDescriptionResolver : DesignSystemResourceResolverBase
    {
		#region IResolver Members
		
		static string[] m_dependencies = new string[] {"Name"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
        
		#endregion
	}
}
