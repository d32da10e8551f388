/*
 * Shows a property only for Transaction objects. A transaction qualifies when its model has a
 * legacy generator, when the property holds a non-default value, or when its WinForm part is not
 * default. Anything that is not a Transaction hides it.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using static Jalnora.Elderen.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal class HasLegacyGeneratorVisibleResolver : IVisibleResolver2
	{
		public String[] GetDependencies()
		{
			return new String[] { };
		}

		public bool IsVisible(IPropertyBag properties, PropDefinition definition)
		{
			if (ResolverHelper.GetObject(properties) is Transaction trn)
			{
				if (MODEL.GetHasLegacyGenerator(trn.Model))
				{
					return true;
				}
				if (definition != null && !properties.IsPropertyDefault(definition.Name))
				{
					return true;
				}
				if (!trn.Parts.IsDefault(PartType.WinForm))
				{
					return true;
				}
			}

			return false;
		}

		public bool IsVisible(IPropertyBag properties)
		{
			// Passing no definition skips the non-default check, so only the other two conditions
			// decide.
			return IsVisible(properties, null);
		}
	}
}
