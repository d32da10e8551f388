/*
 * Resolves the user interface type of the reorganization environment. The generator named by
 * ReorgEnvironment is found in the model's GeneratorsPart, and ModelDefinitionsManager maps its
 * definition to a user interface. A missing reference, model or generator gives false with null.
 * Unlike the generated-language resolver, this one has no fallback and declares no dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ReorgUserInterfaceDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;

			GxGeneratorReference reorgEnvironment = properties.GetPropertyValue<GxGeneratorReference>(Properties.General.ReorgEnvironment.Name);
			if (reorgEnvironment == null)
				return false;

			KBModel model = ResolverHelper.GetModel(properties);

			if (model == null)
				return false;

			GxGenerator reorgGenerator = (model.Parts[typeof(GeneratorsPart).GUID] as GeneratorsPart).GetGenerator(reorgEnvironment.Id);

			if (reorgGenerator == null)
				return false;

			UserInterfaceType result = new UserInterfaceType();
			result.Definition = ModelDefinitionsManager.GetUserInterfaceFor(ModelDefinitionsManager.GetGeneratorDefinition(reorgGenerator.Generator));

			value = result;
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
