/*
 * Inherits a property value from the environment's target model, matched by the property
 * definition's display name. The overload without a definition always fails.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class InheritFromGeneratorDefaultResolver : IDefaultResolver2
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			return false;
		}

		/// <summary>
		/// Copies the property named by the definition's DisplayName from the environment's target
		/// model. It fails when there is no model or no such property.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
		{
			var model = PropertyContextHelper.GetModel(properties);
			if (model != null)
			{
				// The lookup uses DisplayName, so target-model properties must be registered under
				// that same name.
				var prop = model.Environment.TargetModel.GetProperty(definition.DisplayName);
				if (prop != null)
				{
					value = prop.Value;
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

}
