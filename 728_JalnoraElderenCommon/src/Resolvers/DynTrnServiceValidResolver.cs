/*
 * Rejects only the exact string "idDynTrnExecTime_DYNSERVICE"; any other value, including null or
 * a non-string, is valid.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DynTrnServiceValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			return !"idDynTrnExecTime_DYNSERVICE".Equals(value as string);
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "The interface is prepared to return more values.")]
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
