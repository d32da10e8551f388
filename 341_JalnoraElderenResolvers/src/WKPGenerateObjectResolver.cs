/*
 * Works out both the default and the validity of a boolean from the OBJ_IS_INTERFACE property,
 * using the base TypedCompare helper. A comparison result of 0 counts as a match.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPGenerateObjectResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IValidResolver
	{
		#region	IDefaultResolver	Members

		/// <summary>
		/// This names the only other property that GetDefaultValue and IsValid read.
		/// </summary>
		static private string[] m_dependencies = { "OBJ_IS_INTERFACE" };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// If OBJ_IS_INTERFACE matches true, the default is false and the method returns true.
			// Otherwise the value is set to true but the method returns false.
			if (TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
			{
				value = false;
				return true;
			}
			value = true;
			return false;
		}

		#endregion

		#region IValidResolver	Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The method returns false only when both TypedCompare calls return 0. Every other
			// combination returns true.
			if (TypedCompare(propertyBag, value, true) == 0)
			{
				if (TypedCompare(propertyBag, "OBJ_IS_INTERFACE", true) == 0)
				{
					return false;
				}
			}
			return true;
		}

		#endregion


		#region IValuesResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

	}
}
