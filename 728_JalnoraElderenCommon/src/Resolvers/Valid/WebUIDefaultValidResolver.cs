/*
 * Accepts every value without reading the property bag and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public class WebUIDefaultValidResolver : IValidResolver
	{
		#region IValidResolver Members
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			return true;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}
}
