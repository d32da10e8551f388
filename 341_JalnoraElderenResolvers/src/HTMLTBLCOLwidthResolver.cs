/*
 * Gives the column's width property its default, an empty string, which matches the loader's
 * DefaultValue. Validation of the measure format is registered separately in the factory.
 */
namespace Jalnora.Elderen.Resolvers
{
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Resolvers;

	internal sealed class HTMLTBLCOLwidthResolver :
		HTMLTBLCOLResourceResolverBase,
		IDefaultResolver
	{
		#region IDefaultResolver Members
		/// <summary>
		/// Ignores the bag and reports that a default was supplied.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		#endregion
		#region IResolver Members
		#region IBasicResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}	
}
