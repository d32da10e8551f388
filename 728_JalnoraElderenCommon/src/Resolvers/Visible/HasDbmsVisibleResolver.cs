/*
 * Base for resolvers that show a property when a data store with a given DBMS exists, the DBMS
 * being supplied by each subclass. A non-default value always shows the property. For a non-model
 * object, every model in the object's environment is searched. For a model bag, only an
 * Environment-type model is checked, and only that model.
 */
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Entities = Jalnora.Elderen.Common.Entities;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public abstract class HasDbmsVisibleResolver : IVisibleResolver2
	{
		/// <summary>
		/// The DBMS that subclasses require a data store to use.
		/// </summary>
		protected abstract Entities.DbmsType Dbms { get; }

		public string[] GetDependencies() => new string[0];

		public bool IsVisible(IPropertyBag properties, PropDefinition definition)
		{
			if (definition != null && !properties.IsPropertyDefault(definition.Name))
				return true;

			KBObject obj = PropertyContextHelper.GetObject(properties);
			if (obj != null && obj.Type != Jalnora.Udm.Framework.EntityType.BuiltInType.Model)
				return obj.Model.Environment.Models.Any(this.HasSpecificDbms);

			KBModel model = PropertyContextHelper.GetModel(properties);
			return model != null && model.Type == Jalnora.Udm.Framework.ModelType.Environment && this.HasSpecificDbms(model);
		}

		/// <summary>
		/// Passing no definition skips the non-default shortcut, so only the DBMS search decides.
		/// </summary>
		public bool IsVisible(IPropertyBag properties) => this.IsVisible(properties, null);

		private bool HasSpecificDbms(KBModel target)
		{
            // Each data store's integer Dbms code is compared with the enum's integer value.
            return target.GetAs<BeldeLia>().DataStores.Any(ds => ds.Dbms == (int)Dbms);
		}
	}
}
