/*
 * Builds the property schema for objects of kind "TBL" by filling a PropDefinitionCollection with
 * one PropDefinition per table setting, in a fixed order. Accept first installs the context
 * resolver, then each property follows the same steps: construct it with a key and a type name,
 * set display text, converter and category, add an optional default and flags, bind resolvers,
 * attach attributes, and add it. Both static fields are shared by every property and every call,
 * so all definitions resolve through the same factory and parent resolver. The second argument to
 * SetResolvers repeats the property key in every block, so rename both together.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using System.ComponentModel;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Stateless apart from its two static fields, so a single instance can serve any number of
	/// Accept calls; each call adds a fresh set of definitions to whichever collection it receives.
	/// </summary>
	public sealed class TBLDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once by the static initializer, before the type is first used, and shared by
		/// every instance. It supplies both the collection's context resolver and each property's
		/// resolvers.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new TBLPropertyResolverFactory();
		/// <summary>
		/// Never assigned after initialization, so every SetResolvers call in Accept receives null
		/// for the parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Appends 23 definitions to the collection it is given and returns nothing. Nothing here
		/// checks for keys already in the collection, so what happens when Accept runs twice on one
		/// collection depends on PropDefinitionCollection.Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added, so the collection has its context resolver before
			// it holds the resolvers bound below.
			properties.ContextResolver = m_factory.GetContextResolver();
			// Both locals are overwritten in each region rather than redeclared. A region that
			// forgets to reassign prop would reconfigure and add the previous definition a second
			// time.
			PropDefinition prop;
			List<Attribute> attributes;
			#region Property Name

			// The first argument is the key, also used for resolver lookup; DisplayName and
			// Description are only the text shown to the user.
			prop = new PropDefinition("Name", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			// Assembly-qualified type name stored as text, naming the converter by string instead
			// of binding a Type reference here.
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Set only on Name and Description; no other definition in this method assigns
			// ShouldSerializeType.
			prop.ShouldSerializeType = "true";
			// The leading backslash is escaped in C#, so the stored category is "\Base
			// properties"; the rest of the file uses "\TBL" or a path below it.
			prop.Category = "\\Base properties";
			// A new, empty list for each property. Nothing is ever added to it, so every
			// definition ends up with a zero-length Attributes array.
			attributes = new List<Attribute>();
			// Flags are name/value string pairs. Several carry an empty value, so the flag's name
			// alone marks the property.
			prop.AddFlag("Specificable", "");
			prop.AddFlag("SpecificationName", "ObjName");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			// Binds this property's resolvers for kind "TBL" under the key "Name", through the
			// shared factory and the null parent resolver. The trailing false is the same in all
			// 23 calls.
			prop.Resolvers.SetResolvers("TBL", "Name", m_parentResolver, m_factory, false);			          
          // ToArray copies the list, so changing attributes later would not alter this definition.
          prop.Attributes = attributes.ToArray();
          // Called last, so the definition is fully set up before the collection receives it; the
          // order of Add calls fixes the order of definitions in the collection.
          properties.Add(prop);

          #endregion

          #region Property Description

          // Same flag set as Name, except that SpecificationName carries ObjDesc instead of
          // ObjName.
          prop = new PropDefinition("Description", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Describe the content or purpose of the element";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base properties";
			attributes = new List<Attribute>();
			prop.AddFlag("Specificable", "");
			prop.AddFlag("SpecificationName", "ObjDesc");
			prop.AddFlag("AssertSDTProperty", "");
			prop.AddFlag("Vallevan", "");
			prop.Resolvers.SetResolvers("TBL", "Description", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property TBL

          // The key is "Key" but the user sees "ObjId". Resolver binding uses the key, so renaming
          // the display text does not affect lookup.
          prop = new PropDefinition("Key", "System.Int32");
			prop.DisplayName = "ObjId";
			prop.Description = "ObjId";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "Key", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Extrenal

          // The default is a boxed bool, matching the declared System.Boolean type; the key and
          // the display text differ.
          prop = new PropDefinition("DKL_EXTERNAL", "System.Boolean");
			prop.DisplayName = "Extrenal";
			prop.Description = "Extrenal";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "DKL_EXTERNAL", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Check Integrity

          // Declared as a string, so its default is the string "0", not an integer. It uses the
          // StandardValuesConverter named below instead of StringConverter.
          prop = new PropDefinition("DKL_CHECK_INTEGRITY", "System.String");
			prop.DisplayName = "Check referential integrity";
			prop.Description = "Check referential integrity";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\TBL";
			prop.DefaultValue = "0";
			attributes = new List<Attribute>();
			// Only this property and DKL_REF_BY_CANDIDATE carry NoSearchable.
			prop.AddFlag("NoSearchable", "");
			prop.Resolvers.SetResolvers("TBL", "DKL_CHECK_INTEGRITY", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property External Name

          prop = new PropDefinition("DKL_EXTERNAL_NAME", "System.String");
			prop.DisplayName = "Extrenal Name";
			prop.Description = "Extrenal Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "DKL_EXTERNAL_NAME", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Reference By Candidate Key

          // A second Boolean defaulting to false; unlike DKL_EXTERNAL it also carries
          // NoSearchable.
          prop = new PropDefinition("DKL_REF_BY_CANDIDATE", "System.Boolean");
			prop.DisplayName = "Reference By Candidate Key";
			prop.Description = "Reference By Candidate Key";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			prop.DefaultValue = false;
			attributes = new List<Attribute>();
			prop.AddFlag("NoSearchable", "");
			prop.Resolvers.SetResolvers("TBL", "DKL_REF_BY_CANDIDATE", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property HelpKeyword

          // Int32 with no DefaultValue assigned, unlike the Boolean and standard-values properties
          // above.
          prop = new PropDefinition("HelpKeyword", "System.Int32");
			prop.DisplayName = "HelpKeyword";
			prop.Description = "HelpKeyword";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "HelpKeyword", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Cluster index

          // Typed by an assembly-qualified custom type with an empty ConverterTypeName, one of
          // three such properties along with the two attribute references further down.
          prop = new PropDefinition("CLUSTERIDX", "Jalnora.Elderen.Common.CustomTypes.TableIndexReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "Cluster index";
			prop.Description = "Cluster index";
			prop.ConverterTypeName = "";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "CLUSTERIDX", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Blb Storage

          // First of three string storage properties (table, indices, text) that share the
          // StringConverter, the "\TBL" category and the absence of a default.
          prop = new PropDefinition("TBLSTOAREA", "System.String");
			prop.DisplayName = "Storage area";
			prop.Description = "Storage area";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "TBLSTOAREA", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Index Blb Storage

          // Same setup as TBLSTOAREA, differing only in key and text.
          prop = new PropDefinition("TBLIDXSTOAREA", "System.String");
			prop.DisplayName = "Indices storage area";
			prop.Description = "Indices storage area";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "TBLIDXSTOAREA", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Text Blb Storage

          // Same setup as TBLSTOAREA, differing only in key and text.
          prop = new PropDefinition("TBLTXTSTOAREA", "System.String");
			prop.DisplayName = "Text storage area";
			prop.Description = "Text storage area";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "TBLTXTSTOAREA", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Initial Size

          // First of four Int32 sizing properties, each with Int32Converter and no default
          // assigned.
          prop = new PropDefinition("TBLINISIZE", "System.Int32");
			prop.DisplayName = "Initial size";
			prop.Description = "Initial size";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "TBLINISIZE", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property First Extent Size

          // Same setup as TBLINISIZE, differing only in key and text.
          prop = new PropDefinition("TBLFEXTENT", "System.Int32");
			prop.DisplayName = "First extent size";
			prop.Description = "First extent size";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "TBLFEXTENT", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Next Extents percentage increase

          // Same setup as TBLINISIZE, differing only in key and text.
          prop = new PropDefinition("TBLNEXTENT", "System.Int32");
			prop.DisplayName = "Next extents percentage increase";
			prop.Description = "Next extents percentage increase";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "TBLNEXTENT", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Minimum number of extents

          // Same setup as TBLINISIZE, differing only in key and text.
          prop = new PropDefinition("TBLMINEXTENT", "System.Int32");
			prop.DisplayName = "Minimum number of extents";
			prop.Description = "Minimum number of extents";
			prop.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "TBLMINEXTENT", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Change frequency

          // Follows DKL_CHECK_INTEGRITY: a string type, StandardValuesConverter and the string
          // default "0", but without NoSearchable.
          prop = new PropDefinition("CACHE_LEVEL", "System.String");
			prop.DisplayName = "Change frequency";
			prop.Description = "Change frequency";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\TBL";
			prop.DefaultValue = "0";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "CACHE_LEVEL", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property LogicallyDeletedAttribute

          // Both attribute-reference properties carry HideVariables "true" and Specificable
          // "IfApply", whereas Name, Description and OBJECT_METADATA give Specificable an empty
          // value.
          prop = new PropDefinition("LogicallyDeletedAttribute", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "LogicallyDeletedAttribute";
			prop.Description = "Logically Deleted Attribute";
			prop.ConverterTypeName = "";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.AddFlag("HideVariables", "true");
			prop.AddFlag("Specificable", "IfApply");
			prop.Resolvers.SetResolvers("TBL", "LogicallyDeletedAttribute", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property LastModifiedDateTimeAttribute

          // Configured exactly like LogicallyDeletedAttribute apart from its key and text.
          prop = new PropDefinition("LastModifiedDateTimeAttribute", "Jalnora.Elderen.Common.CustomTypes.AttributeVariableReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "LastModifiedDateTimeAttribute";
			prop.Description = "Last Modified Date Time Attribute";
			prop.ConverterTypeName = "";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.AddFlag("HideVariables", "true");
			prop.AddFlag("Specificable", "IfApply");
			prop.Resolvers.SetResolvers("TBL", "LastModifiedDateTimeAttribute", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property OBJ_TIMESTAMP

          // The key has an "id_" prefix that the display name drops, so callers must look it up as
          // "id_OBJ_TIMESTAMP".
          prop = new PropDefinition("id_OBJ_TIMESTAMP", "System.String");
			prop.DisplayName = "OBJ_TIMESTAMP";
			prop.Description = "OBJ_TIMESTAMP";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "id_OBJ_TIMESTAMP", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Vallevan Metadata

          // Defaults to the empty string and has no flags.
          prop = new PropDefinition("VALLEVAN_METADATA", "System.String");
			prop.DisplayName = "VallevanMetadata";
			prop.Description = "VallevanMetadata";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "VALLEVAN_METADATA", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Object Metadata

          // Same as VALLEVAN_METADATA except that it adds the Specificable flag.
          prop = new PropDefinition("OBJECT_METADATA", "System.String");
			prop.DisplayName = "ObjectMetadata";
			prop.Description = "ObjectMetadata";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\TBL";
			prop.DefaultValue = "";
			attributes = new List<Attribute>();
			prop.AddFlag("Specificable", "");
			prop.Resolvers.SetResolvers("TBL", "OBJECT_METADATA", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

          #region Property Hana Table Storage

          // The only property whose category goes below "\TBL", adding a second segment to that
          // path.
          prop = new PropDefinition("HANA_TBL_STORAGE", "System.String");
			prop.DisplayName = "Table Storage Type";
			prop.Description = "Table Storage Type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\TBL\\SAP Hana Properties";
			// A string default that the StandardValuesConverter is expected to show as one of its
			// standard values.
			prop.DefaultValue = "TYPE_ROW";
			attributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("TBL", "HANA_TBL_STORAGE", m_parentResolver, m_factory, false);			          
          prop.Attributes = attributes.ToArray();
          properties.Add(prop);

          #endregion

        }
	}
}
