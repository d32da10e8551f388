/*
 * Inherits InputType from the attribute parent. The value is forced to 0 when the related
 * transaction attribute requires it, and the resolver is recalculated from ControlType.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class InputTypeDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (ResolverHelper.GetAttControlParentValue(properties, "InputType", out value))
			{
				TransactionAttribute tbc = DefaultFormHelper.GetTransactionAttribute(properties, true);
				// Overrides the inherited value only after a parent value was found.
				if (tbc != null && DefaultFormHelper.ForceInputType(tbc))
				{
					value = 0;
				}
				return true;
			}
			// Without a parent value it fails with 0.
			value = 0;
			return false;
		}

		public string[] GetDependencies()
		{
			return new[] { "ControlType" };
		}
	}
}
