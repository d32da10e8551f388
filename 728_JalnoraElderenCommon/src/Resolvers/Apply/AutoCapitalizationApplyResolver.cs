/*
 * Makes the auto-capitalization property inapplicable when character case is forced to upper. It
 * reads idCHARCASE from the bag and, when that is empty, from the description attribute returned
 * by COL_COUNTDefaultResolver.GetDescriptionAttribute.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers.Apply
{
	public class AutoCapitalizationApplyResolver : IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag properties)
		{
			string stateValue = properties.GetPropertyValue<string>("idCHARCASE");

			if (string.IsNullOrEmpty(stateValue))
			{
				ITypedObject domainAttribute = COL_COUNTDefaultResolver.GetDescriptionAttribute(properties);
				if (domainAttribute != null && domainAttribute is IPropertyBag)
					stateValue = ((IPropertyBag)domainAttribute).GetPropertyValue<string>("idCHARCASE");
			}

			// Only the exact value "idCHARCASE_UPPER" disables it; any other or missing value
			// leaves it applicable.
			if (stateValue == "idCHARCASE_UPPER")
				return false;

			return true;
		}

		public string[] GetDependencies()
		{
			// Lists idCHARCASE as the only property this result depends on.
			return new string[] { "idCHARCASE" };
		}

		#endregion
	}
}
