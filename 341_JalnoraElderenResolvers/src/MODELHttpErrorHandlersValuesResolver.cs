/*
 * Supplies a fixed default and a visibility rule for one model property. The property is hidden
 * for design models and shown for all others. No list of allowed values is offered.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELHttpErrorHandlersValuesResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region Static members
		private static string[] m_dependencies = new string[] { 
														PROP_MODELTYPE
												};
		#endregion

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Every bag gets an empty string, and returning true marks that as a supplied default
			// rather than no default.
			value = "";
			return true;
		}
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// PROP_MODELTYPE is the only property read, which matches the single dependency.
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
