/*
 * Gives a hidden numeric property two starting numbers: GetDefaultValue yields 1 and
 * GetInitialValue yields 2. IsVisible returns false without reading the bag, and there are no
 * dependencies, so nothing changes these answers.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;
using Jalnora.Patterns.SmartDevices.Common;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNDefaultVersionResolver : ResolverBase, IDefaultResolver, IInitialValueResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		public bool GetInitialValue(IPropertyBag propertyBag, out object value)
		{
			// This initial value of 2 is separate from the default of 1 above; each interface
			// method is answered on its own.
			value = 2;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		public string[] GetDependencies()
		{
			// Returns null because no member here depends on another property.
			return null;
		}
	
	}
}
