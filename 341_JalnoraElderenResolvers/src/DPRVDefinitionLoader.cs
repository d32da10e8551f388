/*
 * Builds the complete set of property definitions for one object kind and registers them in a
 * collection that the caller supplies. The single Accept method first gives the collection a
 * context resolver from a shared static factory. It then creates the definitions one after
 * another, filling in each one's display text, converter type name, category path, optional
 * default value, flags and attribute array. Each definition's resolvers are bound through that
 * same factory before it is added. Every binding uses the same group key, the property's own name
 * and a static parent-resolver field that this code leaves null. No instance state exists, so the
 * two static fields are all that is shared between calls.
 */
using System;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
   /// <summary>
   /// Declares no instance fields, so every instance behaves the same. The factory and the parent
   /// resolver are static and shared by all instances and all calls to Accept.
   /// </summary>
   public sealed class DPRVDefinitionLoader : IDefinitionLoader
   {
		/// <summary>
		/// Fills the given collection in one pass with no branching, so the result never depends on
		/// input beyond the collection object itself. A null argument throws a
		/// NullReferenceException on the first statement, before anything is added. Nothing checks
		/// for names already present, so a second call on the same collection passes every name to
		/// Add again. To rename a property, change both its constructor string and the second
		/// argument of its SetResolvers call, since these two always match.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Uses the same static factory instance that every SetResolvers call below receives,
			// so the collection-level context resolver and the per-property resolvers come from
			// one source. It is assigned before the first Add.
			properties.ContextResolver = m_factory.GetContextResolver();
			// A single variable is reused for every definition. Each block starts with a new
			// PropDefinition, so pointing the variable at the next one leaves earlier, already
			// added objects untouched. Because the variable holds a reference, any setting written
			// after an Add but before the next new would change the definition already in the
			// collection. Keep each setting inside its own block.
			PropDefinition prop_definition;
			// The constructor takes the property name and its value type as a type-name string
			// rather than a Type. A misspelled type name therefore compiles and only shows up
			// wherever that string is later resolved.
			prop_definition = new PropDefinition("Name", "System.String");
			// Several assignments share one line. The converter is given as an assembly-qualified
			// type name string, not a Type object. ShouldSerializeType is a string "true", not a
			// bool, and only Name and Description set it.
			prop_definition.DisplayName = "Name";prop_definition.Description = "Name";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";prop_definition.ShouldSerializeType = "true";			
			// In C#, "\\" is one backslash, so the stored text is \Base properties. Name and
			// Description are the only definitions under this root; all the others sit under \DPRV
			// or a path below it.
			prop_definition.Category = "\\Base properties";
			// Each definition gets its own list, even when nothing is added to it. An empty list
			// gives an empty array rather than null when ToArray is called later.
			System.Collections.Generic.List<Attribute> list_attr_Name = new System.Collections.Generic.List<Attribute>();
			// Flags are string key and value pairs, and several have an empty value.
			// SpecificationName links this property to the text ObjName. The SetResolvers call has
			// the same shape in every block: the group key "DPRV", the property's own name, the
			// static parent resolver, the static factory and false. Only the name changes.
			prop_definition.AddFlag("Specificable", "");prop_definition.AddFlag("SpecificationName", "ObjName");prop_definition.AddFlag("AssertSDTProperty", "");prop_definition.AddFlag("Vallevan", "");prop_definition.Resolvers.SetResolvers("DPRV", "Name", m_parentResolver, m_factory, false);
			// List.ToArray copies the list's current contents into a new array. Any attribute must
			// therefore be added to the list before this line; a later change to the list would
			// not reach the definition.
			prop_definition.Attributes = list_attr_Name.ToArray();
			// Add comes last in the block, after every setting has been applied, so the collection
			// receives a fully configured definition.
			properties.Add(prop_definition);

			// Follows the same pattern as Name: same category, same string converter, same flag
			// keys. The only differences are its description text and its SpecificationName value,
			// ObjDesc.
			prop_definition = new PropDefinition("Description", "System.String");
			prop_definition.DisplayName = "Description";prop_definition.Description = "Describe the content or purpose of the element";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";prop_definition.ShouldSerializeType = "true";			
			prop_definition.Category = "\\Base properties";
			System.Collections.Generic.List<Attribute> list_attr_Description = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("Specificable", "");prop_definition.AddFlag("SpecificationName", "ObjDesc");prop_definition.AddFlag("AssertSDTProperty", "");prop_definition.AddFlag("Vallevan", "");prop_definition.Resolvers.SetResolvers("DPRV", "Description", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_Description.ToArray();
			properties.Add(prop_definition);

			// The value type here is an object reference type, named by assembly and public key
			// token, with no version. The converter name is the empty string, which differs from
			// the string and Boolean properties above.
			prop_definition = new PropDefinition("idDynTrnTRN", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop_definition.DisplayName = "DynTrn Transaction";prop_definition.Description = "Defines the dynamic transaction that defines this data provider";prop_definition.ConverterTypeName = "";			
			prop_definition.Category = "\\DPRV";
			System.Collections.Generic.List<Attribute> list_attr_idDynTrnTRN = new System.Collections.Generic.List<Attribute>();
// Builds the attribute from a descriptor string through CustomAttributeFactory instead of a
// constructor. The text names the settings attribute type, one AllowedType identifier and
// AllowNone=true. The identifier is matched as written, so copy it character for character when
// editing.
list_attr_idDynTrnTRN.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6,AllowNone=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// OnlyDefault appears on just two definitions, this one and idIsDynTrnDP. Both have an
			// empty value.
			prop_definition.AddFlag("OnlyDefault", "");prop_definition.Resolvers.SetResolvers("DPRV", "idDynTrnTRN", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_idDynTrnTRN.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("idIsDynTrnDP", "System.Boolean");
			prop_definition.DisplayName = "Is Dynamic Transaction DataProvider";prop_definition.Description = "Is Dynamic Transaction DataProvider";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			// The default is a boxed bool that matches the declared System.Boolean. Whatever is
			// assigned to DefaultValue has to agree with the type-name string passed to the
			// constructor.
			prop_definition.DefaultValue = false;
			System.Collections.Generic.List<Attribute> list_attr_idIsDynTrnDP = new System.Collections.Generic.List<Attribute>();
			// RedundantValue "true" also appears on IsMain, CALL_PROTOCOL and GenerateObject, in
			// each case alongside a default value.
			prop_definition.AddFlag("OnlyDefault", "");prop_definition.AddFlag("RedundantValue", "true");prop_definition.Resolvers.SetResolvers("DPRV", "idIsDynTrnDP", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_idIsDynTrnDP.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("idISWEBSERVICE", "System.Boolean");
			prop_definition.DisplayName = "Expose as Web Service";prop_definition.Description = "Expose as Web Service";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = false;
			System.Collections.Generic.List<Attribute> list_attr_idISWEBSERVICE = new System.Collections.Generic.List<Attribute>();
			// Takes no flags at all. It keeps only its default, the Boolean converter and the
			// standard resolver binding.
			prop_definition.Resolvers.SetResolvers("DPRV", "idISWEBSERVICE", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_idISWEBSERVICE.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DPRV_WSPROTOCOL", "System.String");
			// StandardValuesConverter is used here on a string property. Its default below is the
			// literal "SOAP", written exactly as shown, including case.
			prop_definition.DisplayName = "Web Service Protocol";prop_definition.Description = "Web Service Protocol";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "SOAP";
			System.Collections.Generic.List<Attribute> list_attr_DPRV_WSPROTOCOL = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DPRV_WSPROTOCOL", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DPRV_WSPROTOCOL.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("GENERATE_OPEN_API", "System.String");
			// The description mentions default.yaml, which is plain description text and not read
			// anywhere in this method.
			prop_definition.DisplayName = "Generate OpenAPI interface";prop_definition.Description = "Generate OpenAPI documentation (default.yaml) for procedures, business components and dataproviders exposed as REST web services.";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV";
			// The default "Yes" is capitalized differently from OBSERVABILITY_GEN_SPAN's "NO".
			// Each default is copied as it stands, so these spellings must not be unified by
			// guesswork.
			prop_definition.DefaultValue = "Yes";
			System.Collections.Generic.List<Attribute> list_attr_GENERATE_OPEN_API = new System.Collections.Generic.List<Attribute>();
			// Only this definition carries the NoSpecify flag.
			prop_definition.AddFlag("NoSpecify", "");prop_definition.Resolvers.SetResolvers("DPRV", "GENERATE_OPEN_API", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_GENERATE_OPEN_API.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("GENERATE_ODATA_API", "System.String");
			prop_definition.DisplayName = "Generate OData interface";prop_definition.Description = "Generate OData interface & metadata for  business components and dataproviders exposed as web services.";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV";
			// Defaults to "No", in the same spelling as DKL_READ_UNCOMMITED_DP uses further down.
			prop_definition.DefaultValue = "No";
			System.Collections.Generic.List<Attribute> list_attr_GENERATE_ODATA_API = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "GENERATE_ODATA_API", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_GENERATE_ODATA_API.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("idDPRV_ExposeUsingNativeSoapSupport", "System.String");
			prop_definition.DisplayName = "Use Native Soap";prop_definition.Description = "Use Native Soap";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV";
			// The default is the string "UMPV", kept exactly as written.
			prop_definition.DefaultValue = "UMPV";
			System.Collections.Generic.List<Attribute> list_attr_idDPRV_ExposeUsingNativeSoapSupport = new System.Collections.Generic.List<Attribute>();
			// BuildAction "RebuildAll" is set on this definition and on the two that follow,
			// DPRV_SOAPAction and idDRPV_SOAP_NAMESPACE. OBSERVABILITY_GEN_SPAN uses the same key
			// with a different value.
			prop_definition.AddFlag("BuildAction", "RebuildAll");prop_definition.Resolvers.SetResolvers("DPRV", "idDPRV_ExposeUsingNativeSoapSupport", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_idDPRV_ExposeUsingNativeSoapSupport.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DPRV_SOAPAction", "System.String");
			prop_definition.DisplayName = "SOAP Action";prop_definition.Description = "Determines the SOAP action of the web service method.";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			// No DefaultValue is assigned to this or to idDRPV_SOAP_NAMESPACE, so each keeps
			// whatever PropDefinition holds when nothing is assigned.
			System.Collections.Generic.List<Attribute> list_attr_DPRV_SOAPAction = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("BuildAction", "RebuildAll");prop_definition.Resolvers.SetResolvers("DPRV", "DPRV_SOAPAction", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DPRV_SOAPAction.ToArray();
			properties.Add(prop_definition);

			// The name is spelled with DRPV, unlike the other DPRV-prefixed names, and the same
			// spelling is repeated in its SetResolvers call. The two strings must stay identical.
			prop_definition = new PropDefinition("idDRPV_SOAP_NAMESPACE", "System.String");
			prop_definition.DisplayName = "Exposed namespace";prop_definition.Description = "Exposed namespace";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			System.Collections.Generic.List<Attribute> list_attr_idDRPV_SOAP_NAMESPACE = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("BuildAction", "RebuildAll");prop_definition.Resolvers.SetResolvers("DPRV", "idDRPV_SOAP_NAMESPACE", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_idDRPV_SOAP_NAMESPACE.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop_definition.DisplayName = "Theme";prop_definition.Description = "Theme";prop_definition.ConverterTypeName = "";			
			prop_definition.Category = "\\DPRV";
			System.Collections.Generic.List<Attribute> list_attr_Theme = new System.Collections.Generic.List<Attribute>();
// This descriptor lists two AllowedType entries inside one settings attribute, separated by a
// comma within the parentheses.
list_attr_Theme.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// The flag keyed DisplayName carries "Style", while the DisplayName property set above
			// is "Theme". The two are assigned independently, and neither overrides the other in
			// this code.
			prop_definition.AddFlag("Specificable", "");prop_definition.AddFlag("DisplayName", "Style");prop_definition.Resolvers.SetResolvers("DPRV", "Theme", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_Theme.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("IsMain", "System.Boolean");
			prop_definition.DisplayName = "Main program";prop_definition.Description = "To specify that the object is main. That is: it can be executed as standalone application.";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = false;
			System.Collections.Generic.List<Attribute> list_attr_IsMain = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("RedundantValue", "true");prop_definition.Resolvers.SetResolvers("DPRV", "IsMain", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_IsMain.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("CALL_PROTOCOL", "System.String");
			prop_definition.DisplayName = "Call protocol";prop_definition.Description = "Define how the object is invoked, and its output.";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV";
			// "INTERNAL" is the default for this standard-values property, and RedundantValue is
			// also set on it.
			prop_definition.DefaultValue = "INTERNAL";
			System.Collections.Generic.List<Attribute> list_attr_CALL_PROTOCOL = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("RedundantValue", "true");prop_definition.Resolvers.SetResolvers("DPRV", "CALL_PROTOCOL", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_CALL_PROTOCOL.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("Signatures", "System.String");
			prop_definition.DisplayName = "Signatures";prop_definition.Description = "Signatures";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "";
			System.Collections.Generic.List<Attribute> list_attr_Signatures = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "Signatures", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_Signatures.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("VALLEVAN_METADATA", "System.String");
			prop_definition.DisplayName = "VallevanMetadata";prop_definition.Description = "VallevanMetadata";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "";
			System.Collections.Generic.List<Attribute> list_attr_VALLEVAN_METADATA = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "VALLEVAN_METADATA", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_VALLEVAN_METADATA.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("OBJECT_METADATA", "System.String");
			prop_definition.DisplayName = "ObjectMetadata";prop_definition.Description = "ObjectMetadata";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "";
			System.Collections.Generic.List<Attribute> list_attr_OBJECT_METADATA = new System.Collections.Generic.List<Attribute>();
			// OBJECT_METADATA carries the Specificable flag; VALLEVAN_METADATA, which is otherwise
			// built the same way, does not.
			prop_definition.AddFlag("Specificable", "");prop_definition.Resolvers.SetResolvers("DPRV", "OBJECT_METADATA", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_OBJECT_METADATA.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DKL_COMMAND_TIMEOUT", "System.Int32");
			prop_definition.DisplayName = "Command Timeout";prop_definition.Description = "Command Timeout";prop_definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			// The int literal 30 boxes as an Int32, matching the declared type. A literal such as
			// 30L would box as a long instead.
			prop_definition.DefaultValue = 30;
			System.Collections.Generic.List<Attribute> list_attr_DKL_COMMAND_TIMEOUT = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_COMMAND_TIMEOUT", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_COMMAND_TIMEOUT.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DKL_READ_UNCOMMITED_DP", "System.String");
			prop_definition.DisplayName = "Use Read Uncommited";prop_definition.Description = "Use Read Uncommited for SELECT statements";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "No";
			System.Collections.Generic.List<Attribute> list_attr_DKL_READ_UNCOMMITED_DP = new System.Collections.Generic.List<Attribute>();
			// Only this definition carries NoSearchable.
			prop_definition.AddFlag("NoSearchable", "");prop_definition.Resolvers.SetResolvers("DPRV", "DKL_READ_UNCOMMITED_DP", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_READ_UNCOMMITED_DP.ToArray();
			properties.Add(prop_definition);

			// The three image definitions differ only in name and display text. All have string
			// converters and empty defaults.
			prop_definition = new PropDefinition("DKL_IMAGE", "System.String");
			prop_definition.DisplayName = "Medium Image";prop_definition.Description = "Medium Image";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "";
			System.Collections.Generic.List<Attribute> list_attr_DKL_IMAGE = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_IMAGE", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_IMAGE.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DKL_SMALL_IMAGE", "System.String");
			prop_definition.DisplayName = "Small Image";prop_definition.Description = "Small Image";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "";
			System.Collections.Generic.List<Attribute> list_attr_DKL_SMALL_IMAGE = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_SMALL_IMAGE", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_SMALL_IMAGE.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DKL_BIG_IMAGE", "System.String");
			prop_definition.DisplayName = "Big Image";prop_definition.Description = "Big Image";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV";
			prop_definition.DefaultValue = "";
			System.Collections.Generic.List<Attribute> list_attr_DKL_BIG_IMAGE = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_BIG_IMAGE", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_BIG_IMAGE.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("idINFER_SDT", "System.String");
			prop_definition.DisplayName = "Infer Structure";prop_definition.Description = "Infer Structure";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			// The stored category text is \DPRV\Output. Four definitions share this subcategory,
			// from idINFER_SDT through OutputCollectionName.
			prop_definition.Category = "\\DPRV\\Output";
			// The default is an identifier-style string, "idINFER_STRUCTURE_NO", not a word such
			// as "No". Other standard-values properties use both styles.
			prop_definition.DefaultValue = "idINFER_STRUCTURE_NO";
			System.Collections.Generic.List<Attribute> list_attr_idINFER_SDT = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("Specificable", "");prop_definition.Resolvers.SetResolvers("DPRV", "idINFER_SDT", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_idINFER_SDT.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("OutputSDT", "Jalnora.Elderen.Common.CustomTypes.DataProviderOutputReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop_definition.DisplayName = "Output";prop_definition.Description = "Type";prop_definition.ConverterTypeName = "";			
			prop_definition.Category = "\\DPRV\\Output";
			System.Collections.Generic.List<Attribute> list_attr_OutputSDT = new System.Collections.Generic.List<Attribute>();
// Two AllowedType identifiers are listed. The second has the same text as the one in the
// idDynTrnTRN descriptor above.
list_attr_OutputSDT.Add(CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=447527B5-9210-4523-898B-5DCCB17BE60A,AllowedType=1DB606F2-AF09-4cf9-A3B5-B481519D28F6),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
			// Flag keys are added here in a different order from Name's; each key is added once
			// per definition.
			prop_definition.AddFlag("Vallevan", "");prop_definition.AddFlag("Specificable", "");prop_definition.Resolvers.SetResolvers("DPRV", "OutputSDT", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_OutputSDT.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("OutputCollection", "System.Boolean");
			prop_definition.DisplayName = "Collection";prop_definition.Description = "Collection";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Output";
			// Defaults to false and is Specificable, like the other Output properties except
			// OutputSDT and OutputCollectionName, which assign no default.
			prop_definition.DefaultValue = false;
			System.Collections.Generic.List<Attribute> list_attr_OutputCollection = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("Specificable", "");prop_definition.Resolvers.SetResolvers("DPRV", "OutputCollection", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_OutputCollection.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("OutputCollectionName", "System.String");
			prop_definition.DisplayName = "Collection Name";prop_definition.Description = "Collection Name";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Output";
			System.Collections.Generic.List<Attribute> list_attr_OutputCollectionName = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("Specificable", "");prop_definition.Resolvers.SetResolvers("DPRV", "OutputCollectionName", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_OutputCollectionName.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("idConnectivitySupport", "System.String");
			// The description contains \r\n and \t escapes, so the stored text spans several lines
			// with tab indentation.
			prop_definition.DisplayName = "Connectivity Support";prop_definition.Description = "Define if this object works even without network connectivity\r\n\r\n\t\tValues:\r\n\r\n\t\t\tOnline  -> The object will execute on an online environment communicating with the server via REST services (default for  Main objects)\r\n\t\t\tOffline -> The object is executed completely offline with no automatic comunication to the server\r\n\t\t\tInherit -> This value is only available for non-Main objects. The value of the property will be inherited from the caller object in runtime.";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV\\Network";
			// The default "idOnline" uses the same id-prefixed style as idINFER_SDT's default.
			prop_definition.DefaultValue = "idOnline";
			System.Collections.Generic.List<Attribute> list_attr_idConnectivitySupport = new System.Collections.Generic.List<Attribute>();
			// The flag value "True" is capitalized here, while other flags use "true" or "false".
			// All of them are passed as plain strings, unchanged.
			prop_definition.AddFlag("SerializeDefaultToMetadata", "True");prop_definition.Resolvers.SetResolvers("DPRV", "idConnectivitySupport", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_idConnectivitySupport.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("OBSERVABILITY_GEN_SPAN", "System.String");
			prop_definition.DisplayName = "Generate Observability span";prop_definition.Description = "Generate OpenTelemetry span.";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV\\Observability";
			prop_definition.DefaultValue = "NO";
			System.Collections.Generic.List<Attribute> list_attr_OBSERVABILITY_GEN_SPAN = new System.Collections.Generic.List<Attribute>();
			// BuildAction is given the value "BuidWithThisOnly", copied exactly as written and
			// different from the "RebuildAll" of the SOAP properties.
			prop_definition.AddFlag("BuildAction", "BuidWithThisOnly");prop_definition.Resolvers.SetResolvers("DPRV", "OBSERVABILITY_GEN_SPAN", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_OBSERVABILITY_GEN_SPAN.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("IntegratedSecurityLevel", "System.String");
			prop_definition.DisplayName = "Integrated Security Level";prop_definition.Description = "Integrated Security Level";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			// Five definitions share the \DPRV\Integrated Security category, from
			// IntegratedSecurityLevel through IntegratedSecurityObjClientEncriptionKey.
			prop_definition.Category = "\\DPRV\\Integrated Security";
			System.Collections.Generic.List<Attribute> list_attr_IntegratedSecurityLevel = new System.Collections.Generic.List<Attribute>();
			// Uses a standard-values converter but assigns no default. It is the only definition
			// with NoCacheDefault, and SerializeToMetadata is set to "false".
			prop_definition.AddFlag("NoCacheDefault", "");prop_definition.AddFlag("SerializeToMetadata", "false");prop_definition.Resolvers.SetResolvers("DPRV", "IntegratedSecurityLevel", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_IntegratedSecurityLevel.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("IntegratedSecurityPermissionPrefix", "System.String");
			prop_definition.DisplayName = "Permission Prefix";prop_definition.Description = "Permission Prefix";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Integrated Security";
			System.Collections.Generic.List<Attribute> list_attr_IntegratedSecurityPermissionPrefix = new System.Collections.Generic.List<Attribute>();
			// Sets SerializeToMetadata "false" but not Export, unlike the client ID, secret and
			// key definitions below.
			prop_definition.AddFlag("SerializeToMetadata", "false");prop_definition.Resolvers.SetResolvers("DPRV", "IntegratedSecurityPermissionPrefix", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_IntegratedSecurityPermissionPrefix.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("IntegratedSecurityObjClientID", "System.String");
			prop_definition.DisplayName = "Security Client ID";prop_definition.Description = "This property identifies an SD application in GAM. The Client Id can be used by more than one SD application, note that to reuse the Client Id implies that just one application will exist in GAM.";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Integrated Security";
			System.Collections.Generic.List<Attribute> list_attr_IntegratedSecurityObjClientID = new System.Collections.Generic.List<Attribute>();
			// The UIValidResolver value is an assembly-qualified type name passed as a plain
			// string. Export is "false", but SerializeToMetadata is not set here, unlike the
			// secret and key definitions.
			prop_definition.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");prop_definition.AddFlag("Export", "false");prop_definition.Resolvers.SetResolvers("DPRV", "IntegratedSecurityObjClientID", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_IntegratedSecurityObjClientID.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("IntegratedSecurityObjClientSecret", "System.String");
			prop_definition.DisplayName = "Security Client Secret";prop_definition.Description = "The Client Secret is a key used, in conjuntion with Client Id, to identify and to authorize an application when an user is authenticated.";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Integrated Security";
			System.Collections.Generic.List<Attribute> list_attr_IntegratedSecurityObjClientSecret = new System.Collections.Generic.List<Attribute>();
			// Combines a UIValidResolver validator name with Export "false" and
			// SerializeToMetadata "false".
			prop_definition.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");prop_definition.AddFlag("Export", "false");prop_definition.AddFlag("SerializeToMetadata", "false");prop_definition.Resolvers.SetResolvers("DPRV", "IntegratedSecurityObjClientSecret", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_IntegratedSecurityObjClientSecret.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("IntegratedSecurityObjClientEncriptionKey", "System.String");
			prop_definition.DisplayName = "Security Client Encription Key";prop_definition.Description = "Security Client Encription Key";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Integrated Security";
			System.Collections.Generic.List<Attribute> list_attr_IntegratedSecurityObjClientEncriptionKey = new System.Collections.Generic.List<Attribute>();
// IsPasswordAttribute is the only attribute built by calling a constructor directly. The three
// others in this method come from descriptor strings through CustomAttributeFactory.
list_attr_IntegratedSecurityObjClientEncriptionKey.Add(new IsPasswordAttribute());
			// Carries Export "false" and SerializeToMetadata "false" but has no UIValidResolver,
			// unlike the client ID and secret definitions.
			prop_definition.AddFlag("Export", "false");prop_definition.AddFlag("SerializeToMetadata", "false");prop_definition.Resolvers.SetResolvers("DPRV", "IntegratedSecurityObjClientEncriptionKey", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_IntegratedSecurityObjClientEncriptionKey.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("ObjAlreadyPrivate", "System.Boolean");
			prop_definition.DisplayName = "Was private object";prop_definition.Description = "Was private object";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			// Six definitions share \DPRV\Privacy: two Booleans defaulting to false, followed by
			// three strings with no default and no flags.
			prop_definition.Category = "\\DPRV\\Privacy";
			prop_definition.DefaultValue = false;
			System.Collections.Generic.List<Attribute> list_attr_ObjAlreadyPrivate = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "ObjAlreadyPrivate", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_ObjAlreadyPrivate.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("PrivateObject", "System.Boolean");
			prop_definition.DisplayName = "Private object";prop_definition.Description = "Private object";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Privacy";
			prop_definition.DefaultValue = false;
			System.Collections.Generic.List<Attribute> list_attr_PrivateObject = new System.Collections.Generic.List<Attribute>();
			// SpecificationName links this property to the text ObjIsPrivate. ObjAlreadyPrivate,
			// which is otherwise built the same way, has no flags.
			prop_definition.AddFlag("SpecificationName", "ObjIsPrivate");prop_definition.Resolvers.SetResolvers("DPRV", "PrivateObject", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_PrivateObject.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("ObjCopyright", "System.String");
			prop_definition.DisplayName = "Copyright";prop_definition.Description = "Copyright";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Privacy";
			System.Collections.Generic.List<Attribute> list_attr_ObjCopyright = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "ObjCopyright", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_ObjCopyright.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("ObjBuyer", "System.String");
			prop_definition.DisplayName = "Buyer";prop_definition.Description = "Buyer";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Privacy";
			System.Collections.Generic.List<Attribute> list_attr_ObjBuyer = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "ObjBuyer", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_ObjBuyer.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("ObjPurpose", "System.String");
			prop_definition.DisplayName = "Purpose";prop_definition.Description = "Purpose";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Privacy";
			System.Collections.Generic.List<Attribute> list_attr_ObjPurpose = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "ObjPurpose", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_ObjPurpose.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String");
			prop_definition.DisplayName = "Disabled warnings";prop_definition.Description = "Type a space separated list of warning message codes you want to be disabled.";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Warning messages";
			System.Collections.Generic.List<Attribute> list_attr_SPC_WARNINGS_DISABLED = new System.Collections.Generic.List<Attribute>();
			// The Categories flag carries "Output", which is separate from the Category property
			// just set to \DPRV\Warning messages. Neither value replaces the other.
			prop_definition.AddFlag("Categories", "Output");prop_definition.Resolvers.SetResolvers("DPRV", "SPC_WARNINGS_DISABLED", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_SPC_WARNINGS_DISABLED.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("OBJ_IS_INTERFACE", "System.Boolean");
			// DisplayName and Description both repeat the property name unchanged.
			prop_definition.DisplayName = "OBJ_IS_INTERFACE";prop_definition.Description = "OBJ_IS_INTERFACE";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Miscellaneous";
			prop_definition.DefaultValue = false;
			System.Collections.Generic.List<Attribute> list_attr_OBJ_IS_INTERFACE = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "OBJ_IS_INTERFACE", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_OBJ_IS_INTERFACE.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("GenerateObject", "System.Boolean");
			prop_definition.DisplayName = "GenerateObject";prop_definition.Description = "Allows to enable or disable the object specification and generation.";prop_definition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Miscellaneous";
			// This is the only Boolean definition whose default is true; all the others default to
			// false.
			prop_definition.DefaultValue = true;
			System.Collections.Generic.List<Attribute> list_attr_GenerateObject = new System.Collections.Generic.List<Attribute>();
			prop_definition.AddFlag("RedundantValue", "true");prop_definition.Resolvers.SetResolvers("DPRV", "GenerateObject", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_GenerateObject.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DKL_CACHE_PRIORITY", "System.Int32");
			// A standard-values converter is used here on an Int32 property. Its default, like
			// DKL_CACHE_FREQUENCY's, is an int literal, so the boxed value matches the declared
			// type.
			prop_definition.DisplayName = "Cache Priority";prop_definition.Description = "Cache Priority";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV\\Caching";
			prop_definition.DefaultValue = 2;
			System.Collections.Generic.List<Attribute> list_attr_DKL_CACHE_PRIORITY = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_CACHE_PRIORITY", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_CACHE_PRIORITY.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DKL_CACHE_FREQUENCY", "System.Int32");
			prop_definition.DisplayName = "Data Change Frequency";prop_definition.Description = "Data Change Frequency";prop_definition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";			
			prop_definition.Category = "\\DPRV\\Caching";
			prop_definition.DefaultValue = 1;
			System.Collections.Generic.List<Attribute> list_attr_DKL_CACHE_FREQUENCY = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_CACHE_FREQUENCY", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_CACHE_FREQUENCY.ToArray();
			properties.Add(prop_definition);

			prop_definition = new PropDefinition("DKL_PERMISSION_BASE_ID", "System.Int32");
			prop_definition.DisplayName = "Parmission Base Id";prop_definition.Description = "Parmission Base Id";prop_definition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Authorization";
			// 2001 is a plain int literal default for the Int32 type, and this definition carries
			// no flags.
			prop_definition.DefaultValue = 2001;
			System.Collections.Generic.List<Attribute> list_attr_DKL_PERMISSION_BASE_ID = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_PERMISSION_BASE_ID", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_PERMISSION_BASE_ID.ToArray();
			properties.Add(prop_definition);

			// This is the last definition added. Its display name, "Security", differs from its
			// description, "Security Roles".
			prop_definition = new PropDefinition("DKL_ROLES", "System.String");
			prop_definition.DisplayName = "Security";prop_definition.Description = "Security Roles";prop_definition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";			
			prop_definition.Category = "\\DPRV\\Authorization";
			prop_definition.DefaultValue = "";
			System.Collections.Generic.List<Attribute> list_attr_DKL_ROLES = new System.Collections.Generic.List<Attribute>();
			prop_definition.Resolvers.SetResolvers("DPRV", "DKL_ROLES", m_parentResolver, m_factory, false);
			prop_definition.Attributes = list_attr_DKL_ROLES.ToArray();
			properties.Add(prop_definition);

		}

		/// <summary>
		/// Created once by the static initializer before Accept first reads it, then shared by
		/// every instance and every call. The same object feeds ContextResolver and each
		/// SetResolvers call.
		/// </summary>
		private static IResolverFactory_v2  m_factory = new DPRVPropertyResolverFactory();
		/// <summary>
		/// Null when declared, and never assigned in this class, so every SetResolvers call in
		/// Accept receives null as its parent-resolver argument.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
   }
}
