/*
 * Resolves the generated language of the reorganization environment named by ReorgEnvironment. The
 * referenced generator is looked up in the model's GeneratorsPart, and ModelDefinitionsManager
 * turns its definition into a GeneratedLanguage. A missing reference, model or definition gives
 * false.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ReorgGeneratedLanguageDefaultResolver : IDefaultResolver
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
			{
				// When the generator is not in the model, the bag's own GeneratedLanguage is
				// reused, and success is reported even if it is null. This is why
				// GeneratedLanguage is declared as a dependency.
				value = properties.GetPropertyValue(Properties.General.GeneratedLanguage.Name);
				return true;
			}

			GeneratorDefinition definition = ModelDefinitionsManager.GetGeneratorDefinition(reorgGenerator.Generator);
			if (definition == null)
				return false;

			GeneratedLanguage result = new GeneratedLanguage();
			result.Definition = ModelDefinitionsManager.GetLanguageFor(definition);

			value = result;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { Jalnora.Elderen.Common.Properties.General.GeneratedLanguage.Name };
		}
		#endregion
	}
}
