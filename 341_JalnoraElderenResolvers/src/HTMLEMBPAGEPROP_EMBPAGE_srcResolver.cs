/*
 * Resolver for PROP_EMBPAGE_src that adds only a null dependency list to what its base class
 * provides.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLEMBPAGEPROP_EMBPAGE_srcResolver : HTMLEMBPAGEResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;	    
		}

		#endregion
	}
}
