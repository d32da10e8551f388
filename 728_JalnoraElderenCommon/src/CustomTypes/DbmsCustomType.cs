/*
 * Supplies two property types for choosing a data store definition; they differ only in the list
 * of choices their converters offer. Both converters resolve typed text through
 * ModelDefinitionsManager: a number is looked up as a definition identifier, other text as a data
 * store name, and a description is matched as if it were a name. DbmsCustomType limits the choices
 * to the stores valid for the user interface and generated language set on the same object.
 * DbmsCustomAllType lists the stores returned by GetDataStores(true).
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.ComponentModel;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Elderen.Common.ModelParts;

namespace Jalnora.Elderen.Common.CustomTypes
{
    [TypeConverter(typeof(DbmsCustomTypeConverter))]
    public class DbmsCustomType : ModelSelector<DataStoreDefinition>
	{
	}

    [TypeConverter(typeof(DbmsCustomAllTypeConverter))]
    public class DbmsCustomAllType : ModelSelector<DataStoreDefinition>
    {
    }

    public class DbmsCustomTypeConverter : ModelSelectorConverter<DataStoreDefinition, DbmsCustomType>
    {
        protected override IEnumerable<DataStoreDefinition> GetStandardDefinitions(ITypeDescriptorContext context)
        {
            // The choices depend on two sibling properties of the edited instance. If there is no
            // property object, or either the user interface or the generated language is unset,
            // the list is null rather than empty.
            var props = PropertiesObject.GetFrom(context.Instance);
            if(props == null)
            {
                return null;
            }
            var ui = props.GetPropertyValue<UserInterfaceType>("idReorgUserInterface");
            var lang = props.GetPropertyValue<GeneratedLanguage>("idReorgGeneratedLanguage");

            if(ui == null || lang == null)
            {
                return null;
            }            
            return ModelDefinitionsManager.GetDataStoresFor(ui.Definition, lang.Definition);
        }

        /// <summary>
        /// The ref definition is written only on a match; on failure the caller's value is left as
        /// it was and false is returned.
        /// </summary>
        protected override bool GetDefinitionFromIdentifier(ITypeDescriptorContext context, int identifier, ref Elderen.Common.ModelParts.DataStoreDefinition definition)
        {
            var defTipo = ModelDefinitionsManager.GetDataStoreDefinition(identifier);
            if (defTipo != null)
            {
                definition = defTipo;
                return true;
            }

            return false;
        }
        protected override bool GetDefinitionFromName(ITypeDescriptorContext context, string name, ref Elderen.Common.ModelParts.DataStoreDefinition definition)
        {
            var defTipo = ModelDefinitionsManager.GetDataStoreFromName(name);
            if (defTipo != null)
            {
                definition = defTipo;
                return true;
            }

            return false;
        }
        protected override bool GetDefinitionFromDescription(ITypeDescriptorContext context, string description, ref Elderen.Common.ModelParts.DataStoreDefinition definition)
        {
            // Descriptions are not searched separately; the text is looked up as a name.
            return GetDefinitionFromName(context, description, ref definition);
        }
    }

    public class DbmsCustomAllTypeConverter : ModelSelectorConverter<DataStoreDefinition, DbmsCustomAllType>
    {
        /// <summary>
        /// No filtering by context: every instance gets the same list.
        /// </summary>
        protected override IEnumerable<DataStoreDefinition> GetStandardDefinitions(ITypeDescriptorContext context)
        {
            return ModelDefinitionsManager.GetDataStores(true);
        }

        protected override bool GetDefinitionFromIdentifier(ITypeDescriptorContext context, int identifier, ref Elderen.Common.ModelParts.DataStoreDefinition definition)
        {
            var defTipo = ModelDefinitionsManager.GetDataStoreDefinition(identifier);
            if (defTipo != null)
            {
                definition = defTipo;
                return true;
            }

            return false;
        }
        protected override bool GetDefinitionFromName(ITypeDescriptorContext context, string name, ref Elderen.Common.ModelParts.DataStoreDefinition definition)
        {
            var defTipo = ModelDefinitionsManager.GetDataStoreFromName(name);
            if (defTipo != null)
            {
                definition = defTipo;
                return true;
            }

            return false;
        }
        protected override bool GetDefinitionFromDescription(ITypeDescriptorContext context, string description, ref Elderen.Common.ModelParts.DataStoreDefinition definition)
        {
            return GetDefinitionFromName(context, description, ref definition);
        }
    }
}
