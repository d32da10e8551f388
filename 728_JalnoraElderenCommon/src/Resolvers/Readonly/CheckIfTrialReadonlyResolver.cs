/*
 * Read-only resolvers. The trial check never locks a property. The language check locks it when
 * the model's generator definition is marked deprecated.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Readonly
{
	public class CheckIfTrialReadonlyResolver : IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag properties) => false;

		public string[] GetDependencies() => null;
	}

	public class LanguageReadonlyResolver : IReadOnlyResolver
	{
		public bool IsReadOnly(IPropertyBag properties)
		{
			BeldeLia model = ResolverHelper.GetModel(properties)?.GetAs<BeldeLia>();
			// With no model, or when the model can't be viewed as this type, the property stays
			// editable.
			return model != null && ModelParts.ModelDefinitionsManager.GetGeneratorDefinition(model.Generator.Generator).Deprecated;
		}

		public string[] GetDependencies() => null;
	}
}
