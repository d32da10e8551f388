/*
 * Fills a PropDefinitionCollection with the property definitions for API objects. Accept first
 * sets the collection's context resolver from a static factory. It then builds twenty definitions
 * one after another, each in its own brace block so the local names prop and customAttributes can
 * be reused. Every block follows the same steps: create the definition from a name and a CLR type
 * name; set display text, converter, category and any default; add flags; attach resolvers under
 * the "API" key with the shared factory and parent resolver; copy the attribute list into
 * Attributes; and add the definition to the collection. The two static fields are the only state,
 * and every instance shares them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Accept is the only member, so an instance carries no state of its own beyond the two static
	/// fields below.
	/// </summary>
	public sealed class APIDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Static and created once for the type, so every loader instance and every definition it
		/// builds share this one factory. Accept reads the context resolver from it, and every
		/// SetResolvers call receives it.
		/// </summary>
		static IResolverFactory_v2 m_factory = new APIPropertyResolverFactory();
		/// <summary>
		/// Stays null in this class, so every SetResolvers call below passes null as the parent
		/// resolver.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Adds the definitions in a fixed order: base properties, then the API protocol and
		/// documentation settings, then the miscellaneous and integrated security groups. Each
		/// definition is complete, with resolvers and attributes set, before it is added.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Assigned before any definition is added, so the collection already holds its context
			// resolver when the first Add runs.
			properties.ContextResolver = m_factory.GetContextResolver();


			{
				// The object name property: a string under the base properties category. Its flags
				// mark it as specifiable under the specification name ObjName.
				PropDefinition prop = new PropDefinition("Name", "System.String");
				prop.DisplayName = "Name";
				prop.Description = "Name";
				// The converter is given as an assembly-qualified type name string, not as a type
				// reference. The type is therefore named only by text here, and the same string is
				// repeated for every string property.
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.ShouldSerializeType = "true";
				// In a C# literal, "\\" is one backslash, so the category is a backslash-separated
				// path. Later blocks nest deeper, for example "\\API\\Miscellaneous" becomes
				// \API\Miscellaneous.
				prop.Category = "\\Base properties";

				// Flags go through AddFlag and are not stored in this list. For every block except
				// the encryption key, the list stays empty, and Attributes becomes a zero-length
				// array.
				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("Specificable", "");
				prop.AddFlag("SpecificationName", "ObjName");
				prop.AddFlag("AssertSDTProperty", "");
				prop.AddFlag("Vallevan", "");

				// Resolvers are keyed by the "API" group and the property's own name, read back
				// from prop.Name. That keeps the key in step with the name passed to the
				// constructor.
				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				// Taken from the list only after every attribute has been added. Anything added to
				// customAttributes after this line would not reach the definition.
				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}

			{
				// Same shape as Name, with the specification name ObjDesc in place of ObjName.
				PropDefinition prop = new PropDefinition("Description", "System.String");
				prop.DisplayName = "Description";
				prop.Description = "Describe the content or purpose of the element";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.ShouldSerializeType = "true";
				prop.Category = "\\Base properties";

				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("Specificable", "");
				prop.AddFlag("SpecificationName", "ObjDesc");
				prop.AddFlag("AssertSDTProperty", "");
				prop.AddFlag("Vallevan", "");

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}

			{
				// A Boolean with an explicit default of false, marked with the RedundantValue
				// flag. Unlike the two base properties, it has no specification flags and sits
				// under the \API category.
				PropDefinition prop = new PropDefinition("IsMain", "System.Boolean");
				prop.DisplayName = "Main program";
				prop.Description = "To specify that the object is main. That is: it can be executed as standalone application.";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				prop.DefaultValue = false;
				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("RedundantValue", "true");

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// REST is the only protocol switch that defaults to true. The SOAP and gRPC
				// switches that follow default to false, so a new object starts with only REST
				// enabled.
				PropDefinition prop = new PropDefinition("GENERATE_REST_API", "System.Boolean");
				prop.DisplayName = "REST Protocol";
				prop.Description = "Enable REST Protocol Suppport";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				prop.DefaultValue = true;
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				PropDefinition prop = new PropDefinition("GENERATE_SOAP_API", "System.Boolean");
				prop.DisplayName = "SOAP Protocol";
				prop.Description = "Enables SOAP Protocol Support";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				prop.DefaultValue = false;
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				PropDefinition prop = new PropDefinition("GENERATE_GRPC_API", "System.Boolean");
				prop.DisplayName = "gRPC Protocol";
				prop.Description = "Enables gRPC Protocol Support";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				prop.DefaultValue = false;
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// A string with no DefaultValue, unlike the Boolean switches around it, which each
				// set one explicitly.
				PropDefinition prop = new PropDefinition("GRPC_NAMESPACE", "System.String");
				prop.DisplayName = "gRPC Package";
				prop.Description = "Specifies a Package for the gRPC Service";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Declared as System.String rather than Boolean, and uses the
				// StandardValuesConverter. Its default is therefore the text "Yes", not true. The
				// NoSpecify flag is set on it and on the version property below.
				PropDefinition prop = new PropDefinition("GENERATE_OPEN_API", "System.String");
				prop.DisplayName = "Generate OpenAPI interface";
				prop.Description = "Generate OpenAPI documentation (default.yaml) for procedures, business components and dataproviders exposed as REST web services.";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = "\\API";
				prop.DefaultValue = "Yes";
				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("NoSpecify", "");

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Also a string handled by the StandardValuesConverter. Its default is the
				// identifier string "idOPENAPI30", stored as given.
				PropDefinition prop = new PropDefinition("OPEN_API_VERSION", "System.String");
				prop.DisplayName = "OpenAPI version";
				prop.Description = "OpenAPI version";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = "\\API";
				prop.DefaultValue = "idOPENAPI30";
				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("NoSpecify", "");

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// A Boolean defaulting to false. The two string properties that follow hold the
				// human-facing and model-facing descriptions and set no default.
				PropDefinition prop = new PropDefinition("GENERATE_OPENAI_PLUGIN_API", "System.Boolean");
				prop.DisplayName = "Generate As OpenAI Plugin";
				prop.Description = "Generates Metadata for Use as OpenAI Plugin";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				prop.DefaultValue = false;
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				PropDefinition prop = new PropDefinition("OPENAI_API_HUMAN_DESC", "System.String");
				prop.DisplayName = "Description for Human";
				prop.Description = "Plugin description";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				PropDefinition prop = new PropDefinition("OPENAI_API_MODEL_DESC", "System.String");
				prop.DisplayName = "Description for Model";
				prop.Description = "Plugin Description for OpenAI Model";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// A plain string with no default, grouped under \API like the protocol settings.
				PropDefinition prop = new PropDefinition("SERVICES_BASE_PATH", "System.String");
				prop.DisplayName = "Services base path";
				prop.Description = "Base path for webservices";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API";
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Its display name and description both repeat the raw key. It goes in the
				// \API\Miscellaneous subcategory with a default of false.
				PropDefinition prop = new PropDefinition("OBJ_IS_INTERFACE", "System.Boolean");
				prop.DisplayName = "OBJ_IS_INTERFACE";
				prop.Description = "OBJ_IS_INTERFACE";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API\\Miscellaneous";
				prop.DefaultValue = false;
				List<Attribute> customAttributes = new List<Attribute>();

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Defaults to true and carries RedundantValue, the same flag IsMain uses with the
				// opposite default.
				PropDefinition prop = new PropDefinition("GenerateObject", "System.Boolean");
				prop.DisplayName = "GenerateObject";
				prop.Description = "Allows to enable or disable the object specification and generation.";
				prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API\\Miscellaneous";
				prop.DefaultValue = true;
				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("RedundantValue", "true");

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);


				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}

			{
				// Begins the \API\Integrated Security group. It uses the StandardValuesConverter
				// with no DefaultValue, and sets NoCacheDefault and SerializeToMetadata "false".
				PropDefinition prop = new PropDefinition("IntegratedSecurityLevel", "System.String");
				prop.DisplayName = "Integrated Security Level";
				prop.Description = "Integrated Security Level";
				prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
				prop.Category = "\\API\\Integrated Security";

				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("NoCacheDefault", "");
				prop.AddFlag("SerializeToMetadata", "false");

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}


			{
				// A plain string in the integrated security group. Its only flag is
				// SerializeToMetadata "false".
				PropDefinition prop = new PropDefinition("IntegratedSecurityPermissionPrefix", "System.String");
				prop.DisplayName = "Permission Prefix";
				prop.Description = "Permission Prefix";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API\\Integrated Security";
				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("SerializeToMetadata", "false");

				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}


			{
				// UI validation is attached by naming a validator class through its
				// assembly-qualified name in the UIValidResolver flag. Export is "false", but
				// unlike the secret and the key, no SerializeToMetadata flag is added here.
				PropDefinition prop = new PropDefinition("IntegratedSecurityObjClientID", "System.String");
				prop.DisplayName = "Security Client ID";
				prop.Description = "This property identifies an SD application in GAM. The Client Id can be used by more than one SD application, note that to reuse the Client Id implies that just one application will exist in GAM.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API\\Integrated Security";

				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.AddFlag("Export", "false");
				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
			{
				// Same validator mechanism as the client ID, with its own validator class. It also
				// sets SerializeToMetadata "false", so it is kept out of both export and metadata.
				PropDefinition prop = new PropDefinition("IntegratedSecurityObjClientSecret", "System.String");
				prop.DisplayName = "Security Client Secret";
				prop.Description = "The Client Secret is a key used, in conjuntion with Client Id, to identify and to authorize an application when an user is authenticated.";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API\\Integrated Security";
				List<Attribute> customAttributes = new List<Attribute>();
				prop.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
				prop.AddFlag("Export", "false");
				prop.AddFlag("SerializeToMetadata", "false");
				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}

			{
				// The last definition and the only one with a custom attribute. It also sets
				// Export and SerializeToMetadata to "false", like the secret.
				PropDefinition prop = new PropDefinition("IntegratedSecurityObjClientEncriptionKey", "System.String");
				prop.DisplayName = "Security Client Encription Key";
				prop.Description = "Security Client Encription Key";
				prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
				prop.Category = "\\API\\Integrated Security";
				List<Attribute> customAttributes = new List<Attribute>();
				// Added to the list before ToArray runs below, so this is the one definition whose
				// Attributes array is not empty. It holds exactly this IsPasswordAttribute.
				customAttributes.Add(new Jalnora.Common.Properties.IsPasswordAttribute());
				prop.AddFlag("Export", "false");
				prop.AddFlag("SerializeToMetadata", "false");
				prop.Resolvers.SetResolvers("API", prop.Name, m_parentResolver, m_factory, false);

				prop.Attributes = customAttributes.ToArray();
				properties.Add(prop);
			}
		}
	}
}
