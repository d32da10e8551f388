/*
 * Shows a boolean property only for design models and gives it a default of true. The default is a
 * bool rather than a text constant, and no values list is offered.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELWS_DeleteResolver : MODELResourceResolverBase, IVisibleResolver, IDefaultResolver
	{
		#region Static members
		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The boolean is boxed into the object out parameter, so readers receive a bool rather
			// than a string.
			value = true;
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// This is the reverse of the other visibility checks here: the property is shown only
			// when the model type compares equal to design.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) != CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
