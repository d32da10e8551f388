/*
 * Validation for the DPRV Name property. A value is rejected when it compares equal to null or to
 * the empty string, and anything else is accepted. It declares no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Auto-generated property resolver class.
	/// </summary>
	internal sealed class DPRVNameResolver : DPRVResourceResolverBase, IValidResolver
	{
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}


		#endregion
		#region Dependencies

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
