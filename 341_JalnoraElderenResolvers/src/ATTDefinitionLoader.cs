/*
 * Builds the property schema for ATT objects. Each call to Accept first stamps a context resolver
 * onto the supplied collection, then appends one PropDefinition per property in a fixed order:
 * identity fields, then type definition, validation, picture, control info, behavior, appearance
 * and interface settings. Every definition follows the same recipe. It gets a name and a type-name
 * string, display text, a converter type-name string and a backslash category path, plus an
 * optional default and string flags. Resolvers are bound through the shared static factory, and an
 * attribute array is copied in before the definition is added. The two static fields are shared by
 * all loader instances, so every call and every property draws on the same factory object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Parts.Help;
using Jalnora.Architecture.Common.Objects;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no per-instance state. Everything Accept reads beyond its argument lives in the two
	/// static fields, so separate instances behave identically. The result depends only on the
	/// collection passed in and on what m_factory hands back.
	/// </summary>
	public sealed class ATTDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once when the type is first initialized and shared by every loader instance and
		/// every Accept call. It supplies the collection-wide context resolver and, through
		/// SetResolvers, the resolvers of each property. Swapping it would change resolution for
		/// every ATT property at once, since each block passes this same reference rather than a
		/// copy.
		/// </summary>
		static IResolverFactory_v2 m_factory = new ATTPropertyResolverFactory();
		/// <summary>
		/// Stays null as declared, because nothing in this class assigns it. Each SetResolvers call
		/// below passes the field itself, so whatever it holds reaches every property definition
		/// uniformly.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Mutates the caller's collection and returns nothing. A null argument fails on the first
		/// statement, before any definition is added. Nothing guards against repeat calls: a second
		/// Accept on the same collection replaces the context resolver and calls Add again for
		/// every property name, so the outcome depends on how Add treats names already present.
		/// There is no try/catch either, so if any step throws, the definitions added before it
		/// stay in the collection and the later ones are missing.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned before the first definition is added, so the collection already carries its
			// context resolver when Add runs for Name. GetContextResolver is called afresh on
			// every Accept. Whether it returns the same object each time is up to the factory, not
			// this method.
			properties.ContextResolver = m_factory.GetContextResolver();
					// One definition variable and one attribute list serve all the blocks. Each
					// block reassigns both before using them, which keeps one property's settings
					// from leaking into the next. A block copied to create a new property must
					// keep both reassignments at its top, or it would reconfigure and re-add the
					// previous definition.
					PropDefinition definition;
		// This list is a scratch buffer for .NET attribute objects only. Flags go straight onto
		// the definition through AddFlag and never enter it. In most blocks the list stays empty,
		// so the definition receives a zero-length array rather than null.
		List<Attribute> attributes;
		// ATT.Name
			definition = new PropDefinition("Name", "System.String");
		// Each block runs the same sequence: construct with a property name and a type-name
		// string, then set display name, description and converter. ShouldSerializeType and a
		// default are set only where needed, then flags are attached, resolvers bound, the
		// attribute list copied, and the definition added. Type and converter names are plain
		// strings, so a misspelled name still compiles; nothing in this method checks that it
		// names a real type.
		definition.DisplayName = "Name" ;
	definition.Description = "Name" ;
	// Framework converters are referenced by assembly-qualified name, and each one named in this
	// method is paired with its matching value type. StringConverter goes with System.String,
	// BooleanConverter with System.Boolean, Int32Converter with System.Int32, and ColorConverter
	// with the drawing Color type. Other blocks name converters from the product's own libraries,
	// or leave the converter name as an empty literal.
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		// ShouldSerializeType takes the string "true", not a bool. Only some definitions set it;
		// the blocks that skip it keep whatever value PropDefinition starts with.
		definition.ShouldSerializeType = "true";
		// Each "\\" in the C# literal is a single backslash, so the stored category is \General.
		// Later blocks use deeper paths such as \General\Type Definition and \General\Control
		// Info\Virtual Keyboard, which extend this one textually.
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        // Flags are name/value string pairs stored on the definition itself, not in the attributes
        // list. Name carries the Vallevan flag with an empty value. Its effect is decided by
        // whatever reads the flags; this method only records it.
        definition.AddFlag("Vallevan", "");
		
		// The first two arguments are the object kind "ATT" and the property name, repeated
		// literally in every block. The name must be kept in step with the one given to the
		// PropDefinition constructor by hand, since nothing here derives one from the other. The
		// trailing false is identical in every call in this method.
		definition.Resolvers.SetResolvers("ATT", "Name", m_parentResolver, m_factory, false);
		
        // Runs after SetResolvers and after all flags, so the array captures exactly what the list
        // holds at this point. ToArray makes a new array and the list is replaced in the next
        // block, so nothing done to the list afterwards reaches this definition.
        definition.Attributes = attributes.ToArray();
		// Add is the last step, so the collection receives a fully configured definition with
		// resolvers and attributes in place. Moving Add above the Attributes assignment would hand
		// over a definition whose attribute array is not set yet.
		properties.Add(definition);
		
		
				// ATT.Description
			definition = new PropDefinition("Description", "System.String");
		// Description is configured exactly like Name: the same string converter,
		// ShouldSerializeType, \General category and empty-valued Vallevan flag. Only the property
		// name and its display strings differ.
		definition.DisplayName = "Description" ;
	definition.Description = "Description" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "Description", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.HORIZONTAL_DESCRIPTION
			definition = new PropDefinition("HORIZONTAL_DESCRIPTION", "System.String");
		// The stored name HORIZONTAL_DESCRIPTION is shown as "Title", and VERTICAL_DESCRIPTION
		// below is shown as "Column title". Code that looks a property up must use the constructor
		// name, not the display text. Neither of these sets ShouldSerializeType, unlike Name and
		// Description.
		definition.DisplayName = "Title" ;
	definition.Description = "Title" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        // Indexable carries the value "true" here and on ContextualTitle. VERTICAL_DESCRIPTION
        // adds the same flag name with an empty value, so the recorded pairs are not identical.
        definition.AddFlag("Indexable", "true");
		
		definition.Resolvers.SetResolvers("ATT", "HORIZONTAL_DESCRIPTION", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.VERTICAL_DESCRIPTION
			definition = new PropDefinition("VERTICAL_DESCRIPTION", "System.String");
		definition.DisplayName = "Column title" ;
	definition.Description = "Column title" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Indexable", "");
		
		definition.Resolvers.SetResolvers("ATT", "VERTICAL_DESCRIPTION", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ContextualTitle
			definition = new PropDefinition("ContextualTitle", "System.String");
		// Display name and description are both the property name itself. None of the title and
		// name strings above sets DefaultValue, so these definitions keep PropDefinition's initial
		// default.
		definition.DisplayName = "ContextualTitle" ;
	definition.Description = "ContextualTitle" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Indexable", "true");
		
		definition.Resolvers.SetResolvers("ATT", "ContextualTitle", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ExternalName
			definition = new PropDefinition("ExternalName", "System.String");
		// Stored as ExternalName but shown as "Exposed name". ExternalNamespace below follows the
		// same pattern with "Exposed namespace".
		definition.DisplayName = "Exposed name" ;
	definition.Description = "Exposed name" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        // Several AddFlag calls on one definition each add a separate pair. ExternalName gets
        // Specificable with an empty value and AssertSDTProperty; the same two flags appear on
        // ExternalNamespace.
        definition.AddFlag("Specificable", "");
        definition.AddFlag("AssertSDTProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "ExternalName", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ExternalNamespace
			definition = new PropDefinition("ExternalNamespace", "System.String");
		definition.DisplayName = "Exposed namespace" ;
	definition.Description = "Exposed namespace" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Specificable", "");
        definition.AddFlag("AssertSDTProperty", "");
        // BuildAction appears three times in this method: RebuildAll here and on GxFormat, and
        // CreateDBAndRebuildAll on DB_NLS_SUPPORT. The value is a plain string stored with the
        // definition.
        definition.AddFlag("BuildAction", "RebuildAll");
		
		definition.Resolvers.SetResolvers("ATT", "ExternalNamespace", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Formula
			definition = new PropDefinition("Formula", "Jalnora.Elderen.Common.Objects.Formula, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// The value type is named by an assembly-qualified string for the Formula class, and the
		// converter name is an empty literal. ATT_INITIAL_VALUE further down declares the same
		// Formula type with the same empty converter but a different set of flags.
		definition.DisplayName = "Formula" ;
	definition.Description = "Formula" ;
	definition.ConverterTypeName = "";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        // Formula carries two flags, Indexable "true" and Vallevan. AddFlag calls are independent,
        // so their order within a block does not link them.
        definition.AddFlag("Indexable", "true");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "Formula", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idATTISFORMULA
			definition = new PropDefinition("idATTISFORMULA", "System.Boolean");
		// The literal false is boxed as a Boolean, matching the declared System.Boolean. The Int32
		// blocks pass int literals such as 0, 2 or 100 the same way, and the String blocks pass
		// string literals. The default's runtime type thus follows the literal written here.
		definition.DisplayName = "AttIsFormula" ;
	definition.Description = "Attribute is formula" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "idATTISFORMULA", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idIsSDControl
			definition = new PropDefinition("idIsSDControl", "System.Boolean");
		// Shown as "IsSmartDeviceControl" while stored as idIsSDControl. It has no flags, so its
		// attribute list stays empty and only the common steps run, as in Key, AttModelId and many
		// later blocks.
		definition.DisplayName = "IsSmartDeviceControl" ;
	definition.Description = "IsSmartDeviceControl" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idIsSDControl", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Key
			definition = new PropDefinition("Key", "System.Int32");
		// Stored as Key but displayed as "Id", with default 0 boxed as Int32. It has no flags and
		// no ShouldSerializeType.
		definition.DisplayName = "Id" ;
	definition.Description = "Id" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "Key", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Class
			definition = new PropDefinition("Class", "System.Int32");
		// The property literally named Class is shown as "AttriClass". The one displayed as
		// "Class" is ATTThemeClass further down, so the text "Class" matches this entry's
		// constructor name but that entry's display name.
		definition.DisplayName = "AttriClass" ;
	definition.Description = "AttriClass" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General";
		// The int literal 2 is stored as this property's default. This method records only the
		// number; what it selects is decided by code that reads the definition.
		definition.DefaultValue = 2;
		
		attributes = new List<Attribute>();
        // Export and Import are both set to "false" here and on SuperTypeKey. OBJ_TYPE, Type and
        // OBJ_DATATYPE set only Export to "false" and leave Import unset.
        definition.AddFlag("Export", "false");
        definition.AddFlag("Import", "false");
		
		definition.Resolvers.SetResolvers("ATT", "Class", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttModelId
			definition = new PropDefinition("AttModelId", "System.Int32");
		definition.DisplayName = "AttModelId" ;
	definition.Description = "AttModelId" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttModelId", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttType
			definition = new PropDefinition("AttType", "System.Int32");
		// No default here. AttType, RowCount, ColCount and HelpKeyword are Int32 definitions that
		// skip DefaultValue, while Key and AttModelId above set 0.
		definition.DisplayName = "AttType" ;
	definition.Description = "AttType" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttType", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IsEnumerated
			definition = new PropDefinition("IsEnumerated", "System.Boolean");
		definition.DisplayName = "BasedOnEnumerated" ;
	definition.Description = "BasedOnEnumerated" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        // IsEnumerated ends up with two display texts: the DisplayName property
        // "BasedOnEnumerated" and a DisplayName flag "Based on Enumerated". Both are stored, and
        // which one a consumer shows is decided elsewhere, so changing the visible label may mean
        // editing both.
        definition.AddFlag("DisplayName", "Based on Enumerated");
		
		definition.Resolvers.SetResolvers("ATT", "IsEnumerated", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.RowCount
			definition = new PropDefinition("RowCount", "System.Int32");
		definition.DisplayName = "RowCount" ;
	definition.Description = "RowCount" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "RowCount", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ColCount
			definition = new PropDefinition("ColCount", "System.Int32");
		// ColCount differs from RowCount only in its Specificable flag with an empty value.
		// Neither sets a default, unlike AttRows and AttCols further down, which default to 3.
		definition.DisplayName = "ColCount" ;
	definition.Description = "ColCount" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Specificable", "");
		
		definition.Resolvers.SetResolvers("ATT", "ColCount", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.HelpKeyword
			definition = new PropDefinition("HelpKeyword", "System.Int32");
		definition.DisplayName = "HelpKeyword" ;
	definition.Description = "HelpKeyword" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "HelpKeyword", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IS_DESIGN
			definition = new PropDefinition("IS_DESIGN", "System.Boolean");
		// Stored as IS_DESIGN, shown as "Design", and the first Boolean in this method whose
		// default is true rather than false.
		definition.DisplayName = "Design" ;
	definition.Description = "Design" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "IS_DESIGN", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.OBJ_TYPE
			definition = new PropDefinition("OBJ_TYPE", "System.String");
		definition.DisplayName = "Object type" ;
	definition.Description = "Object type" ;
	// StandardValuesConverter is paired with string properties such as this one and with int
	// properties such as DKL_ENCRYPTION, so it is not tied to one value type. The default
	// "id_OTYPE_ATT" is a string token stored verbatim.
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		
		definition.Category = "\\General";
		definition.DefaultValue = "id_OTYPE_ATT";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Export", "false");
		
		definition.Resolvers.SetResolvers("ATT", "OBJ_TYPE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ALLOWNULL
			definition = new PropDefinition("ALLOWNULL", "System.Boolean");
		// Boolean with default false and the Vallevan flag, so it differs from idATTISFORMULA
		// above only in its names.
		definition.DisplayName = "AllowNull" ;
	definition.Description = "AllowNull" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "ALLOWNULL", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.EmptyAsNull
			definition = new PropDefinition("EmptyAsNull", "System.String");
		definition.DisplayName = "EmptyAsNull" ;
	definition.Description = "EmptyAsNull" ;
	// A string property using StandardValuesConverter with no default. It carries three flags:
	// Vallevan, a DisplayName flag "Nulls in Forms" that differs from its DisplayName property
	// "EmptyAsNull", and WebLayoutProperty.
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
        definition.AddFlag("DisplayName", "Nulls in Forms");
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "EmptyAsNull", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.id_ATT_EXTERNAL_STORAGE
			definition = new PropDefinition("id_ATT_EXTERNAL_STORAGE", "System.Boolean");
		// Defaults to true. The SpecificationName flag gives it the alternate name
		// ExternalStorage, and Specificable carries "IfApply". The same SpecificationName plus
		// Specificable "IfApply" pairing recurs on PROP_ATT_DOWNLOAD_OFFLINE and
		// idVarServiceExtName.
		definition.DisplayName = "Use External Storage Provider" ;
	definition.Description = "The Generator is set up to use an external storage provider, so blobs, images, audio and videos are stored there by default. Set this property to 'False' to store this attribute locally instead." ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
        definition.AddFlag("SpecificationName", "ExternalStorage");
        definition.AddFlag("Specificable", "IfApply");
		
		definition.Resolvers.SetResolvers("ATT", "id_ATT_EXTERNAL_STORAGE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ATT_TIMESTAMP
			definition = new PropDefinition("ATT_TIMESTAMP", "System.String");
		// A plain string with neither default nor flags; its display text and description repeat
		// the stored name.
		definition.DisplayName = "ATT_TIMESTAMP" ;
	definition.Description = "ATT_TIMESTAMP" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ATT_TIMESTAMP", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttBaseClass
			definition = new PropDefinition("AttBaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// AttBaseClass and ATTThemeClass share the value type ThemeClassReferenceList and both
		// leave the converter name as an empty literal. They differ in display text and in the
		// NoSpecifyValue flag, which only ATTThemeClass carries.
		definition.DisplayName = "AttBaseClass" ;
	definition.Description = "AttBaseClass" ;
	definition.ConverterTypeName = "";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttBaseClass", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ATTThemeClass
			definition = new PropDefinition("ATTThemeClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "Class" ;
	definition.Description = "Class" ;
	definition.ConverterTypeName = "";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
        // NoSpecifyValue stores the text "(none)" as a flag value. It is the only use of this flag
        // in the method.
        definition.AddFlag("NoSpecifyValue", "(none)");
		
		definition.Resolvers.SetResolvers("ATT", "ATTThemeClass", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idHELPSOURCE
			definition = new PropDefinition("idHELPSOURCE", "Jalnora.Elderen.Common.Parts.Help.HelpItemsPropertyValue, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Shown as "Help" with the description "Help Source". Unlike most custom-typed definitions
		// here, it names a converter, taken from the same Help namespace as its value type.
		definition.DisplayName = "Help" ;
	definition.Description = "Help Source" ;
	definition.ConverterTypeName = "Jalnora.Elderen.Common.Parts.Help.HelpItemsPropertyValueConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
		
		definition.Category = "\\General";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idHELPSOURCE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.VALLEVAN_METADATA
			definition = new PropDefinition("VALLEVAN_METADATA", "System.String");
		// The last entry in the plain \General group that is not prefixed DKL_ before the metadata
		// pair. Its display text and description are both "VallevanMetadata", with no flags.
		definition.DisplayName = "VallevanMetadata" ;
	definition.Description = "VallevanMetadata" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		// The default is the empty string, not null. VALLEVAN_METADATA, OBJECT_METADATA,
		// DKL_MIME_TYPE and the URI entries do the same.
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "VALLEVAN_METADATA", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.OBJECT_METADATA
			definition = new PropDefinition("OBJECT_METADATA", "System.String");
		// Same shape as VALLEVAN_METADATA, plus a Specificable flag with an empty value.
		definition.DisplayName = "ObjectMetadata" ;
	definition.Description = "ObjectMetadata" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Specificable", "");
		
		definition.Resolvers.SetResolvers("ATT", "OBJECT_METADATA", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DKL_RIGHT_TRIM
			definition = new PropDefinition("DKL_RIGHT_TRIM", "System.Boolean");
		// NoSearchable is set on DKL_RIGHT_TRIM, DKL_ISROWGUID, DKL_ENABLE_ATT_AUTH and
		// DKL_ISPASSWORD, all Booleans defaulting to false. The DKL_ string and int entries
		// between them carry no flags.
		definition.DisplayName = "Right Trim" ;
	definition.Description = "Right Trim" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("NoSearchable", "");
		
		definition.Resolvers.SetResolvers("ATT", "DKL_RIGHT_TRIM", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DKL_ISROWGUID
			definition = new PropDefinition("DKL_ISROWGUID", "System.Boolean");
		// Stored as DKL_ISROWGUID, shown as "Is Row Guid", described as "Unique identifier". Its
		// default is false.
		definition.DisplayName = "Is Row Guid" ;
	definition.Description = "Unique identifier" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("NoSearchable", "");
		
		definition.Resolvers.SetResolvers("ATT", "DKL_ISROWGUID", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DKL_ENABLE_ATT_AUTH
			definition = new PropDefinition("DKL_ENABLE_ATT_AUTH", "System.Boolean");
		definition.DisplayName = "Enable Authorization" ;
	definition.Description = "Enable Authorization" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("NoSearchable", "");
		
		definition.Resolvers.SetResolvers("ATT", "DKL_ENABLE_ATT_AUTH", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DKL_MIME_TYPE
			definition = new PropDefinition("DKL_MIME_TYPE", "System.String");
		// A string property with the string converter and no flags. Its default is assigned the
		// same way as for the metadata entries.
		definition.DisplayName = "Mime Type" ;
	definition.Description = "Mime Type" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "DKL_MIME_TYPE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DKL_ENCRYPTION
			definition = new PropDefinition("DKL_ENCRYPTION", "System.Int32");
		// An Int32 property that uses StandardValuesConverter instead of Int32Converter, with
		// default 0. DKL_CASING below is configured identically apart from its names.
		definition.DisplayName = "Encryption" ;
	definition.Description = "Encryption" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		
		definition.Category = "\\General";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "DKL_ENCRYPTION", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DKL_CASING
			definition = new PropDefinition("DKL_CASING", "System.Int32");
		definition.DisplayName = "Casing" ;
	definition.Description = "Casing" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		
		definition.Category = "\\General";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "DKL_CASING", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DKL_ISPASSWORD
			definition = new PropDefinition("DKL_ISPASSWORD", "System.Boolean");
		// Separate from the IsPassword definition under \General\Behavior. The two differ in name,
		// category and default (false here, none there), and nothing in this method links their
		// values.
		definition.DisplayName = "Is Password" ;
	definition.Description = "Is Password" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("NoSearchable", "");
		
		definition.Resolvers.SetResolvers("ATT", "DKL_ISPASSWORD", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttEditNameProtected
			definition = new PropDefinition("AttEditNameProtected", "System.Boolean");
		// The first of six Boolean definitions in the \General\EditFlags subcategory. Of the six,
		// only idIsAutoDefinedVariable sets a default, and none of them carries a flag.
		definition.DisplayName = "AttEditNameProtected" ;
	definition.Description = "AttEditNameProtected" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\EditFlags";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttEditNameProtected", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IsStandardVariable
			definition = new PropDefinition("IsStandardVariable", "System.Boolean");
		// Display text IsStandardVariable, description "Is standard variable". It has no default,
		// so it keeps PropDefinition's initial value.
		definition.DisplayName = "IsStandardVariable" ;
	definition.Description = "Is standard variable" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\EditFlags";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "IsStandardVariable", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idIsAutoDefinedVariable
			definition = new PropDefinition("idIsAutoDefinedVariable", "System.Boolean");
		// The one EditFlags entry with an explicit default, false. Its description, "Is
		// autodefined variable", differs from the display text.
		definition.DisplayName = "IsAutoDefinedVariable" ;
	definition.Description = "Is autodefined variable" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\EditFlags";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idIsAutoDefinedVariable", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttEditDisableArrays
			definition = new PropDefinition("AttEditDisableArrays", "System.Boolean");
		// AttEditDisableArrays, AttEditNewVariable and AttEditDontAssign below are identical apart
		// from their names: Boolean, EditFlags category, no default and no flags.
		definition.DisplayName = "AttEditDisableArrays" ;
	definition.Description = "AttEditDisableArrays" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\EditFlags";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttEditDisableArrays", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttEditNewVariable
			definition = new PropDefinition("AttEditNewVariable", "System.Boolean");
		definition.DisplayName = "AttEditNewVariable" ;
	definition.Description = "AttEditNewVariable" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\EditFlags";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttEditNewVariable", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttEditDontAssign
			definition = new PropDefinition("AttEditDontAssign", "System.Boolean");
		definition.DisplayName = "AttEditDontAssign" ;
	definition.Description = "AttEditDontAssign" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\EditFlags";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttEditDontAssign", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.SuperTypeKey
			definition = new PropDefinition("SuperTypeKey", "System.String");
		// Opens the \General\Type Definition group. Shown as "Supertype", it serializes its type,
		// is excluded from Export and Import, and carries Vallevan, giving it three flags.
		definition.DisplayName = "Supertype" ;
	definition.Description = "Name of supertype" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Export", "false");
        definition.AddFlag("Import", "false");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "SuperTypeKey", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DomainKey
			definition = new PropDefinition("DomainKey", "Jalnora.Elderen.Common.Objects.Domain, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// The value type is the Domain class named by an assembly-qualified string, with an empty
		// converter name and ShouldSerializeType "true". There are no flags.
		definition.DisplayName = "Domain" ;
	definition.Description = "Domain" ;
	definition.ConverterTypeName = "";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "DomainKey", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttEnumeratedDomain
			definition = new PropDefinition("AttEnumeratedDomain", "System.Boolean");
		// Boolean default false with Vallevan. It is distinct from IsEnumerated and HAS_DOMAIN,
		// which are separate definitions with their own names.
		definition.DisplayName = "Enumerated domain" ;
	definition.Description = "Enumerated domain" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AttEnumeratedDomain", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.VarBasedOn
			definition = new PropDefinition("VarBasedOn", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Every AttributeVariableReference definition in this method sets HideVariables "true":
		// VarBasedOn, AttFileTypeAtt, AttFileNameAtt, ControlItemValues and
		// ControlItemDescription. All of them except VarBasedOn and ControlItemValues also get
		// CanBeNone "true".
		definition.DisplayName = "Based on attribute" ;
	definition.Description = "Based on attribute" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("HideVariables", "true");
		
		definition.Resolvers.SetResolvers("ATT", "VarBasedOn", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idBasedOn
			definition = new PropDefinition("idBasedOn", "Jalnora.Elderen.Common.CustomTypes.BasedOnReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Uses the BasedOnReference type and carries AssertVARProperty and Vallevan.
		// AssertVARProperty also appears on idATTEXT, ATT_INITIAL_VALUE, AttRegEx and
		// AttValidationFailedMsg.
		definition.DisplayName = "Based on" ;
	definition.Description = "Based on" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("AssertVARProperty", "");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "idBasedOn", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ATTCUSTOMTYPE
			definition = new PropDefinition("ATTCUSTOMTYPE", "Jalnora.Elderen.Common.CustomTypes.AttCustomType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Shown as "Data Type". The related Type entry is shown as "Internal Data Type" and
		// OBJ_DATATYPE as "Internal Data Type (String)". These are three separate definitions with
		// separate names.
		definition.DisplayName = "Data Type" ;
	definition.Description = "Data Type" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "ATTCUSTOMTYPE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Type
			definition = new PropDefinition("Type", "System.String");
		// ShouldSerializeType is set after Category here, the reverse of most blocks. Each is a
		// separate property assignment on the definition.
		definition.DisplayName = "Internal Data Type" ;
	definition.Description = "Data type" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Type Definition";
		definition.ShouldSerializeType = "true";
		// Type defaults to "NUMERIC" and OBJ_DATATYPE below to "DT_NUMERIC". The two defaults are
		// separate literals, so changing one leaves the other as written.
		definition.DefaultValue = "NUMERIC";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Export", "false");
        // OnlyDefault is given an empty value here. ATT_PICTURE, ControlValues, GxWidth and
        // GxHeight use the same flag name with "IfReadonly".
        definition.AddFlag("OnlyDefault", "");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "Type", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.OBJ_DATATYPE
			definition = new PropDefinition("OBJ_DATATYPE", "System.String");
		definition.DisplayName = "Internal Data Type (String)" ;
	definition.Description = "Internal Data Type (String)" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = "DT_NUMERIC";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Export", "false");
		
		definition.Resolvers.SetResolvers("ATT", "OBJ_DATATYPE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Length
			definition = new PropDefinition("Length", "System.Int32");
		// With these defaults a new definition reads Length 4 and Decimals 0. Both serialize their
		// type and carry Vallevan.
		definition.DisplayName = "Length" ;
	definition.Description = "Length" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = 4;
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "Length", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Decimals
			definition = new PropDefinition("Decimals", "System.Int32");
		definition.DisplayName = "Decimals" ;
	definition.Description = "Decimals" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "Decimals", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttMaxLen
			definition = new PropDefinition("AttMaxLen", "System.Int32");
		// AttMaxLen has no flags, while AttAvgLen below carries Vallevan. Neither sets a default.
		definition.DisplayName = "Maximum length" ;
	definition.Description = "Maximum length" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttMaxLen", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttAvgLen
			definition = new PropDefinition("AttAvgLen", "System.Int32");
		definition.DisplayName = "Average length" ;
	definition.Description = "Average length" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AttAvgLen", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Signed
			definition = new PropDefinition("Signed", "System.Boolean");
		// Boolean with ShouldSerializeType "true" and default false. Among the Boolean entries in
		// this group, it is the one that serializes its type.
		definition.DisplayName = "Signed" ;
	definition.Description = "Signed" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.ShouldSerializeType = "true";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "Signed", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idDATEPRECISION
			definition = new PropDefinition("idDATEPRECISION", "System.String");
		// A string property with StandardValuesConverter whose default is the token
		// "idDATEPRECISION_SECONDS". Shown as "Precision", described as "Date Time Precision".
		definition.DisplayName = "Precision" ;
	definition.Description = "Date Time Precision" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = "idDATEPRECISION_SECONDS";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idDATEPRECISION", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idATTEXT
			definition = new PropDefinition("idATTEXT", "System.String");
		// Defaults to the string "Unknown" and carries AssertVARProperty and ShowAsTip. ShowAsTip
		// also appears on each of the image, video, audio and file Type* definitions that follow,
		// and on no other property.
		definition.DisplayName = "FileType" ;
	definition.Description = "File type" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = "Unknown";
		
		attributes = new List<Attribute>();
        definition.AddFlag("AssertVARProperty", "");
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "idATTEXT", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttFileTypeAtt
			definition = new PropDefinition("AttFileTypeAtt", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// AttFileTypeAtt and AttFileNameAtt are configured the same way apart from their names and
		// descriptions: AttributeVariableReference type, empty converter name, HideVariables and
		// CanBeNone.
		definition.DisplayName = "FileTypeAttribute" ;
	definition.Description = "File type attribute" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("HideVariables", "true");
        definition.AddFlag("CanBeNone", "true");
		
		definition.Resolvers.SetResolvers("ATT", "AttFileTypeAtt", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttFileNameAtt
			definition = new PropDefinition("AttFileNameAtt", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "FileNameAttribute" ;
	definition.Description = "File name attribute" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("HideVariables", "true");
        definition.AddFlag("CanBeNone", "true");
		
		definition.Resolvers.SetResolvers("ATT", "AttFileNameAtt", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeImageName
			definition = new PropDefinition("TypeImageName", "System.String");
		// The media definitions come in name, type and URI groups for image, video, audio and
		// file, plus Int32 width, height and file-size entries. Each carries the ShowAsTip flag.
		definition.DisplayName = "ImageName" ;
	definition.Description = "Image Name" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeImageName", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeImageType
			definition = new PropDefinition("TypeImageType", "System.String");
		definition.DisplayName = "ImageType" ;
	definition.Description = "Image Type" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeImageType", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeImageURI
			definition = new PropDefinition("TypeImageURI", "System.String");
		definition.DisplayName = "ImageURI" ;
	definition.Description = "Image URI" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeImageURI", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeImageWidth
			definition = new PropDefinition("TypeImageWidth", "System.Int32");
		// Int32 entries with the integer converter and no default; TypeImageHeight and
		// TypeFileSize follow the same shape.
		definition.DisplayName = "ImageWidth" ;
	definition.Description = "Image Width" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeImageWidth", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeImageHeight
			definition = new PropDefinition("TypeImageHeight", "System.Int32");
		definition.DisplayName = "ImageHeight" ;
	definition.Description = "Image Height" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeImageHeight", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeFileSize
			definition = new PropDefinition("TypeFileSize", "System.Int32");
		definition.DisplayName = "FileSize" ;
	definition.Description = "File Size" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeFileSize", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeVideoName
			definition = new PropDefinition("TypeVideoName", "System.String");
		// The video, audio and file groups repeat the image group's string pattern with their own
		// names.
		definition.DisplayName = "VideoName" ;
	definition.Description = "Video Name" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeVideoName", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeVideoType
			definition = new PropDefinition("TypeVideoType", "System.String");
		definition.DisplayName = "VideoType" ;
	definition.Description = "Video Type" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeVideoType", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeVideoURI
			definition = new PropDefinition("TypeVideoURI", "System.String");
		definition.DisplayName = "VideoURI" ;
	definition.Description = "Video URI" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeVideoURI", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeAudioName
			definition = new PropDefinition("TypeAudioName", "System.String");
		definition.DisplayName = "AudioName" ;
	definition.Description = "Audio Name" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeAudioName", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeAudioType
			definition = new PropDefinition("TypeAudioType", "System.String");
		definition.DisplayName = "AudioType" ;
	definition.Description = "Audio Type" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeAudioType", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeAudioURI
			definition = new PropDefinition("TypeAudioURI", "System.String");
		definition.DisplayName = "AudioURI" ;
	definition.Description = "Audio URI" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeAudioURI", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeFileName
			definition = new PropDefinition("TypeFileName", "System.String");
		definition.DisplayName = "FileName" ;
	definition.Description = "File Name" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeFileName", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TypeFileURI
			definition = new PropDefinition("TypeFileURI", "System.String");
		definition.DisplayName = "FileURI" ;
	definition.Description = "File URI" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
        definition.AddFlag("ShowAsTip", "");
		
		definition.Resolvers.SetResolvers("ATT", "TypeFileURI", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IDEnumDefinedValues
			definition = new PropDefinition("IDEnumDefinedValues", "Jalnora.Elderen.Common.CustomTypes.EnumValues, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Typed as EnumValues, with ShouldSerializeType set and two flags, Indexable "true" and
		// Vallevan.
		definition.DisplayName = "EnumValues" ;
	definition.Description = "EnumValues" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Type Definition";
		definition.ShouldSerializeType = "true";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Indexable", "true");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "IDEnumDefinedValues", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.EnumCompatibility
			definition = new PropDefinition("EnumCompatibility", "System.Boolean");
		// EnumCompatibility and ControlTypeCompatibility below are both Booleans defaulting to
		// false, with display text that differs from their stored names.
		definition.DisplayName = "Gx90Compatibility" ;
	definition.Description = "Gx90Compatibility" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "EnumCompatibility", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlTypeCompatibility
			definition = new PropDefinition("ControlTypeCompatibility", "System.Boolean");
		definition.DisplayName = "Gx90CompatibilityControlType" ;
	definition.Description = "Gx90CompatibilityControlType" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlTypeCompatibility", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttCollection
			definition = new PropDefinition("AttCollection", "System.Boolean");
		// Stored as AttCollection, shown as "Collection", default false, no flags.
		definition.DisplayName = "Collection" ;
	definition.Description = "Collection" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttCollection", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AUTOGENERATE_GUID
			definition = new PropDefinition("AUTOGENERATE_GUID", "System.Boolean");
		// Defaults to true and carries Vallevan. It is independent of the AUTONUMBER entries that
		// follow.
		definition.DisplayName = "Autogenerate Guid" ;
	definition.Description = "Set Autogenerate for Guid" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AUTOGENERATE_GUID", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AUTONUMBER
			definition = new PropDefinition("AUTONUMBER", "System.Boolean");
		// AUTONUMBER, AUTONUMBER_START and AUTONUMBER_STEP carry Vallevan and no default, while
		// AUTONUMBER_FORREPLICATION defaults to true and has no flag. The four are separate
		// definitions, and nothing here ties their values together.
		definition.DisplayName = "Autonumber" ;
	definition.Description = "Set automatic numbering on/off" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AUTONUMBER", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AUTONUMBER_START
			definition = new PropDefinition("AUTONUMBER_START", "System.Int32");
		// START and STEP are Int32 with the integer converter. Their absent defaults mean this
		// method supplies no starting number or increment.
		definition.DisplayName = "Autonumber start" ;
	definition.Description = "Set autonumbering starting value" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AUTONUMBER_START", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AUTONUMBER_STEP
			definition = new PropDefinition("AUTONUMBER_STEP", "System.Int32");
		definition.DisplayName = "Autonumber step" ;
	definition.Description = "Set autonumbering step value" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AUTONUMBER_STEP", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AUTONUMBER_FORREPLICATION
			definition = new PropDefinition("AUTONUMBER_FORREPLICATION", "System.Boolean");
		definition.DisplayName = "Autonumber for replication" ;
	definition.Description = "Enable/disable replication of autonumbering" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AUTONUMBER_FORREPLICATION", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttSubtype
			definition = new PropDefinition("AttSubtype", "System.Int32");
		// Int32 default 0, no flags, shown with its stored name.
		definition.DisplayName = "AttSubtype" ;
	definition.Description = "AttSubtype" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttSubtype", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.HAS_DOMAIN
			definition = new PropDefinition("HAS_DOMAIN", "System.Boolean");
		// HAS_DOMAIN and IS_SUBTYPE are both Booleans defaulting to false with no flags.
		definition.DisplayName = "Has domain" ;
	definition.Description = "Has domain" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "HAS_DOMAIN", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IS_SUBTYPE
			definition = new PropDefinition("IS_SUBTYPE", "System.Boolean");
		definition.DisplayName = "IS_SUBTYPE" ;
	definition.Description = "IS_SUBTYPE" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "IS_SUBTYPE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttNumDim
			definition = new PropDefinition("AttNumDim", "System.String");
		// A string property using StandardValuesConverter with no default, carrying Vallevan and
		// WebLayoutProperty.
		definition.DisplayName = "Dimensions" ;
	definition.Description = "Dimensions" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "AttNumDim", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttRows
			definition = new PropDefinition("AttRows", "System.Int32");
		definition.DisplayName = "Rows" ;
	definition.Description = "Rows" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		// AttRows and AttCols default to 3, whereas the earlier RowCount and ColCount have no
		// default. They are different properties with different names.
		definition.DefaultValue = 3;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttRows", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttCols
			definition = new PropDefinition("AttCols", "System.Int32");
		definition.DisplayName = "Columns" ;
	definition.Description = "Columns" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		definition.DefaultValue = 3;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttCols", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DataTypeString
			definition = new PropDefinition("DataTypeString", "System.String");
		// A plain string with Vallevan and no default, shown under its stored name.
		definition.DisplayName = "DataTypeString" ;
	definition.Description = "DataTypeString" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "DataTypeString", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ATT_INITIAL_VALUE
			definition = new PropDefinition("ATT_INITIAL_VALUE", "Jalnora.Elderen.Common.Objects.Formula, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Declares the Formula type, like the Formula property near the top, and carries five
		// flags, more than any other block here. FormulaTypeWithVariables appears only on this
		// definition.
		definition.DisplayName = "Initial value" ;
	definition.Description = "Initial value" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("FormulaTypeWithVariables", "true");
        definition.AddFlag("Indexable", "true");
        definition.AddFlag("AssertSDTProperty", "");
        definition.AddFlag("AssertVARProperty", "");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "ATT_INITIAL_VALUE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DB_NLS_SUPPORT
			definition = new PropDefinition("DB_NLS_SUPPORT", "System.String");
		// A string property with StandardValuesConverter and no default. Its BuildAction is
		// CreateDBAndRebuildAll, the only use of that value in this method.
		definition.DisplayName = "Enable national language support" ;
	definition.Description = "National language support" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Type Definition";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
        definition.AddFlag("BuildAction", "CreateDBAndRebuildAll");
		
		definition.Resolvers.SetResolvers("ATT", "DB_NLS_SUPPORT", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttValueRange
			definition = new PropDefinition("AttValueRange", "System.String");
		definition.DisplayName = "Value range" ;
	definition.Description = "Value range" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		// Opens the \General\Validation group of three string properties. All three carry
		// Vallevan, and the later two also carry AssertVARProperty.
		definition.Category = "\\General\\Validation";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AttValueRange", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttRegEx
			definition = new PropDefinition("AttRegEx", "System.String");
		definition.DisplayName = "Regular Expression" ;
	definition.Description = "Regular Expression" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Validation";
		
		attributes = new List<Attribute>();
        definition.AddFlag("AssertVARProperty", "");
        // Specificable here has the value "IfApply" rather than empty. The flag name is the same
        // either way, and only the value text differs.
        definition.AddFlag("Specificable", "IfApply");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AttRegEx", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttValidationFailedMsg
			definition = new PropDefinition("AttValidationFailedMsg", "System.String");
		definition.DisplayName = "Validation Failed Message" ;
	definition.Description = "Validation Failed Message" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Validation";
		
		attributes = new List<Attribute>();
        // Indexable "true" appears together with AssertVARProperty and Vallevan, giving this
        // definition three flags.
        definition.AddFlag("Indexable", "true");
        definition.AddFlag("AssertVARProperty", "");
        definition.AddFlag("Vallevan", "");
		
		definition.Resolvers.SetResolvers("ATT", "AttValidationFailedMsg", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idNUMNUMBERS
			definition = new PropDefinition("idNUMNUMBERS", "System.String");
		definition.DisplayName = "Left fill" ;
	definition.Description = "Left fill" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		// Opens the \General\Picture group. The default is a string token, and the other
		// StandardValuesConverter entries in this group likewise default to tokens.
		definition.Category = "\\General\\Picture";
		definition.DefaultValue = "idNUMNUMBERS_BLANK";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idNUMNUMBERS", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idTHOUSANDSEP
			definition = new PropDefinition("idTHOUSANDSEP", "System.Boolean");
		// Boolean default false with no flags; the only Boolean in the Picture group.
		definition.DisplayName = "Thousand separator" ;
	definition.Description = "Thousand separator" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Picture";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idTHOUSANDSEP", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idNUMPREFIX
			definition = new PropDefinition("idNUMPREFIX", "System.String");
		// A plain string with no default and no flags.
		definition.DisplayName = "Prefix" ;
	definition.Description = "Prefix" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Picture";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idNUMPREFIX", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idCHARCASE
			definition = new PropDefinition("idCHARCASE", "System.String");
		definition.DisplayName = "Case" ;
	definition.Description = "Case" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Picture";
		// idCHARCASE, idDATEFORMAT and idHOURFORMAT each use StandardValuesConverter with a token
		// default following the same naming as their stored names.
		definition.DefaultValue = "idCHARCASE_NONE";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idCHARCASE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idDATEFORMAT
			definition = new PropDefinition("idDATEFORMAT", "System.String");
		definition.DisplayName = "Date format" ;
	definition.Description = "Date format" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Picture";
		definition.DefaultValue = "idDATEFORMAT_SHORT";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idDATEFORMAT", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idHOURFORMAT
			definition = new PropDefinition("idHOURFORMAT", "System.String");
		definition.DisplayName = "Hour format" ;
	definition.Description = "Hour format" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Picture";
		definition.DefaultValue = "idHOURFORMAT_HOURMIN";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idHOURFORMAT", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ATT_PICTURE
			definition = new PropDefinition("ATT_PICTURE", "System.String");
		definition.DisplayName = "Picture" ;
	definition.Description = "Picture" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		// Carries Specificable "IfApply" and OnlyDefault "IfReadonly". GxWidth and GxHeight later
		// combine OnlyDefault "IfReadonly" with other flags.
		definition.Category = "\\General\\Picture";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Specificable", "IfApply");
        definition.AddFlag("OnlyDefault", "IfReadonly");
		
		definition.Resolvers.SetResolvers("ATT", "ATT_PICTURE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlType
			definition = new PropDefinition("ControlType", "System.Int32");
		definition.DisplayName = "ControlType" ;
	definition.Description = "ControlType" ;
	// The only definition in this method that sets EditorTypeName. The editor type is named by an
	// assembly-qualified string from a package assembly, and the converter by one from the common
	// assembly.
	definition.EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.ControlTypeUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa";
	definition.ConverterTypeName = "Jalnora.Elderen.Common.Converters.ControlTypeTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
		
		definition.Category = "\\General\\Control Info";
		// Default 2 as an int, matching System.Int32. This method only records the number; its
		// meaning lives in the converter and editor named above.
		definition.DefaultValue = 2;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlType", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IsUserControl
			definition = new PropDefinition("IsUserControl", "System.Boolean");
		definition.DisplayName = "IsUserControl" ;
	definition.Description = "IsUserControl" ;
	// Opens the user-control Booleans under \General\Control Info. IsUserControl itself has no
	// flags and no default.
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "IsUserControl", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IsUserControlWithFixedValues
			definition = new PropDefinition("IsUserControlWithFixedValues", "System.Boolean");
		definition.DisplayName = "IsUserControlWithFixedValue" ;
	definition.Description = "IsUserControlWithFixedValue" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        // SerializeToMetadata "false" appears on this definition and the two IsUserControlWith
        // entries that follow, and nowhere else.
        definition.AddFlag("SerializeToMetadata", "false");
		
		definition.Resolvers.SetResolvers("ATT", "IsUserControlWithFixedValues", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IsUserControlWithDynamicValues
			definition = new PropDefinition("IsUserControlWithDynamicValues", "System.Boolean");
		definition.DisplayName = "IsUserControlWithDynamicValue" ;
	definition.Description = "IsUserControlWithDynamicValue" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("SerializeToMetadata", "false");
		
		definition.Resolvers.SetResolvers("ATT", "IsUserControlWithDynamicValues", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IsUserControlWithCustomValues
			definition = new PropDefinition("IsUserControlWithCustomValues", "System.Boolean");
		definition.DisplayName = "IsUserControlWithCustomValues" ;
	definition.Description = "IsUserControlWithCustomValues" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("SerializeToMetadata", "false");
		
		definition.Resolvers.SetResolvers("ATT", "IsUserControlWithCustomValues", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.InputType
			definition = new PropDefinition("InputType", "System.Int32");
		definition.DisplayName = "InputType" ;
	// Int32 with StandardValuesConverter and default 0. Its description is longer than the display
	// text.
	definition.Description = "Enter and show data as values or as descriptions" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "InputType", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DataSourceFrom
			definition = new PropDefinition("DataSourceFrom", "System.String");
		definition.DisplayName = "Data Source From" ;
	definition.Description = "Indicates where the data used to fill the control is loaded from." ;
	definition.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		// DataSourceFrom defaults to "Values", while DataSourceFromEdit below defaults to
		// "Attributes". Both use the same DataSourceFromTypeConverter.
		definition.DefaultValue = "Values";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "DataSourceFrom", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DataSourceFromEdit
			definition = new PropDefinition("DataSourceFromEdit", "System.String");
		definition.DisplayName = "Data Source From Edit" ;
	definition.Description = "Indicates where the data used to fill the control is loaded from." ;
	definition.ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = "Attributes";
		
		attributes = new List<Attribute>();
        // The Edit variant keeps its own constructor name but carries a DisplayName flag with the
        // text its sibling shows and a SerializeMetadataName flag naming the sibling.
        // DataProviderEdit and the two DP*FieldSpecifierEdit entries follow the same pattern.
        definition.AddFlag("DisplayName", "Data Source From");
        definition.AddFlag("SerializeMetadataName", "DataSourceFrom");
		
		definition.Resolvers.SetResolvers("ATT", "DataSourceFromEdit", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DataProvider
			definition = new PropDefinition("DataProvider", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "Data Provider" ;
	definition.Description = "Data Provider object used to load data for the control." ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		 // Only three blocks put anything into the attributes list: DataProvider, DataProviderEdit
		 // and GetDescriptionByKeyProcedure. Each adds one attribute built by
		 // CustomAttributeFactory from a text spec that names KBObjectReferenceSettingsAttribute
		 // with settings in parentheses. The identifiers inside the spec are passed through as
		 // written.
		 attributes.Add( CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa") );
		
		definition.Resolvers.SetResolvers("ATT", "DataProvider", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DataProviderEdit
			definition = new PropDefinition("DataProviderEdit", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "Data Provider Edit" ;
	definition.Description = "Data Provider object used to load data for the control." ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		 // Uses a spec string identical to the one in the DataProvider block, copied literally.
		 // Editing one copy does not update the other.
		 attributes.Add( CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa") );
        definition.AddFlag("DisplayName", "Data Provider");
        definition.AddFlag("SerializeMetadataName", "DataProvider");
		
		definition.Resolvers.SetResolvers("ATT", "DataProviderEdit", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DataProviderParameters
			definition = new PropDefinition("DataProviderParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Typed as ObjectParametersType with an empty converter name and no flags.
		definition.DisplayName = "Parameters" ;
	definition.Description = "Allows specifying the list of parameters used to invoked the Data Provider." ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "DataProviderParameters", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DataProviderParametersEdit
			definition = new PropDefinition("DataProviderParametersEdit", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "Parameters Edit" ;
	definition.Description = "Allows specifying the list of parameters used to invoked the Data Provider." ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("DisplayName", "Parameters");
        // SerializeMetadataName here is "DataSourceParameters", which is not the constructor name
        // of the DataProviderParameters sibling. In the other Edit entries this value equals the
        // sibling's name.
        definition.AddFlag("SerializeMetadataName", "DataSourceParameters");
		
		definition.Resolvers.SetResolvers("ATT", "DataProviderParametersEdit", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlValues
			definition = new PropDefinition("ControlValues", "Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Typed as CT_GXTXVAL_type and shown as "Values", with OnlyDefault "IfReadonly".
		definition.DisplayName = "Values" ;
	definition.Description = "Values" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("OnlyDefault", "IfReadonly");
		
		definition.Resolvers.SetResolvers("ATT", "ControlValues", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlItemValues
			definition = new PropDefinition("ControlItemValues", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Loads values from an attribute reference. Unlike ControlItemDescription it does not get
		// CanBeNone.
		definition.DisplayName = "ItemValues" ;
	definition.Description = "Load Values from this attribute" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("HideVariables", "true");
		
		definition.Resolvers.SetResolvers("ATT", "ControlItemValues", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DPItemValuesFieldSpecifier
			definition = new PropDefinition("DPItemValuesFieldSpecifier", "System.String");
		// The DisplayName property "ItemValues Data Provider" differs from the DisplayName flag
		// "Item Values". Both are stored on the definition.
		definition.DisplayName = "ItemValues Data Provider" ;
	definition.Description = "Load Values from dataprovider using this field specifier" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("DisplayName", "Item Values");
		
		definition.Resolvers.SetResolvers("ATT", "DPItemValuesFieldSpecifier", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DPItemValuesFieldSpecifierEdit
			definition = new PropDefinition("DPItemValuesFieldSpecifierEdit", "System.String");
		definition.DisplayName = "ItemValues Data Provider Edit" ;
	definition.Description = "Load Values from dataprovider using this field specifier" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("DisplayName", "Item Values");
        definition.AddFlag("SerializeMetadataName", "DPItemValuesFieldSpecifier");
		
		definition.Resolvers.SetResolvers("ATT", "DPItemValuesFieldSpecifierEdit", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DPItemDescriptionFieldSpecifier
			definition = new PropDefinition("DPItemDescriptionFieldSpecifier", "System.String");
		// Mirrors the ItemValues pair for descriptions. The plain entry has only a DisplayName
		// flag, and the Edit entry adds SerializeMetadataName.
		definition.DisplayName = "ItemDescriptions Data Provider" ;
	definition.Description = "Load Descriptions from dataprovider using this field specifier" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("DisplayName", "Item Descriptions");
		
		definition.Resolvers.SetResolvers("ATT", "DPItemDescriptionFieldSpecifier", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.DPItemDescriptionFieldSpecifierEdit
			definition = new PropDefinition("DPItemDescriptionFieldSpecifierEdit", "System.String");
		definition.DisplayName = "ItemDescriptions Data Provider Edit" ;
	definition.Description = "Load Descriptions from dataprovider using this field specifier" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("DisplayName", "Item Descriptions");
        definition.AddFlag("SerializeMetadataName", "DPItemDescriptionFieldSpecifier");
		
		definition.Resolvers.SetResolvers("ATT", "DPItemDescriptionFieldSpecifierEdit", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlItemDescription
			definition = new PropDefinition("ControlItemDescription", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// An AttributeVariableReference with both HideVariables and CanBeNone "true".
		definition.DisplayName = "ItemDescriptions" ;
	definition.Description = "Load Descriptions from this attribute" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        definition.AddFlag("HideVariables", "true");
        definition.AddFlag("CanBeNone", "true");
		
		definition.Resolvers.SetResolvers("ATT", "ControlItemDescription", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.EditAutocomplete
			definition = new PropDefinition("EditAutocomplete", "System.Int32");
		// Int32 with StandardValuesConverter and default 0, shown as "Suggest". It is distinct
		// from the Boolean Autocomplete under \General\Behavior, which is shown as "InputHistory".
		definition.DisplayName = "Suggest" ;
	definition.Description = "Offer suggestions while editing" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "EditAutocomplete", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.GetDescriptionByKeyProcedure
			definition = new PropDefinition("GetDescriptionByKeyProcedure", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "GetDescriptionByKey Procedure" ;
	definition.Description = "Procedure that returns the description of a given value" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		 // This spec lists two AllowedType entries plus AllowNone, CreateMissingObject and
		 // MissingObjectNamespace, separated by commas inside the parentheses. It is the longest
		 // of the three attribute specs in this method.
		 attributes.Add( CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa") );
		
		definition.Resolvers.SetResolvers("ATT", "GetDescriptionByKeyProcedure", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.GetDescriptionByKeyProcedureParameters
			definition = new PropDefinition("GetDescriptionByKeyProcedureParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Typed as ObjectParametersType, like the DataProvider parameters. It carries no flags and
		// no attribute.
		definition.DisplayName = "GetDescriptionByKey Procedure Parameters" ;
	definition.Description = "Additional parameters to be added before the description and value parameters" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "GetDescriptionByKeyProcedureParameters", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.FilterOperator
			definition = new PropDefinition("FilterOperator", "System.Int32");
		definition.DisplayName = "FilterOperator" ;
	definition.Description = "How the suggestions relate to the edit contents" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		// FilterOperator defaults to 0 and MaxItems below to 5; both are Int32, but with different
		// converters.
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "FilterOperator", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.MaxItems
			definition = new PropDefinition("MaxItems", "System.Int32");
		definition.DisplayName = "SuggestMaxItems" ;
	definition.Description = "Maximum number of items in the suggestion list" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = 5;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "MaxItems", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlSortDescription
			definition = new PropDefinition("ControlSortDescription", "System.Boolean");
		definition.DisplayName = "SortDescriptions" ;
	definition.Description = "SortDescriptions" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		// ControlSortDescription defaults to true, while CaseSensitive below defaults to false.
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlSortDescription", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.CaseSensitive
			definition = new PropDefinition("CaseSensitive", "System.Boolean");
		definition.DisplayName = "CaseSensitive" ;
	definition.Description = "Whether to consider case when filtering suggestions" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "CaseSensitive", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlDirection
			definition = new PropDefinition("ControlDirection", "System.Int32");
		definition.DisplayName = "RadioDirection" ;
	definition.Description = "RadioDirection" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		// Int32 default 1 with StandardValuesConverter, shown as "RadioDirection".
		definition.DefaultValue = 1;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlDirection", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlTitle
			definition = new PropDefinition("ControlTitle", "System.String");
		// ControlTitle, ControlCheckValue and ControlUnCheckValue are plain strings with no
		// default and no flags.
		definition.DisplayName = "ControlTitle" ;
	definition.Description = "ControlTitle" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlTitle", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlCheckValue
			definition = new PropDefinition("ControlCheckValue", "System.String");
		definition.DisplayName = "CheckedValue" ;
	definition.Description = "CheckedValue" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlCheckValue", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlUnCheckValue
			definition = new PropDefinition("ControlUnCheckValue", "System.String");
		definition.DisplayName = "UncheckedValue" ;
	definition.Description = "UncheckedValue" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlUnCheckValue", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlWhere
			definition = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "Conditions" ;
	definition.Description = "Filter conditions" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
        // Typed as ConditionType and marked Indexable "true"; the only Indexable entry in the
        // Control Info group.
        definition.AddFlag("Indexable", "true");
		
		definition.Resolvers.SetResolvers("ATT", "ControlWhere", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ControlRestrictedBy
			definition = new PropDefinition("ControlRestrictedBy", "Jalnora.Elderen.Common.CustomTypes.ParseAttributesList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		// Typed as ParseAttributesList, shown as "InstantiatedAttributes". It has an empty
		// converter name and no flags.
		definition.DisplayName = "InstantiatedAttributes" ;
	definition.Description = "Additional restrictions by instantiated attributes list" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ControlRestrictedBy", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.count
			definition = new PropDefinition("count", "System.Int32");
		// The constructor name is lowercase "count" while the display text is "Count".
		// SetResolvers receives the lowercase form, matching the constructor.
		definition.DisplayName = "Count" ;
	definition.Description = "Count" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "count", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AddEmptyItem
			definition = new PropDefinition("AddEmptyItem", "System.Boolean");
		definition.DisplayName = "EmptyItem" ;
	definition.Description = "Adds an item for 'none/all' selection" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		// AddEmptyItem defaults to false. EmptyItemText below supplies the text for that item.
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AddEmptyItem", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.EmptyItemText
			definition = new PropDefinition("EmptyItemText", "System.String");
		definition.DisplayName = "EmptyItemText" ;
	definition.Description = "Text associated with the empty item" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		// The default is the string token "GX_EmptyItemText", and the TranslatableString flag
		// marks the value. invitemsg later carries the same flag.
		definition.DefaultValue = "GX_EmptyItemText";
		
		attributes = new List<Attribute>();
        definition.AddFlag("TranslatableString", "");
		
		definition.Resolvers.SetResolvers("ATT", "EmptyItemText", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AutoCorrection
			definition = new PropDefinition("AutoCorrection", "System.Boolean");
		definition.DisplayName = "Auto correction" ;
	definition.Description = "Auto correction" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		// AutoCorrection defaults to true. AutoCapitalization below is a string defaulting to
		// "FirstWord".
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AutoCorrection", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AutoCapitalization
			definition = new PropDefinition("AutoCapitalization", "System.String");
		definition.DisplayName = "Auto capitalization" ;
	definition.Description = "Auto capitalization" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = "FirstWord";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AutoCapitalization", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.NotifyContextChange
			definition = new PropDefinition("NotifyContextChange", "System.Boolean");
		// A Boolean with no default and no flags, shown under its stored name.
		definition.DisplayName = "NotifyContextChange" ;
	definition.Description = "NotifyContextChange" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "NotifyContextChange", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.MaximumUploadSize
			definition = new PropDefinition("MaximumUploadSize", "System.String");
		definition.DisplayName = "MaximumUploadSize" ;
	definition.Description = "Size of the image transfered to the server" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		// A string with StandardValuesConverter whose default is the lowercase token "large".
		definition.DefaultValue = "large";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "MaximumUploadSize", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.EnableZoom
			definition = new PropDefinition("EnableZoom", "System.Boolean");
		definition.DisplayName = "EnableZoom" ;
	definition.Description = "EnableZoom" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "EnableZoom", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.MaxZoom
			definition = new PropDefinition("MaxZoom", "System.Int32");
		definition.DisplayName = "Max Zoom" ;
	definition.Description = "Max Zoom" ;
	definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		// MaxZoom defaults to the int 100 and MaxZoomRel below to the string "Image". They are
		// separate definitions, and nothing here relates the number to the reference.
		definition.DefaultValue = 100;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "MaxZoom", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.MaxZoomRel
			definition = new PropDefinition("MaxZoomRel", "System.String");
		definition.DisplayName = "MaxZoomRelativeTo" ;
	definition.Description = "MaxZoomRelativeTo" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = "Image";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "MaxZoomRel", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ZoomOutsideControl
			definition = new PropDefinition("ZoomOutsideControl", "System.Boolean");
		// ZoomOutsideControl and EnableCopy below are Booleans defaulting to false with no flags.
		definition.DisplayName = "Zoom Outside Control" ;
	definition.Description = "Enables the image to expand outside the bounds of the control" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "ZoomOutsideControl", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.EnableCopy
			definition = new PropDefinition("EnableCopy", "System.Boolean");
		definition.DisplayName = "Enable Copy To Clipboard" ;
	definition.Description = "Enable Copy To Clipboard" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "EnableCopy", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idEnterKeyCaption
			definition = new PropDefinition("idEnterKeyCaption", "System.String");
		definition.DisplayName = "EnterKeyCaption" ;
	definition.Description = "Caption of the enter key." ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		// The category path goes three levels deep, \General\Control Info\Virtual Keyboard, and is
		// shared by the next two definitions.
		definition.Category = "\\General\\Control Info\\Virtual Keyboard";
		definition.DefaultValue = "Default";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idEnterKeyCaption", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idEnterEvent
			definition = new PropDefinition("idEnterEvent", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
		definition.DisplayName = "EnterEvent" ;
	definition.Description = "Action to make when user press enter key." ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Control Info\\Virtual Keyboard";
		// DefaultValue receives the string "<Platform Default>", so its runtime type is String
		// while the constructor names GxEventReference. Any conversion between the two happens
		// outside this method.
		definition.DefaultValue = "<Platform Default>";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idEnterEvent", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idDisplaysKeyboardOnFocus
			definition = new PropDefinition("idDisplaysKeyboardOnFocus", "System.Boolean");
		definition.DisplayName = "DisplaysKeyboardOnFocus" ;
	definition.Description = "Allows displaying or hiding the virtual keyboard when the field is focused." ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Control Info\\Virtual Keyboard";
		// Defaults to true; the last entry in the Virtual Keyboard path.
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idDisplaysKeyboardOnFocus", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Autocomplete
			definition = new PropDefinition("Autocomplete", "System.Boolean");
		// Opens \General\Behavior. It is stored as Autocomplete but shown as "InputHistory", with
		// default false and Specificable.
		definition.DisplayName = "InputHistory" ;
	definition.Description = "InputHistory" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Behavior";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("Specificable", "");
		
		definition.Resolvers.SetResolvers("ATT", "Autocomplete", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.IsPassword
			definition = new PropDefinition("IsPassword", "System.Boolean");
		// This IsPassword has no default. The earlier DKL_ISPASSWORD is a separate definition
		// under \General with default false.
		definition.DisplayName = "IsPassword" ;
	definition.Description = "IsPassword" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Behavior";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "IsPassword", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idEnableShowPasswordHint
			definition = new PropDefinition("idEnableShowPasswordHint", "System.Boolean");
		definition.DisplayName = "EnableShowPassword" ;
	definition.Description = "Enable to show a hint to show/hide the password mask" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Behavior";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "idEnableShowPasswordHint", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AttWidthScale
			definition = new PropDefinition("AttWidthScale", "System.String");
		definition.DisplayName = "Automatic width scale factor" ;
	definition.Description = "Automatic width scale factor" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Appearance";
		// The default "1" is a string, not a number, because the declared type is System.String.
		// StandardValuesConverter handles the value.
		definition.DefaultValue = "1";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "AttWidthScale", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.PROP_BLOB_DISPLAY
			definition = new PropDefinition("PROP_BLOB_DISPLAY", "System.Int32");
		definition.DisplayName = "Display" ;
	definition.Description = "Defines how control is displayed on screen" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Appearance";
		definition.DefaultValue = 0;
		
		attributes = new List<Attribute>();
        // WebLayoutProperty is set here and on EmptyAsNull, AttNumDim, PROP_BLOB_CONTENTTYPE,
        // AutoResize, GxWidth, GxHeight, BackColor, ForeColor, HorizontalAlignment and GxFormat.
        // Each time it has an empty value.
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "PROP_BLOB_DISPLAY", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.PROP_BLOB_CONTENTTYPE
			definition = new PropDefinition("PROP_BLOB_CONTENTTYPE", "System.String");
		definition.DisplayName = "ContentType" ;
	definition.Description = "Content type" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "PROP_BLOB_CONTENTTYPE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.AutoResize
			definition = new PropDefinition("AutoResize", "System.Boolean");
		// A Boolean with no default whose only flag is WebLayoutProperty.
		definition.DisplayName = "AutoResize" ;
	definition.Description = "AutoResize" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "AutoResize", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.GxWidth
			definition = new PropDefinition("GxWidth", "System.String");
		definition.DisplayName = "Width" ;
	definition.Description = "Calculated width of the element" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        // GxWidth and GxHeight are strings tagged SpecificationFormat "measure", OnlyDefault
        // "IfReadonly" and WebLayoutProperty. They are the only definitions here with
        // SpecificationFormat.
        definition.AddFlag("SpecificationFormat", "measure");
        definition.AddFlag("OnlyDefault", "IfReadonly");
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "GxWidth", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.GxHeight
			definition = new PropDefinition("GxHeight", "System.String");
		definition.DisplayName = "Height" ;
	definition.Description = "Calculated height of the element" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        definition.AddFlag("SpecificationFormat", "measure");
        definition.AddFlag("OnlyDefault", "IfReadonly");
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "GxHeight", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Fill
			definition = new PropDefinition("Fill", "System.Boolean");
		definition.DisplayName = "Fill" ;
	definition.Description = "Fill" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Appearance";
		// Defaults to true, with no flags.
		definition.DefaultValue = true;
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "Fill", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.BackColor
			definition = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
		// BackColor and ForeColor name System.Drawing.Color and its ColorConverter by
		// assembly-qualified strings. Neither sets a default.
		definition.DisplayName = "BackColor" ;
	definition.Description = "BackColor" ;
	definition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "BackColor", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.ForeColor
			definition = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
		definition.DisplayName = "ForeColor" ;
	definition.Description = "ForeColor" ;
	definition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "ForeColor", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.Font
			definition = new PropDefinition("Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
		// The Font type is named by string with an empty converter name, no default and no flags.
		definition.DisplayName = "Font" ;
	definition.Description = "Font" ;
	definition.ConverterTypeName = "";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "Font", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.HorizontalAlignment
			definition = new PropDefinition("HorizontalAlignment", "System.String");
		definition.DisplayName = "HorizontalAlignment" ;
	definition.Description = "HorizontalAlignment" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Appearance";
		// Defaults to the string "left". The OldId flag stores the value "Alignment" alongside
		// WebLayoutProperty.
		definition.DefaultValue = "left";
		
		attributes = new List<Attribute>();
        definition.AddFlag("OldId", "Alignment");
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "HorizontalAlignment", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.GxFormat
			definition = new PropDefinition("GxFormat", "System.Int32");
		definition.DisplayName = "Format" ;
	definition.Description = "Format" ;
	definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        // An Int32 with StandardValuesConverter and no default, carrying BuildAction "RebuildAll"
        // like ExternalNamespace.
        definition.AddFlag("BuildAction", "RebuildAll");
        definition.AddFlag("WebLayoutProperty", "");
		
		definition.Resolvers.SetResolvers("ATT", "GxFormat", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.TooltipText
			definition = new PropDefinition("TooltipText", "System.String");
		definition.DisplayName = "TooltipText" ;
	definition.Description = "TooltipText" ;
	// A plain string with no default and no flags.
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
		
		definition.Resolvers.SetResolvers("ATT", "TooltipText", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.invitemsg
			definition = new PropDefinition("invitemsg", "System.String");
		definition.DisplayName = "InviteMessage" ;
	// Marked Indexable "true" and TranslatableString, like EmptyItemText for the translatable
	// part.
	definition.Description = "Text to invite the user to interact with the object" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		definition.Category = "\\General\\Appearance";
		
		attributes = new List<Attribute>();
        definition.AddFlag("Indexable", "true");
        definition.AddFlag("TranslatableString", "");
		
		definition.Resolvers.SetResolvers("ATT", "invitemsg", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.PROP_ATT_DOWNLOAD_OFFLINE
			definition = new PropDefinition("PROP_ATT_DOWNLOAD_OFFLINE", "System.Boolean");
		definition.DisplayName = "Download content in Offline applications" ;
	definition.Description = "Download content in Offline applications" ;
	definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		// Alone in \General\Offline Behavior. It defaults to false and pairs SpecificationName
		// "DownloadOffline" with Specificable "IfApply".
		definition.Category = "\\General\\Offline Behavior";
		definition.DefaultValue = false;
		
		attributes = new List<Attribute>();
        definition.AddFlag("SpecificationName", "DownloadOffline");
        definition.AddFlag("Specificable", "IfApply");
		
		definition.Resolvers.SetResolvers("ATT", "PROP_ATT_DOWNLOAD_OFFLINE", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
		
				// ATT.idVarServiceExtName
			definition = new PropDefinition("idVarServiceExtName", "System.String");
		definition.DisplayName = "External Name" ;
	definition.Description = "External name used when the variable is a service parameter" ;
	definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		// The last definition and alone in \General\Interface Information. New properties go in
		// their own blocks before the closing brace. The order of blocks is the order of Add
		// calls.
		definition.Category = "\\General\\Interface Information";
		definition.DefaultValue = "";
		
		attributes = new List<Attribute>();
        definition.AddFlag("SpecificationName", "VarServiceExtName");
        definition.AddFlag("Specificable", "IfApply");
		
		definition.Resolvers.SetResolvers("ATT", "idVarServiceExtName", m_parentResolver, m_factory, false);
		
        definition.Attributes = attributes.ToArray();
		properties.Add(definition);
		
    	}
	}
}
