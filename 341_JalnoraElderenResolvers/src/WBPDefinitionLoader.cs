/*
 * Fills a property definition collection with the fixed set of WBP properties, all in one Accept
 * call. Accept first gives the collection a context resolver from the shared static factory, then
 * builds 81 PropDefinition objects one after another and appends each one in source order. Every
 * block follows the same steps: construct it with an internal name and a value type name, set its
 * display text, converter name, category path and sometimes a default, attach string flags, bind
 * resolvers under "WBP", copy the attribute list into an array, then add it. The only state shared
 * between calls and instances is the two static fields, so every collection is wired to the same
 * factory object.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Sealed loader with no instance fields. Every instance reads the same two static fields, so
	/// any two loaders behave identically and need no setup of their own before Accept is called.
	/// </summary>
	public sealed class WBPDefinitionLoader : IDefinitionLoader
	{
		#region IDefinitionLoader Members

		/// <summary>
		/// Created once, when the class is initialized, and shared by all instances and all Accept
		/// calls. It supplies the collection's context resolver and also the factory argument of
		/// all 81 SetResolvers calls, so replacing this object changes how every definition
		/// resolves at once.
		/// </summary>
		private static IResolverFactory_v2 m_factory =  new WBPPropertyResolverFactory();
		/// <summary>
		/// Private, static and assigned only here, and the class is not partial, so it stays null
		/// for the life of the type. Every SetResolvers call below therefore receives null as its
		/// parent resolver. Giving it a value would change all 81 definitions together, since each
		/// block reads this one field.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Accepts its result only through side effects on properties: it returns nothing, and the
		/// caller finds the context resolver and the new definitions on the collection itself. A
		/// null argument throws a NullReferenceException on the first statement, before any
		/// definition is built. Nothing here reads or clears the collection first; it only assigns
		/// ContextResolver and calls Add.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Runs before the first Add, so the collection already holds this factory's context
			// resolver when definitions start arriving. The resolver comes from the same factory
			// object that each definition is later bound to through SetResolvers.
			properties.ContextResolver = m_factory.GetContextResolver();
			#region Add extended property
			// One variable is reused for all 81 blocks. Each block starts by assigning a new
			// PropDefinition, so nothing set for one property carries into the next, provided
			// every new block keeps its own constructor call as its first step.
			PropDefinition pd;

			// The first argument is the internal property name, and every block repeats it word
			// for word as the second SetResolvers argument. The second argument is a type name
			// string: a plain framework name such as System.String here, and a full
			// assembly-qualified name for library types further down.
			pd = new PropDefinition("Name", "System.String");
			pd.DisplayName = "Name";
			pd.Description = "Name";
			// The converter is given as an assembly-qualified type name string, not a Type, so the
			// compiler cannot check the name. System.String definitions in this method use either
			// this StringConverter or the library's StandardValuesConverter.
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Set only on Name and Description. Like the flag values in this file, it is given as
			// the text "true", not as a bool.
			pd.ShouldSerializeType = "true";
			// The doubled backslash is a C# escape, so the value at run time is \Base properties.
			// Name and Description are the only two definitions in this category; every other
			// definition sits under \WBP or one of its subpaths.
			pd.Category = "\\Base properties";
			// Each block creates its own attribute list even when nothing is added to it. For Name
			// the list stays empty, so the ToArray call later gives a zero-length array, not null.
			// The same holds for 77 of the 81 definitions.
			System.Collections.Generic.List<Attribute> attrbs_1 = new System.Collections.Generic.List<Attribute>();
			// A flag is a pair of name and value strings, and several flags here pass an empty
			// value. Name and Description each get four flags, more than any other definition in
			// the method.
			pd.AddFlag("Specificable", "");
			// Links this definition to the text ObjName. Only two other definitions set
			// SpecificationName: Description, with ObjDesc, and PrivateObject, with ObjIsPrivate.
			pd.AddFlag("SpecificationName", "ObjName");
			pd.AddFlag("AssertSDTProperty", "");
			pd.AddFlag("Vallevan", "");
			// Every SetResolvers call in this method passes the key "WBP", the constructor's
			// property name, the static parent resolver, the shared factory and false. Renaming a
			// property therefore means changing both string literals in its block together.
			pd.Resolvers.SetResolvers("WBP", "Name", m_parentResolver, m_factory, false);
			// Runs after all flags and resolvers are set, as the last change before Add. ToArray
			// copies the list at this moment, so anything added to attrbs_1 afterwards would never
			// reach the definition.
			pd.Attributes = attrbs_1.ToArray();
			// The collection receives definitions in the order of these blocks, from Name first to
			// GenerateObject last.
			properties.Add(pd);


			pd = new PropDefinition("Description", "System.String");
			pd.DisplayName = "Description";
			pd.Description = "Describe the content or purpose of the element";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.ShouldSerializeType = "true";
			pd.Category = "\\Base properties";
			System.Collections.Generic.List<Attribute> attrbs_2 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Specificable", "");
			// Description takes the same four flags as Name, one for one. The only difference is
			// the SpecificationName value, ObjDesc instead of ObjName.
			pd.AddFlag("SpecificationName", "ObjDesc");
			pd.AddFlag("AssertSDTProperty", "");
			pd.AddFlag("Vallevan", "");
			pd.Resolvers.SetResolvers("WBP", "Description", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_2.ToArray();
			properties.Add(pd);


			// The internal name Key is declared as System.Int32 with the matching Int32Converter,
			// and its display text is ObjId. It has no flags, no ShouldSerializeType and no
			// default, and it opens the long run of definitions filed under \WBP.
			pd = new PropDefinition("Key", "System.Int32");
			pd.DisplayName = "ObjId";
			pd.Description = "ObjId";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_3 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "Key", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_3.ToArray();
			properties.Add(pd);


			// The value type is named only as assembly-qualified text that includes a public key
			// token, so this file needs no compile-time reference to that type. Every
			// library-typed definition below uses the same pattern.
			pd = new PropDefinition("Folder", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Folder";
			pd.Description = "Folder";
			// Folder and seven other library-typed definitions pass an empty converter name:
			// Theme, MasterPage, AppGenerator, the two color definitions, WebApplicationIcon and
			// OfflineObject. PMPTAssocTable has the same KBObjectReference type as Folder but does
			// name a converter.
			pd.ConverterTypeName = "";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_4 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "Folder", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_4.ToArray();
			properties.Add(pd);


			// ObjIsStyle opens the Boolean definitions. Each of its defaults is written as a bool
			// literal, not as text, so the boxed default has the same type as the declared
			// System.Boolean.
			pd = new PropDefinition("ObjIsStyle", "System.Boolean");
			pd.DisplayName = "IsStyle";
			pd.Description = "IsStyle";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_5 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "ObjIsStyle", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_5.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Theme";
			pd.Description = "Theme";
			pd.ConverterTypeName = "";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_6 = new System.Collections.Generic.List<Attribute>();
			// Theme is one of four definitions whose attribute list gets an entry, so its array
			// has exactly one element. The attribute is built from text by
			// CustomAttributeFactory.Create, and its argument list holds two AllowedType entries.
			// Because the settings are plain text, any mistake in them can only appear when Create
			// runs, not at compile time.
			attrbs_6.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd.AddFlag("Specificable", "");
			// A flag named DisplayName with the value Style, set in addition to the DisplayName
			// property, which was assigned Theme above.
			pd.AddFlag("DisplayName", "Style");
			pd.Resolvers.SetResolvers("WBP", "Theme", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_6.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("idFormLayout", "System.String");
			pd.DisplayName = "Form Layout";
			pd.Description = "Specifies the form template used to generate default form.";
			// idFormLayout uses StandardValuesConverter but assigns no DefaultValue. Of the 29
			// definitions on that converter, 21 pair it with a string default such as No or Yes;
			// this one and seven others set none.
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_7 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idFormLayout", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_7.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("WEB_COMP", "System.String");
			pd.DisplayName = "Type";
			pd.Description = "Web Panel Type";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			// The default is the text No, which matches the declared System.String type. Every
			// default on a standard-values property in this method is a string token like this
			// one.
			pd.DefaultValue = "No";
			System.Collections.Generic.List<Attribute> attrbs_8 = new System.Collections.Generic.List<Attribute>();
			// RedundantValue is passed as the text true. Only three definitions carry this flag:
			// WEB_COMP, IsMain and GenerateObject.
			pd.AddFlag("RedundantValue", "true");
			pd.Resolvers.SetResolvers("WBP", "WEB_COMP", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_8.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("URLAccess", "System.String");
			pd.DisplayName = "URL access";
			pd.Description = "Object can be accessed through the URL";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			pd.DefaultValue = "No";
			System.Collections.Generic.List<Attribute> attrbs_9 = new System.Collections.Generic.List<Attribute>();
			// BuildAction is a string-valued flag. RebuildAll appears on URLAccess,
			// SHOWMASTERPAGE_POPUP, OnSessionTimeout, WEB_AUTO_FOCUS, WebUX and DBMS_JOINS;
			// COMPRESS_HTML is the only one that uses UpdateWebConfig.
			pd.AddFlag("BuildAction", "RebuildAll");
			pd.Resolvers.SetResolvers("WBP", "URLAccess", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_9.ToArray();
			properties.Add(pd);


			// MasterPage holds a WebPanelReference named by assembly-qualified text. Like the
			// other reference-typed definitions without a converter, it gets no flags and no
			// default.
			pd = new PropDefinition("MasterPage", "Jalnora.Elderen.Common.CustomTypes.WebPanelReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Master Page";
			pd.Description = "The Master Page containing this object";
			pd.ConverterTypeName = "";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_10 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "MasterPage", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_10.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("SHOWMASTERPAGE_POPUP", "System.Boolean");
			pd.DisplayName = "Show Master Page when Pop-up";
			pd.Description = "Show Master Page when Pop-up";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// SHOWMASTERPAGE_POPUP is the only one of the ten Boolean definitions with no
			// DefaultValue. The other nine set one, and GenerateObject is the only one whose
			// default is true.
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_11 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("BuildAction", "RebuildAll");
			// Categories is a flag, separate from the Category path set above, and its value may
			// contain a colon, as in Web:Advanced. The values used in this method are Web,
			// Web:Advanced, Web:AdvancedSecurity, Win, Output and Compatibility.
			pd.AddFlag("Categories", "Web:Advanced");
			pd.Resolvers.SetResolvers("WBP", "SHOWMASTERPAGE_POPUP", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_11.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("sessiontype", "System.String");
			pd.DisplayName = "Session Type";
			pd.Description = "Session Type";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			// The default is the text RW, as a string to match the declared System.String type.
			pd.DefaultValue = "RW";
			System.Collections.Generic.List<Attribute> attrbs_12 = new System.Collections.Generic.List<Attribute>();
			// Specificable takes the value IfApply only here. Its seven other uses, on Name,
			// Description, Theme, OBJECT_METADATA, OnSessionTimeout, WebApplication and
			// USE_ENCRYPTION, pass an empty value.
			pd.AddFlag("Specificable", "IfApply");
			pd.Resolvers.SetResolvers("WBP", "sessiontype", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_12.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IsMain", "System.Boolean");
			pd.DisplayName = "Main program";
			pd.Description = "To specify that the object is main. That is: it can be executed as standalone application.";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			// IsMain defaults to the bool false and carries RedundantValue, the same pairing that
			// GenerateObject uses with a true default.
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_13 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("RedundantValue", "true");
			pd.Resolvers.SetResolvers("WBP", "IsMain", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_13.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("Signatures", "System.String");
			pd.DisplayName = "Signatures";
			pd.Description = "Signatures";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			// Signatures, PublicMethods and the metadata strings below it default to an empty
			// string, while other free-text definitions such as Name or AppLocation assign no
			// default at all.
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_14 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "Signatures", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_14.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("PublicMethods", "System.String");
			pd.DisplayName = "Public Methods";
			pd.Description = "Public Methods";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_15 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "PublicMethods", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_15.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IsPrompt", "System.Boolean");
			pd.DisplayName = "IsPrompt";
			pd.Description = "IsPrompt";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_16 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "IsPrompt", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_16.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IsUserPrompt", "System.Boolean");
			pd.DisplayName = "Is User Prompt";
			// This definition is set up exactly like IsPrompt above: a Boolean with false as
			// default, no flags and an empty attribute array. Only its names and description
			// differ.
			pd.Description = "Prompt was modified by user, it will not be generated automatically if associated table changes";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_17 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "IsUserPrompt", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_17.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("PMPTAssocTable", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Associated table";
			pd.Description = "Associated table";
			// PMPTAssocTable is the only definition that pairs the KBObjectReference value type
			// with a named converter, TableCompositionConverter. The other two KBObjectReference
			// definitions, Folder and OfflineObject, leave the converter name empty.
			pd.ConverterTypeName = "Jalnora.Elderen.Common.Converters.TableCompositionConverter, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_18 = new System.Collections.Generic.List<Attribute>();
			// The settings text holds a single AllowedType and DeclareReferences=Weak. Create
			// receives it as one string, so changing the wording here cannot be checked until that
			// call runs.
			attrbs_18.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=857CA50E-7905-0000-0007-C5D9FF2975EC,DeclareReferences=Weak),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd.Resolvers.SetResolvers("WBP", "PMPTAssocTable", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_18.ToArray();
			properties.Add(pd);


			// HelpKeyword is one of four System.Int32 definitions. Like Key, it sets no
			// DefaultValue.
			pd = new PropDefinition("HelpKeyword", "System.Int32");
			pd.DisplayName = "HelpKeyword";
			pd.Description = "HelpKeyword";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_19 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "HelpKeyword", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_19.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("VALLEVAN_METADATA", "System.String");
			pd.DisplayName = "VallevanMetadata";
			pd.Description = "VallevanMetadata";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_20 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "VALLEVAN_METADATA", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_20.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("OBJECT_METADATA", "System.String");
			pd.DisplayName = "ObjectMetadata";
			pd.Description = "ObjectMetadata";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_21 = new System.Collections.Generic.List<Attribute>();
			// OBJECT_METADATA is the only definition in this run of metadata strings that carries
			// a flag; its neighbours have none.
			pd.AddFlag("Specificable", "");
			pd.Resolvers.SetResolvers("WBP", "OBJECT_METADATA", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_21.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("DKL_DEPENDENCIES_PROPS", "System.String");
			pd.DisplayName = "DklDependenciesProps";
			pd.Description = "DklDependenciesProps";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_22 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "DKL_DEPENDENCIES_PROPS", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_22.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("VALLEVAN_TYPE", "System.Int32");
			pd.DisplayName = "VallevanType";
			pd.Description = "VallevanType";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			// The default is the int literal -1, so the boxed value is an Int32 like the declared
			// type. VALLEVAN_TYPE and DKL_PERMISSION_BASE_ID are the only two of the four Int32
			// definitions that set a default.
			pd.DefaultValue = -1;
			System.Collections.Generic.List<Attribute> attrbs_23 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "VALLEVAN_TYPE", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_23.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("WORKFLOW_METADATA", "System.String");
			pd.DisplayName = "WorkflowMetadata";
			pd.Description = "WorkflowMetadata";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_24 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "WORKFLOW_METADATA", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_24.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("USER_METADATA", "System.String");
			pd.DisplayName = "UserMetadata";
			pd.Description = "UserMetadata";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_25 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "USER_METADATA", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_25.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("DKL_CUSTOM_PROPERTIES", "System.String");
			pd.DisplayName = "DKL_CUSTOM_PROPERTIES";
			pd.Description = "DKL_CUSTOM_PROPERTIES";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_26 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "DKL_CUSTOM_PROPERTIES", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_26.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("DKL_BUILTIN_PROPERTIES", "System.String");
			pd.DisplayName = "DKL_BUILTIN_PROPERTIES";
			pd.Description = "DKL_BUILTIN_PROPERTIES";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_27 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "DKL_BUILTIN_PROPERTIES", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_27.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("OnSessionTimeout", "System.String");
			pd.DisplayName = "On session timeout";
			pd.Description = "Action to perform on session timeout";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			// The text Ignore is the default. OnSessionTimeout carries three flags, Categories,
			// Specificable and BuildAction, more than most definitions here.
			pd.DefaultValue = "Ignore";
			System.Collections.Generic.List<Attribute> attrbs_28 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web:Advanced");
			pd.AddFlag("Specificable", "");
			pd.AddFlag("BuildAction", "RebuildAll");
			pd.Resolvers.SetResolvers("WBP", "OnSessionTimeout", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_28.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("WEB_AUTO_FOCUS", "System.String");
			pd.DisplayName = "Focus control";
			pd.Description = "Focus control";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			// WEB_AUTO_FOCUS and COMPRESS_HTML share the Web:Advanced category flag and a Yes
			// default. They differ only in their BuildAction value, RebuildAll here and
			// UpdateWebConfig there.
			pd.DefaultValue = "Yes";
			System.Collections.Generic.List<Attribute> attrbs_29 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web:Advanced");
			pd.AddFlag("BuildAction", "RebuildAll");
			pd.Resolvers.SetResolvers("WBP", "WEB_AUTO_FOCUS", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_29.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("CACHE_EXPIRES", "System.String");
			pd.DisplayName = "Cache expiration lapse";
			pd.Description = "Cache expiration lapse";
			// CACHE_EXPIRES uses StringConverter with no default and no standard-values list, so
			// the text is not limited to fixed choices by anything in this method.
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP";
			System.Collections.Generic.List<Attribute> attrbs_30 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web:Advanced");
			pd.Resolvers.SetResolvers("WBP", "CACHE_EXPIRES", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_30.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("AUTO_REFRESH", "System.String");
			pd.DisplayName = "Automatic refresh";
			pd.Description = "Automatically refresh grids when their dependencies are changed";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			// AUTO_REFRESH uses StandardValuesConverter but sets no default and no flags, and so
			// is one of the plainest standard-values definitions here.
			System.Collections.Generic.List<Attribute> attrbs_31 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "AUTO_REFRESH", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_31.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("COMPRESS_HTML", "System.String");
			pd.DisplayName = "Auto compress http traffic";
			pd.Description = "Auto compress http traffic";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP";
			pd.DefaultValue = "Yes";
			System.Collections.Generic.List<Attribute> attrbs_32 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web:Advanced");
			pd.AddFlag("BuildAction", "UpdateWebConfig");
			pd.Resolvers.SetResolvers("WBP", "COMPRESS_HTML", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_32.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IntegratedSecurityLevel", "System.String");
			pd.DisplayName = "Integrated Security Level";
			pd.Description = "Integrated Security Level";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// This is the first of five definitions under \WBP\Integrated Security; the doubled
			// backslashes become single separators at run time.
			pd.Category = "\\WBP\\Integrated Security";
			System.Collections.Generic.List<Attribute> attrbs_33 = new System.Collections.Generic.List<Attribute>();
			// NoCacheDefault appears only on this definition. SerializeToMetadata false is set on
			// four of the five Integrated Security definitions, all except the Client ID.
			pd.AddFlag("NoCacheDefault", "");
			pd.AddFlag("SerializeToMetadata", "false");
			pd.Resolvers.SetResolvers("WBP", "IntegratedSecurityLevel", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_33.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IntegratedSecurityPermissionPrefix", "System.String");
			pd.DisplayName = "Permission Prefix";
			pd.Description = "Permission Prefix";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Integrated Security";
			System.Collections.Generic.List<Attribute> attrbs_34 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("SerializeToMetadata", "false");
			pd.Resolvers.SetResolvers("WBP", "IntegratedSecurityPermissionPrefix", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_34.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IntegratedSecurityObjClientID", "System.String");
			pd.DisplayName = "Security Client ID";
			pd.Description = "This property identifies an SD application in GAM. The Client Id can be used by more than one SD application, note that to reuse the Client Id implies that just one application will exist in GAM.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Integrated Security";
			System.Collections.Generic.List<Attribute> attrbs_35 = new System.Collections.Generic.List<Attribute>();
			// The flag value is an assembly-qualified validator type name written as text. The
			// Client Secret definition below uses the same flag name with a different validator
			// type.
			pd.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			// Export false is set on three definitions: the Client ID, the Client Secret and the
			// encryption key.
			pd.AddFlag("Export", "false");
			pd.Resolvers.SetResolvers("WBP", "IntegratedSecurityObjClientID", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_35.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IntegratedSecurityObjClientSecret", "System.String");
			pd.DisplayName = "Security Client Secret";
			pd.Description = "The Client Secret is a key used, in conjuntion with Client Id, to identify and to authorize an application when an user is authenticated.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Integrated Security";
			System.Collections.Generic.List<Attribute> attrbs_36 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.AddFlag("Export", "false");
			pd.AddFlag("SerializeToMetadata", "false");
			pd.Resolvers.SetResolvers("WBP", "IntegratedSecurityObjClientSecret", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_36.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("IntegratedSecurityObjClientEncriptionKey", "System.String");
			pd.DisplayName = "Security Client Encription Key";
			pd.Description = "Security Client Encription Key";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Integrated Security";
			System.Collections.Generic.List<Attribute> attrbs_37 = new System.Collections.Generic.List<Attribute>();
			// IsPasswordAttribute is built directly with new, while the other three attributes in
			// this method are made from text through CustomAttributeFactory.Create. No other
			// definition here carries it.
			attrbs_37.Add(new IsPasswordAttribute());
			pd.AddFlag("Export", "false");
			pd.AddFlag("SerializeToMetadata", "false");
			pd.Resolvers.SetResolvers("WBP", "IntegratedSecurityObjClientEncriptionKey", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_37.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("WebApplication", "System.String");
			pd.DisplayName = "Web Application";
			pd.Description = "Indicates the kind of web application to generate";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// WebApplication, AppLocation and AppGenerator are the three definitions filed under
			// \WBP\Main object properties.
			pd.Category = "\\WBP\\Main object properties";
			// The default is the text idDefault, one of several id-prefixed tokens used as string
			// defaults in this method, along with idAuto and idStandalone.
			pd.DefaultValue = "idDefault";
			System.Collections.Generic.List<Attribute> attrbs_38 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Specificable", "");
			pd.Resolvers.SetResolvers("WBP", "WebApplication", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_38.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("AppLocation", "System.String");
			pd.DisplayName = "Location";
			pd.Description = "Location";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Main object properties";
			System.Collections.Generic.List<Attribute> attrbs_39 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "AppLocation", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_39.ToArray();
			properties.Add(pd);


			// AppGenerator holds a GeneratorCategoryReference named by assembly-qualified text,
			// and its converter name is left empty.
			pd = new PropDefinition("AppGenerator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Generator";
			pd.Description = "Generator";
			pd.ConverterTypeName = "";
			pd.Category = "\\WBP\\Main object properties";
			System.Collections.Generic.List<Attribute> attrbs_40 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "AppGenerator", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_40.ToArray();
			properties.Add(pd);

			#region manifest 

			pd = new PropDefinition("idWebApplicationName", "System.String");
			pd.DisplayName = "Web Application Name";
			pd.Description = "Provides a human-readable name for the site when displayed to the user. For example, among a list of other applications or as a label for an icon.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_41 = new System.Collections.Generic.List<Attribute>();
			// TranslatableString with an empty value is set on idWebApplicationName,
			// idWebApplicationShortName and idWebApplicationDescription, the three free-text names
			// in this region, and on no other definition.
			pd.AddFlag("TranslatableString", "");
			pd.Resolvers.SetResolvers("WBP", "idWebApplicationName", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_41.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("idWebApplicationShortName", "System.String");
			pd.DisplayName = "Web Application Short Name";
			pd.Description = "Provides a short human-readable name for the application. This is intended for when there is insufficient space to display the full name of the web application, like device homescreens.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_42 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("TranslatableString", "");
			pd.Resolvers.SetResolvers("WBP", "idWebApplicationShortName", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_42.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("idWebApplicationDescription", "System.String");
			pd.DisplayName = "Web Application Description";
			pd.Description = "Provides a general description of what the pinned website does.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_43 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("TranslatableString", "");
			pd.Resolvers.SetResolvers("WBP", "idWebApplicationDescription", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_43.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("idPrimaryTextDirection", "System.String");
			pd.DisplayName = "Primary Text Direction";
			pd.Description = "Specifies the primary text direction for the name, short_name, and description members. Together with the lang member, it helps the correct display of right-to-left languages.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web Application";
			// The default is the text idAuto, given as a string to match the declared
			// System.String type and the StandardValuesConverter.
			pd.DefaultValue = "idAuto";
			System.Collections.Generic.List<Attribute> attrbs_44 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idPrimaryTextDirection", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_44.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("idDisplay", "System.String");
			pd.DisplayName = "Display";
			pd.Description = "Defines the developers' preferred display mode for the website.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web Application";
			// idDisplay follows the same pattern as idPrimaryTextDirection: a standard-values
			// string with an id-prefixed default token, here idStandalone, and no flags.
			pd.DefaultValue = "idStandalone";
			System.Collections.Generic.List<Attribute> attrbs_45 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idDisplay", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_45.ToArray();
			properties.Add(pd);

			// The two color definitions share the ColorType2 value type, an empty converter name
			// and the \WBP\Web Application category; they differ only in name and text.
			pd = new PropDefinition("idBackgroundColor", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Background Color";
			pd.Description = "Defines the expected background color for the website. This value repeats what is already available in the theme, but can be used by browsers to draw the background color of a shortcut when the manifest is available before the stylesheet has loaded. This creates a smooth transition between launching the web application and loading the site's content.";
			pd.ConverterTypeName = "";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_46 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idBackgroundColor", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_46.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("idThemeColor", "Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Theme Color";
			pd.Description = "Defines the default theme color for an application. This sometimes affects how the OS displays the site (e.g., on Android's task switcher, the theme color surrounds the site).";
			pd.ConverterTypeName = "";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_47 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idThemeColor", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_47.ToArray();
			properties.Add(pd);

			pd = new PropDefinition("idPreferRelatedApplications", "System.Boolean");
			pd.DisplayName = "Prefer Related Applications";
			pd.Description = "Specifies a boolean value that hints for the user agent to indicate to the user that the specified native applications from the iOS Alternative and Android Alternative apps property are recommended over the website. This should only be used if the related native apps really do offer something that the website can't.";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Web Application";
			// The default is the bool false, matching System.Boolean. Like the other definitions
			// in this region, this one has no flags.
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_48 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idPreferRelatedApplications", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_48.ToArray();
			properties.Add(pd);

			// WebApplicationIcon is the last definition in the manifest region, and its value type
			// is a LocalizableImageReference named by assembly-qualified text.
			pd = new PropDefinition("WebApplicationIcon", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Web Application Icon";
			pd.Description = "Web Application Icon";
			pd.ConverterTypeName = "";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_49 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "WebApplicationIcon", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_49.ToArray();
			properties.Add(pd);
			#endregion


			#region related apps

			// The #region markers only group the source. These three plain string definitions
			// share the \WBP\Web Application category with the manifest block above, so nothing at
			// run time separates the two groups.
			pd = new PropDefinition("idAndroidAlternativeApp", "System.String");
			pd.DisplayName = "Android Alternative App";
			pd.Description = "Url for the Android application alternative, it could be a Google Play url or a custom url where the Android application is hosted";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_50 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idAndroidAlternativeApp", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_50.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("idAndroidAlternativeAppId", "System.String");
			pd.DisplayName = "Android Alternative App Identifier";
			pd.Description = "Identifier for the Android application alternative.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_51 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idAndroidAlternativeAppId", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_51.ToArray();
			properties.Add(pd);

			// All three related-app definitions use StringConverter with no default, no flags and
			// an empty attribute array.
			pd = new PropDefinition("idiOSdAlternativeApp", "System.String");
			pd.DisplayName = "iOS Alternative App";
			pd.Description = "Url to iTunes for the iOS application alternative";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_52 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "idiOSdAlternativeApp", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_52.ToArray();
			properties.Add(pd);

			#endregion


			#region offline

			pd = new PropDefinition("OfflineObject", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			pd.DisplayName = "Offline Object";
			pd.Description = "The object to be displayed when the web application is offline";
			pd.ConverterTypeName            = "";
			pd.Category                     = "\\WBP\\Web Application";
			System.Collections.Generic.List<Attribute> attrbs_53 = new System.Collections.Generic.List<Attribute>();
			// OfflineObject is the fourth and last definition with an attribute entry. Its
			// settings text holds one AllowedType and UseDesignModel=true, and Create receives it
			// exactly as written.
			attrbs_53.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25, UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			pd.Resolvers.SetResolvers("WBP", "OfflineObject", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_53.ToArray();
			properties.Add(pd);
			#endregion


			pd = new PropDefinition("ObjAlreadyPrivate", "System.Boolean");
			pd.DisplayName = "Was private object";
			pd.Description = "Was private object";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Privacy";
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_54 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "ObjAlreadyPrivate", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_54.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("PrivateObject", "System.Boolean");
			pd.DisplayName = "Private object";
			pd.Description = "Private object";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Privacy";
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_55 = new System.Collections.Generic.List<Attribute>();
			// PrivateObject is the third and last definition that uses SpecificationName, here
			// with ObjIsPrivate.
			pd.AddFlag("SpecificationName", "ObjIsPrivate");
			pd.Resolvers.SetResolvers("WBP", "PrivateObject", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_55.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("ObjCopyright", "System.String");
			pd.DisplayName = "Copyright";
			pd.Description = "Copyright";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Privacy";
			System.Collections.Generic.List<Attribute> attrbs_56 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "ObjCopyright", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_56.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("ObjBuyer", "System.String");
			pd.DisplayName = "Buyer";
			pd.Description = "Buyer";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Privacy";
			System.Collections.Generic.List<Attribute> attrbs_57 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "ObjBuyer", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_57.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("ObjPurpose", "System.String");
			pd.DisplayName = "Purpose";
			pd.Description = "Purpose";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Privacy";
			System.Collections.Generic.List<Attribute> attrbs_58 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "ObjPurpose", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_58.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("DKL_PERMISSION_BASE_ID", "System.Int32");
			pd.DisplayName = "Parmission Base Id";
			pd.Description = "Parmission Base Id";
			pd.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Authorization";
			// The default is an int literal, so the boxed value matches System.Int32. It is the
			// only positive default among the Int32 definitions; VALLEVAN_TYPE uses -1.
			pd.DefaultValue = 2001;
			System.Collections.Generic.List<Attribute> attrbs_59 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "DKL_PERMISSION_BASE_ID", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_59.ToArray();
			properties.Add(pd);


			// DKL_ROLES is shown as Security. Like DKL_PERMISSION_BASE_ID above, it is filed under
			// \WBP\Authorization, and its default is an empty string.
			pd = new PropDefinition("DKL_ROLES", "System.String");
			pd.DisplayName = "Security";
			pd.Description = "Security Roles";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Authorization";
			pd.DefaultValue = "";
			System.Collections.Generic.List<Attribute> attrbs_60 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "DKL_ROLES", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_60.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			pd.DisplayName = "Disabled warnings";
			// Nothing in this method splits the list: the whole space-separated text is held as
			// one System.String value through StringConverter.
			pd.Description = "Type a space separated list of warning message codes you want to be disabled.";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Warning messages";
			System.Collections.Generic.List<Attribute> attrbs_61 = new System.Collections.Generic.List<Attribute>();
			// Output is a Categories value used only by this definition.
			pd.AddFlag("Categories", "Output");
			pd.Resolvers.SetResolvers("WBP", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_61.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("STD_FUNC_OBJECT", "System.String");
			pd.DisplayName = "Standard Functions";
			pd.Description = "Standard functions checking";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Compatibility";
			pd.DefaultValue = "UMPV";
			System.Collections.Generic.List<Attribute> attrbs_62 = new System.Collections.Generic.List<Attribute>();
			// The Compatibility category flag appears only here, and this is the only definition
			// filed under \WBP\Compatibility.
			pd.AddFlag("Categories", "Compatibility");
			pd.Resolvers.SetResolvers("WBP", "STD_FUNC_OBJECT", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_62.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("WebUX", "System.String");
			pd.DisplayName = "Web User Experience";
			pd.Description = "Web user experience";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web interface";
			System.Collections.Generic.List<Attribute> attrbs_63 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web");
			// WebUX sets no default. It carries both the Web category flag and a RebuildAll build
			// action.
			pd.AddFlag("BuildAction", "RebuildAll");
			pd.Resolvers.SetResolvers("WBP", "WebUX", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_63.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String");
			pd.DisplayName = "Enable Datepicker";
			pd.Description = "Enable datepicker calendar generation";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// The three datepicker definitions share this deeper category path. Each one carries
			// Categories Web, and their defaults are Yes, No and Sunday.
			pd.Category = "\\WBP\\Web interface\\Datepicker";
			pd.DefaultValue = "Yes";
			System.Collections.Generic.List<Attribute> attrbs_64 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web");
			pd.Resolvers.SetResolvers("WBP", "idUSE_WEB_DATEPICKER", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_64.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("WNUM_DATEPICKER", "System.String");
			pd.DisplayName = "Show week numbers";
			pd.Description = "Show calendar week numbers";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web interface\\Datepicker";
			pd.DefaultValue = "No";
			System.Collections.Generic.List<Attribute> attrbs_65 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web");
			pd.Resolvers.SetResolvers("WBP", "WNUM_DATEPICKER", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_65.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("FIRST_WD_DATEPICKER", "System.String");
			pd.DisplayName = "First day of week";
			pd.Description = "Select first day of week for calendar";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web interface\\Datepicker";
			pd.DefaultValue = "Sunday";
			System.Collections.Generic.List<Attribute> attrbs_66 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web");
			pd.Resolvers.SetResolvers("WBP", "FIRST_WD_DATEPICKER", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_66.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("USE_ENCRYPTION", "System.String");
			pd.DisplayName = "Encrypt URL parameters";
			// The \r\n and \t escapes make this a multi-line text at run time: a lead sentence, a
			// Values: line, then one tab-indented line for each option, No, Session Key and Site
			// Key.
			pd.Description = "To either allow or deny the encryption of the parameters sent to an URL, and to establish levels of security when the encryption of the parameters is used between Web Objects.\r\n\t\tValues:\r\n\t\t\tNo\t\t\t-> Indicates that the parameters in the Web objects URL will not be encrypted.This is the default value.\r\n\t\t\tSession Key\t-> Indicates that the parameters in the URL will be encrypted using a different key for each session.The encryption is made using local cookies.This value offers a higher level of security, but it does not allow shared URLs.This means that user X cannot send a URL with parameters to user Y because, in this case, the URL will not work, since the corresponding cookie is required for decryption.\r\n\t\t\tSite Key\t-> Parameters in the Web objects URL are encrypted, but the encryption key will be the same for the whole site.In this case, cookies are not used.This implies a lower level of security, but makes links transfers easier.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web information\\Security";
			pd.DefaultValue = "NO";
			System.Collections.Generic.List<Attribute> attrbs_67 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web");
			pd.AddFlag("Specificable", "");
			// ModelIniIfApply, with an empty value, is set on seven definitions: USE_ENCRYPTION,
			// HTTP_PROTOCOL, WEB_SECURITY_LEVEL and the four KEY_ definitions.
			pd.AddFlag("ModelIniIfApply", "");
			pd.Resolvers.SetResolvers("WBP", "USE_ENCRYPTION", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_67.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("HTTP_PROTOCOL", "System.String");
			pd.DisplayName = "Protocol specification";
			// This description uses the same escape pattern as the one above: an extra blank line
			// after Values: and three tab-indented option lines.
			pd.Description = "The protocol used for services and absolute urls.\r\n\t\tValues:\r\n\r\n\t\t\tSecure (HTTPS) -> Forces the generation of HTTPS as protocol. HTTP indicates that the protocol to use will be Secure Hypertext Transfer Protocol.\r\n\t\t\tUnsecure(HTTP) -> Forces the generation of HTTP as protocol.HTTP indicates that the protocol to use will be Hypertext Transfer Protocol.\r\n\t\t\tDo not Specify -> No protocol is specified, the actual protocol is used.";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web information\\Security";
			pd.DefaultValue = "Unsecure";
			System.Collections.Generic.List<Attribute> attrbs_68 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Web");
			pd.AddFlag("ModelIniIfApply", "");
			pd.Resolvers.SetResolvers("WBP", "HTTP_PROTOCOL", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_68.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("WEB_SECURITY_LEVEL", "System.String");
			pd.DisplayName = "Web Security Level";
			pd.Description = "Web Security Level";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Web information\\Security";
			pd.DefaultValue = "High";
			System.Collections.Generic.List<Attribute> attrbs_69 = new System.Collections.Generic.List<Attribute>();
			// Web:AdvancedSecurity is a Categories value used only by WEB_SECURITY_LEVEL. Its
			// default is the text High.
			pd.AddFlag("Categories", "Web:AdvancedSecurity");
			pd.AddFlag("ModelIniIfApply", "");
			pd.Resolvers.SetResolvers("WBP", "WEB_SECURITY_LEVEL", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_69.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String");
			pd.DisplayName = "Assign Function Keys to Standard Events";
			pd.Description = "Assign Function Keys to Standard Events";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Key configuration\\Key assignment";
			// This is the first of five definitions under \WBP\Key configuration\Key assignment,
			// and all five carry Categories Win. It is the only one of the five with a default,
			// No, and the only one without ModelIniIfApply.
			pd.DefaultValue = "No";
			System.Collections.Generic.List<Attribute> attrbs_70 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.Resolvers.SetResolvers("WBP", "ASSIGNED_FNC_KEYS", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_70.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("KEY_HELP", "System.String");
			pd.DisplayName = "Help key";
			pd.Description = "Help key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Key configuration\\Key assignment";
			System.Collections.Generic.List<Attribute> attrbs_71 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
			pd.Resolvers.SetResolvers("WBP", "KEY_HELP", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_71.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("KEY_REFRESH", "System.String");
			pd.DisplayName = "Refresh key";
			pd.Description = "Refresh key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Key configuration\\Key assignment";
			System.Collections.Generic.List<Attribute> attrbs_72 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
			pd.Resolvers.SetResolvers("WBP", "KEY_REFRESH", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_72.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("KEY_CANCEL", "System.String");
			pd.DisplayName = "Cancel key";
			pd.Description = "Cancel key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Key configuration\\Key assignment";
			System.Collections.Generic.List<Attribute> attrbs_73 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
			pd.Resolvers.SetResolvers("WBP", "KEY_CANCEL", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_73.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("KEY_ENTER", "System.String");
			pd.DisplayName = "Enter key";
			pd.Description = "Enter key";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Key configuration\\Key assignment";
			System.Collections.Generic.List<Attribute> attrbs_74 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("Categories", "Win");
			pd.AddFlag("ModelIniIfApply", "");
			pd.Resolvers.SetResolvers("WBP", "KEY_ENTER", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_74.ToArray();
			properties.Add(pd);


			// REFRESH_TOUT is a plain string with no default. The definition that follows shares
			// its category but uses StandardValuesConverter, with ALL as its default.
			pd = new PropDefinition("REFRESH_TOUT", "System.String");
			pd.DisplayName = "Lapse";
			pd.Description = "Lapse";
			pd.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Refresh timeout";
			System.Collections.Generic.List<Attribute> attrbs_75 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "REFRESH_TOUT", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_75.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("REFRESH_TOUT_TRIG", "System.String");
			pd.DisplayName = "Triggers";
			pd.Description = "Triggers";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Refresh timeout";
			pd.DefaultValue = "ALL";
			System.Collections.Generic.List<Attribute> attrbs_76 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "REFRESH_TOUT_TRIG", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_76.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("DBMS_JOINS", "System.String");
			pd.DisplayName = "Join management";
			pd.Description = "Join management";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// Only the backslash is doubled, so the slash in Client/Server stays a literal
			// character inside the category text.
			pd.Category = "\\WBP\\Client/Server specific";
			pd.DefaultValue = "Yes";
			System.Collections.Generic.List<Attribute> attrbs_77 = new System.Collections.Generic.List<Attribute>();
			// DBMS_JOINS is the last definition that carries RebuildAll. JOIN_TYPE, which follows,
			// uses the same category with a Default token as its default and no flags.
			pd.AddFlag("BuildAction", "RebuildAll");
			pd.Resolvers.SetResolvers("WBP", "DBMS_JOINS", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_77.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("JOIN_TYPE", "System.String");
			pd.DisplayName = "Join type";
			pd.Description = "Join type";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			pd.Category = "\\WBP\\Client/Server specific";
			pd.DefaultValue = "Default";
			System.Collections.Generic.List<Attribute> attrbs_78 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "JOIN_TYPE", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_78.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("Hint_firstrows", "System.String");
			pd.DisplayName = "Fast first rows";
			pd.Description = "Fast first rows";
			pd.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			// This is the deepest category path in the method, with four segments after the
			// leading backslash: WBP, Client/Server specific, Optimization and Hints.
			pd.Category = "\\WBP\\Client/Server specific\\Optimization\\Hints";
			pd.DefaultValue = "Yes";
			System.Collections.Generic.List<Attribute> attrbs_79 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "Hint_firstrows", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_79.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("OBJ_IS_INTERFACE", "System.Boolean");
			// OBJ_IS_INTERFACE uses its internal name as both its display name and its
			// description, and its default is the bool false.
			pd.DisplayName = "OBJ_IS_INTERFACE";
			pd.Description = "OBJ_IS_INTERFACE";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Miscellaneous";
			pd.DefaultValue = false;
			System.Collections.Generic.List<Attribute> attrbs_80 = new System.Collections.Generic.List<Attribute>();
			pd.Resolvers.SetResolvers("WBP", "OBJ_IS_INTERFACE", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_80.ToArray();
			properties.Add(pd);


			pd = new PropDefinition("GenerateObject", "System.Boolean");
			pd.DisplayName = "GenerateObject";
			pd.Description = "Allows to enable or disable the object specification and generation.";
			pd.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			pd.Category = "\\WBP\\Miscellaneous";
			// GenerateObject is the only Boolean definition here whose default is true. It is also
			// the last definition added, so it ends up at the end of the collection's insertion
			// order.
			pd.DefaultValue = true;
			System.Collections.Generic.List<Attribute> attrbs_81 = new System.Collections.Generic.List<Attribute>();
			pd.AddFlag("RedundantValue", "true");
			pd.Resolvers.SetResolvers("WBP", "GenerateObject", m_parentResolver, m_factory, false);
			pd.Attributes = attrbs_81.ToArray();
			properties.Add(pd);



			#endregion
		}
		#endregion
	}
}
