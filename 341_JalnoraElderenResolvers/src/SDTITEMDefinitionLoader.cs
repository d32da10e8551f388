/*
 * Builds the complete set of property definitions for an SDTITEM and writes them into a
 * PropDefinitionCollection supplied by the caller. Accept first installs a context resolver taken
 * from a shared factory. It then creates each PropDefinition in turn: it sets the display texts,
 * value type, converter, category and any default, attaches string flags, registers resolvers
 * keyed by "SDTITEM" and the definition's own name, copies an attribute list into it and appends
 * it. The factory and the parent resolver are static, so every loader instance and every call to
 * Accept share them. Accept only writes to the collection and never reads anything back from it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Has no instance state; all of its work happens in Accept. The only data it keeps are the two
	/// static fields, so any two instances produce the same definitions.
	/// </summary>
	public sealed class SDTITEMDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, before the type's static fields are first used, and shared by every loader
		/// instance. Accept takes the collection's context resolver from this object and also
		/// passes it into every SetResolvers call, so collection-level and property-level
		/// resolution both come from one factory. Replacing it changes resolution for all the
		/// SDTITEM properties built here.
		/// </summary>
		static IResolverFactory_v2 m_factory = new SDTITEMPropertyResolverFactory();
		/// <summary>
		/// Starts as null, and nothing in this class assigns it, so every SetResolvers call below
		/// receives a null parent resolver. How a null parent is treated is decided inside
		/// SetResolvers, not here.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Does no work. The empty base() call reaches object's constructor, because the class
		/// implements only an interface and derives from nothing else.
		/// </summary>
		public SDTITEMDefinitionLoader() : base()
		{
		}

		/// <summary>
		/// Fills properties in a fixed order and returns nothing. Each definition goes through the
		/// same steps: construct it with its name and assembly-qualified value type, set
		/// descriptive fields in an initializer, start a new attribute list, add flags, register
		/// resolvers under the same name, copy the attribute list into an array, then Add. A null
		/// properties argument fails at the first assignment with a NullReferenceException. Calling
		/// Accept twice on one collection adds every name a second time; whether duplicates are
		/// rejected is up to PropDefinitionCollection.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any definition is added, so the collection already carries the factory's
			// context resolver when the first property arrives. The same m_factory instance is
			// passed to each SetResolvers call later on.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Value types are given as assembly-qualified strings, not Type objects, and are
			// resolved outside this method. Name shows the pattern: value type System.String,
			// StringConverter for editing, ShouldSerializeType "true" as text, and Category
			// "\\General". The C# escape turns that category into the single-backslash path
			// \General at run time. Deeper paths such as "\\General\\Type Definition" become
			// \General\Type Definition, with one backslash between levels.
			PropDefinition p = new PropDefinition("Name", "System.String")
			{
				DisplayName = "Name",
				Description = "Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General",
			};

			// A new list is created for each definition and turned into an array before Add. The
			// next definition assigns a fresh list to pAttributes, so attributes added for one
			// property never show up on another. For Name the list stays empty, so Attributes
			// receives a zero-length array, not null.
			List<System.Attribute> pAttributes = new List<System.Attribute>();
			// Flags are name and value string pairs. An empty value, as here, is still a flag
			// entry. Other flags in this method pass "true", "false" or a word such as RebuildAll
			// or IfApply, and every value is handed over as text with no parsing here.
			p.AddFlag("Vallevan", "");
			// The first argument is the object kind, and the second must match the name given to
			// the PropDefinition constructor. Renaming a property therefore means changing both
			// strings together. Every call in this method passes the same two static objects and
			// false as the last argument.
			p.Resolvers.SetResolvers("SDTITEM", "Name", m_parentResolver, m_factory, false);
			// Assigned after the flags and resolvers. ToArray copies the list at this point, so
			// anything added to pAttributes afterwards would not reach the definition.
			p.Attributes = pAttributes.ToArray();
			// Definitions are appended in source order. That order groups them by Category,
			// starting with the \General entries and ending with the \SDTITEM ones.
			properties.Add(p);
			// Description repeats Name's shape: the same converter, ShouldSerializeType, category
			// and Vallevan flag. Only the property name passed to the constructor and to
			// SetResolvers differs.
			p = new PropDefinition("Description", "System.String")
			{
				DisplayName = "Description",
				Description = "Description",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "Description", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The property name HORIZONTAL_DESCRIPTION differs from its display text, Title. The
			// name is what the constructor and SetResolvers receive; DisplayName and Description
			// only change what is shown. It carries Indexable "true" and sets no
			// ShouldSerializeType.
			p = new PropDefinition("HORIZONTAL_DESCRIPTION", "System.String")
			{
				DisplayName = "Title",
				Description = "Title",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "true");
			p.Resolvers.SetResolvers("SDTITEM", "HORIZONTAL_DESCRIPTION", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Built like HORIZONTAL_DESCRIPTION, except that its Indexable flag has an empty value
			// where HORIZONTAL_DESCRIPTION and ContextualTitle pass "true". Keep the exact strings
			// if code elsewhere compares flag values rather than checking that the flag exists.
			p = new PropDefinition("VERTICAL_DESCRIPTION", "System.String")
			{
				DisplayName = "Column title",
				Description = "Column title",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "");
			p.Resolvers.SetResolvers("SDTITEM", "VERTICAL_DESCRIPTION", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ContextualTitle", "System.String")
			{
				DisplayName = "ContextualTitle",
				Description = "ContextualTitle",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "true");
			p.Resolvers.SetResolvers("SDTITEM", "ContextualTitle", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// ExternalName and ExternalNamespace both carry Specificable with an empty value plus
			// AssertSDTProperty, and ExternalNamespace also adds BuildAction "RebuildAll". A
			// definition can hold several flags because each AddFlag call adds one more, in the
			// order written.
			p = new PropDefinition("ExternalName", "System.String")
			{
				DisplayName = "Exposed name",
				Description = "Exposed name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Specificable", "");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "ExternalName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ExternalNamespace", "System.String")
			{
				DisplayName = "Exposed namespace",
				Description = "Exposed namespace",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Specificable", "");
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("BuildAction", "RebuildAll");
			p.Resolvers.SetResolvers("SDTITEM", "ExternalNamespace", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The value type is the project type Formula, named by a full assembly-qualified
			// string. ConverterTypeName is the empty string, so no converter type is named here.
			// The definition combines Indexable "true" with Vallevan.
			p = new PropDefinition("Formula", "Jalnora.Elderen.Common.Objects.Formula, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Formula",
				Description = "Formula",
				ConverterTypeName = "",
				ShouldSerializeType = "true",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "true");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "Formula", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Boolean definitions pair System.Boolean with BooleanConverter. Where they set a
			// default, it is a bool literal such as false here, so the default's runtime type
			// matches the declared value type.
			p = new PropDefinition("idATTISFORMULA", "System.Boolean")
			{
				DisplayName = "AttIsFormula",
				Description = "Attribute is formula",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "idATTISFORMULA", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Unlike idATTISFORMULA above, this boolean carries no Vallevan flag.
			p = new PropDefinition("idIsSDControl", "System.Boolean")
			{
				DisplayName = "IsSmartDeviceControl",
				Description = "IsSmartDeviceControl",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idIsSDControl", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Key is an Int32 with Int32Converter and DefaultValue 0. It adds no flags and gets an
			// empty attribute array.
			p = new PropDefinition("Key", "System.Int32")
			{
				DisplayName = "Id",
				Description = "Id",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "Key", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// DefaultValue is the boxed int 2, which matches System.Int32; what the number stands
			// for is not defined in this method. Export and Import are both set to the text
			// "false", not to a bool. This definition also serializes its type.
			p = new PropDefinition("Class", "System.Int32")
			{
				DisplayName = "AttriClass",
				Description = "AttriClass",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General",
				DefaultValue = 2,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Export", "false");
			p.AddFlag("Import", "false");
			p.Resolvers.SetResolvers("SDTITEM", "Class", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AttModelId defaults to 0, while AttType, right after it, sets no DefaultValue at
			// all. Neither adds flags, and both get empty attribute arrays.
			p = new PropDefinition("AttModelId", "System.Int32")
			{
				DisplayName = "AttModelId",
				Description = "AttModelId",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttModelId", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttType", "System.Int32")
			{
				DisplayName = "AttType",
				Description = "AttType",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttType", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The property holds two display texts. The initializer's DisplayName is
			// BasedOnEnumerated, and the DisplayName flag is the spaced text "Based on
			// Enumerated". Both are stored; which one a consumer shows is decided outside this
			// method.
			p = new PropDefinition("IsEnumerated", "System.Boolean")
			{
				DisplayName = "BasedOnEnumerated",
				Description = "BasedOnEnumerated",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Based on Enumerated");
			p.Resolvers.SetResolvers("SDTITEM", "IsEnumerated", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// RowCount and ColCount are Int32 values with no default. Only ColCount carries
			// Specificable, and its value is empty.
			p = new PropDefinition("RowCount", "System.Int32")
			{
				DisplayName = "RowCount",
				Description = "RowCount",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "RowCount", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ColCount", "System.Int32")
			{
				DisplayName = "ColCount",
				Description = "ColCount",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Specificable", "");
			p.Resolvers.SetResolvers("SDTITEM", "ColCount", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("HelpKeyword", "System.Int32")
			{
				DisplayName = "HelpKeyword",
				Description = "HelpKeyword",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "HelpKeyword", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// One of the Booleans that default to true rather than false. Others include
			// id_ATT_EXTERNAL_STORAGE, AUTOGENERATE_GUID, AUTONUMBER_FORREPLICATION,
			// ControlSortDescription, AutoCorrection, idDisplaysKeyboardOnFocus and Fill.
			p = new PropDefinition("IS_DESIGN", "System.Boolean")
			{
				DisplayName = "Design",
				Description = "Design",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "IS_DESIGN", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// A string edited through StandardValuesConverter with the default id_OTYPE_ATT, which
			// is an identifier string and not display text. Export "false" is set without a
			// matching Import flag, unlike Class and SuperTypeKey, which set both.
			p = new PropDefinition("OBJ_TYPE", "System.String")
			{
				DisplayName = "Object type",
				Description = "Object type",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General",
				DefaultValue = "id_OTYPE_ATT",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Export", "false");
			p.Resolvers.SetResolvers("SDTITEM", "OBJ_TYPE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Defaults to false and carries Vallevan.
			p = new PropDefinition("ALLOWNULL", "System.Boolean")
			{
				DisplayName = "AllowNull",
				Description = "AllowNull",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "ALLOWNULL", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("EmptyAsNull", "System.String")
			{
				DisplayName = "EmptyAsNull",
				Description = "EmptyAsNull",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			// The display name flag "Nulls in Forms" differs from the DisplayName property
			// "EmptyAsNull". The definition also carries Vallevan and WebLayoutProperty.
			p.AddFlag("DisplayName", "Nulls in Forms");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "EmptyAsNull", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// SpecificationName gives the property a second name, ExternalStorage, and
			// Specificable takes the value IfApply instead of an empty string.
			// PROP_ATT_DOWNLOAD_OFFLINE and idVarServiceExtName use the same pairing of
			// SpecificationName with Specificable IfApply.
			p = new PropDefinition("id_ATT_EXTERNAL_STORAGE", "System.Boolean")
			{
				DisplayName = "Use External Storage Provider",
				Description = "The Generator is set up to use an external storage provider, so blobs, images, audio and videos are stored there by default. Set this property to 'False' to store this attribute locally instead.",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "ExternalStorage");
			p.AddFlag("Specificable", "IfApply");
			p.Resolvers.SetResolvers("SDTITEM", "id_ATT_EXTERNAL_STORAGE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ATT_TIMESTAMP", "System.String")
			{
				DisplayName = "ATT_TIMESTAMP",
				Description = "ATT_TIMESTAMP",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ATT_TIMESTAMP", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AttBaseClass and ATTThemeClass share the value type ThemeClassReferenceList, and
			// neither names a converter. Only ATTThemeClass carries NoSpecifyValue, whose value
			// "(none)" is stored as literal text, parentheses included.
			p = new PropDefinition("AttBaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "AttBaseClass",
				Description = "AttBaseClass",
				ConverterTypeName = "",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttBaseClass", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ATTThemeClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Class",
				Description = "Class",
				ConverterTypeName = "",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("NoSpecifyValue", "(none)");
			p.Resolvers.SetResolvers("SDTITEM", "ATTThemeClass", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Unlike most project value types here, idHELPSOURCE names its own converter,
			// HelpItemsPropertyValueConverter, instead of leaving ConverterTypeName empty. The
			// value type and converter both live in the Jalnora.Elderen.Common assembly.
			p = new PropDefinition("idHELPSOURCE", "Jalnora.Elderen.Common.Parts.Help.HelpItemsPropertyValue, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Help",
				Description = "Help Source",
				ConverterTypeName = "Jalnora.Elderen.Common.Parts.Help.HelpItemsPropertyValueConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idHELPSOURCE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// VALLEVAN_METADATA and OBJECT_METADATA both default to the empty string. Only
			// OBJECT_METADATA carries Specificable.
			p = new PropDefinition("VALLEVAN_METADATA", "System.String")
			{
				DisplayName = "VallevanMetadata",
				Description = "VallevanMetadata",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "VALLEVAN_METADATA", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("OBJECT_METADATA", "System.String")
			{
				DisplayName = "ObjectMetadata",
				Description = "ObjectMetadata",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Specificable", "");
			p.Resolvers.SetResolvers("SDTITEM", "OBJECT_METADATA", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Each Boolean DKL_ definition defaults to false and carries NoSearchable:
			// DKL_RIGHT_TRIM, DKL_ISROWGUID, DKL_ENABLE_ATT_AUTH and DKL_ISPASSWORD. The
			// non-Boolean ones, DKL_MIME_TYPE, DKL_ENCRYPTION and DKL_CASING, add no flags.
			p = new PropDefinition("DKL_RIGHT_TRIM", "System.Boolean")
			{
				DisplayName = "Right Trim",
				Description = "Right Trim",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("NoSearchable", "");
			p.Resolvers.SetResolvers("SDTITEM", "DKL_RIGHT_TRIM", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DKL_ISROWGUID", "System.Boolean")
			{
				DisplayName = "Is Row Guid",
				Description = "Unique identifier",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("NoSearchable", "");
			p.Resolvers.SetResolvers("SDTITEM", "DKL_ISROWGUID", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DKL_ENABLE_ATT_AUTH", "System.Boolean")
			{
				DisplayName = "Enable Authorization",
				Description = "Enable Authorization",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("NoSearchable", "");
			p.Resolvers.SetResolvers("SDTITEM", "DKL_ENABLE_ATT_AUTH", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DKL_MIME_TYPE", "System.String")
			{
				DisplayName = "Mime Type",
				Description = "Mime Type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "DKL_MIME_TYPE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// DKL_ENCRYPTION and DKL_CASING are Int32 values edited through
			// StandardValuesConverter and defaulting to the int 0. The set of allowed integers is
			// not defined in this method.
			p = new PropDefinition("DKL_ENCRYPTION", "System.Int32")
			{
				DisplayName = "Encryption",
				Description = "Encryption",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "DKL_ENCRYPTION", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DKL_CASING", "System.Int32")
			{
				DisplayName = "Casing",
				Description = "Casing",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "DKL_CASING", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DKL_ISPASSWORD", "System.Boolean")
			{
				DisplayName = "Is Password",
				Description = "Is Password",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("NoSearchable", "");
			p.Resolvers.SetResolvers("SDTITEM", "DKL_ISPASSWORD", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// From here the Category is \General\EditFlags. The six definitions in that group are
			// Booleans with no flags. Only idIsAutoDefinedVariable sets a DefaultValue, which is
			// false.
			p = new PropDefinition("AttEditNameProtected", "System.Boolean")
			{
				DisplayName = "AttEditNameProtected",
				Description = "AttEditNameProtected",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\EditFlags",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttEditNameProtected", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("IsStandardVariable", "System.Boolean")
			{
				DisplayName = "IsStandardVariable",
				Description = "Is standard variable",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\EditFlags",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "IsStandardVariable", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idIsAutoDefinedVariable", "System.Boolean")
			{
				DisplayName = "IsAutoDefinedVariable",
				Description = "Is autodefined variable",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\EditFlags",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idIsAutoDefinedVariable", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttEditDisableArrays", "System.Boolean")
			{
				DisplayName = "AttEditDisableArrays",
				Description = "AttEditDisableArrays",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\EditFlags",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttEditDisableArrays", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttEditNewVariable", "System.Boolean")
			{
				DisplayName = "AttEditNewVariable",
				Description = "AttEditNewVariable",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\EditFlags",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttEditNewVariable", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttEditDontAssign", "System.Boolean")
			{
				DisplayName = "AttEditDontAssign",
				Description = "AttEditDontAssign",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\EditFlags",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttEditDontAssign", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("SuperTypeKey", "System.String")
			{
				DisplayName = "Supertype",
				Description = "Name of supertype",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			// Carries Export "false", Import "false" and Vallevan. The category moves to
			// \General\Type Definition from this definition on.
			p.AddFlag("Export", "false");
			p.AddFlag("Import", "false");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "SuperTypeKey", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The Domain value type has an empty ConverterTypeName and ShouldSerializeType "true",
			// and carries no flags. AttEnumeratedDomain and HAS_DOMAIN, further down, are separate
			// Boolean definitions, and both default to false.
			p = new PropDefinition("DomainKey", "Jalnora.Elderen.Common.Objects.Domain, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Domain",
				Description = "Domain",
				ConverterTypeName = "",
				ShouldSerializeType = "true",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "DomainKey", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// A Boolean defaulting to false with Vallevan. Nothing in this method links it to
			// IsEnumerated, which is a separate Boolean under \General with its own name and
			// resolvers.
			p = new PropDefinition("AttEnumeratedDomain", "System.Boolean")
			{
				DisplayName = "Enumerated domain",
				Description = "Enumerated domain",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AttEnumeratedDomain", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Carries HideVariables "true". idBasedOn below uses AssertVARProperty and Vallevan
			// instead.
			p = new PropDefinition("VarBasedOn", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Based on attribute",
				Description = "Based on attribute",
				ConverterTypeName = "",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("HideVariables", "true");
			p.Resolvers.SetResolvers("SDTITEM", "VarBasedOn", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idBasedOn", "Jalnora.Elderen.Common.CustomTypes.BasedOnReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Based on",
				Description = "Based on",
				ConverterTypeName = "",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("AssertVARProperty", "");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "idBasedOn", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The data type appears three ways in this group: ATTCUSTOMTYPE as a project type,
			// Type as a string defaulting to NUMERIC, and OBJ_DATATYPE as a string defaulting to
			// DT_NUMERIC. Each is a separate entry with its own name and resolvers, and nothing in
			// this method keeps their values in step.
			p = new PropDefinition("ATTCUSTOMTYPE", "Jalnora.Elderen.Common.CustomTypes.AttCustomType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Data Type",
				Description = "Data Type",
				ConverterTypeName = "",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "ATTCUSTOMTYPE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Type adds three flags: Export "false", OnlyDefault with an empty value, and
			// Vallevan. OBJ_DATATYPE, next, keeps only Export "false" and swaps StringConverter
			// for StandardValuesConverter.
			p = new PropDefinition("Type", "System.String")
			{
				DisplayName = "Internal Data Type",
				Description = "Data type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General\\Type Definition",
				DefaultValue = "NUMERIC",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Export", "false");
			p.AddFlag("OnlyDefault", "");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "Type", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("OBJ_DATATYPE", "System.String")
			{
				DisplayName = "Internal Data Type (String)",
				Description = "Internal Data Type (String)",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Type Definition",
				DefaultValue = "DT_NUMERIC",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Export", "false");
			p.Resolvers.SetResolvers("SDTITEM", "OBJ_DATATYPE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Length defaults to 4 and Decimals to 0. Both are boxed ints that match System.Int32,
			// and both serialize their type and carry Vallevan.
			p = new PropDefinition("Length", "System.Int32")
			{
				DisplayName = "Length",
				Description = "Length",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General\\Type Definition",
				DefaultValue = 4,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "Length", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Carries ShouldSerializeType "true" and Vallevan, as Length above does.
			p = new PropDefinition("Decimals", "System.Int32")
			{
				DisplayName = "Decimals",
				Description = "Decimals",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General\\Type Definition",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "Decimals", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// No DefaultValue and no flags, unlike AttAvgLen below, which carries Vallevan.
			p = new PropDefinition("AttMaxLen", "System.Int32")
			{
				DisplayName = "Maximum length",
				Description = "Maximum length",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttMaxLen", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttAvgLen", "System.Int32")
			{
				DisplayName = "Average length",
				Description = "Average length",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AttAvgLen", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Signed serializes its type and defaults to false, but unlike Length and Decimals it
			// carries no Vallevan flag.
			p = new PropDefinition("Signed", "System.Boolean")
			{
				DisplayName = "Signed",
				Description = "Signed",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = "true",
				Category = "\\General\\Type Definition",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "Signed", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Several string defaults are identifiers prefixed with their own property name and
			// paired with StandardValuesConverter: idDATEPRECISION_SECONDS here, and later
			// idNUMNUMBERS_BLANK, idCHARCASE_NONE, idDATEFORMAT_SHORT and idHOURFORMAT_HOURMIN.
			// Renaming a property does not rename these strings.
			p = new PropDefinition("idDATEPRECISION", "System.String")
			{
				DisplayName = "Precision",
				Description = "Date Time Precision",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Type Definition",
				DefaultValue = "idDATEPRECISION_SECONDS",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idDATEPRECISION", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// idATTEXT defaults to the string Unknown and carries AssertVARProperty and ShowAsTip.
			// ShowAsTip is also added to every TypeImage, TypeVideo, TypeAudio and TypeFile
			// definition that follows.
			p = new PropDefinition("idATTEXT", "System.String")
			{
				DisplayName = "FileType",
				Description = "File type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = "Unknown",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("AssertVARProperty", "");
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "idATTEXT", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AttFileTypeAtt and AttFileNameAtt both refer to an attribute through
			// AttributeVariableReference and carry HideVariables "true" and CanBeNone "true".
			// VarBasedOn, earlier, has HideVariables without CanBeNone.
			p = new PropDefinition("AttFileTypeAtt", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "FileTypeAttribute",
				Description = "File type attribute",
				ConverterTypeName = "",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("HideVariables", "true");
			p.AddFlag("CanBeNone", "true");
			p.Resolvers.SetResolvers("SDTITEM", "AttFileTypeAtt", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttFileNameAtt", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "FileNameAttribute",
				Description = "File name attribute",
				ConverterTypeName = "",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("HideVariables", "true");
			p.AddFlag("CanBeNone", "true");
			p.Resolvers.SetResolvers("SDTITEM", "AttFileNameAtt", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeImageName", "System.String")
			{
				DisplayName = "ImageName",
				Description = "Image Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeImageName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeImageType", "System.String")
			{
				DisplayName = "ImageType",
				Description = "Image Type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeImageType", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Among the media definitions, only the URI entries set DefaultValue, each to the
			// empty string. The Name, Type, Width, Height and FileSize entries leave DefaultValue
			// unset.
			p = new PropDefinition("TypeImageURI", "System.String")
			{
				DisplayName = "ImageURI",
				Description = "Image URI",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeImageURI", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// TypeImageWidth, TypeImageHeight and TypeFileSize are Int32 values with
			// Int32Converter and no default. The other media entries are strings.
			p = new PropDefinition("TypeImageWidth", "System.Int32")
			{
				DisplayName = "ImageWidth",
				Description = "Image Width",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeImageWidth", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeImageHeight", "System.Int32")
			{
				DisplayName = "ImageHeight",
				Description = "Image Height",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeImageHeight", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeFileSize", "System.Int32")
			{
				DisplayName = "FileSize",
				Description = "File Size",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeFileSize", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeVideoName", "System.String")
			{
				DisplayName = "VideoName",
				Description = "Video Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeVideoName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeVideoType", "System.String")
			{
				DisplayName = "VideoType",
				Description = "Video Type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeVideoType", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeVideoURI", "System.String")
			{
				DisplayName = "VideoURI",
				Description = "Video URI",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeVideoURI", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeAudioName", "System.String")
			{
				DisplayName = "AudioName",
				Description = "Audio Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeAudioName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeAudioType", "System.String")
			{
				DisplayName = "AudioType",
				Description = "Audio Type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeAudioType", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeAudioURI", "System.String")
			{
				DisplayName = "AudioURI",
				Description = "Audio URI",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeAudioURI", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeFileName", "System.String")
			{
				DisplayName = "FileName",
				Description = "File Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeFileName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TypeFileURI", "System.String")
			{
				DisplayName = "FileURI",
				Description = "File URI",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("ShowAsTip", "");
			p.Resolvers.SetResolvers("SDTITEM", "TypeFileURI", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Carries Indexable "true", Vallevan and ShouldSerializeType "true". The value type is
			// a project type with no converter string.
			p = new PropDefinition("IDEnumDefinedValues", "Jalnora.Elderen.Common.CustomTypes.EnumValues, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "EnumValues",
				Description = "EnumValues",
				ConverterTypeName = "",
				ShouldSerializeType = "true",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "true");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "IDEnumDefinedValues", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// EnumCompatibility and ControlTypeCompatibility are separate Booleans that default to
			// false and have no flags. Their display names differ only by the ControlType suffix.
			p = new PropDefinition("EnumCompatibility", "System.Boolean")
			{
				DisplayName = "Gx90Compatibility",
				Description = "Gx90Compatibility",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "EnumCompatibility", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlTypeCompatibility", "System.Boolean")
			{
				DisplayName = "Gx90CompatibilityControlType",
				Description = "Gx90CompatibilityControlType",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlTypeCompatibility", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// A Boolean defaulting to false with no flags. It is kept apart from the
			// collection-related entries idCollectionItemName and idXmlCollectionItemName, which
			// come later under \SDTITEM.
			p = new PropDefinition("AttCollection", "System.Boolean")
			{
				DisplayName = "Collection",
				Description = "Collection",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttCollection", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AUTOGENERATE_GUID defaults to true and carries Vallevan. AUTONUMBER, just after it,
			// also carries Vallevan but sets no DefaultValue.
			p = new PropDefinition("AUTOGENERATE_GUID", "System.Boolean")
			{
				DisplayName = "Autogenerate Guid",
				Description = "Set Autogenerate for Guid",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AUTOGENERATE_GUID", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AUTONUMBER", "System.Boolean")
			{
				DisplayName = "Autonumber",
				Description = "Set automatic numbering on/off",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AUTONUMBER", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AUTONUMBER_START and AUTONUMBER_STEP set no DefaultValue. Both carry Vallevan, as
			// AUTONUMBER does.
			p = new PropDefinition("AUTONUMBER_START", "System.Int32")
			{
				DisplayName = "Autonumber start",
				Description = "Set autonumbering starting value",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AUTONUMBER_START", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AUTONUMBER_STEP", "System.Int32")
			{
				DisplayName = "Autonumber step",
				Description = "Set autonumbering step value",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AUTONUMBER_STEP", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Defaults to true and, unlike the three AUTONUMBER definitions above it, carries no
			// Vallevan flag.
			p = new PropDefinition("AUTONUMBER_FORREPLICATION", "System.Boolean")
			{
				DisplayName = "Autonumber for replication",
				Description = "Enable/disable replication of autonumbering",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AUTONUMBER_FORREPLICATION", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AttSubtype defaults to 0, and HAS_DOMAIN and IS_SUBTYPE, next, default to false.
			// None of the three adds flags or attributes.
			p = new PropDefinition("AttSubtype", "System.Int32")
			{
				DisplayName = "AttSubtype",
				Description = "AttSubtype",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttSubtype", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("HAS_DOMAIN", "System.Boolean")
			{
				DisplayName = "Has domain",
				Description = "Has domain",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "HAS_DOMAIN", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("IS_SUBTYPE", "System.Boolean")
			{
				DisplayName = "IS_SUBTYPE",
				Description = "IS_SUBTYPE",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "IS_SUBTYPE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// A string with StandardValuesConverter and no DefaultValue. It carries Vallevan and
			// WebLayoutProperty.
			p = new PropDefinition("AttNumDim", "System.String")
			{
				DisplayName = "Dimensions",
				Description = "Dimensions",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "AttNumDim", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AttRows and AttCols both default to 3 and add no flags. They follow AttNumDim, which
			// leaves its default unset.
			p = new PropDefinition("AttRows", "System.Int32")
			{
				DisplayName = "Rows",
				Description = "Rows",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = 3,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttRows", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttCols", "System.Int32")
			{
				DisplayName = "Columns",
				Description = "Columns",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
				DefaultValue = 3,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttCols", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// A string with Vallevan and no default. It is separate from Type and OBJ_DATATYPE,
			// which hold their own values under their own names.
			p = new PropDefinition("DataTypeString", "System.String")
			{
				DisplayName = "DataTypeString",
				Description = "DataTypeString",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "DataTypeString", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Uses the same Formula value type as the Formula property but carries five flags,
			// more than any other definition here: FormulaTypeWithVariables "true", Indexable
			// "true", AssertSDTProperty, AssertVARProperty and Vallevan.
			p = new PropDefinition("ATT_INITIAL_VALUE", "Jalnora.Elderen.Common.Objects.Formula, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Initial value",
				Description = "Initial value",
				ConverterTypeName = "",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("FormulaTypeWithVariables", "true");
			p.AddFlag("Indexable", "true");
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("AssertVARProperty", "");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "ATT_INITIAL_VALUE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// A string edited through StandardValuesConverter with no default. It is the last
			// entry in \General\Type Definition; the validation settings start with AttValueRange.
			p = new PropDefinition("DB_NLS_SUPPORT", "System.String")
			{
				DisplayName = "Enable national language support",
				Description = "National language support",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Type Definition",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			// The only definition with BuildAction "CreateDBAndRebuildAll". It also carries
			// Vallevan.
			p.AddFlag("BuildAction", "CreateDBAndRebuildAll");
			p.Resolvers.SetResolvers("SDTITEM", "DB_NLS_SUPPORT", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The Category changes to \General\Validation here. AttValueRange is a free-text
			// string whose only flag is Vallevan.
			p = new PropDefinition("AttValueRange", "System.String")
			{
				DisplayName = "Value range",
				Description = "Value range",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Validation",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AttValueRange", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// AttRegEx stores Specificable "IfApply" and NoSpecify side by side. How a consumer
			// reconciles the two is not decided in this method.
			p = new PropDefinition("AttRegEx", "System.String")
			{
				DisplayName = "Regular Expression",
				Description = "Regular Expression",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Validation",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("AssertVARProperty", "");
			p.AddFlag("Specificable", "IfApply");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AttRegEx", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AttValidationFailedMsg", "System.String")
			{
				DisplayName = "Validation Failed Message",
				Description = "Validation Failed Message",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Validation",
			};

			// Unlike AttRegEx, this definition carries Indexable "true" and no Specificable flag.
			// It keeps AssertVARProperty, NoSpecify and Vallevan.
			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "true");
			p.AddFlag("AssertVARProperty", "");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SDTITEM", "AttValidationFailedMsg", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// First of the seven \General\Picture entries. The first six add no flags;
			// ATT_PICTURE, the seventh, adds three.
			p = new PropDefinition("idNUMNUMBERS", "System.String")
			{
				DisplayName = "Left fill",
				Description = "Left fill",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Picture",
				DefaultValue = "idNUMNUMBERS_BLANK",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idNUMNUMBERS", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idTHOUSANDSEP", "System.Boolean")
			{
				DisplayName = "Thousand separator",
				Description = "Thousand separator",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Picture",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idTHOUSANDSEP", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idNUMPREFIX", "System.String")
			{
				DisplayName = "Prefix",
				Description = "Prefix",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Picture",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idNUMPREFIX", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idCHARCASE", "System.String")
			{
				DisplayName = "Case",
				Description = "Case",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Picture",
				DefaultValue = "idCHARCASE_NONE",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idCHARCASE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idDATEFORMAT", "System.String")
			{
				DisplayName = "Date format",
				Description = "Date format",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Picture",
				DefaultValue = "idDATEFORMAT_SHORT",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idDATEFORMAT", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idHOURFORMAT", "System.String")
			{
				DisplayName = "Hour format",
				Description = "Hour format",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Picture",
				DefaultValue = "idHOURFORMAT_HOURMIN",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idHOURFORMAT", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Defaults to the empty string and carries Specificable IfApply, NoSpecify and
			// OnlyDefault IfReadonly. GxWidth and GxHeight use the same NoSpecify plus OnlyDefault
			// IfReadonly pairing.
			p = new PropDefinition("ATT_PICTURE", "System.String")
			{
				DisplayName = "Picture",
				Description = "Picture",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Picture",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Specificable", "IfApply");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.Resolvers.SetResolvers("SDTITEM", "ATT_PICTURE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The only definition here that sets EditorTypeName, which names a UI type editor from
			// another assembly, alongside its own ControlTypeTypeConverter. DefaultValue is the
			// int 2; what that number means is decided by code outside this method.
			p = new PropDefinition("ControlType", "System.Int32")
			{
				DisplayName = "ControlType",
				Description = "ControlType",
				EditorTypeName = "Jalnora.Packages.Elderen.UI.TypeEditors.ControlTypeUITypeEditor, Jalnora.Packages.IxroRen, PublicKeyToken=6f5bf81c27b6b8aa",
				ConverterTypeName = "Jalnora.Elderen.Common.Converters.ControlTypeTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = 2,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlType", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// IsUserControl and the three IsUserControlWith variants are Booleans with no
			// defaults. Only the three variants carry SerializeToMetadata "false".
			p = new PropDefinition("IsUserControl", "System.Boolean")
			{
				DisplayName = "IsUserControl",
				Description = "IsUserControl",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "IsUserControl", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("IsUserControlWithFixedValues", "System.Boolean")
			{
				DisplayName = "IsUserControlWithFixedValue",
				Description = "IsUserControlWithFixedValue",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SerializeToMetadata", "false");
			p.Resolvers.SetResolvers("SDTITEM", "IsUserControlWithFixedValues", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("IsUserControlWithDynamicValues", "System.Boolean")
			{
				DisplayName = "IsUserControlWithDynamicValue",
				Description = "IsUserControlWithDynamicValue",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SerializeToMetadata", "false");
			p.Resolvers.SetResolvers("SDTITEM", "IsUserControlWithDynamicValues", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("IsUserControlWithCustomValues", "System.Boolean")
			{
				DisplayName = "IsUserControlWithCustomValues",
				Description = "IsUserControlWithCustomValues",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SerializeToMetadata", "false");
			p.Resolvers.SetResolvers("SDTITEM", "IsUserControlWithCustomValues", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("InputType", "System.Int32")
			{
				DisplayName = "InputType",
				Description = "Enter and show data as values or as descriptions",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "InputType", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// DataSourceFrom and DataSourceFromEdit share a converter and description but have
			// different defaults: Values for the plain entry and Attributes for the Edit entry.
			p = new PropDefinition("DataSourceFrom", "System.String")
			{
				DisplayName = "Data Source From",
				Description = "Indicates where the data used to fill the control is loaded from.",
				ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = "Values",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "DataSourceFrom", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The Edit entries follow a pattern: a property name ending in Edit, a DisplayName
			// flag with the shorter text, and SerializeMetadataName giving the name used in
			// metadata, here DataSourceFrom. DataProviderEdit and the two DPItem Edit definitions
			// map back to their plain entry's name the same way.
			p = new PropDefinition("DataSourceFromEdit", "System.String")
			{
				DisplayName = "Data Source From Edit",
				Description = "Indicates where the data used to fill the control is loaded from.",
				ConverterTypeName = "Jalnora.Elderen.Common.Converters.DataSourceFromTypeConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = "Attributes",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Data Source From");
			p.AddFlag("SerializeMetadataName", "DataSourceFrom");
			p.Resolvers.SetResolvers("SDTITEM", "DataSourceFromEdit", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The value type comes from a different assembly from the other custom types here,
			// Jalnora.Architecture.Common. Its settings attribute below is built in that same
			// assembly's namespace.
			p = new PropDefinition("DataProvider", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Data Provider",
				Description = "Data Provider object used to load data for the control.",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			// CustomAttributeFactory.Create builds the attribute from one string: the attribute
			// type with named arguments in parentheses, followed by the assembly name. The
			// AllowedType value is an identifier passed through unchanged. DataProviderEdit adds
			// an identical string, so both carry the same settings; changing one without the other
			// makes them differ.
			pAttributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.Resolvers.SetResolvers("SDTITEM", "DataProvider", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DataProviderEdit", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Data Provider Edit",
				Description = "Data Provider object used to load data for the control.",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			pAttributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2a9e9aba-d2de-4801-ae7f-5e3819222daf),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.AddFlag("DisplayName", "Data Provider");
			p.AddFlag("SerializeMetadataName", "DataProvider");
			p.Resolvers.SetResolvers("SDTITEM", "DataProviderEdit", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DataProviderParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Parameters",
				Description = "Allows specifying the list of parameters used to invoked the Data Provider.",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "DataProviderParameters", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Its SerializeMetadataName value is DataSourceParameters, and its DisplayName flag
			// reads Parameters, which is the display text of DataProviderParameters.
			p = new PropDefinition("DataProviderParametersEdit", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Parameters Edit",
				Description = "Allows specifying the list of parameters used to invoked the Data Provider.",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Parameters");
			p.AddFlag("SerializeMetadataName", "DataSourceParameters");
			p.Resolvers.SetResolvers("SDTITEM", "DataProviderParametersEdit", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// ControlValues holds its value list in a project type and carries OnlyDefault
			// IfReadonly. ControlItemValues, next, points at an attribute with HideVariables
			// "true" but no CanBeNone; ControlItemDescription adds CanBeNone.
			p = new PropDefinition("ControlValues", "Jalnora.Elderen.Common.CustomTypes.CT_GXTXVAL_type, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Values",
				Description = "Values",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.Resolvers.SetResolvers("SDTITEM", "ControlValues", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlItemValues", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "ItemValues",
				Description = "Load Values from this attribute",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("HideVariables", "true");
			p.Resolvers.SetResolvers("SDTITEM", "ControlItemValues", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The DPItem field specifiers are plain strings. Their DisplayName flags, "Item
			// Values" and "Item Descriptions", differ from their initializer DisplayNames, and
			// each Edit twin maps back to the plain name through SerializeMetadataName.
			p = new PropDefinition("DPItemValuesFieldSpecifier", "System.String")
			{
				DisplayName = "ItemValues Data Provider",
				Description = "Load Values from dataprovider using this field specifier",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Item Values");
			p.Resolvers.SetResolvers("SDTITEM", "DPItemValuesFieldSpecifier", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DPItemValuesFieldSpecifierEdit", "System.String")
			{
				DisplayName = "ItemValues Data Provider Edit",
				Description = "Load Values from dataprovider using this field specifier",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Item Values");
			p.AddFlag("SerializeMetadataName", "DPItemValuesFieldSpecifier");
			p.Resolvers.SetResolvers("SDTITEM", "DPItemValuesFieldSpecifierEdit", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DPItemDescriptionFieldSpecifier", "System.String")
			{
				DisplayName = "ItemDescriptions Data Provider",
				Description = "Load Descriptions from dataprovider using this field specifier",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Item Descriptions");
			p.Resolvers.SetResolvers("SDTITEM", "DPItemDescriptionFieldSpecifier", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("DPItemDescriptionFieldSpecifierEdit", "System.String")
			{
				DisplayName = "ItemDescriptions Data Provider Edit",
				Description = "Load Descriptions from dataprovider using this field specifier",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("DisplayName", "Item Descriptions");
			p.AddFlag("SerializeMetadataName", "DPItemDescriptionFieldSpecifier");
			p.Resolvers.SetResolvers("SDTITEM", "DPItemDescriptionFieldSpecifierEdit", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlItemDescription", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "ItemDescriptions",
				Description = "Load Descriptions from this attribute",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("HideVariables", "true");
			p.AddFlag("CanBeNone", "true");
			p.Resolvers.SetResolvers("SDTITEM", "ControlItemDescription", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// EditAutocomplete, FilterOperator and InputType are Int32 choices edited through
			// StandardValuesConverter, and each defaults to 0. MaxItems, by contrast, is a plain
			// Int32 count with Int32Converter and default 5.
			p = new PropDefinition("EditAutocomplete", "System.Int32")
			{
				DisplayName = "Suggest",
				Description = "Offer suggestions while editing",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "EditAutocomplete", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("GetDescriptionByKeyProcedure", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "GetDescriptionByKey Procedure",
				Description = "Procedure that returns the description of a given value",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			// The settings string lists AllowedType twice, once for each identifier, and adds
			// AllowNone=true, CreateMissingObject=true and MissingObjectNamespace=Objects. It is a
			// single verbatim string, so a typo is not caught at compile time and reaches
			// CustomAttributeFactory.Create as text.
			pAttributes.Add(CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=40B6D235-7AE4-4267-9246-1C6C51C1795A,AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			p.Resolvers.SetResolvers("SDTITEM", "GetDescriptionByKeyProcedure", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Uses ObjectParametersType, like DataProviderParameters, but has no Edit twin and no
			// flags.
			p = new PropDefinition("GetDescriptionByKeyProcedureParameters", "Jalnora.Elderen.Common.CustomTypes.ObjectParametersType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "GetDescriptionByKey Procedure Parameters",
				Description = "Additional parameters to be added before the description and value parameters",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "GetDescriptionByKeyProcedureParameters", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("FilterOperator", "System.Int32")
			{
				DisplayName = "FilterOperator",
				Description = "How the suggestions relate to the edit contents",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "FilterOperator", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("MaxItems", "System.Int32")
			{
				DisplayName = "SuggestMaxItems",
				Description = "Maximum number of items in the suggestion list",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = 5,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "MaxItems", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlSortDescription", "System.Boolean")
			{
				DisplayName = "SortDescriptions",
				Description = "SortDescriptions",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlSortDescription", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("CaseSensitive", "System.Boolean")
			{
				DisplayName = "CaseSensitive",
				Description = "Whether to consider case when filtering suggestions",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "CaseSensitive", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// An Int32 edited through StandardValuesConverter with default 1. The other
			// StandardValuesConverter integers here default to 0 or set no default.
			p = new PropDefinition("ControlDirection", "System.Int32")
			{
				DisplayName = "RadioDirection",
				Description = "RadioDirection",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = 1,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlDirection", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlTitle", "System.String")
			{
				DisplayName = "ControlTitle",
				Description = "ControlTitle",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlTitle", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlCheckValue", "System.String")
			{
				DisplayName = "CheckedValue",
				Description = "CheckedValue",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlCheckValue", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlUnCheckValue", "System.String")
			{
				DisplayName = "UncheckedValue",
				Description = "UncheckedValue",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlUnCheckValue", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// ControlWhere holds filter conditions as ConditionType and carries Indexable "true".
			// ControlRestrictedBy, next, uses ParseAttributesList and carries no flags.
			p = new PropDefinition("ControlWhere", "Jalnora.Elderen.Common.CustomTypes.ConditionType, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Conditions",
				Description = "Filter conditions",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "true");
			p.Resolvers.SetResolvers("SDTITEM", "ControlWhere", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ControlRestrictedBy", "Jalnora.Elderen.Common.CustomTypes.ParseAttributesList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "InstantiatedAttributes",
				Description = "Additional restrictions by instantiated attributes list",
				ConverterTypeName = "",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ControlRestrictedBy", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The property name is lowercase count, while its DisplayName is Count. The
			// constructor and SetResolvers both receive the lowercase form, so that is the
			// spelling to match.
			p = new PropDefinition("count", "System.Int32")
			{
				DisplayName = "Count",
				Description = "Count",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "count", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AddEmptyItem", "System.Boolean")
			{
				DisplayName = "EmptyItem",
				Description = "Adds an item for 'none/all' selection",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AddEmptyItem", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The default GX_EmptyItemText is a string, not localized text. TranslatableString is
			// carried only by this entry and invitemsg. AddEmptyItem, just above, defaults to
			// false.
			p = new PropDefinition("EmptyItemText", "System.String")
			{
				DisplayName = "EmptyItemText",
				Description = "Text associated with the empty item",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = "GX_EmptyItemText",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("TranslatableString", "");
			p.Resolvers.SetResolvers("SDTITEM", "EmptyItemText", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AutoCorrection", "System.Boolean")
			{
				DisplayName = "Auto correction",
				Description = "Auto correction",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AutoCorrection", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Some StandardValuesConverter strings default to plain words rather than prefixed
			// identifiers: FirstWord here, large for MaximumUploadSize, Image for MaxZoomRel and
			// Default for idEnterKeyCaption. The case of each word is kept exactly as written.
			p = new PropDefinition("AutoCapitalization", "System.String")
			{
				DisplayName = "Auto capitalization",
				Description = "Auto capitalization",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = "FirstWord",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AutoCapitalization", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("NotifyContextChange", "System.Boolean")
			{
				DisplayName = "NotifyContextChange",
				Description = "NotifyContextChange",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "NotifyContextChange", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("MaximumUploadSize", "System.String")
			{
				DisplayName = "MaximumUploadSize",
				Description = "Size of the image transfered to the server",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = "large",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "MaximumUploadSize", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("EnableZoom", "System.Boolean")
			{
				DisplayName = "EnableZoom",
				Description = "EnableZoom",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "EnableZoom", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// MaxZoom defaults to the int 100. MaxZoomRel, next, is shown as MaxZoomRelativeTo and
			// defaults to Image.
			p = new PropDefinition("MaxZoom", "System.Int32")
			{
				DisplayName = "Max Zoom",
				Description = "Max Zoom",
				ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = 100,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "MaxZoom", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("MaxZoomRel", "System.String")
			{
				DisplayName = "MaxZoomRelativeTo",
				Description = "MaxZoomRelativeTo",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info",
				DefaultValue = "Image",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "MaxZoomRel", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ZoomOutsideControl", "System.Boolean")
			{
				DisplayName = "Zoom Outside Control",
				Description = "Enables the image to expand outside the bounds of the control",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "ZoomOutsideControl", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("EnableCopy", "System.Boolean")
			{
				DisplayName = "Enable Copy To Clipboard",
				Description = "Enable Copy To Clipboard",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "EnableCopy", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The Category gains a third level, \General\Control Info\Virtual Keyboard, for this
			// entry and the next two.
			p = new PropDefinition("idEnterKeyCaption", "System.String")
			{
				DisplayName = "EnterKeyCaption",
				Description = "Caption of the enter key.",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Control Info\\Virtual Keyboard",
				DefaultValue = "Default",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idEnterKeyCaption", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idEnterEvent", "Jalnora.Elderen.Common.CustomTypes.GxEventReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "EnterEvent",
				Description = "Action to make when user press enter key.",
				ConverterTypeName = "",
				Category = "\\General\\Control Info\\Virtual Keyboard",
				DefaultValue = "<Platform Default>",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idEnterEvent", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idDisplaysKeyboardOnFocus", "System.Boolean")
			{
				DisplayName = "DisplaysKeyboardOnFocus",
				Description = "Allows displaying or hiding the virtual keyboard when the field is focused.",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Control Info\\Virtual Keyboard",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idDisplaysKeyboardOnFocus", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// \General\Behavior starts here. The property named Autocomplete is shown as
			// InputHistory; EditAutocomplete, the earlier Suggest option, is a different property.
			p = new PropDefinition("Autocomplete", "System.Boolean")
			{
				DisplayName = "InputHistory",
				Description = "InputHistory",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Behavior",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Specificable", "");
			p.Resolvers.SetResolvers("SDTITEM", "Autocomplete", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Separate from DKL_ISPASSWORD: it has a different name, category and flags, and it
			// sets no default.
			p = new PropDefinition("IsPassword", "System.Boolean")
			{
				DisplayName = "IsPassword",
				Description = "IsPassword",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Behavior",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "IsPassword", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Defaults to false. Together with IsPassword it makes up the password options under
			// \General\Behavior.
			p = new PropDefinition("idEnableShowPasswordHint", "System.Boolean")
			{
				DisplayName = "EnableShowPassword",
				Description = "Enable to show a hint to show/hide the password mask",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Behavior",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "idEnableShowPasswordHint", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The default "1" is a string, not a number, because the value type is System.String.
			// Comparisons against it have to use the text.
			p = new PropDefinition("AttWidthScale", "System.String")
			{
				DisplayName = "Automatic width scale factor",
				Description = "Automatic width scale factor",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Appearance",
				DefaultValue = "1",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "AttWidthScale", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Starts the \General\Appearance run. Several entries in it carry WebLayoutProperty:
			// PROP_BLOB_DISPLAY, PROP_BLOB_CONTENTTYPE, AutoResize, GxWidth, GxHeight, BackColor,
			// ForeColor, HorizontalAlignment and GxFormat.
			p = new PropDefinition("PROP_BLOB_DISPLAY", "System.Int32")
			{
				DisplayName = "Display",
				Description = "Defines how control is displayed on screen",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Appearance",
				DefaultValue = 0,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "PROP_BLOB_DISPLAY", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("PROP_BLOB_CONTENTTYPE", "System.String")
			{
				DisplayName = "ContentType",
				Description = "Content type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "PROP_BLOB_CONTENTTYPE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("AutoResize", "System.Boolean")
			{
				DisplayName = "AutoResize",
				Description = "AutoResize",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "AutoResize", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// GxWidth and GxHeight carry identical flags: SpecificationFormat measure, NoSpecify,
			// OnlyDefault IfReadonly and WebLayoutProperty. Both are strings with no default.
			p = new PropDefinition("GxWidth", "System.String")
			{
				DisplayName = "Width",
				Description = "Calculated width of the element",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationFormat", "measure");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "GxWidth", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("GxHeight", "System.String")
			{
				DisplayName = "Height",
				Description = "Calculated height of the element",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationFormat", "measure");
			p.AddFlag("NoSpecify", "");
			p.AddFlag("OnlyDefault", "IfReadonly");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "GxHeight", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Fill defaults to true and, unlike many of the Appearance entries, carries no
			// WebLayoutProperty.
			p = new PropDefinition("Fill", "System.Boolean")
			{
				DisplayName = "Fill",
				Description = "Fill",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Appearance",
				DefaultValue = true,
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "Fill", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// BackColor and ForeColor use System.Drawing.Color with ColorConverter. Font, below,
			// names System.Drawing.Font with an empty ConverterTypeName.
			p = new PropDefinition("BackColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
			{
				DisplayName = "BackColor",
				Description = "BackColor",
				ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "BackColor", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("ForeColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
			{
				DisplayName = "ForeColor",
				Description = "ForeColor",
				ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "ForeColor", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("Font", "System.Drawing.Font, System.Drawing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")
			{
				DisplayName = "Font",
				Description = "Font",
				ConverterTypeName = "",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "Font", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Carries OldId with the value Alignment, plus WebLayoutProperty. The default is the
			// lowercase text left.
			p = new PropDefinition("HorizontalAlignment", "System.String")
			{
				DisplayName = "HorizontalAlignment",
				Description = "HorizontalAlignment",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Appearance",
				DefaultValue = "left",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("OldId", "Alignment");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "HorizontalAlignment", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// GxFormat is the second definition with BuildAction RebuildAll, after
			// ExternalNamespace. It sets no default.
			p = new PropDefinition("GxFormat", "System.Int32")
			{
				DisplayName = "Format",
				Description = "Format",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("BuildAction", "RebuildAll");
			p.AddFlag("WebLayoutProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "GxFormat", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("TooltipText", "System.String")
			{
				DisplayName = "TooltipText",
				Description = "TooltipText",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.Resolvers.SetResolvers("SDTITEM", "TooltipText", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The property name is lowercase invitemsg, shown as InviteMessage. It carries
			// Indexable "true" and TranslatableString.
			p = new PropDefinition("invitemsg", "System.String")
			{
				DisplayName = "InviteMessage",
				Description = "Text to invite the user to interact with the object",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Appearance",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("Indexable", "true");
			p.AddFlag("TranslatableString", "");
			p.Resolvers.SetResolvers("SDTITEM", "invitemsg", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The only entry under \General\Offline Behavior. Its specification name is
			// DownloadOffline.
			p = new PropDefinition("PROP_ATT_DOWNLOAD_OFFLINE", "System.Boolean")
			{
				DisplayName = "Download content in Offline applications",
				Description = "Download content in Offline applications",
				ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Offline Behavior",
				DefaultValue = false,
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "DownloadOffline");
			p.AddFlag("Specificable", "IfApply");
			p.Resolvers.SetResolvers("SDTITEM", "PROP_ATT_DOWNLOAD_OFFLINE", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The only entry under \General\Interface Information. It defaults to the empty
			// string.
			p = new PropDefinition("idVarServiceExtName", "System.String")
			{
				DisplayName = "External Name",
				Description = "External name used when the variable is a service parameter",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\General\\Interface Information",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "VarServiceExtName");
			p.AddFlag("Specificable", "IfApply");
			p.Resolvers.SetResolvers("SDTITEM", "idVarServiceExtName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// From here to the end, the Category sits under \SDTITEM, and every definition carries
			// a SpecificationName plus AssertSDTProperty. Each SpecificationName is a second name
			// for the same property, here CollectionItemName.
			p = new PropDefinition("idCollectionItemName", "System.String")
			{
				DisplayName = "Collection Item Name",
				Description = "Collection Item Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\SDTITEM",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "CollectionItemName");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idCollectionItemName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// Defaults to Element. The DisplayName flag gives "XML Type" with a space, while the
			// initializer's DisplayName is XmlType.
			p = new PropDefinition("SdtItemXmlType", "System.String")
			{
				DisplayName = "XmlType",
				Description = "XmlType",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\SDTITEM\\XML Information",
				DefaultValue = "Element",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "XmlType");
			p.AddFlag("DisplayName", "XML Type");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "SdtItemXmlType", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idXmlName", "System.String")
			{
				DisplayName = "XML Name",
				Description = "XML Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\SDTITEM\\XML Information",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "XmlName");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idXmlName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idXmlCollectionItemName", "System.String")
			{
				DisplayName = "XML Collection Item Name",
				Description = "XML Collection Item Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\SDTITEM\\XML Information",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "XmlCollectionItemName");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idXmlCollectionItemName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idXmlNamespace", "System.String")
			{
				DisplayName = "XML Namespace",
				Description = "XML Namespace",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\SDTITEM\\XML Information",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "XmlNamespace");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idXmlNamespace", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("soaptype", "System.String")
			{
				DisplayName = "SoapType",
				Description = "Soap Type",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\SDTITEM\\XML Information",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "soaptype");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "soaptype", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// idXmlInclude and idXmlDateSerialization are the two definitions with BuildAction
			// RebuildSdts. idXmlInclude sets no default, and neither does idJsonInclude further
			// on.
			p = new PropDefinition("idXmlInclude", "System.String")
			{
				DisplayName = "XML Null Serialization",
				Description = "XML Null Serialization",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\SDTITEM\\XML Information",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "XmlInclude");
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("BuildAction", "RebuildSdts");
			p.Resolvers.SetResolvers("SDTITEM", "idXmlInclude", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// idWRAPPEDCOLLECTION and idWRAPPEDJSONCOLLECTION share the default
			// idXmlCollectionWrapped, so the Json entry's default also begins with idXml.
			p = new PropDefinition("idWRAPPEDCOLLECTION", "System.String")
			{
				DisplayName = "Collection Serialization",
				Description = "Collection Serialization",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\SDTITEM\\XML Information",
				DefaultValue = "idXmlCollectionWrapped",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "CollectionSerialization");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idWRAPPEDCOLLECTION", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idXmlDateSerialization", "System.String")
			{
				DisplayName = "XML Date Serialization",
				Description = "XML Date Serialization",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\SDTITEM\\XML Information",
				DefaultValue = "idXmlDateDefaultFormat",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "XmlDateSerialization");
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("BuildAction", "RebuildSdts");
			p.Resolvers.SetResolvers("SDTITEM", "idXmlDateSerialization", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The Json entries sit alongside the XML ones: JsonName, JsonInclude and
			// JsonCollectionSerialization match XmlName, XmlInclude and CollectionSerialization.
			// None of the Json entries carries a BuildAction.
			p = new PropDefinition("idJsonName", "System.String")
			{
				DisplayName = "Json Name",
				Description = "Json Name",
				ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = "\\SDTITEM\\Json Information",
				DefaultValue = "",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "JsonName");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idJsonName", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idJsonInclude", "System.String")
			{
				DisplayName = "Json Null Serialization",
				Description = "Select whether a null value should be serialized as empty or not at all.",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\SDTITEM\\Json Information",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "JsonInclude");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idJsonInclude", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
			// The last definition added. Accept returns right after it, leaving the collection
			// with every SDTITEM definition plus the context resolver set at the start.
			p = new PropDefinition("idWRAPPEDJSONCOLLECTION", "System.String")
			{
				DisplayName = "Json Collection Serialization",
				Description = "Specify the way collections are serialized",
				ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = "\\SDTITEM\\Json Information",
				DefaultValue = "idXmlCollectionWrapped",
			};

			pAttributes = new List<System.Attribute>();
			p.AddFlag("SpecificationName", "JsonCollectionSerialization");
			p.AddFlag("AssertSDTProperty", "");
			p.Resolvers.SetResolvers("SDTITEM", "idWRAPPEDJSONCOLLECTION", m_parentResolver, m_factory, false);
			p.Attributes = pAttributes.ToArray();
			properties.Add(p);
		}
	}
}
