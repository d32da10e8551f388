/*
 * Composite corner-radius resolver. Its only member declares the four per-corner properties as
 * dependencies; its default and after-set handlers are registered separately by the factory.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_CORNER_RADIUSResolver : RPT_RECTResourceResolverBase
	{
#region IResolver Members

		private static readonly string[] m_dependencies = new string[] { "RPT_CORNER_RADIUS_TOPLEFT", 
			"RPT_CORNER_RADIUS_TOPRIGHT", "RPT_CORNER_RADIUS_BOTTOMLEFT", "RPT_CORNER_RADIUS_BOTTOMRIGHT" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

#endregion
	}
}
