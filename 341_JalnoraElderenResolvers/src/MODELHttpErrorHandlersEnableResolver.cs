/*
 * Supplies a default and a visibility rule for one model property. The default is the literal
 * "Disabled", and the property is hidden for design models. There is no values list, so "Disabled"
 * is not checked against any set of choices here.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELHttpErrorHandlersEnableResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Static members
		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This is a plain string literal rather than a KBTexts or Consts member, so it must
			// match whatever text readers of the property compare against.
			value = "Disabled";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A design model hides the property; any other model type shows it.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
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
