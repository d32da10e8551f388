/*
 * Builds the property schema for one kind of object. Accept takes a caller-supplied
 * PropDefinitionCollection and first installs a context resolver from the shared factory. It then
 * creates PropDefinitions one after another, each with a name, a CLR type name, display text, a
 * converter type name, a backslash-separated category path and sometimes a default value. Every
 * definition goes through the private Add helper, which applies its flag pairs, attaches resolvers
 * keyed by "TRN" and the property name, stores extra attributes and appends it. The factory and
 * parent-resolver fields are static, so all instances share them, and the caller's collection is
 * the only output.
 */
namespace Jalnora.Elderen.Resolvers
{
    using System;
    using Jalnora.Common.Properties;

	/// <summary>
	/// Holds no per-instance state, because every field is static or const. Two instances therefore
	/// behave the same, and Accept depends only on the collection it is given and the shared
	/// factory object.
	/// </summary>
	sealed public class TRNDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is initialized, and shared by all instances and all calls.
		/// Accept takes the collection's context resolver from it, and Add passes it to
		/// SetResolvers for each definition, so one factory object serves the collection and every
		/// property on it.
		/// </summary>
		static IResolverFactory_v2 m_factory = new TRNPropertyResolverFactory();

		/// <summary>
		/// Starts as null, and no member of this class assigns it. Within this class, each
		/// SetResolvers call therefore receives null as its parent-resolver argument. How that
		/// value is handled is decided inside SetResolvers, not here.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// The converters are named by assembly-qualified type-name strings in the standard .NET
		/// form "Type, Assembly, Version, Culture, PublicKeyToken", not by Type objects. A
		/// definition keeps only this text in ConverterTypeName.
		/// </summary>
		const string StringConverter = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		/// <summary>
		/// Given to the System.Int32 definitions that are not set up with StandardValuesConverter,
		/// for example Key, HelpKeyword, VALLEVAN_TYPE, DKL_VERSION, DKL_COMMAND_TIMEOUT and
		/// DKL_PERMISSION_BASE_ID.
		/// </summary>
		const string Int32Converter = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		/// <summary>
		/// Paired with every System.Boolean definition in Accept. No Boolean definition uses a
		/// different converter name.
		/// </summary>
		const string BooleanConverter = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
		/// <summary>
		/// Unlike the three framework converters above, this one is named from the
		/// Jalnora.Common.Properties assembly. It is given to both System.String and System.Int32
		/// definitions, for example sessiontype, DKL_OPTIMISTIC_LOCKTYPE, WebFormDefaults and every
		/// KEY_* entry.
		/// </summary>
		const string StandardValuesConverter = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";

		/// <summary>
		/// Used as the property type, not as the converter, for Folder, idDynTrnDP and
		/// SEARCH_VIEWER. Like the reference-type constant below, this name carries no Version or
		/// Culture part, while the converter constants above include both.
		/// </summary>
		const string KBObjectReferenceType = "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
		/// <summary>
		/// Property type shared by the four button-bitmap definitions, ADD_BUTTON, UPD_BUTTON,
		/// CNF_BUTTON and DLT_BUTTON, near the end of Accept.
		/// </summary>
		const string LocalizableImageReferenceType = "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa";

		/// <summary>
		/// In C# source "\\" is one backslash, so at runtime this path reads \TRN\User
		/// interface\Key configuration\Key assignment. ASSIGNED_FNC_KEYS and every KEY_* definition
		/// use this one constant, so they all get exactly the same category text.
		/// </summary>
		const string KeyAssignmentCategory = "\\TRN\\User interface\\Key configuration\\Key assignment";

		/// <summary>
		/// A single empty flag array shared by every definition that has no flags. Add only reads
		/// from flags, so one instance can serve every call. Passing null instead would throw
		/// NullReferenceException when the loop reads flags.Length.
		/// </summary>
		static readonly string[] NoFlags = new string[0];

		/// <summary>
		/// Completes one definition and appends it to the collection. flags is a flat array of
		/// name/value pairs read two at a time. attributes is a params array, so when the caller
		/// passes no attribute it is an empty array rather than null, and pd.Attributes receives an
		/// array in every call.
		/// </summary>
		static void Add(PropDefinitionCollection properties, PropDefinition pd, string name, string[] flags, params Attribute[] attributes)
		{
			// Steps by two, using flags[i] as the flag name and flags[i + 1] as its value. For
			// example, { "BuildAction", "RebuildTrns" } makes one AddFlag call, and Name's
			// eight-element array makes four. With an odd length such as 3, the test at i = 2 is 3
			// < 3, which fails, so the last element is skipped. An empty array runs no iterations.
			for (int i = 0; i + 1 < flags.Length; i += 2)
				pd.AddFlag(flags[i], flags[i + 1]);
			// Resolvers are keyed by the fixed prefix "TRN" and the name argument. In every call
			// in Accept, that name is the same string as the first argument to the PropDefinition
			// constructor. The parent resolver, the factory and the final false are the same for
			// every property.
			pd.Resolvers.SetResolvers("TRN", name, m_parentResolver, m_factory, false);
			// Stores the array built for this call. No definition in Accept sets Attributes in its
			// object initializer, so this is the only place their attributes are set.
			pd.Attributes = attributes;
			// Appending is the last step, so a definition enters the collection only after its
			// flags, resolvers and attributes are in place.
			properties.Add(pd);
		}

		/// <summary>
		/// Fills the caller's collection and returns nothing. It creates no collection of its own.
		/// The context resolver is set before any definition is added. Each block below builds a
		/// new PropDefinition with an object initializer and passes it straight to Add, so Add is
		/// called once per definition, in source order.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
        {
			// Runs before the first Add. The collection's context resolver and each property's
			// resolvers therefore come from the same factory object.
			properties.ContextResolver = m_factory.GetContextResolver();
            // One local reused for every entry. Each assignment creates a new PropDefinition, so
            // no two entries share an object.
            PropDefinition pd;

			// The constructor takes the property name and the CLR type name as strings. The
			// initializer then sets display text, converter and category. Name and Description are
			// the only definitions here that set ShouldSerializeType, and they set it to the
			// string "true", not a bool.
			pd = new PropDefinition("Name", "System.String")
			{
				DisplayName = "Name",
				Description = "Name",
				ConverterTypeName = StringConverter,
				ShouldSerializeType = "true",
				Category = "\\Base properties",
			};
			// Four flag pairs. Specificable, AssertSDTProperty and Vallevan each carry an empty
			// value, and SpecificationName carries ObjName. The pairs reach AddFlag in this order.
			Add(properties, pd, "Name", new[] { "Specificable", "", "SpecificationName", "ObjName", "AssertSDTProperty", "", "Vallevan", "" });

			// Same shape as Name: a string property with ShouldSerializeType and the \Base
			// properties category. Only the SpecificationName value below differs.
			pd = new PropDefinition("Description", "System.String")
			{
				DisplayName = "Description",
				Description = "Describe the content or purpose of the element",
				ConverterTypeName = StringConverter,
				ShouldSerializeType = "true",
				Category = "\\Base properties",
			};
			// Same four-pair layout as Name, with SpecificationName set to ObjDesc instead of
			// ObjName.
			Add(properties, pd, "Description", new[] { "Specificable", "", "SpecificationName", "ObjDesc", "AssertSDTProperty", "", "Vallevan", "" });

			// The property name is Key but both display texts read ObjId. No DefaultValue is set,
			// so this definition leaves that property as the constructor left it.
			pd = new PropDefinition("Key", "System.Int32")
			{
				DisplayName = "ObjId",
				Description = "ObjId",
				ConverterTypeName = Int32Converter,
				Category = "\\TRN",
			};
			Add(properties, pd, "Key", NoFlags);

			// The type is a reference-type name rather than a primitive, and the converter name is
			// left empty. Every definition in Accept whose type is not String, Int32 or Boolean
			// has an empty ConverterTypeName, and every primitive-typed one names a converter.
			pd = new PropDefinition("Folder", KBObjectReferenceType)
			{
				DisplayName = "Folder",
				Description = "Folder",
				ConverterTypeName = "",
				Category = "\\TRN",
			};
			Add(properties, pd, "Folder", NoFlags);

			// DefaultValue holds an object, here the boxed bool false, matching the declared
			// System.Boolean. In every definition in Accept the default's runtime type matches the
			// declared type name: Int32 properties get int literals and String properties get
			// string literals.
			pd = new PropDefinition("ObjIsStyle", "System.Boolean")
			{
				DisplayName = "IsStyle",
				Description = "IsStyle",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN",
				DefaultValue = false,
			};
			Add(properties, pd, "ObjIsStyle", NoFlags);

			// The description is one string whose \r\n and \t escapes become line breaks and tabs
			// in the displayed text. This definition sets no DefaultValue.
			pd = new PropDefinition("idISBUSINESSCOMPONENT", "System.Boolean")
			{
				DisplayName = "Business Component",
				Description = "A Business Component is the logic part of any Transaction, it means structure plus business rules but not user interface.\r\n    Values:\r\n\t\t  True  ->  transaction can be used as a Business Component variable from any EldeRen object.\r\n\t\t  False -> The transaction cannot be used as a Business Component variable. This is the default value.",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN",
			};
			// One flag pair, BuildAction with the value RebuildTrns. Other BuildAction values used
			// below are RebuildAll, RebuildTrnWS, NoActionIsRequired and BuidWithThisOnly, each
			// passed to AddFlag exactly as written.
			Add(properties, pd, "idISBUSINESSCOMPONENT", new[] { "BuildAction", "RebuildTrns" });

			// A String property that uses StandardValuesConverter and defaults to the literal
			// string "RW".
			pd = new PropDefinition("sessiontype", "System.String")
			{
				DisplayName = "Session Type",
				Description = "Session Type",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN",
				DefaultValue = "RW",
			};
			// Here the Specificable flag has a non-empty value, IfApply, while the Specificable
			// pairs on Name and Description carry empty values.
			Add(properties, pd, "sessiontype", new[] { "Specificable", "IfApply" });

			// Boolean with a default of false.
			pd = new PropDefinition("IsMain", "System.Boolean")
			{
				DisplayName = "Main program",
				Description = "To specify that the object is main. That is: it can be executed as standalone application.",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN",
				DefaultValue = false,
			};
			// RedundantValue is paired with the text "true", a string that reaches AddFlag
			// unchanged, not the bool used by DefaultValue. The same pair appears on
			// CALL_PROTOCOL, WEB_COMP and GenerateObject.
			Add(properties, pd, "IsMain", new[] { "RedundantValue", "true" });

			// Signatures, PublicMethods and SdtTypes share one shape: a String property,
			// StringConverter, category \TRN, an empty-string default and no flags.
			pd = new PropDefinition("Signatures", "System.String")
			{
				DisplayName = "Signatures",
				Description = "Signatures",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "Signatures", NoFlags);

			pd = new PropDefinition("PublicMethods", "System.String")
			{
				DisplayName = "Public Methods",
				Description = "Public Methods",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "PublicMethods", NoFlags);

			pd = new PropDefinition("SdtTypes", "System.String")
			{
				DisplayName = "SDT Types",
				Description = "SDT Types",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "SdtTypes", NoFlags);

			// An Int32 property with Int32Converter and no default, so it differs from Key only in
			// name and display text.
			pd = new PropDefinition("HelpKeyword", "System.Int32")
			{
				DisplayName = "HelpKeyword",
				Description = "HelpKeyword",
				ConverterTypeName = Int32Converter,
				Category = "\\TRN",
			};
			Add(properties, pd, "HelpKeyword", NoFlags);

			// The metadata strings from here through DKL_CUSTOM_PROPERTIES and
			// DKL_BUILTIN_PROPERTIES share one shape: String, StringConverter, \TRN and an
			// empty-string default. All of them use NoFlags except OBJECT_METADATA, which carries
			// a Specificable pair.
			pd = new PropDefinition("VALLEVAN_METADATA", "System.String")
			{
				DisplayName = "VallevanMetadata",
				Description = "VallevanMetadata",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "VALLEVAN_METADATA", NoFlags);

			pd = new PropDefinition("OBJECT_METADATA", "System.String")
			{
				DisplayName = "ObjectMetadata",
				Description = "ObjectMetadata",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			// The only metadata string here with a flag: a single Specificable pair with an empty
			// value.
			Add(properties, pd, "OBJECT_METADATA", new[] { "Specificable", "" });

			pd = new PropDefinition("DKL_DEPENDENCIES_PROPS", "System.String")
			{
				DisplayName = "DklDependenciesProps",
				Description = "DklDependenciesProps",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_DEPENDENCIES_PROPS", NoFlags);

			pd = new PropDefinition("DKL_LAYOUT", "System.String")
			{
				DisplayName = "VallevanLayout",
				Description = "VallevanLayout",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_LAYOUT", NoFlags);

			// Defaults to the int -1, the only negative default in Accept.
			pd = new PropDefinition("VALLEVAN_TYPE", "System.Int32")
			{
				DisplayName = "VallevanType",
				Description = "VallevanType",
				ConverterTypeName = Int32Converter,
				Category = "\\TRN",
				DefaultValue = -1,
			};
			Add(properties, pd, "VALLEVAN_TYPE", NoFlags);

			pd = new PropDefinition("WORKFLOW_METADATA", "System.String")
			{
				DisplayName = "WorkflowMetadata",
				Description = "WorkflowMetadata",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "WORKFLOW_METADATA", NoFlags);

			pd = new PropDefinition("USER_METADATA", "System.String")
			{
				DisplayName = "UserMetadata",
				Description = "UserMetadata",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "USER_METADATA", NoFlags);

			pd = new PropDefinition("DKL_CUSTOM_PROPERTIES", "System.String")
			{
				DisplayName = "DKL_CUSTOM_PROPERTIES",
				Description = "DKL_CUSTOM_PROPERTIES",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_CUSTOM_PROPERTIES", NoFlags);

			pd = new PropDefinition("DKL_BUILTIN_PROPERTIES", "System.String")
			{
				DisplayName = "DKL_BUILTIN_PROPERTIES",
				Description = "DKL_BUILTIN_PROPERTIES",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_BUILTIN_PROPERTIES", NoFlags);

			// The default is the int literal 2100, stored as written. Add never reads
			// DefaultValue, so defaults pass through this class untouched.
			pd = new PropDefinition("DKL_VERSION", "System.Int32")
			{
				DisplayName = "DKL_VERSION",
				Description = "DKL_VERSION",
				ConverterTypeName = Int32Converter,
				Category = "\\TRN",
				DefaultValue = 2100,
			};
			Add(properties, pd, "DKL_VERSION", NoFlags);

			// Declared Int32 but paired with StandardValuesConverter, as are DKL_CACHE_PRIORITY,
			// DKL_CACHE_FREQUENCY and WebFormDefaults. Its default is the int 1.
			pd = new PropDefinition("DKL_OPTIMISTIC_LOCKTYPE", "System.Int32")
			{
				DisplayName = "Concurrency Mode",
				Description = "Concurrency Mode",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN",
				DefaultValue = 1,
			};
			Add(properties, pd, "DKL_OPTIMISTIC_LOCKTYPE", NoFlags);

			// Int32Converter with the int default 30, no flags.
			pd = new PropDefinition("DKL_COMMAND_TIMEOUT", "System.Int32")
			{
				DisplayName = "Command Timeout",
				Description = "Command Timeout",
				ConverterTypeName = Int32Converter,
				Category = "\\TRN",
				DefaultValue = 30,
			};
			Add(properties, pd, "DKL_COMMAND_TIMEOUT", NoFlags);

			// NoSearchable has an empty value. DKL_READ_UNCOMMITED_BC below uses the same single
			// pair.
			pd = new PropDefinition("DKL_REF_BY_CANDIDATE", "System.Boolean")
			{
				DisplayName = "Reference By Candidate Key",
				Description = "Reference By Candidate Key",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN",
				DefaultValue = false,
			};
			Add(properties, pd, "DKL_REF_BY_CANDIDATE", new[] { "NoSearchable", "" });

			// A String property with StandardValuesConverter whose default is the string "Yes". It
			// is not typed Boolean, so the default is text.
			pd = new PropDefinition("DKL_READ_UNCOMMITED_BC", "System.String")
			{
				DisplayName = "Use Read Uncommited",
				Description = "Use Read Uncommited for SELECT statements",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "DKL_READ_UNCOMMITED_BC", new[] { "NoSearchable", "" });

			// The three image properties are plain strings with empty defaults and no flags. They
			// do not use LocalizableImageReferenceType, which is given only to the button-bitmap
			// definitions.
			pd = new PropDefinition("DKL_IMAGE", "System.String")
			{
				DisplayName = "Medium Image",
				Description = "Medium Image",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_IMAGE", NoFlags);

			pd = new PropDefinition("DKL_SMALL_IMAGE", "System.String")
			{
				DisplayName = "Small Image",
				Description = "Small Image",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_SMALL_IMAGE", NoFlags);

			pd = new PropDefinition("DKL_BIG_IMAGE", "System.String")
			{
				DisplayName = "Big Image",
				Description = "Big Image",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_BIG_IMAGE", NoFlags);

			// Same plain-string shape as the metadata entries above.
			pd = new PropDefinition("DKL_ACTIONS", "System.String")
			{
				DisplayName = "DKL_ACTIONS",
				Description = "DKL_ACTIONS",
				ConverterTypeName = StringConverter,
				Category = "\\TRN",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_ACTIONS", NoFlags);

			// First definition under \TRN\Integrated Security. It has no default and carries two
			// pairs: NoCacheDefault with an empty value, and SerializeToMetadata with "false".
			pd = new PropDefinition("IntegratedSecurityLevel", "System.String")
			{
				DisplayName = "Integrated Security Level",
				Description = "Integrated Security Level",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Integrated Security",
			};
			// The flag values are strings, so "false" here is text for AddFlag, not a bool.
			Add(properties, pd, "IntegratedSecurityLevel", new[] { "NoCacheDefault", "", "SerializeToMetadata", "false" });

			// Shares the Integrated Security category and the SerializeToMetadata/"false" pair
			// with the level property above, but uses StringConverter.
			pd = new PropDefinition("IntegratedSecurityPermissionPrefix", "System.String")
			{
				DisplayName = "Permission Prefix",
				Description = "Permission Prefix",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Integrated Security",
			};
			Add(properties, pd, "IntegratedSecurityPermissionPrefix", new[] { "SerializeToMetadata", "false" });

			// The long description is display text only. The flags below carry a UIValidResolver
			// whose value is another assembly-qualified type name, passed to AddFlag as an
			// ordinary string.
			pd = new PropDefinition("IntegratedSecurityObjClientID", "System.String")
			{
				DisplayName = "Security Client ID",
				Description = "This property identifies an SD application in GAM. The Client Id can be used by more than one SD application, note that to reuse the Client Id implies that just one application will exist in GAM.",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Integrated Security",
			};
			// The array literal spans several lines but still holds name/value pairs in order.
			// There are two pairs here, so Add makes two AddFlag calls: UIValidResolver, then
			// Export.
			Add(properties, pd, "IntegratedSecurityObjClientID", new[]
			{
				"UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa",
				"Export", "false",
			});

			// Same category and converter as the client ID above, with no default.
			pd = new PropDefinition("IntegratedSecurityObjClientSecret", "System.String")
			{
				DisplayName = "Security Client Secret",
				Description = "The Client Secret is a key used, in conjuntion with Client Id, to identify and to authorize an application when an user is authenticated.",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Integrated Security",
			};
			// Three pairs: UIValidResolver, Export and SerializeToMetadata. The last two, with
			// "false", are also given to the encryption-key definition below.
			Add(properties, pd, "IntegratedSecurityObjClientSecret", new[]
			{
				"UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa",
				"Export", "false",
				"SerializeToMetadata", "false",
			});

			// A String property with no default, in the Integrated Security group.
			pd = new PropDefinition("IntegratedSecurityObjClientEncriptionKey", "System.String")
			{
				DisplayName = "Security Client Encription Key",
				Description = "Security Client Encription Key",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Integrated Security",
			};
			// The trailing argument lands in Add's params array, so this definition's Attributes
			// holds one IsPasswordAttribute. It is the only place in Accept where an attribute is
			// constructed directly rather than through CustomAttributeFactory.
			Add(properties, pd, "IntegratedSecurityObjClientEncriptionKey", new[] { "Export", "false", "SerializeToMetadata", "false" },
				new IsPasswordAttribute());

			// Category \TRN\Network, StandardValuesConverter, and the string default idOnline.
			pd = new PropDefinition("idConnectivitySupport", "System.String")
			{
				DisplayName = "Connectivity Support",
				Description = "Define if this object works even without network connectivity\r\n\r\n\t\tValues:\r\n\r\n\t\t\tOnline  -> The object will execute on an online environment communicating with the server via REST services (default for  Main objects)\r\n\t\t\tOffline -> The object is executed completely offline with no automatic comunication to the server\r\n\t\t\tInherit -> This value is only available for non-Main objects. The value of the property will be inherited from the caller object in runtime.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Network",
				DefaultValue = "idOnline",
			};
			// SerializeDefaultToMetadata is paired with "True" with a capital T, and AddFlag
			// receives it exactly as written.
			Add(properties, pd, "idConnectivitySupport", new[] { "SerializeDefaultToMetadata", "True" });

			// Start of the \TRN\Business Component group. The default is the string INTERNAL.
			pd = new PropDefinition("CALL_PROTOCOL", "System.String")
			{
				DisplayName = "Call protocol",
				Description = "Define how the object is invoked, and its output.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component",
				DefaultValue = "INTERNAL",
			};
			Add(properties, pd, "CALL_PROTOCOL", new[] { "RedundantValue", "true" });

			// ExternalName and ExternalNamespace have no default. ExternalNamespace adds a
			// BuildAction/RebuildAll pair after the same Specificable and AssertSDTProperty pairs.
			pd = new PropDefinition("ExternalName", "System.String")
			{
				DisplayName = "Exposed name",
				Description = "Exposed name",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Business Component",
			};
			Add(properties, pd, "ExternalName", new[] { "Specificable", "", "AssertSDTProperty", "" });

			pd = new PropDefinition("ExternalNamespace", "System.String")
			{
				DisplayName = "Exposed namespace",
				Description = "Exposed namespace",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Business Component",
			};
			Add(properties, pd, "ExternalNamespace", new[] { "Specificable", "", "AssertSDTProperty", "", "BuildAction", "RebuildAll" });

			// Start of \TRN\Business Component\Interoperability. Deeper groups extend this same
			// path, for example \External Usage for the WS_* properties and \Java specific for the
			// bean settings.
			pd = new PropDefinition("idISBCWEBSERVICE", "System.Boolean")
			{
				DisplayName = "Expose as Web Service",
				Description = "Expose as Web Service",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Business Component\\Interoperability",
				DefaultValue = false,
			};
			Add(properties, pd, "idISBCWEBSERVICE", NoFlags);

			// The string default "SOAP" uses StandardValuesConverter and has no flags.
			pd = new PropDefinition("WEBSERVICE_PROTOCOL", "System.String")
			{
				DisplayName = "Web Service Protocol",
				Description = "Web Service Protocol",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component\\Interoperability",
				DefaultValue = "SOAP",
			};
			Add(properties, pd, "WEBSERVICE_PROTOCOL", NoFlags);

			// The string default is UMPV, with BuildAction set to RebuildAll.
			pd = new PropDefinition("ExposeUsingNativeSoapSupport", "System.String")
			{
				DisplayName = "Use Native Soap",
				Description = "Use Native Soap",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component\\Interoperability",
				DefaultValue = "UMPV",
			};
			Add(properties, pd, "ExposeUsingNativeSoapSupport", new[] { "BuildAction", "RebuildAll" });

			// The single flag pair is NoSpecify with an empty value. The default is the string
			// "Yes".
			pd = new PropDefinition("GENERATE_OPEN_API", "System.String")
			{
				DisplayName = "Generate OpenAPI interface",
				Description = "Generate OpenAPI documentation (default.yaml) for procedures, business components and dataproviders exposed as REST web services.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component\\Interoperability",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "GENERATE_OPEN_API", new[] { "NoSpecify", "" });

			// Same category and converter as GENERATE_OPEN_API, but with the default "No" and no
			// flags.
			pd = new PropDefinition("GENERATE_ODATA_API", "System.String")
			{
				DisplayName = "Generate OData interface",
				Description = "Generate OData interface & metadata for  business components and dataproviders exposed as web services.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component\\Interoperability",
				DefaultValue = "No",
			};
			Add(properties, pd, "GENERATE_ODATA_API", NoFlags);

			// WS_View, WS_Insert, WS_Update and WS_Delete are identical apart from name and
			// display text. Each is Boolean with a default of true and carries the pairs
			// Categories/Advanced and BuildAction/RebuildTrnWS.
			pd = new PropDefinition("WS_View", "System.Boolean")
			{
				DisplayName = "Display",
				Description = "Display",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\External Usage",
				DefaultValue = true,
			};
			Add(properties, pd, "WS_View", new[] { "Categories", "Advanced", "BuildAction", "RebuildTrnWS" });

			pd = new PropDefinition("WS_Insert", "System.Boolean")
			{
				DisplayName = "Insert",
				Description = "Insert",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\External Usage",
				DefaultValue = true,
			};
			Add(properties, pd, "WS_Insert", new[] { "Categories", "Advanced", "BuildAction", "RebuildTrnWS" });

			pd = new PropDefinition("WS_Update", "System.Boolean")
			{
				DisplayName = "Update",
				Description = "Update",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\External Usage",
				DefaultValue = true,
			};
			Add(properties, pd, "WS_Update", new[] { "Categories", "Advanced", "BuildAction", "RebuildTrnWS" });

			pd = new PropDefinition("WS_Delete", "System.Boolean")
			{
				DisplayName = "Delete",
				Description = "Delete",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\External Usage",
				DefaultValue = true,
			};
			Add(properties, pd, "WS_Delete", new[] { "Categories", "Advanced", "BuildAction", "RebuildTrnWS" });

			// The Java-specific definitions reach five path levels below \TRN, for example
			// Business Component\Interoperability\Java specific\EJB specific\Message Bean
			// specific.
			pd = new PropDefinition("idISBCEJB", "System.Boolean")
			{
				DisplayName = "Expose as Enterprise Java Bean",
				Description = "Expose as Enterprise Java Bean",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\Java specific",
				DefaultValue = false,
			};
			Add(properties, pd, "idISBCEJB", NoFlags);

			// These StandardValuesConverter defaults are identifiers such as idTRN_Type_CONTAINER
			// and idTRN_Attribute_REQUIRED, not display text.
			pd = new PropDefinition("idTRN_Type", "System.String")
			{
				DisplayName = "Transaction Type",
				Description = "Transaction Type",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\Java specific\\EJB specific",
				DefaultValue = "idTRN_Type_CONTAINER",
			};
			Add(properties, pd, "idTRN_Type", NoFlags);

			pd = new PropDefinition("idTRN_Attribute", "System.String")
			{
				DisplayName = "Transaction Attribute",
				Description = "Transaction Attribute",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\Java specific\\EJB specific",
				DefaultValue = "idTRN_Attribute_REQUIRED",
			};
			Add(properties, pd, "idTRN_Attribute", NoFlags);

			// No default. The two other JNDI name strings below also have none.
			pd = new PropDefinition("idJNDI_Name", "System.String")
			{
				DisplayName = "JNDI Name",
				Description = "JNDI Name",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\Java specific\\EJB specific\\Session Bean specific",
			};
			Add(properties, pd, "idJNDI_Name", NoFlags);

			// The string default is idDEST_Type_QUEUE, in the Message Bean specific subcategory.
			pd = new PropDefinition("idDEST_Type", "System.String")
			{
				DisplayName = "Destination Type",
				Description = "Destination Type",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\Java specific\\EJB specific\\Message Bean specific",
				DefaultValue = "idDEST_Type_QUEUE",
			};
			Add(properties, pd, "idDEST_Type", NoFlags);

			pd = new PropDefinition("idCON_FACTORY_JNDI_Name", "System.String")
			{
				DisplayName = "Connection Factory JNDI Name",
				Description = "Connection Factory JNDI Name",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\Java specific\\EJB specific\\Message Bean specific",
			};
			Add(properties, pd, "idCON_FACTORY_JNDI_Name", NoFlags);

			pd = new PropDefinition("idDEST_JNDI_Name", "System.String")
			{
				DisplayName = "Destination JNDI Name",
				Description = "Destination JNDI Name",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Business Component\\Interoperability\\Java specific\\EJB specific\\Message Bean specific",
			};
			Add(properties, pd, "idDEST_JNDI_Name", NoFlags);

			// The \TRN\Main object properties group holds three plain strings with no defaults,
			// plus AppGenerator, which has a reference type name and an empty converter.
			pd = new PropDefinition("AppTitle", "System.String")
			{
				DisplayName = "Application title",
				Description = "Application title",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Main object properties",
			};
			Add(properties, pd, "AppTitle", NoFlags);

			pd = new PropDefinition("AppIcon", "System.String")
			{
				DisplayName = "Application icon",
				Description = "Application icon",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Main object properties",
			};
			Add(properties, pd, "AppIcon", NoFlags);

			pd = new PropDefinition("AppLocation", "System.String")
			{
				DisplayName = "Location",
				Description = "Location",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Main object properties",
			};
			Add(properties, pd, "AppLocation", NoFlags);

			// The assembly-qualified type is written inline rather than through a constant. Like
			// the reference-type constants, it omits Version and Culture.
			pd = new PropDefinition("AppGenerator", "Jalnora.Elderen.Common.CustomTypes.GeneratorCategoryReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Generator",
				Description = "Generator",
				ConverterTypeName = "",
				Category = "\\TRN\\Main object properties",
			};
			Add(properties, pd, "AppGenerator", NoFlags);

			// A String property with the default "NO" under \TRN\Observability.
			pd = new PropDefinition("OBSERVABILITY_GEN_SPAN", "System.String")
			{
				DisplayName = "Generate Observability span",
				Description = "Generate OpenTelemetry span.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Observability",
				DefaultValue = "NO",
			};
			// The only definition that carries the BuildAction value BuidWithThisOnly.
			Add(properties, pd, "OBSERVABILITY_GEN_SPAN", new[] { "BuildAction", "BuidWithThisOnly" });

			// The type name is inline, the converter is empty, and the category is \TRN\Web
			// Transaction.
			pd = new PropDefinition("Theme", "Jalnora.Elderen.Common.CustomTypes.ThemeWebReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Theme",
				Description = "Theme",
				ConverterTypeName = "",
				Category = "\\TRN\\Web Transaction",
			};
			// Besides Specificable, a DisplayName flag with the value Style is added, while the
			// initializer's DisplayName property says Theme; one is a flag and the other a
			// property. The second argument comes from CustomAttributeFactory.Create, given a spec
			// string that names an attribute type, its named settings in parentheses (here two
			// AllowedType entries) and its assembly. The result goes into Attributes.
			Add(properties, pd, "Theme", new[] { "Specificable", "", "DisplayName", "Style" },
				CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C804FDBD-7C0B-440d-8527-4316C92649A6,AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			// No default and no flags. WEB_COMP below defaults to "No" and carries RedundantValue.
			pd = new PropDefinition("idFormLayout", "System.String")
			{
				DisplayName = "Form Layout",
				Description = "Specifies the form template used to generate default form.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Web Transaction",
			};
			Add(properties, pd, "idFormLayout", NoFlags);

			pd = new PropDefinition("WEB_COMP", "System.String")
			{
				DisplayName = "Type",
				Description = "Web Panel Type",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Web Transaction",
				DefaultValue = "No",
			};
			Add(properties, pd, "WEB_COMP", new[] { "RedundantValue", "true" });

			// The string default is "No", with BuildAction RebuildAll.
			pd = new PropDefinition("URLAccess", "System.String")
			{
				DisplayName = "URL access",
				Description = "Object can be accessed through the URL",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Web Transaction",
				DefaultValue = "No",
			};
			Add(properties, pd, "URLAccess", new[] { "BuildAction", "RebuildAll" });

			// MasterPage writes its own reference type name inline and has no flags or attributes.
			pd = new PropDefinition("MasterPage", "Jalnora.Elderen.Common.CustomTypes.WebPanelReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Master Page",
				Description = "The Master Page containing this object",
				ConverterTypeName = "",
				Category = "\\TRN\\Web Transaction",
			};
			Add(properties, pd, "MasterPage", NoFlags);

			// A Boolean with no default.
			pd = new PropDefinition("SHOWMASTERPAGE_POPUP", "System.Boolean")
			{
				DisplayName = "Show Master Page when Pop-up",
				Description = "Show Master Page when Pop-up",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Web Transaction",
			};
			// Two pairs, BuildAction/RebuildAll and Categories/Web:Advanced. A colon-joined value
			// such as Web:Advanced reaches AddFlag as one string and is not split here.
			Add(properties, pd, "SHOWMASTERPAGE_POPUP", new[] { "BuildAction", "RebuildAll", "Categories", "Web:Advanced" });

			// A String property whose default is the string Ignore.
			pd = new PropDefinition("OnSessionTimeout", "System.String")
			{
				DisplayName = "On session timeout",
				Description = "Action to perform on session timeout",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Web Transaction",
				DefaultValue = "Ignore",
			};
			// Three pairs. Their order inside the array only sets the order of the AddFlag calls.
			Add(properties, pd, "OnSessionTimeout", new[] { "Categories", "Web:Advanced", "Specificable", "", "BuildAction", "RebuildAll" });

			// The description embeds tab-indented explanations of each value. The default is
			// written as upper-case "NO".
			pd = new PropDefinition("USE_ENCRYPTION", "System.String")
			{
				DisplayName = "Encrypt URL parameters",
				Description = "To either allow or deny the encryption of the parameters sent to an URL, and to establish levels of security when the encryption of the parameters is used between Web Objects.\r\n\t\tValues:\r\n\t\t\tNo\t\t\t-> Indicates that the parameters in the Web objects URL will not be encrypted.This is the default value.\r\n\t\t\tSession Key\t-> Indicates that the parameters in the URL will be encrypted using a different key for each session.The encryption is made using local cookies.This value offers a higher level of security, but it does not allow shared URLs.This means that user X cannot send a URL with parameters to user Y because, in this case, the URL will not work, since the corresponding cookie is required for decryption.\r\n\t\t\tSite Key\t-> Parameters in the Web objects URL are encrypted, but the encryption key will be the same for the whole site.In this case, cookies are not used.This implies a lower level of security, but makes links transfers easier.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Web Transaction\\Security",
				DefaultValue = "NO",
			};
			// ModelIniIfApply is paired with an empty value. It appears on USE_ENCRYPTION,
			// HTTP_PROTOCOL, WEB_SECURITY_LEVEL and every KEY_* definition.
			Add(properties, pd, "USE_ENCRYPTION", new[] { "Categories", "Web", "Specificable", "", "ModelIniIfApply", "" });

			// The string default is "Unsecure", and the flags are Categories/Web and
			// ModelIniIfApply.
			pd = new PropDefinition("HTTP_PROTOCOL", "System.String")
			{
				DisplayName = "Protocol specification",
				Description = "The protocol used for services and absolute urls.\r\n\t\tValues:\r\n\r\n\t\t\tSecure (HTTPS) -> Forces the generation of HTTPS as protocol. HTTP indicates that the protocol to use will be Secure Hypertext Transfer Protocol.\r\n\t\t\tUnsecure(HTTP) -> Forces the generation of HTTP as protocol.HTTP indicates that the protocol to use will be Hypertext Transfer Protocol.\r\n\t\t\tDo not Specify -> No protocol is specified, the actual protocol is used.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Web Transaction\\Security",
				DefaultValue = "Unsecure",
			};
			Add(properties, pd, "HTTP_PROTOCOL", new[] { "Categories", "Web", "ModelIniIfApply", "" });

			// The string default is "High", and the Categories value is Web:AdvancedSecurity.
			pd = new PropDefinition("WEB_SECURITY_LEVEL", "System.String")
			{
				DisplayName = "Web Security Level",
				Description = "Web Security Level",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Web Transaction\\Security",
				DefaultValue = "High",
			};
			Add(properties, pd, "WEB_SECURITY_LEVEL", new[] { "Categories", "Web:AdvancedSecurity", "ModelIniIfApply", "" });

			// The property is named idIsDynTrn with the display text "Is Dynamic Transaction".
			// Both its Description and the DisplayName flag below read Data Provider.
			pd = new PropDefinition("idIsDynTrn", "System.Boolean")
			{
				DisplayName = "Is Dynamic Transaction",
				Description = "Data Provider",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Data",
				DefaultValue = false,
			};
			Add(properties, pd, "idIsDynTrn", new[] { "DisplayName", "Data Provider" });

			// Typed by the KBObjectReference constant, with an empty converter name, in the
			// \TRN\Data group.
			pd = new PropDefinition("idDynTrnDP", KBObjectReferenceType)
			{
				DisplayName = "DynTrn Data Provider",
				Description = "Defines the data provider used for this dynamic transaction",
				ConverterTypeName = "",
				Category = "\\TRN\\Data",
			};
			// Two things attach here: an OnlyDefault flag with an empty value, and a settings
			// attribute whose spec has AllowNone=true alongside one AllowedType.
			Add(properties, pd, "idDynTrnDP", new[] { "OnlyDefault", "" },
				CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=2A9E9ABA-D2DE-4801-AE7F-5E3819222DAF,AllowNone=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			// The defaults of these two data-group strings are identifiers with an id prefix,
			// idDynTrnExecTime_CREATION and idDynTrnUpdatePolicy_UPDATABLE.
			pd = new PropDefinition("idDynTrnExecTime", "System.String")
			{
				DisplayName = "Used to",
				Description = "Choose between Populate data and Retrieve data",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Data",
				DefaultValue = "idDynTrnExecTime_CREATION",
			};
			Add(properties, pd, "idDynTrnExecTime", NoFlags);

			pd = new PropDefinition("idDynTrnUpdatePolicy", "System.String")
			{
				DisplayName = "Update Policy",
				Description = "Choose between Updatable and Read Only",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Data",
				DefaultValue = "idDynTrnUpdatePolicy_UPDATABLE",
			};
			Add(properties, pd, "idDynTrnUpdatePolicy", NoFlags);

			// IsDW and DWType both carry Categories/Compatibility:Advanced. IsDW also maps to the
			// SpecificationName IsDwhTrn.
			pd = new PropDefinition("IsDW", "System.Boolean")
			{
				DisplayName = "DW transaction",
				Description = "DW transaction",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Data warehousing",
				DefaultValue = false,
			};
			Add(properties, pd, "IsDW", new[] { "Categories", "Compatibility:Advanced", "SpecificationName", "IsDwhTrn" });

			// The string default is DIMENSION.
			pd = new PropDefinition("DWType", "System.String")
			{
				DisplayName = "DW transaction type",
				Description = "DW transaction type",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Data warehousing",
				DefaultValue = "DIMENSION",
			};
			Add(properties, pd, "DWType", new[] { "Categories", "Compatibility:Advanced" });

			// The Privacy group has two Booleans defaulting to false, then three strings with no
			// default.
			pd = new PropDefinition("ObjAlreadyPrivate", "System.Boolean")
			{
				DisplayName = "Was private object",
				Description = "Was private object",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Privacy",
				DefaultValue = false,
			};
			Add(properties, pd, "ObjAlreadyPrivate", NoFlags);

			pd = new PropDefinition("PrivateObject", "System.Boolean")
			{
				DisplayName = "Private object",
				Description = "Private object",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Privacy",
				DefaultValue = false,
			};
			// Maps to the SpecificationName ObjIsPrivate. The other Privacy entries have no flags.
			Add(properties, pd, "PrivateObject", new[] { "SpecificationName", "ObjIsPrivate" });

			pd = new PropDefinition("ObjCopyright", "System.String")
			{
				DisplayName = "Copyright",
				Description = "Copyright",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Privacy",
			};
			Add(properties, pd, "ObjCopyright", NoFlags);

			pd = new PropDefinition("ObjBuyer", "System.String")
			{
				DisplayName = "Buyer",
				Description = "Buyer",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Privacy",
			};
			Add(properties, pd, "ObjBuyer", NoFlags);

			pd = new PropDefinition("ObjPurpose", "System.String")
			{
				DisplayName = "Purpose",
				Description = "Purpose",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Privacy",
			};
			Add(properties, pd, "ObjPurpose", NoFlags);

			// DKL_CACHE_PRIORITY and DKL_CACHE_FREQUENCY are Int32 with StandardValuesConverter
			// and int defaults of 2 and 1.
			pd = new PropDefinition("DKL_CACHE_PRIORITY", "System.Int32")
			{
				DisplayName = "Cache Priority",
				Description = "Cache Priority",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Caching",
				DefaultValue = 2,
			};
			Add(properties, pd, "DKL_CACHE_PRIORITY", NoFlags);

			pd = new PropDefinition("DKL_CACHE_FREQUENCY", "System.Int32")
			{
				DisplayName = "Data Change Frequency",
				Description = "Data Change Frequency",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Caching",
				DefaultValue = 1,
			};
			Add(properties, pd, "DKL_CACHE_FREQUENCY", NoFlags);

			// Int32Converter with the int default 2001, under \TRN\Authorization alongside
			// DKL_ROLES.
			pd = new PropDefinition("DKL_PERMISSION_BASE_ID", "System.Int32")
			{
				DisplayName = "Parmission Base Id",
				Description = "Parmission Base Id",
				ConverterTypeName = Int32Converter,
				Category = "\\TRN\\Authorization",
				DefaultValue = 2001,
			};
			Add(properties, pd, "DKL_PERMISSION_BASE_ID", NoFlags);

			// A String property with an empty default, whose display text is Security.
			pd = new PropDefinition("DKL_ROLES", "System.String")
			{
				DisplayName = "Security",
				Description = "Security Roles",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Authorization",
				DefaultValue = "",
			};
			Add(properties, pd, "DKL_ROLES", NoFlags);

			// Pairs the SpecificationName TRNEND with BuildAction/RebuildAll. The default is the
			// string "Yes".
			pd = new PropDefinition("CommitOnExit", "System.String")
			{
				DisplayName = "Commit on exit",
				Description = "Commit on exit",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Transaction integrity",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "CommitOnExit", new[] { "SpecificationName", "TRNEND", "BuildAction", "RebuildAll" });

			// The string default is "No", and the Categories value is Win.
			pd = new PropDefinition("CFMTRN", "System.String")
			{
				DisplayName = "Confirm Transactions",
				Description = "Confirm Transactions",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface",
				DefaultValue = "No",
			};
			Add(properties, pd, "CFMTRN", new[] { "Categories", "Win" });

			// The description's \r\n and \t escapes split it into two indented sentences. The
			// default is the string None.
			pd = new PropDefinition("ConfirmTransaction", "System.String")
			{
				DisplayName = "Confirmation",
				Description = "In transactions, it indicates whether or not the user's confirmation will be requested when passing from one level to another.\r\n\t\t  In procedures, it indicates whether or not the user's confirmation will be requested when the process starts executing.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface",
				DefaultValue = "None",
			};
			// Four pairs, one per line. SpecificationName and ModelIniName both carry TRNCFM.
			Add(properties, pd, "ConfirmTransaction", new[]
			{
				"Categories", "Advanced",
				"BuildAction", "RebuildAll",
				"SpecificationName", "TRNCFM",
				"ModelIniName", "TRNCFM",
			});

			// CONFIRM, CFMTRN and ConfirmTransaction are three separate definitions in the
			// \TRN\User interface category, each with its own name, default and flags.
			pd = new PropDefinition("CONFIRM", "System.String")
			{
				DisplayName = "Compatibility confirmation",
				Description = "Set confirmation option",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "CONFIRM", new[] { "Specificable", "" });

			// The string default is "Yes", with Categories/Win.
			pd = new PropDefinition("FIELD_TO_FIELD", "System.String")
			{
				DisplayName = "Client side validation",
				Description = "Client side validation",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "FIELD_TO_FIELD", new[] { "Categories", "Win" });

			// No default. Its flags are Categories/Web and BuildAction/RebuildAll.
			pd = new PropDefinition("WebUX", "System.String")
			{
				DisplayName = "Web User Experience",
				Description = "Web user experience",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Web interface",
			};
			Add(properties, pd, "WebUX", new[] { "Categories", "Web", "BuildAction", "RebuildAll" });

			// Int32 with StandardValuesConverter and the int default 0. Its BuildAction value is
			// NoActionIsRequired.
			pd = new PropDefinition("WebFormDefaults", "System.Int32")
			{
				DisplayName = "WebFormDefaults",
				Description = "Indicates if EldeRen must use a responsive web design to generate default forms or the 'old' way.",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Web interface",
				DefaultValue = 0,
			};
			Add(properties, pd, "WebFormDefaults", new[] { "Categories", "Web", "BuildAction", "NoActionIsRequired" });

			// The datepicker definitions are strings under ...\Web interface\Datepicker, and each
			// carries only Categories/Web.
			pd = new PropDefinition("idUSE_WEB_DATEPICKER", "System.String")
			{
				DisplayName = "Enable Datepicker",
				Description = "Enable datepicker calendar generation",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Web interface\\Datepicker",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "idUSE_WEB_DATEPICKER", new[] { "Categories", "Web" });

			pd = new PropDefinition("WNUM_DATEPICKER", "System.String")
			{
				DisplayName = "Show week numbers",
				Description = "Show calendar week numbers",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Web interface\\Datepicker",
				DefaultValue = "No",
			};
			Add(properties, pd, "WNUM_DATEPICKER", new[] { "Categories", "Web" });

			// The string default is Sunday.
			pd = new PropDefinition("FIRST_WD_DATEPICKER", "System.String")
			{
				DisplayName = "First day of week",
				Description = "Select first day of week for calendar",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Web interface\\Datepicker",
				DefaultValue = "Sunday",
			};
			Add(properties, pd, "FIRST_WD_DATEPICKER", new[] { "Categories", "Web" });

			// This entry and every KEY_* definition use KeyAssignmentCategory. Only this one and
			// KEY_PROMPT set defaults.
			pd = new PropDefinition("ASSIGNED_FNC_KEYS", "System.String")
			{
				DisplayName = "Assign Function Keys to Standard Events",
				Description = "Assign Function Keys to Standard Events",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
				DefaultValue = "No",
			};
			Add(properties, pd, "ASSIGNED_FNC_KEYS", new[] { "Categories", "Win" });

			// Each key definition uses StandardValuesConverter and the pairs Categories/Win and
			// ModelIniIfApply with an empty value. They differ only in name and display text,
			// apart from KEY_PROMPT's default.
			pd = new PropDefinition("KEY_HELP", "System.String")
			{
				DisplayName = "Help key",
				Description = "Help key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_HELP", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_CHECK", "System.String")
			{
				DisplayName = "Check key",
				Description = "Check key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_CHECK", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_EXIT", "System.String")
			{
				DisplayName = "Exit key",
				Description = "Exit key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_EXIT", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			// Declared System.String, so its default is the string "4", not an int.
			pd = new PropDefinition("KEY_PROMPT", "System.String")
			{
				DisplayName = "Prompt key",
				Description = "Prompt key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
				DefaultValue = "4",
			};
			Add(properties, pd, "KEY_PROMPT", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_REFRESH", "System.String")
			{
				DisplayName = "Refresh key",
				Description = "Refresh key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_REFRESH", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_INSERT", "System.String")
			{
				DisplayName = "Insert key",
				Description = "Insert key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_INSERT", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_PREVIOUS", "System.String")
			{
				DisplayName = "Previous record key",
				Description = "Previous record key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_PREVIOUS", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_NEXT", "System.String")
			{
				DisplayName = "Next record key",
				Description = "Next record key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_NEXT", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_RETRIEVE", "System.String")
			{
				DisplayName = "Retrieve key",
				Description = "Retrieve key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_RETRIEVE", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_MENU", "System.String")
			{
				DisplayName = "Menu key",
				Description = "Menu key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_MENU", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_UPDATE", "System.String")
			{
				DisplayName = "Update key",
				Description = "Update key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_UPDATE", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_CANCEL", "System.String")
			{
				DisplayName = "Cancel key",
				Description = "Cancel key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_CANCEL", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_DELETE", "System.String")
			{
				DisplayName = "Delete key",
				Description = "Delete key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_DELETE", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_DISPLAY", "System.String")
			{
				DisplayName = "Display key",
				Description = "Display key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_DISPLAY", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_SELECT", "System.String")
			{
				DisplayName = "Select key",
				Description = "Select key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_SELECT", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_FIRST", "System.String")
			{
				DisplayName = "First record key",
				Description = "First record key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_FIRST", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_LAST", "System.String")
			{
				DisplayName = "Last record key",
				Description = "Last record key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_LAST", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			pd = new PropDefinition("KEY_ENTER", "System.String")
			{
				DisplayName = "Enter key",
				Description = "Enter key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_ENTER", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			// The last key-assignment definition, with the same two flag pairs as the others.
			pd = new PropDefinition("KEY_MOREKEYS", "System.String")
			{
				DisplayName = "More keys key",
				Description = "More keys key",
				ConverterTypeName = StandardValuesConverter,
				Category = KeyAssignmentCategory,
			};
			Add(properties, pd, "KEY_MOREKEYS", new[] { "Categories", "Win", "ModelIniIfApply", "" });

			// A reference type written inline, in the \TRN\User interface\Windows interface group.
			pd = new PropDefinition("MENUBAR", "Jalnora.Elderen.Common.CustomTypes.MenubarReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			{
				DisplayName = "Menubar",
				Description = "Menubar",
				ConverterTypeName = "",
				Category = "\\TRN\\User interface\\Windows interface",
			};
			// This settings spec has more named entries than the others: two AllowedType values,
			// AllowNone, CreateMissingObject and MissingObjectNamespace=Objects, all inside one
			// string given to Create.
			Add(properties, pd, "MENUBAR", new[] { "Categories", "Win" },
				CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=28ECA899-04C7-4114-9556-5879B0A6414C,AllowedType=497C0353-2904-4b7e-8711-D0CA41AC4460,AllowNone=true,CreateMissingObject=true,MissingObjectNamespace=Objects),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			// The Windows-interface defaults that follow are strings such as "2", "YES", "PARM",
			// "BEFORE" and "No", each stored exactly as written.
			pd = new PropDefinition("BORSTY", "System.String")
			{
				DisplayName = "Border style",
				Description = "Border style",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "2",
			};
			Add(properties, pd, "BORSTY", new[] { "Categories", "Win" });

			pd = new PropDefinition("MAXBUT", "System.String")
			{
				DisplayName = "Maximize button",
				Description = "Maximize button",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "YES",
			};
			Add(properties, pd, "MAXBUT", new[] { "Categories", "Win" });

			pd = new PropDefinition("MINBUT", "System.String")
			{
				DisplayName = "Minimize button",
				Description = "Minimize button",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "YES",
			};
			Add(properties, pd, "MINBUT", new[] { "Categories", "Win" });

			pd = new PropDefinition("S_TASK", "System.String")
			{
				DisplayName = "Show in taskBar (SDI)",
				Description = "Show in taskBar (SDI)",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "YES",
			};
			// The DisplayName flag repeats the initializer's DisplayName text exactly.
			Add(properties, pd, "S_TASK", new[] { "Categories", "Win", "DisplayName", "Show in taskBar (SDI)" });

			// Uses StringConverter and has no default, unlike its StandardValuesConverter
			// neighbours.
			pd = new PropDefinition("ICON", "System.String")
			{
				DisplayName = "Form icon",
				Description = "Form icon",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\User interface\\Windows interface",
			};
			Add(properties, pd, "ICON", new[] { "Categories", "Win" });

			pd = new PropDefinition("CTRBOX", "System.String")
			{
				DisplayName = "Control box",
				Description = "Control box",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "YES",
			};
			Add(properties, pd, "CTRBOX", new[] { "Categories", "Win" });

			pd = new PropDefinition("MODAL", "System.String")
			{
				DisplayName = "Modal dialog",
				Description = "Modal dialog",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "PARM",
			};
			Add(properties, pd, "MODAL", new[] { "Categories", "Win" });

			pd = new PropDefinition("SHOW_FRM", "System.String")
			{
				DisplayName = "Show form",
				Description = "Show form",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "BEFORE",
			};
			Add(properties, pd, "SHOW_FRM", new[] { "Categories", "Win" });

			pd = new PropDefinition("AUTOSCROLL_FORM", "System.String")
			{
				DisplayName = "Scrollable form",
				Description = "Scrollable form",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "No",
			};
			Add(properties, pd, "AUTOSCROLL_FORM", new[] { "Categories", "Win" });

			// The button bitmaps use LocalizableImageReferenceType with empty converter names and
			// carry only Categories/Win.
			pd = new PropDefinition("ADD_BUTTON", LocalizableImageReferenceType)
			{
				DisplayName = "Add button bitmap",
				Description = "Add button bitmap",
				ConverterTypeName = "",
				Category = "\\TRN\\User interface\\Windows interface",
			};
			Add(properties, pd, "ADD_BUTTON", new[] { "Categories", "Win" });

			pd = new PropDefinition("UPD_BUTTON", LocalizableImageReferenceType)
			{
				DisplayName = "Update button bitmap",
				Description = "Update button bitmap",
				ConverterTypeName = "",
				Category = "\\TRN\\User interface\\Windows interface",
			};
			Add(properties, pd, "UPD_BUTTON", new[] { "Categories", "Win" });

			pd = new PropDefinition("CNF_BUTTON", LocalizableImageReferenceType)
			{
				DisplayName = "Confirm button bitmap",
				Description = "Confirm button bitmap",
				ConverterTypeName = "",
				Category = "\\TRN\\User interface\\Windows interface",
			};
			Add(properties, pd, "CNF_BUTTON", new[] { "Categories", "Win" });

			pd = new PropDefinition("DLT_BUTTON", LocalizableImageReferenceType)
			{
				DisplayName = "Delete button bitmap",
				Description = "Delete button bitmap",
				ConverterTypeName = "",
				Category = "\\TRN\\User interface\\Windows interface",
			};
			Add(properties, pd, "DLT_BUTTON", new[] { "Categories", "Win" });

			// The string default is "No".
			pd = new PropDefinition("AUTOCENTER", "System.String")
			{
				DisplayName = "Autocenter objects in (0,0)",
				Description = "Autocenter objects in (0,0)",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Windows interface",
				DefaultValue = "No",
			};
			Add(properties, pd, "AUTOCENTER", new[] { "Categories", "Win" });

			// The character-interface definitions use the Categories value Text:Win.
			pd = new PropDefinition("WNDPOP", "System.String")
			{
				DisplayName = "Generate as a Popup window",
				Description = "Generate as a Popup window",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Character interface",
				DefaultValue = "NO",
			};
			Add(properties, pd, "WNDPOP", new[] { "Categories", "Text:Win" });

			pd = new PropDefinition("WBCOLOR", "System.String")
			{
				DisplayName = "Color",
				Description = "Color",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Character interface\\Automatic border",
				DefaultValue = "none",
			};
			Add(properties, pd, "WBCOLOR", new[] { "Categories", "Text:Win" });

			pd = new PropDefinition("WBATTR", "System.String")
			{
				DisplayName = "Display attribute",
				Description = "Display attribute",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\User interface\\Character interface\\Automatic border",
				DefaultValue = "none",
			};
			Add(properties, pd, "WBATTR", new[] { "Categories", "Text:Win" });

			// No default, unlike WBCOLOR and WBATTR, which default to the string none.
			pd = new PropDefinition("WBCHAR", "System.String")
			{
				DisplayName = "Characters",
				Description = "Characters",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\User interface\\Character interface\\Automatic border",
			};
			Add(properties, pd, "WBCHAR", new[] { "Categories", "Text:Win" });

			// A free-form string. Its description says the codes are space separated, but nothing
			// in this class reads or splits the value.
			pd = new PropDefinition("SPC_WARNINGS_DISABLED", "System.String")
			{
				DisplayName = "Disabled warnings",
				Description = "Type a space separated list of warning message codes you want to be disabled.",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Warning messages",
			};
			Add(properties, pd, "SPC_WARNINGS_DISABLED", new[] { "Categories", "Output" });

			// The Compatibility group holds three strings, each with Categories/Compatibility.
			pd = new PropDefinition("STD_FUNC_OBJECT", "System.String")
			{
				DisplayName = "Standard Functions",
				Description = "Standard functions checking",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Compatibility",
				DefaultValue = "UMPV",
			};
			Add(properties, pd, "STD_FUNC_OBJECT", new[] { "Categories", "Compatibility" });

			pd = new PropDefinition("INITIALIZE_NEW", "System.String")
			{
				DisplayName = "Initialize not referenced attributes",
				Description = "Initialize not referenced attributes",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Compatibility",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "INITIALIZE_NEW", new[] { "Categories", "Compatibility" });

			// The default is the identifier idNULLVALUE_AS_NULL_No.
			pd = new PropDefinition("NULLVALUE_AS_NULL", "System.String")
			{
				DisplayName = "Generate null for nullvalue()",
				Description = "Generate null for nullvalue()",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Compatibility",
				DefaultValue = "idNULLVALUE_AS_NULL_No",
			};
			Add(properties, pd, "NULLVALUE_AS_NULL", new[] { "Categories", "Compatibility" });

			// The iSeries-specific definitions use Categories values such as Win:RPG:Advanced and
			// Win:Advanced. AUTOENTER uses only Win.
			pd = new PropDefinition("TRNCMT", "System.String")
			{
				DisplayName = "Commitment",
				Description = "Commitment",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\iSeries specific",
				DefaultValue = "YES",
			};
			Add(properties, pd, "TRNCMT", new[] { "Categories", "Win:RPG:Advanced" });

			pd = new PropDefinition("GENERATE_ILE", "System.String")
			{
				DisplayName = "Generate ILE RPG for iSeries",
				Description = "Generate ILE RPG for iSeries",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\iSeries specific",
				DefaultValue = "No",
			};
			// The DisplayName flag repeats the initializer's DisplayName text exactly.
			Add(properties, pd, "GENERATE_ILE", new[] { "Categories", "Win:RPG:Advanced", "DisplayName", "Generate ILE RPG for iSeries" });

			pd = new PropDefinition("BEEPONERROR", "System.String")
			{
				DisplayName = "Beep on errors",
				Description = "Beep on errors",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\iSeries specific\\User interface",
				DefaultValue = "No",
			};
			Add(properties, pd, "BEEPONERROR", new[] { "Categories", "Win:Advanced" });

			pd = new PropDefinition("BEEPONMSG", "System.String")
			{
				DisplayName = "Beep on messages",
				Description = "Beep on messages",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\iSeries specific\\User interface",
				DefaultValue = "No",
			};
			Add(properties, pd, "BEEPONMSG", new[] { "Categories", "Win:Advanced" });

			pd = new PropDefinition("AUTOENTER", "System.String")
			{
				DisplayName = "Automatic enter",
				Description = "Automatic enter",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\iSeries specific\\User interface",
				DefaultValue = "No",
			};
			Add(properties, pd, "AUTOENTER", new[] { "Categories", "Win" });

			// Hint_firstrows and CS_ORA_FORUPD both default to "Yes" under deeper Client/Server
			// optimization paths, with Categories/Advanced.
			pd = new PropDefinition("Hint_firstrows", "System.String")
			{
				DisplayName = "Fast first rows",
				Description = "Fast first rows",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Client/Server specific\\Optimization\\Hints",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "Hint_firstrows", new[] { "Categories", "Advanced" });

			pd = new PropDefinition("CS_ORA_FORUPD", "System.String")
			{
				DisplayName = "Generate FOR UPDATE clause",
				Description = "Generate FOR UPDATE clause",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Client/Server specific\\Optimization\\Oracle specific",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "CS_ORA_FORUPD", new[] { "Categories", "Advanced" });

			// The description is long multi-line text. The property itself is a string with the
			// default "Yes" and the Categories value Win:Advanced.
			pd = new PropDefinition("MTIER_OPT", "System.String")
			{
				DisplayName = "Optimize for multi tier execution",
				Description = "In 3 tiers application by default all the rules of the transactions are executed at the server. But the transaction may have certain rule that generates some type of user interface (for example that it calls a work panel or a screen report).  In this case it can't be executed at the server and this property allows to execute it at the client.\r\n\t\t\t\t  Yes: All the rules of the transaction are triggered at the server\r\n\t\t\t\t  No: All is triggered at the client, including the code that access the database",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Multi tier generation",
				DefaultValue = "Yes",
			};
			Add(properties, pd, "MTIER_OPT", new[] { "Categories", "Win:Advanced" });

			// SEARCHABLE has neither a default nor flags.
			pd = new PropDefinition("SEARCHABLE", "System.String")
			{
				DisplayName = "Searchable",
				Description = "Searchable",
				ConverterTypeName = StandardValuesConverter,
				Category = "\\TRN\\Full text search options",
			};
			Add(properties, pd, "SEARCHABLE", NoFlags);

			// Typed by the KBObjectReference constant, with an empty converter name.
			pd = new PropDefinition("SEARCH_VIEWER", KBObjectReferenceType)
			{
				DisplayName = "Search viewer",
				Description = "Search viewer",
				ConverterTypeName = "",
				Category = "\\TRN\\Full text search options",
			};
			// The settings spec has SelfExclude=true and CheckCyclicReference=true. With NoFlags
			// passed, the attribute is the only addition Add makes.
			Add(properties, pd, "SEARCH_VIEWER", NoFlags,
				CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=C9584656-94B6-4ccd-890F-332D11FC2C25,SelfExclude=true,CheckCyclicReference=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			// A plain string with a non-empty default.
			pd = new PropDefinition("LUCENE_INDEX_DIRECTORY", "System.String")
			{
				DisplayName = "Index directory",
				Description = "Index directory",
				ConverterTypeName = StringConverter,
				Category = "\\TRN\\Full text search options",
				DefaultValue = "LuceneIndex",
			};
			Add(properties, pd, "LUCENE_INDEX_DIRECTORY", NoFlags);

			// The Miscellaneous group has two Booleans: OBJ_IS_INTERFACE defaults to false and
			// GenerateObject to true.
			pd = new PropDefinition("OBJ_IS_INTERFACE", "System.Boolean")
			{
				DisplayName = "OBJ_IS_INTERFACE",
				Description = "OBJ_IS_INTERFACE",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Miscellaneous",
				DefaultValue = false,
			};
			Add(properties, pd, "OBJ_IS_INTERFACE", NoFlags);

			pd = new PropDefinition("GenerateObject", "System.Boolean")
			{
				DisplayName = "GenerateObject",
				Description = "Allows to enable or disable the object specification and generation.",
				ConverterTypeName = BooleanConverter,
				Category = "\\TRN\\Miscellaneous",
				DefaultValue = true,
			};
			// The last Add call Accept makes, so this definition is appended after all the others.
			Add(properties, pd, "GenerateObject", new[] { "RedundantValue", "true" });
		}
	}
}
