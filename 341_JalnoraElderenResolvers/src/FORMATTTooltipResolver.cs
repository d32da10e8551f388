/*
 * Makes the property applicable only when FormType is not "Text". That same FormType value hides
 * the ControlType, DataSourceFrom and InputType properties. FormType is declared as its
 * dependency.
 */
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTTooltipResolver : FORMATTResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "FormType" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "FormType", "Text") != 0)
			{
				return true;
			}
			return false;
		}

        public string[] GetDependencies()
        {
        	return m_dependencies;
        }
	}
}
