/*
 * Fills a property-definition collection with the fixed set of settings for a PRC object, one
 * definition per setting, in a set order. Accept first installs the context resolver taken from
 * the shared static factory. It then repeats one pattern per property: build a PropDefinition from
 * a name and a type name, set display text, converter, category path and an optional default, add
 * flags and attributes, bind resolvers keyed by "PRC" and the property name, and add the
 * definition. Both static fields are shared by every instance and every call. Within each block
 * the attribute list must be complete before it is copied into Attributes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Holds no instance state. Everything it produces comes from literals in Accept and from the
	/// two static fields, so any two instances hand the same definitions to a collection.
	/// </summary>
	public sealed class PRCDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once by the static initializer and shared by all loader instances. Accept uses
		/// it for the collection's context resolver, and every SetResolvers call receives it, so
		/// replacing it would change resolution for every property defined here at once.
		/// </summary>
		static IResolverFactory_v2 m_factory = new PRCPropertyResolverFactory();
		/// <summary>
		/// This field is private and this class never assigns it again, so every SetResolvers call
		/// below passes null as the parent resolver. Because the field is static, any assignment
		/// added later would reach every definition created afterwards.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Appends definitions in source order, from Name first to GenerateObject last. The method
		/// does no check for names already in the collection, so a second call on the same
		/// collection hands the same names to Add again, and the outcome then depends on Add. A
		/// null collection throws NullReferenceException at the first statement, before anything is
		/// added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// This runs before any Add, so the collection already holds the factory's context
			// resolver when the first definition enters it.
			properties.ContextResolver = m_factory.GetContextResolver();
			//Name
			PropDefinition def = new PropDefinition("Name", "System.String");
			// Name and Description are the only two properties under \Base properties; every other
			// category starts at \PRC. The converter is named by an assembly-qualified string
			// rather than a Type, so the compiler cannot check that text and a mistyped name still
			// builds.
			def.DisplayName = "Name";
			def.Description = "Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// The value is the string "true", not a bool. In this loader only Name and Description
			// set ShouldSerializeType.
			def.ShouldSerializeType = "true";
			// In C# source "\\Base properties" is the text \Base properties. A leading backslash
			// opens the path and further backslashes separate nested levels, so "\\PRC\\Web
			// information\\Security" further down is three levels deep.
			def.Category = "\\Base properties";
			// A new, empty attribute list is created for every property and turned into an array
			// at the end of the block. Only Theme and IntegratedSecurityObjClientEncriptionKey put
			// anything into it, so every other definition ends up with an empty Attributes array.
			List<Attribute> l = new List<Attribute>();
			// Flags are name/value string pairs given to AddFlag. Here three flags carry an empty
			// value and SpecificationName carries ObjName. The same flag name can take different
			// values on different properties: Specificable is empty here but IfApply on
			// sessiontype.
			def.AddFlag("Specificable", ""); 
			def.AddFlag("SpecificationName", "ObjName"); 
			def.AddFlag("AssertSDTProperty", ""); 
			 // Only Name and Description carry the Vallevan flag in this loader.
			 def.AddFlag("Vallevan", "");
			// The owner key is always "PRC", and in every block the second argument repeats the
			// name passed to the constructor. The last three arguments are the same for all
			// properties: the shared parent resolver, the shared factory and false.
			def.Resolvers.SetResolvers("PRC", "Name", m_parentResolver, m_factory, false);
			// ToArray copies the list at this point, so anything added to l afterwards would not
			// reach the definition. That is why both blocks that add attributes do so before this
			// assignment.
			def.Attributes = l.ToArray();
			// Add is the last step in each block, so a definition enters the collection only after
			// all its fields, flags and resolvers are set.
			properties.Add(def);

			//Description
			def = new PropDefinition("Description", "System.String");
			// def and l are reused through the whole method. Each block first assigns both a new
			// object, so nothing set for the previous property carries over. Description mirrors
			// Name apart from its specification name ObjDesc and its longer description.
			def.DisplayName = "Description";
			def.Description = "Describe the content or purpose of the element";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.ShouldSerializeType = "true";
			def.Category = "\\Base properties";
			l = new List<Attribute>();
			def.AddFlag("Specificable", ""); 
			def.AddFlag("SpecificationName", "ObjDesc"); 
			def.AddFlag("AssertSDTProperty", ""); 
			 def.AddFlag("Vallevan", "");
			def.Resolvers.SetResolvers("PRC", "Description", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//Key
			def = new PropDefinition("Key", "System.Int32");
			// Key is declared System.Int32 with Int32Converter but is shown as ObjId. It sets no
			// DefaultValue and no flags. It opens \PRC, the category root that every remaining
			// property in this method sits under.
			def.DisplayName = "ObjId";
			def.Description = "ObjId";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "Key", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//ObjIsStyle
			def = new PropDefinition("ObjIsStyle", "System.Boolean");
			// The default false is a bool literal, boxed to match the declared System.Boolean.
			// Every boolean property in this loader gives its default as a bool literal rather
			// than a string.
			def.DisplayName = "IsStyle";
			def.Description = "IsStyle";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "ObjIsStyle", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//Folder
			def = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Folder is typed by an assembly-qualified reference type name instead of a primitive
			// type. Its converter name is left as an empty string, as it is for Theme and
			// AppGenerator, the other two properties typed by such a reference name.
			def.DisplayName = "Folder";
			def.Description = "Folder";
			def.ConverterTypeName = "";
			def.Category = "\\PRC";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "Folder", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//sessiontype
			def = new PropDefinition("sessiontype", "System.String");
			// sessiontype uses StandardValuesConverter and has the default "RW". The default is
			// written as a string because the declared type is System.String.
			def.DisplayName = "Session Type";
			def.Description = "Session Type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC";
			def.DefaultValue = "RW";
			l = new List<Attribute>();
			def.AddFlag("Specificable", "IfApply");
			def.Resolvers.SetResolvers("PRC", "sessiontype", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//IsMain
			def = new PropDefinition("IsMain", "System.Boolean");
			// IsMain, CALL_PROTOCOL and GenerateObject are the only definitions flagged
			// RedundantValue with "true". The description is split across two literals joined with
			// +, which the compiler folds into one constant string.
			def.DisplayName = "Main program";
			def.Description = "To specify that the object is main. That is: it can be executed as standalone " +
				"application.";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.AddFlag("RedundantValue", "true"); 
			def.Resolvers.SetResolvers("PRC", "IsMain", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//Signatures
			def = new PropDefinition("Signatures", "System.String");
			// Signatures and PublicMethods set DefaultValue explicitly, while Key, HelpKeyword and
			// Folder leave it unset. Neither carries any flags.
			def.DisplayName = "Signatures";
			def.Description = "Signatures";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "Signatures", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//PublicMethods
			def = new PropDefinition("PublicMethods", "System.String");
			def.DisplayName = "Public Methods";
			def.Description = "Public Methods";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "PublicMethods", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//CALL_PROTOCOL
			def = new PropDefinition("CALL_PROTOCOL", "System.String");
			// CALL_PROTOCOL has the string default "INTERNAL" and a StandardValuesConverter. Like
			// IsMain, it carries the RedundantValue flag.
			def.DisplayName = "Call protocol";
			def.Description = "Define how the object is invoked, and its output.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC";
			def.DefaultValue = "INTERNAL";
			l = new List<Attribute>();
			def.AddFlag("RedundantValue", "true"); 
			def.Resolvers.SetResolvers("PRC", "CALL_PROTOCOL", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//HelpKeyword
			def = new PropDefinition("HelpKeyword", "System.Int32");
			// HelpKeyword is an Int32 property with no default and no flags. It mirrors Key apart
			// from its name and display text.
			def.DisplayName = "HelpKeyword";
			def.Description = "HelpKeyword";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "HelpKeyword", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//VALLEVAN_METADATA
			def = new PropDefinition("VALLEVAN_METADATA", "System.String");
			// From here to DKL_ACTIONS most properties follow one shape: a string type,
			// StringConverter, category \PRC and an explicit default, with the display name mostly
			// echoing the property name. The exceptions are marked where they occur.
			def.DisplayName = "VallevanMetadata";
			def.Description = "VallevanMetadata";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "VALLEVAN_METADATA", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//OBJECT_METADATA
			def = new PropDefinition("OBJECT_METADATA", "System.String");
			def.DisplayName = "ObjectMetadata";
			def.Description = "ObjectMetadata";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			// OBJECT_METADATA is the only one of the metadata strings marked Specificable, with an
			// empty flag value.
			def.AddFlag("Specificable", ""); 
			def.Resolvers.SetResolvers("PRC", "OBJECT_METADATA", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_DEPENDENCIES_PROPS
			def = new PropDefinition("DKL_DEPENDENCIES_PROPS", "System.String");
			def.DisplayName = "DklDependenciesProps";
			def.Description = "DklDependenciesProps";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_DEPENDENCIES_PROPS", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_LAYOUT
			def = new PropDefinition("DKL_LAYOUT", "System.String");
			def.DisplayName = "VallevanLayout";
			def.Description = "VallevanLayout";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_LAYOUT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//VALLEVAN_TYPE
			def = new PropDefinition("VALLEVAN_TYPE", "System.Int32");
			// -1 is an int literal, so the boxed default is an Int32 and matches the declared
			// type. A long or a string literal here would box a different type from the one the
			// definition declares.
			def.DisplayName = "VallevanType";
			def.Description = "VallevanType";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = -1;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "VALLEVAN_TYPE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//WORKFLOW_METADATA
			def = new PropDefinition("WORKFLOW_METADATA", "System.String");
			def.DisplayName = "WorkflowMetadata";
			def.Description = "WorkflowMetadata";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "WORKFLOW_METADATA", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//USER_METADATA
			def = new PropDefinition("USER_METADATA", "System.String");
			def.DisplayName = "UserMetadata";
			def.Description = "UserMetadata";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "USER_METADATA", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_CUSTOM_PROPERTIES
			def = new PropDefinition("DKL_CUSTOM_PROPERTIES", "System.String");
			def.DisplayName = "DKL_CUSTOM_PROPERTIES";
			def.Description = "DKL_CUSTOM_PROPERTIES";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_CUSTOM_PROPERTIES", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_BUILTIN_PROPERTIES
			def = new PropDefinition("DKL_BUILTIN_PROPERTIES", "System.String");
			def.DisplayName = "DKL_BUILTIN_PROPERTIES";
			def.Description = "DKL_BUILTIN_PROPERTIES";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_BUILTIN_PROPERTIES", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_REF_BY_CANDIDATE
			def = new PropDefinition("DKL_REF_BY_CANDIDATE", "System.Boolean");
			// This is a boolean among the string metadata properties, with default false. Only
			// this property and DKL_READ_UNCOMMITED_DP carry the NoSearchable flag.
			def.DisplayName = "Reference By Candidate Key";
			def.Description = "Reference By Candidate Key";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.AddFlag("NoSearchable", ""); 
			def.Resolvers.SetResolvers("PRC", "DKL_REF_BY_CANDIDATE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_VERSION
			def = new PropDefinition("DKL_VERSION", "System.Int32");
			def.DisplayName = "DKL_VERSION";
			def.Description = "DKL_VERSION";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			// 2100 is an int literal, boxed as Int32 to match the declared System.Int32 and the
			// Int32Converter named above.
			def.DefaultValue = 2100;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_VERSION", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_DATASET_TOUSE
			def = new PropDefinition("DKL_DATASET_TOUSE", "System.String");
			def.DisplayName = "DKL_DATASET_TOUSE";
			def.Description = "DKL_DATASET_TOUSE";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_DATASET_TOUSE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_READ_UNCOMMITED_DP
			def = new PropDefinition("DKL_READ_UNCOMMITED_DP", "System.String");
			// The display name and description differ here, unlike most neighbouring properties,
			// which echo their own name. The default "No" is a string for the
			// StandardValuesConverter.
			def.DisplayName = "Read Uncommited For DataProvider";
			def.Description = "Use Read Uncommited for SELECT statements";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC";
			def.DefaultValue = "No";
			l = new List<Attribute>();
			def.AddFlag("NoSearchable", ""); 
			def.Resolvers.SetResolvers("PRC", "DKL_READ_UNCOMMITED_DP", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_ACTIONS
			def = new PropDefinition("DKL_ACTIONS", "System.String");
			def.DisplayName = "DKL_ACTIONS";
			def.Description = "DKL_ACTIONS";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_ACTIONS", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//Theme
			def = new PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Theme's DisplayName property is "Theme", but it also carries a DisplayName flag with
			// the value "Style"; the two are set independently. GENERATE_ILE also has a
			// DisplayName flag, and there it repeats the DisplayName property exactly.
			def.DisplayName = "Theme";
			def.Description = "Theme";
			def.ConverterTypeName = "";
			def.Category = "\\PRC";
			l = new List<Attribute>();
			// Theme is the only property whose attribute is built from text.
			// CustomAttributeFactory.Create receives one string holding an attribute type name
			// with two AllowedType arguments, followed by its assembly name. Because the whole
			// specification is a string literal, the compiler cannot check it.
			l.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			def.AddFlag("Specificable", ""); 
			def.AddFlag("DisplayName", "Style"); 
			def.Resolvers.SetResolvers("PRC", "Theme", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//EXECUTE_IN_NEW_UTL
			def = new PropDefinition("EXECUTE_IN_NEW_UTL", "System.Boolean");
			// The display text says LUW although the property name ends in UTL; both strings are
			// kept exactly as written. The five-part description is joined by + into one
			// compile-time constant.
			def.DisplayName = "Execute in new LUW";
			def.Description = "Indicates whether the procedure will be run in a new LUW (Logic Unit of Work) or not. As a " +
				"result, the called procedure and everything called by it will be executed in an LUW " +
				"that is independent from the caller object's LUW. Also, when a Commit or Rollback " +
				"of this LUW is performed, there will be no Commit or Rollback of the caller object's " +
				"LUW";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "EXECUTE_IN_NEW_UTL", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//COMPRESS_HTML
			def = new PropDefinition("COMPRESS_HTML", "System.String");
			// This opens the \PRC\Web information subcategory. The Categories value "Web:Advanced"
			// holds colon-separated parts, and BuildAction here is UpdateWebConfig, one of several
			// BuildAction values used in this loader.
			def.DisplayName = "Auto compress http traffic";
			def.Description = "Auto compress http traffic";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Web information";
			def.DefaultValue = "Yes";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Web:Advanced"); 
			def.AddFlag("BuildAction", "UpdateWebConfig"); 
			def.Resolvers.SetResolvers("PRC", "COMPRESS_HTML", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//HTTP_STREAMING_SUPPORT
			def = new PropDefinition("HTTP_STREAMING_SUPPORT", "System.String");
			def.DisplayName = "Buffer Response";
			// The escapes \r\n and \t put real line breaks and tabs into the description, so the
			// two value explanations appear on their own indented lines. The default is "Off".
			def.Description = " Allows to avoid buffering the response so that the client can act on partial responses as quick as possible.\r\n\r\n\t\t\tPlatform Default: The response is buffered or not depending on the target platform\r\n\t\t\tDisabled: The program avoids buffering and flushes every string to the response";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Web information";
			def.DefaultValue = "Off";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "HTTP_STREAMING_SUPPORT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//USE_ENCRYPTION
			def = new PropDefinition("USE_ENCRYPTION", "System.String");
			// USE_ENCRYPTION, HTTP_PROTOCOL and WEB_SECURITY_LEVEL form the three-level \PRC\Web
			// information\Security group, and all three carry ModelIniIfApply with an empty value.
			// Of the three, only USE_ENCRYPTION is also Specificable. Its default is the string
			// "NO".
			def.DisplayName = "Encrypt URL parameters";
			def.Description = "To either allow or deny the encryption of the parameters sent to an URL, and to establish" +
				" levels of security when the encryption of the parameters is used between Web Objects" +
				".\r\n\t\tValues:\r\n\t\t\tNo\t\t\t-> Indicates that the parameters in the Web objects URL will" +
				" not be encrypted.This is the default value.\r\n\t\t\tSession Key\t-> Indicates that the p" +
				"arameters in the URL will be encrypted using a different key for each session.The e" +
				"ncryption is made using local cookies.This value offers a higher level of security," +
				" but it does not allow shared URLs.This means that user X cannot send a URL with pa" +
				"rameters to user Y because, in this case, the URL will not work, since the correspo" +
				"nding cookie is required for decryption.\r\n\t\t\tSite Key\t-> Parameters in the Web objects" +
				" URL are encrypted, but the encryption key will be the same for the whole site.In t" +
				"his case, cookies are not used.This implies a lower level of security, but makes li" +
				"nks transfers easier.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Web information\\Security";
			def.DefaultValue = "NO";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Web"); 
			def.AddFlag("Specificable", ""); 
			def.AddFlag("ModelIniIfApply", ""); 
			def.Resolvers.SetResolvers("PRC", "USE_ENCRYPTION", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//HTTP_PROTOCOL
			def = new PropDefinition("HTTP_PROTOCOL", "System.String");
			// The description uses the same \r\n\t layout as USE_ENCRYPTION so that each option
			// starts on a new indented line. The default is the string "Unsecure".
			def.DisplayName = "Protocol specification";
			def.Description = "The protocol used for services and absolute urls.\r\n\t\tValues:\r\n\r\n\t\t\tSecure (HTTPS)" +
				" -> Forces the generation of HTTPS as protocol. HTTP indicates that the protocol to" +
				" use will be Secure Hypertext Transfer Protocol.\r\n\t\t\tUnsecure(HTTP) -> Forces the gene" +
				"ration of HTTP as protocol.HTTP indicates that the protocol to use will be Hypertex" +
				"t Transfer Protocol.\r\n\t\t\tDo not Specify -> No protocol is specified, the actual protoc" +
				"ol is used.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Web information\\Security";
			def.DefaultValue = "Unsecure";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Web"); 
			def.AddFlag("ModelIniIfApply", ""); 
			def.Resolvers.SetResolvers("PRC", "HTTP_PROTOCOL", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//WEB_SECURITY_LEVEL
			def = new PropDefinition("WEB_SECURITY_LEVEL", "System.String");
			// The default is "High". The Categories value "Web:AdvancedSecurity" differs from the
			// plain "Web" used by the two properties above.
			def.DisplayName = "Web Security Level";
			def.Description = "Web Security Level";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Web information\\Security";
			def.DefaultValue = "High";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Web:AdvancedSecurity"); 
			def.AddFlag("ModelIniIfApply", ""); 
			def.Resolvers.SetResolvers("PRC", "WEB_SECURITY_LEVEL", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//AppTitle
			def = new PropDefinition("AppTitle", "System.String");
			// AppTitle, AppIcon, AppLocation and AppGenerator make up \PRC\Main object properties.
			// None of the four sets a default or any flags.
			def.DisplayName = "Application title";
			def.Description = "Application title";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Main object properties";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "AppTitle", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//AppIcon
			def = new PropDefinition("AppIcon", "System.String");
			def.DisplayName = "Application icon";
			def.Description = "Application icon";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Main object properties";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "AppIcon", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//AppLocation
			def = new PropDefinition("AppLocation", "System.String");
			def.DisplayName = "Location";
			def.Description = "Location";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Main object properties";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "AppLocation", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//AppGenerator
			def = new PropDefinition("AppGenerator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			def.DisplayName = "Generator";
			def.Description = "Generator";
			def.ConverterTypeName = "";
			def.Category = "\\PRC\\Main object properties";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "AppGenerator", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//SOAP_NAMESPACE
			def = new PropDefinition("SOAP_NAMESPACE", "System.String");
			// This opens \PRC\Interoperability. SOAP_NAMESPACE, ExposeUsingNativeSoapSupport and
			// SOAPAction carry BuildAction RebuildAll, as do ConfirmTransaction, CommitOnExit and
			// DBMS_JOINS.
			def.DisplayName = "Exposed namespace";
			def.Description = "Exposed namespace";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability";
			l = new List<Attribute>();
			def.AddFlag("BuildAction", "RebuildAll"); 
			def.Resolvers.SetResolvers("PRC", "SOAP_NAMESPACE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//IS_CS_SCRIPT
			def = new PropDefinition("IS_CS_SCRIPT", "System.String");
			def.DisplayName = "Expose as Client Side Script";
			def.Description = "Expose as Client Side Script";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Interoperability";
			def.DefaultValue = "No";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "IS_CS_SCRIPT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idENABLEMTOM
			def = new PropDefinition("idENABLEMTOM", "System.Boolean");
			// The Boolean default false fits the BooleanConverter named below. The description is
			// split over two literals that the compiler joins into one.
			def.DisplayName = "EnableMTOM";
			def.Description = "Enable Mtom allows to send the blobs data as an attachment instead of sent it inline" +
				" as part of the SOAP message body.";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idENABLEMTOM", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idMTOMTHRESHOLD
			def = new PropDefinition("idMTOMTHRESHOLD", "System.Int32");
			def.DisplayName = "MTOM Threshold";
			def.Description = "You can set the Mtom threshold to specify when the xs:binary64 data is sent inline o" +
				"r as an attachment. By default, the Mtom threshold is 0 bytes, that means all" +
				" xs:binary64 data is sent as an attachment.  If a message is greater than or equ" +
				"al the value of this property, it will be sent the xs:binary64 data as an attachme" +
				"nt. Otherwise, the content will be sent inline, as part of the SOAP message body.";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability";
			// 0 is an int literal boxed as Int32. It matches both the declared System.Int32 and
			// the zero threshold that the description names as the default.
			def.DefaultValue = 0;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idMTOMTHRESHOLD", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idISPRCWEBSERVICE
			def = new PropDefinition("idISPRCWEBSERVICE", "System.Boolean");
			def.DisplayName = "Expose as Web Service";
			def.Description = "Expose as Web Service";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idISPRCWEBSERVICE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//SOAP
			def = new PropDefinition("SOAP", "System.Boolean");
			// SOAP and REST both default to true and sit in the \PRC\Interoperability\Web Service
			// Protocol subcategory, next to ExposeUsingNativeSoapSupport, SOAPAction and
			// GENERATE_OPEN_API.
			def.DisplayName = "SOAP Protocol";
			def.Description = "SOAP Protocol";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability\\Web Service Protocol";
			def.DefaultValue = true;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "SOAP", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//ExposeUsingNativeSoapSupport
			def = new PropDefinition("ExposeUsingNativeSoapSupport", "System.String");
			def.DisplayName = "Use Native Soap";
			def.Description = "Use Native Soap";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Interoperability\\Web Service Protocol";
			// "UMPV" is also the default of STD_FUNC_OBJECT. Both values are passed as plain
			// strings for a StandardValuesConverter.
			def.DefaultValue = "UMPV";
			l = new List<Attribute>();
			def.AddFlag("BuildAction", "RebuildAll"); 
			def.Resolvers.SetResolvers("PRC", "ExposeUsingNativeSoapSupport", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//SOAPAction
			def = new PropDefinition("SOAPAction", "System.String");
			def.DisplayName = "SOAP Action";
			def.Description = "Determines the SOAP action of the web service method.";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability\\Web Service Protocol";
			l = new List<Attribute>();
			def.AddFlag("BuildAction", "RebuildAll"); 
			def.Resolvers.SetResolvers("PRC", "SOAPAction", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//REST
			def = new PropDefinition("REST", "System.Boolean");
			def.DisplayName = "REST Protocol";
			def.Description = "REST Protocol";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability\\Web Service Protocol";
			def.DefaultValue = true;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "REST", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//GENERATE_OPEN_API
			def = new PropDefinition("GENERATE_OPEN_API", "System.String");
			def.DisplayName = "Generate OpenAPI interface";
			def.Description = "Generate OpenAPI documentation (default.yaml) for procedures, business components an" +
				"d dataproviders exposed as REST web services.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Interoperability\\Web Service Protocol";
			def.DefaultValue = "Yes";
			l = new List<Attribute>();
			// GENERATE_OPEN_API is the only property flagged NoSpecify.
			def.AddFlag("NoSpecify", ""); 
			def.Resolvers.SetResolvers("PRC", "GENERATE_OPEN_API", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idISBCEJB
			def = new PropDefinition("idISBCEJB", "System.Boolean");
			// This starts a branch of categories that goes down to five levels, for example
			// \PRC\Interoperability\Java specific\EJB specific\Session Bean specific, the deepest
			// paths in this loader.
			def.DisplayName = "Expose as Enterprise Java Bean";
			def.Description = "Expose as Enterprise Java Bean";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability\\Java specific";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idISBCEJB", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idTRN_Type
			def = new PropDefinition("idTRN_Type", "System.String");
			def.DisplayName = "Transaction Type";
			def.Description = "Transaction Type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Interoperability\\Java specific\\EJB specific";
			// The defaults of idTRN_Type, idTRN_Attribute and idDEST_Type start with their own
			// property name followed by an underscore and a suffix, for example "idTRN_Type"
			// followed by "_CONTAINER".
			def.DefaultValue = "idTRN_Type_CONTAINER";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idTRN_Type", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idTRN_Attribute
			def = new PropDefinition("idTRN_Attribute", "System.String");
			def.DisplayName = "Transaction Attribute";
			def.Description = "Transaction Attribute";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Interoperability\\Java specific\\EJB specific";
			def.DefaultValue = "idTRN_Attribute_REQUIRED";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idTRN_Attribute", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idJNDI_Name
			def = new PropDefinition("idJNDI_Name", "System.String");
			// idJNDI_Name, idCON_FACTORY_JNDI_Name and idDEST_JNDI_Name are free strings with
			// StringConverter and no default. Only the type and attribute choices in this branch
			// use StandardValuesConverter.
			def.DisplayName = "JNDI Name";
			def.Description = "JNDI Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability\\Java specific\\EJB specific\\Session Bean specific";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idJNDI_Name", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idDEST_Type
			def = new PropDefinition("idDEST_Type", "System.String");
			def.DisplayName = "Destination Type";
			def.Description = "Destination Type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Interoperability\\Java specific\\EJB specific\\Message Bean specific";
			def.DefaultValue = "idDEST_Type_QUEUE";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idDEST_Type", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idCON_FACTORY_JNDI_Name
			def = new PropDefinition("idCON_FACTORY_JNDI_Name", "System.String");
			def.DisplayName = "Connection Factory JNDI Name";
			def.Description = "Connection Factory JNDI Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability\\Java specific\\EJB specific\\Message Bean specific";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idCON_FACTORY_JNDI_Name", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idDEST_JNDI_Name
			def = new PropDefinition("idDEST_JNDI_Name", "System.String");
			def.DisplayName = "Destination JNDI Name";
			def.Description = "Destination JNDI Name";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Interoperability\\Java specific\\EJB specific\\Message Bean specific";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "idDEST_JNDI_Name", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//IntegratedSecurityLevel
			def = new PropDefinition("IntegratedSecurityLevel", "System.String");
			// This opens \PRC\Integrated Security. This property has no default and is the only
			// one flagged NoCacheDefault. Four of the five properties in this group set
			// SerializeToMetadata to "false"; IntegratedSecurityObjClientID does not.
			def.DisplayName = "Integrated Security Level";
			def.Description = "Integrated Security Level";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Integrated Security";
			l = new List<Attribute>();
			def.AddFlag("NoCacheDefault", ""); 
			def.AddFlag("SerializeToMetadata", "false"); 
			def.Resolvers.SetResolvers("PRC", "IntegratedSecurityLevel", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//IntegratedSecurityPermissionPrefix
			def = new PropDefinition("IntegratedSecurityPermissionPrefix", "System.String");
			def.DisplayName = "Permission Prefix";
			def.Description = "Permission Prefix";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Integrated Security";
			l = new List<Attribute>();
			def.AddFlag("SerializeToMetadata", "false"); 
			def.Resolvers.SetResolvers("PRC", "IntegratedSecurityPermissionPrefix", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//IntegratedSecurityObjClientID
			def = new PropDefinition("IntegratedSecurityObjClientID", "System.String");
			def.DisplayName = "Security Client ID";
			def.Description = "This property identifies an SD application in GAM. The Client Id can be used " +
				"by more than one SD application, note that to reuse the Client Id implies that jus" +
				"t one application will exist in GAM.";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Integrated Security";
			l = new List<Attribute>();
			// The validator is named by an assembly-qualified type string inside a flag value
			// rather than by a Type. The client secret below names its own, different validator in
			// the same way.
			def.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa"); 
			// Export is set to "false" on the client ID, the client secret and the encryption key,
			// but not on the level or the permission prefix.
			def.AddFlag("Export", "false"); 
			def.Resolvers.SetResolvers("PRC", "IntegratedSecurityObjClientID", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//IntegratedSecurityObjClientSecret
			def = new PropDefinition("IntegratedSecurityObjClientSecret", "System.String");
			def.DisplayName = "Security Client Secret";
			def.Description = "The Client Secret is a key used, in conjuntion with Client Id, to identify and" +
				" to authorize an application when an user is authenticated.";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Integrated Security";
			l = new List<Attribute>();
			def.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa"); 
			def.AddFlag("Export", "false"); 
			def.AddFlag("SerializeToMetadata", "false"); 
			def.Resolvers.SetResolvers("PRC", "IntegratedSecurityObjClientSecret", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//IntegratedSecurityObjClientEncriptionKey
			def = new PropDefinition("IntegratedSecurityObjClientEncriptionKey", "System.String");
			def.DisplayName = "Security Client Encription Key";
			def.Description = "Security Client Encription Key";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Integrated Security";
			l = new List<Attribute>();
			// This attribute is built directly with new, unlike Theme's, which comes from a string
			// through CustomAttributeFactory. This is the second and last block where the
			// attribute list is not empty.
			l.Add(new IsPasswordAttribute());
			def.AddFlag("Export", "false"); 
			def.AddFlag("SerializeToMetadata", "false"); 
			def.Resolvers.SetResolvers("PRC", "IntegratedSecurityObjClientEncriptionKey", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//idConnectivitySupport
			def = new PropDefinition("idConnectivitySupport", "System.String");
			def.DisplayName = "Connectivity Support";
			def.Description = "Define if this object works even without network connectivity\r\n\r\n\t\tValues:" +
				"\r\n\r\n\t\t\tOnline  -> The object will execute on an online environment communica" +
				"ting with the server via REST services (default for  Main objects)\r\n\t\t\tOffline -> The" +
				" object is executed completely offline with no automatic comunication to the serv" +
				"er\r\n\t\t\tInherit -> This value is only available for non-Main objects. The value of" +
				" the property will be inherited from the caller object in runtime.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Network";
			// The default is the string "idOnline". Only this property carries
			// SerializeDefaultToMetadata, with the value written as "True".
			def.DefaultValue = "idOnline";
			l = new List<Attribute>();
			def.AddFlag("SerializeDefaultToMetadata", "True"); 
			def.Resolvers.SetResolvers("PRC", "idConnectivitySupport", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//ObjAlreadyPrivate
			def = new PropDefinition("ObjAlreadyPrivate", "System.Boolean");
			// ObjAlreadyPrivate, PrivateObject, ObjCopyright, ObjBuyer and ObjPurpose make up
			// \PRC\Privacy. Only PrivateObject carries a flag: a SpecificationName of
			// ObjIsPrivate.
			def.DisplayName = "Was private object";
			def.Description = "Was private object";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Privacy";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "ObjAlreadyPrivate", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//PrivateObject
			def = new PropDefinition("PrivateObject", "System.Boolean");
			def.DisplayName = "Private object";
			def.Description = "Private object";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Privacy";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.AddFlag("SpecificationName", "ObjIsPrivate"); 
			def.Resolvers.SetResolvers("PRC", "PrivateObject", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//ObjCopyright
			def = new PropDefinition("ObjCopyright", "System.String");
			def.DisplayName = "Copyright";
			def.Description = "Copyright";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Privacy";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "ObjCopyright", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//ObjBuyer
			def = new PropDefinition("ObjBuyer", "System.String");
			def.DisplayName = "Buyer";
			def.Description = "Buyer";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Privacy";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "ObjBuyer", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//ObjPurpose
			def = new PropDefinition("ObjPurpose", "System.String");
			def.DisplayName = "Purpose";
			def.Description = "Purpose";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Privacy";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "ObjPurpose", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_PERMISSION_BASE_ID
			def = new PropDefinition("DKL_PERMISSION_BASE_ID", "System.Int32");
			def.DisplayName = "Parmission Base Id";
			def.Description = "Parmission Base Id";
			def.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Authorization";
			// 2001 is an int literal boxed as Int32 to match the declared type.
			// DKL_PERMISSION_BASE_ID and DKL_ROLES are the only properties in \PRC\Authorization.
			def.DefaultValue = 2001;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_PERMISSION_BASE_ID", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DKL_ROLES
			def = new PropDefinition("DKL_ROLES", "System.String");
			def.DisplayName = "Security";
			def.Description = "Security Roles";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Authorization";
			def.DefaultValue = "";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "DKL_ROLES", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//OBSERVABILITY_GEN_SPAN
			def = new PropDefinition("OBSERVABILITY_GEN_SPAN", "System.String");
			def.DisplayName = "Generate Observability span";
			def.Description = "Generate OpenTelemetry span.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Observability";
			def.DefaultValue = "NO";
			l = new List<Attribute>();
			// The BuildAction value here is the string "BuidWithThisOnly" exactly as written. Flag
			// values are compared as whatever text is stored, so this string must stay as it is to
			// keep its current meaning.
			def.AddFlag("BuildAction", "BuidWithThisOnly"); 
			def.Resolvers.SetResolvers("PRC", "OBSERVABILITY_GEN_SPAN", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//OUTPUT
			def = new PropDefinition("OUTPUT", "System.String");
			// OUTPUT opens \PRC\Reporting Options. It sets no default and is the only property
			// with BuildAction RebuildProcs.
			def.DisplayName = "Report output";
			def.Description = "Report output";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			l = new List<Attribute>();
			def.AddFlag("BuildAction", "RebuildProcs"); 
			def.Resolvers.SetResolvers("PRC", "OUTPUT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//OUTPUT_DEV_LOC
			def = new PropDefinition("OUTPUT_DEV_LOC", "System.String");
			def.DisplayName = "Output device location";
			def.Description = "Output device location";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			def.DefaultValue = "SERVER";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "OUTPUT_DEV_LOC", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//PRINT_CUST_LAYOUT
			def = new PropDefinition("PRINT_CUST_LAYOUT", "System.String");
			def.DisplayName = "Customizable Layout";
			def.Description = "Customizable Layout";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			def.DefaultValue = "No";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "PRINT_CUST_LAYOUT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//ConfirmTransaction
			def = new PropDefinition("ConfirmTransaction", "System.String");
			// This is the only property with a ModelIniName flag, and both its SpecificationName
			// and ModelIniName carry TRNCFM. It also carries Categories Advanced and BuildAction
			// RebuildAll.
			def.DisplayName = "Confirmation";
			def.Description = "In transactions, it indicates whether or not the user's confirmation will be requ" +
				"ested when passing from one level to another.\r\n\t\t  In procedures, it indicates wheth" +
				"er or not the user's confirmation will be requested when the process starts execut" +
				"ing.";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			def.DefaultValue = "None";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Advanced"); 
			def.AddFlag("BuildAction", "RebuildAll"); 
			def.AddFlag("SpecificationName", "TRNCFM"); 
			def.AddFlag("ModelIniName", "TRNCFM"); 
			def.Resolvers.SetResolvers("PRC", "ConfirmTransaction", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//CONFIRM
			def = new PropDefinition("CONFIRM", "System.String");
			def.DisplayName = "Compatibility confirmation";
			def.Description = "Set confirmation option";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			// The default "Yes" is a string for the StandardValuesConverter. Specificable is set
			// with an empty value, as on Name.
			def.DefaultValue = "Yes";
			l = new List<Attribute>();
			def.AddFlag("Specificable", ""); 
			def.Resolvers.SetResolvers("PRC", "CONFIRM", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//CANCEL
			def = new PropDefinition("CANCEL", "System.String");
			def.DisplayName = "Allow user to cancel processing";
			def.Description = "Allow user to cancel processing";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			// CANCEL, LSTPFOOT and SOAP_CANCELERROR share the same shape: StandardValuesConverter,
			// default "YES" and no flags. They differ only in name and display text.
			def.DefaultValue = "YES";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "CANCEL", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//LSTPFOOT
			def = new PropDefinition("LSTPFOOT", "System.String");
			def.DisplayName = "Footer on last page";
			def.Description = "Footer on last page";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			def.DefaultValue = "YES";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "LSTPFOOT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//AUTOCENTER
			def = new PropDefinition("AUTOCENTER", "System.String");
			def.DisplayName = "Autocenter objects in (0,0)";
			def.Description = "Autocenter objects in (0,0)";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			def.DefaultValue = "No";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "AUTOCENTER", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//SOAP_CANCELERROR
			def = new PropDefinition("SOAP_CANCELERROR", "System.String");
			def.DisplayName = "Cancel caller execution on error";
			def.Description = "Cancel caller execution on error";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Reporting Options";
			def.DefaultValue = "YES";
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "SOAP_CANCELERROR", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//CommitOnExit
			def = new PropDefinition("CommitOnExit", "System.String");
			// This is the only property in \PRC\Transaction integrity. Its SpecificationName is
			// TRNEND, and it carries BuildAction RebuildAll.
			def.DisplayName = "Commit on exit";
			def.Description = "Commit on exit";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Transaction integrity";
			def.DefaultValue = "Yes";
			l = new List<Attribute>();
			def.AddFlag("SpecificationName", "TRNEND"); 
			def.AddFlag("BuildAction", "RebuildAll"); 
			def.Resolvers.SetResolvers("PRC", "CommitOnExit", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//SPC_WARNINGS_DISABLED
			def = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			// The description asks for codes separated by spaces, but the definition stores them
			// as one plain string with StringConverter and sets no default. Splitting the codes is
			// left to whatever reads the value.
			def.DisplayName = "Disabled warnings";
			def.Description = "Type a space separated list of warning message codes you want to be disabled.";
			def.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Warning messages";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Output"); 
			def.Resolvers.SetResolvers("PRC", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//STD_FUNC_OBJECT
			def = new PropDefinition("STD_FUNC_OBJECT", "System.String");
			// STD_FUNC_OBJECT, INITIALIZE_NEW and NULLVALUE_AS_NULL make up \PRC\Compatibility,
			// and each carries Categories with the value Compatibility.
			def.DisplayName = "Standard Functions";
			def.Description = "Standard functions checking";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Compatibility";
			def.DefaultValue = "UMPV";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Compatibility"); 
			def.Resolvers.SetResolvers("PRC", "STD_FUNC_OBJECT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//INITIALIZE_NEW
			def = new PropDefinition("INITIALIZE_NEW", "System.String");
			def.DisplayName = "Initialize not referenced attributes";
			def.Description = "Initialize not referenced attributes";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Compatibility";
			def.DefaultValue = "Yes";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Compatibility"); 
			def.Resolvers.SetResolvers("PRC", "INITIALIZE_NEW", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//NULLVALUE_AS_NULL
			def = new PropDefinition("NULLVALUE_AS_NULL", "System.String");
			def.DisplayName = "Generate null for nullvalue()";
			def.Description = "Generate null for nullvalue()";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Compatibility";
			// The default again starts with the property's own name followed by a suffix, the same
			// pattern seen for idTRN_Type and idDEST_Type.
			def.DefaultValue = "idNULLVALUE_AS_NULL_No";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Compatibility"); 
			def.Resolvers.SetResolvers("PRC", "NULLVALUE_AS_NULL", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//TRNCMT
			def = new PropDefinition("TRNCMT", "System.String");
			def.DisplayName = "Commitment";
			def.Description = "Commitment";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// TRNCMT, PRT_DDS and GENERATE_ILE share the Categories value "Win:RPG:Advanced".
			// BEEPONMSG, in a subcategory below them, uses "Win:Advanced" instead.
			def.Category = "\\PRC\\iSeries specific";
			def.DefaultValue = "YES";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Win:RPG:Advanced"); 
			def.Resolvers.SetResolvers("PRC", "TRNCMT", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//PRT_DDS
			def = new PropDefinition("PRT_DDS", "System.String");
			def.DisplayName = "Print using DDSs";
			def.Description = "Print using DDSs";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\iSeries specific";
			def.DefaultValue = "No";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Win:RPG:Advanced"); 
			def.Resolvers.SetResolvers("PRC", "PRT_DDS", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//GENERATE_ILE
			def = new PropDefinition("GENERATE_ILE", "System.String");
			def.DisplayName = "Generate ILE RPG for iSeries";
			def.Description = "Generate ILE RPG for iSeries";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\iSeries specific";
			def.DefaultValue = "No";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Win:RPG:Advanced"); 
			// This DisplayName flag repeats the DisplayName property word for word, while Theme's
			// flag gives a different name from its property.
			def.AddFlag("DisplayName", "Generate ILE RPG for iSeries"); 
			def.Resolvers.SetResolvers("PRC", "GENERATE_ILE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//BEEPONMSG
			def = new PropDefinition("BEEPONMSG", "System.String");
			def.DisplayName = "Beep on messages";
			def.Description = "Beep on messages";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\iSeries specific\\User interface";
			def.DefaultValue = "No";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Win:Advanced"); 
			def.Resolvers.SetResolvers("PRC", "BEEPONMSG", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//DBMS_JOINS
			def = new PropDefinition("DBMS_JOINS", "System.String");
			// This opens \PRC\Client/Server specific. Here the slash is ordinary text inside one
			// level, because only backslashes separate levels. DBMS_JOINS, JOIN_TYPE,
			// Optimize_copy and CS_ORA_FORUPD all carry Categories Advanced.
			def.DisplayName = "Join management";
			def.Description = "Join management";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Client/Server specific";
			def.DefaultValue = "Yes";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Advanced"); 
			def.AddFlag("BuildAction", "RebuildAll"); 
			def.Resolvers.SetResolvers("PRC", "DBMS_JOINS", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//JOIN_TYPE
			def = new PropDefinition("JOIN_TYPE", "System.String");
			def.DisplayName = "Join type";
			def.Description = "Join type";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Client/Server specific";
			def.DefaultValue = "Default";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Advanced"); 
			def.Resolvers.SetResolvers("PRC", "JOIN_TYPE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//Optimize_copy
			def = new PropDefinition("Optimize_copy", "System.String");
			def.DisplayName = "Copy table groups";
			def.Description = "Copy table groups";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Client/Server specific\\Optimization";
			// The default "IfNoUniqueIndex" sits one level deeper, in \PRC\Client/Server
			// specific\Optimization.
			def.DefaultValue = "IfNoUniqueIndex";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Advanced"); 
			def.Resolvers.SetResolvers("PRC", "Optimize_copy", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//CS_ORA_FORUPD
			def = new PropDefinition("CS_ORA_FORUPD", "System.String");
			def.DisplayName = "Generate FOR UPDATE clause";
			def.Description = "Generate FOR UPDATE clause";
			def.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			def.Category = "\\PRC\\Client/Server specific\\Optimization\\Oracle";
			def.DefaultValue = "Yes";
			l = new List<Attribute>();
			def.AddFlag("Categories", "Advanced"); 
			def.Resolvers.SetResolvers("PRC", "CS_ORA_FORUPD", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//OBJ_IS_INTERFACE
			def = new PropDefinition("OBJ_IS_INTERFACE", "System.Boolean");
			// OBJ_IS_INTERFACE uses its own name for both the display name and the description.
			// Its default is the bool false.
			def.DisplayName = "OBJ_IS_INTERFACE";
			def.Description = "OBJ_IS_INTERFACE";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Miscellaneous";
			def.DefaultValue = false;
			l = new List<Attribute>();
			def.Resolvers.SetResolvers("PRC", "OBJ_IS_INTERFACE", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

			//GenerateObject
			def = new PropDefinition("GenerateObject", "System.Boolean");
			// GenerateObject is the last definition added, and one of three booleans with the
			// default true, along with SOAP and REST. It also carries RedundantValue "true", like
			// IsMain and CALL_PROTOCOL.
			def.DisplayName = "GenerateObject";
			def.Description = "Allows to enable or disable the object specification and generation.";
			def.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			def.Category = "\\PRC\\Miscellaneous";
			def.DefaultValue = true;
			l = new List<Attribute>();
			def.AddFlag("RedundantValue", "true"); 
			def.Resolvers.SetResolvers("PRC", "GenerateObject", m_parentResolver, m_factory, false);
			def.Attributes = l.ToArray();
			properties.Add(def);

		}
	}
}
