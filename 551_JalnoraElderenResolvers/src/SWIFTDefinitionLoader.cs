/*
 * Fills a caller-supplied PropDefinitionCollection with sixteen fixed property definitions, all
 * tied to SWIFT. Accept first gives the collection a context resolver from a shared static
 * factory. It then builds each definition in turn: name and type name, display text, converter
 * type name, category path, an optional default, resolvers from the same factory with a null
 * parent resolver, and an empty attribute array. Each definition is added as soon as it is built,
 * so the collection receives them in source order. The two static fields are shared by every
 * instance, so all loaders use one factory object.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Holds no instance state, so every instance fills a collection identically.
    /// </summary>
    public sealed class SWIFTDefinitionLoader : IDefinitionLoader
    {
        /// <summary>
        /// Created once when the type initializes and reused both for the context resolver and for
        /// every SetResolvers call; being static, it is shared by all instances and all Accept
        /// calls.
        /// </summary>
        static IResolverFactory_v2 m_factory = new SWIFTPropertyResolverFactory();
        /// <summary>
        /// Never assigned anywhere in this class, so every SetResolvers call below receives null as
        /// the parent resolver.
        /// </summary>
        static IParentResolver m_parentResolver = null;

        /// <summary>
        /// Changes the given collection instead of returning a new one; a null argument throws
        /// NullReferenceException at the first statement, and calling it twice on one collection
        /// adds every name again, with the outcome depending on PropDefinitionCollection.
        /// </summary>
        public void Accept(PropDefinitionCollection properties)
        {
			// Assigned before any definition is added, replacing whatever context resolver the
			// collection already held.
			properties.ContextResolver = m_factory.GetContextResolver();

            // Scratch variables that each block overwrites, so a block that skipped creating a new
            // PropDefinition would alter and re-add the previous one.
            PropDefinition definition = null;
            List<Attribute> attributes = null;

			// The type is given as a string, so the compiler does not check it against the
			// DefaultValue set later in the block.
			definition = new PropDefinition("MAIN_GEN", "System.Boolean");
			definition.DisplayName = "Main generator";
			definition.Description = "Main generator";
			// Assembly-qualified name held as plain text, so a misspelling still compiles and only
			// surfaces wherever the name is later resolved.
			definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT";
			// A bool, to agree with the System.Boolean type name above.
			definition.DefaultValue = true;
			attributes = new List<Attribute>();
			// In every call here the second argument repeats the definition's own name and the
			// last is false, so renaming a property means changing both strings.
			definition.Resolvers.SetResolvers("SWIFT", "MAIN_GEN", m_parentResolver, m_factory, false);
			// Nothing is ever added to the list, so this assigns an array of length zero, not
			// null.
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			// No DefaultValue is set for this Int32 property, nor for HelpKeyword below, so
			// whatever PropDefinition holds by default stays in place.
			definition = new PropDefinition("MAIN_DBMS", "System.Int32");
			definition.DisplayName = "Main DBMS";
			definition.Description = "Main DBMS";
			definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "MAIN_DBMS", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("IS_WEB_GEN", "System.Boolean");
			definition.DisplayName = "Is web generator";
			definition.Description = "Is web generator";
			definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT";
			definition.DefaultValue = true;
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "IS_WEB_GEN", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("HelpKeyword", "System.Int32");
			definition.DisplayName = "HelpKeyword";
			definition.Description = "HelpKeyword";
			definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "HelpKeyword", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			// Unlike its neighbours, this one sets no DefaultValue and instead carries the
			// OnlyDefault flag with an empty string value.
			definition = new PropDefinition("SD_GENERATOR_ENABLED", "System.Boolean");
			definition.DisplayName = "Generator Enabled";
			definition.Description = "True when the platform is enabled in SmartDevice generator";
			definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT";
			attributes = new List<Attribute>();
			definition.AddFlag("OnlyDefault", "");
			definition.Resolvers.SetResolvers("SWIFT", "SD_GENERATOR_ENABLED", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("DECIMAL_MATH", "System.String");
			definition.DisplayName = "Use decimal arithmetic";
			definition.Description = "Use decimal arithmetic";
			// This converter comes from this product's Jalnora.Common.Properties assembly, not
			// from System. The Version and PublicKeyToken must match the deployed build.
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// The verbatim @ string keeps each backslash literal; this path extends \SWIFT with a
			// further segment.
			definition.Category = @"\SWIFT\General";
			// A text default to match the System.String type; it is the single letter Y, whereas
			// COMMITMENT and INITIALIZE_NEW default to the word Yes.
			definition.DefaultValue = "Y";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "DECIMAL_MATH", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("COMMITMENT", "System.String");
			definition.DisplayName = "Transactional integrity";
			definition.Description = "Transactional integrity";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.Category = @"\SWIFT\Data Access Information";
			definition.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "COMMITMENT", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("INITIALIZE_NEW", "System.String");
			definition.DisplayName = "Initialize not referenced attributes";
			definition.Description = "Initialize not referenced attributes";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.Category = @"\SWIFT\Data Access Information";
			definition.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			// The lowercase id prefix is part of the key and is repeated in the SetResolvers call
			// below, so both strings must match exactly.
			definition = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
			definition.DisplayName = "Enable Datepicker";
			definition.Description = "Enable datepicker calendar generation";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// All three datepicker options share this four-level category path.
			definition.Category = @"\SWIFT\User interface\Web interface\Datepicker";
			definition.DefaultValue = "Yes";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("WNUM_DATEPICKER", "System.String");
			definition.DisplayName = "Show week numbers";
			definition.Description = "Show calendar week numbers";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.Category = @"\SWIFT\User interface\Web interface\Datepicker";
			definition.DefaultValue = "No";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("FIRST_WD_DATEPICKER", "System.String");
			definition.DisplayName = "First day of week";
			definition.Description = "Select first day of week for calendar";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.Category = @"\SWIFT\User interface\Web interface\Datepicker";
			// The default is an English day name held as a string.
			definition.DefaultValue = "Sunday";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("CTOD_FMT", "System.String");
			definition.DisplayName = "Date format in CTOD function";
			definition.Description = "Date format in CTOD function";
			definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			definition.Category = @"\SWIFT\User interface\Format";
			definition.DefaultValue = "L";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "CTOD_FMT", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("YEAR_LIMIT", "System.Int32");
			definition.DisplayName = "First year of 20th century";
			definition.Description = "First year of 20th century";
			definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT\User interface\Format";
			// An int literal to match the System.Int32 type name; a different numeric type here
			// would not match the declared type.
			definition.DefaultValue = 40;
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "YEAR_LIMIT", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("BLANK_EMPTY_DATE", "System.Boolean");
			definition.DisplayName = "Blank when empty";
			definition.Description = "Blank when empty";
			definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT\User interface\Format";
			// An explicit false, unlike the two Boolean defaults of true at the top.
			definition.DefaultValue = false;
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "BLANK_EMPTY_DATE", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			// This and the next option use the plain StringConverter, with no fixed value list, so
			// any text can be entered.
			definition = new PropDefinition("ReorganizationOptions", "System.String");
			definition.DisplayName = "Reorganization Options";
			definition.Description = "Reorganization Options";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT\Build Process\Advanced";
			definition.DefaultValue = "-nogui";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "ReorganizationOptions", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			properties.Add(definition);

			definition = new PropDefinition("CreateDataBaseOptions", "System.String");
			definition.DisplayName = "Create Database Options";
			definition.Description = "Create Database Options";
			definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			definition.Category = @"\SWIFT\Build Process\Advanced";
			// One string holding two space-separated switches, stored as a single value and not
			// split here.
			definition.DefaultValue = "-nogui -noverifydatabaseschema";
			attributes = new List<Attribute>();
			definition.Resolvers.SetResolvers("SWIFT", "CreateDataBaseOptions", m_parentResolver, m_factory, false);
			definition.Attributes = attributes.ToArray();
			// The final Add; afterwards the collection holds these sixteen definitions in addition
			// to anything it contained before.
			properties.Add(definition);
        }
    }
}
