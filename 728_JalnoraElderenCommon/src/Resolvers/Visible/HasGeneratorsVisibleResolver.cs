/*
 * Base for resolvers that show a property when a generator of a listed type exists. A non-default
 * value always shows the property. For a non-model object, any model in its environment may match.
 * For a model bag, only an Environment-type model is checked, and only that model. Every other
 * case hides the property.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal abstract class HasGeneratorsVisibleResolver : IVisibleResolver2
	{
		/// <summary>
		/// Subclasses list the generator types that count as a match.
		/// </summary>
		protected abstract IEnumerable<GeneratorType> Generators { get; }

		public string[] GetDependencies() => new string[0];

		public bool IsVisible(IPropertyBag properties, PropDefinition definition)
		{
			if (definition != null && !properties.IsPropertyDefault(definition.Name))
				return true;

			KBObject obj = PropertyContextHelper.GetObject(properties);
			if (obj != null && obj.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model)
				return obj.Model.Environment.Models.Any(this.HasSpecificGenerator);

			KBModel model = PropertyContextHelper.GetModel(properties);
			return model != null && model.Type == Jalnora.Udm.Framework.ModelType.Environment && this.HasSpecificGenerator(model);
		}

		/// <summary>
		/// Passing no definition skips the non-default shortcut.
		/// </summary>
		public bool IsVisible(IPropertyBag properties) => this.IsVisible(properties, null);

		private bool HasSpecificGenerator(KBModel target)
		{
			// For example, with the Java subclass a model holding a JavaWin generator matches,
			// because the list contains JavaWin.
			return target.GetAs<BeldeLia>().Generators.Any(gen => this.Generators.Contains(gen.GeneratorType));
		}
	}
}
