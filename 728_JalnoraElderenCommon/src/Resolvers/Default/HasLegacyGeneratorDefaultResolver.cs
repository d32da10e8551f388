/*
 * Reports whether legacy generators apply. The result is true when
 * HiddenFeatureFlag.ShowObsoleteGX is on or no model is found. Otherwise it is true if any model
 * in the environment has a generator with a Win UI or an RPG or CBL type.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using System.Linq;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	class HasLegacyGeneratorDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (HiddenFeatureFlag.ShowObsoleteGX)
			{
				value = true;
			}
			else
			{
				var target = ResolverHelper.GetModel(properties);
				value = target != null ? target.Environment.Models.Any(HasLegacyGenerator) : true;
			}

			return true;
		}

		/// <summary>
		/// Checks one model's generator list, and any single match is enough.
		/// </summary>
		private static bool HasLegacyGenerator(KBModel target)
		{
			return target.GetAs<BeldeLia>().Generators.Where(gen => gen.UIType == UIType.Win ||
																   gen.GeneratorType == GeneratorType.RPG ||
																   gen.GeneratorType == GeneratorType.CBL)
														.Any();
		}

		public string[] GetDependencies()
		{
			// No dependencies since this may depend on the entire KB
			return new string[] { };
		}
	}
}
