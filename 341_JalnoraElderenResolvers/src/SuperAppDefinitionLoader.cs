/*
 * Builds the property schema for a super app object: Accept fills a PropDefinitionCollection with
 * seventeen definitions. Each definition carries a type name, display text, converter, category,
 * flags and attributes, and some also set a default. Every definition goes through AddDefinition,
 * which hooks it to resolvers from one shared static SuperAppPropertyResolverFactory under the
 * scope "SuperApp" and the definition's own name, then sets its attributes and adds it. The
 * factory registers a basic resolver under each of those seventeen names, so renaming a property
 * means renaming it in both places. Accept sets the collection's context resolver before adding
 * any definition.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class SuperAppDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// One factory instance, created during type initialization, serves every loader instance
		/// and every Accept call; both the context resolver and the per-property resolvers are
		/// obtained from it.
		/// </summary>
		private static IResolverFactory_v2 m_factory =  new SuperAppPropertyResolverFactory() ;
		/// <summary>
		/// Stays null here and is passed as the parent resolver to every SetResolvers call.
		/// </summary>
		private static IParentResolver m_parentResolver = null;

		/// <summary>
		/// Order is wire, then attributes, then add, so each definition added through here already
		/// has its resolvers when it enters the collection. propertyName is the key the factory
		/// looks up, and every call in Accept passes the definition's own name. With no trailing
		/// attributes, C# params supplies an empty array, so Attributes becomes an empty array
		/// rather than null.
		/// </summary>
		private static void AddDefinition(PropDefinitionCollection properties, PropDefinition definition, string propertyName, params System.Attribute[] attributes)
		{
			definition.Resolvers.SetResolvers("SuperApp", propertyName, m_parentResolver, (IResolverFactory)m_factory, false);
			definition.Attributes = attributes;
			properties.Add(definition);
		}

		/// <summary>
		/// Adds definitions in a fixed order; the single variable definition is reassigned for each
		/// one, which is harmless because the previous instance is already in the collection when
		/// the next is created.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Taken from the same static factory that AddDefinition passes to every definition, so
			// context and property resolvers come from one source.
			properties.ContextResolver = ((IResolverFactory)m_factory).GetContextResolver() ;

			PropDefinition definition = new PropDefinition("Name", @"System.String")
			               {
				DisplayName = @"Name",
				Description = @"Name",
				ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = @"true",
				Category = @"\Base properties"
			               };
			// Name and Description are the only definitions here with ShouldSerializeType and
			// these four flags, and they differ only in SpecificationName (ObjName versus
			// ObjDesc).
			definition.AddFlag("Specificable", "");
			definition.AddFlag("SpecificationName", "ObjName");
			definition.AddFlag("AssertSDTProperty", "");
			definition.AddFlag("Vallevan", "");
			AddDefinition(properties, definition, "Name");

			definition = new PropDefinition("Description", @"System.String")
			               {
				DisplayName = @"Description",
				Description = @"Describe the content or purpose of the element",
				ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				ShouldSerializeType = @"true",
				Category = @"\Base properties"
			               };
			definition.AddFlag("Specificable", "");
			definition.AddFlag("SpecificationName", "ObjDesc");
			definition.AddFlag("AssertSDTProperty", "");
			definition.AddFlag("Vallevan", "");
			AddDefinition(properties, definition, "Description");

			// The three string properties from here on sit under the \SuperApp category, set no
			// ShouldSerializeType, and each carries a JsonName flag.
			definition = new PropDefinition("SuperAppIdentifier", @"System.String")
			               {
				DisplayName = @"Super App Identifier",
				Description = @"String that identifies the app for the provising server, it must use the reverse DNS format, i.e com.example.mysuperapp",
				ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = @"\SuperApp"
			               };
			definition.AddFlag("JsonName", "GXSuperAppId");
			AddDefinition(properties, definition, "SuperAppIdentifier");

			definition = new PropDefinition("SuperAppVersion", @"System.String")
			               {
				DisplayName = @"Super App Version",
				Description = @"Current version number of the Super app",
				ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = @"\SuperApp"
			               };
			definition.AddFlag("JsonName", "GXSuperAppVersion");
			AddDefinition(properties, definition, "SuperAppVersion");

			definition = new PropDefinition("SuperAppProvisioningUrl", @"System.String")
			               {
				DisplayName = @"Provisioning Url",
				Description = @"The URL where the Provision Server for this Super app is located",
				ConverterTypeName = @"System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = @"\SuperApp"
			               };
			definition.AddFlag("JsonName", "GXSuperAppProvisioningURL");
			AddDefinition(properties, definition, "SuperAppProvisioningUrl");

			// Object-reference properties leave ConverterTypeName empty and instead receive a
			// KBObjectReferenceSettingsAttribute built by CustomAttributeFactory.Create from the
			// string passed to AddDefinition; the AllowedType entries in that string are
			// identifiers handed to the attribute. This one has no JsonName flag.
			definition = new PropDefinition("SuperAppCrtFile_Android", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			               {
				DisplayName = @"Android Public Key File",
				Description = @"File containing the public key used to validate Mini apps' metadata on the Android Super App",
				ConverterTypeName = @"",
				Category = @"\SuperApp"
			               };
			AddDefinition(properties, definition, "SuperAppCrtFile_Android",
			              CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1),Jalnora.Architecture.Common"));

			// Uses the same attribute string as the Android entry; unlike it, carries an OldId
			// flag naming SuperAppCrtFile, the same name without a platform suffix.
			definition = new PropDefinition("SuperAppCrtFile_iOS", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			               {
				DisplayName = @"iOS Public Key File",
				Description = @"File containing the public key used to validate Mini apps' metadata on the iOS Super App",
				ConverterTypeName = @"",
				Category = @"\SuperApp"
			               };
			definition.AddFlag("OldId", "SuperAppCrtFile");
			AddDefinition(properties, definition, "SuperAppCrtFile_iOS",
			              CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1),Jalnora.Architecture.Common"));

			// The only reference here whose attribute string sets Prop:IsMain=true and lists more
			// than one AllowedType (three); the last of those three identifiers reappears in the
			// UI scope and not-authorized definitions below.
			definition = new PropDefinition("SuperAppMain", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			               {
				DisplayName = @"Main Object",
				Description = @"Main object of the Super app, it must be one of the mobile objects (Panel, Menu, Work With)",
				ConverterTypeName = @"",
				Category = @"\SuperApp"
			               };
			AddDefinition(properties, definition, "SuperAppMain",
			              CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(Prop:IsMain=true, AllowedType=15CF49B5-FC38-4899-91B5-395D02D79889, AllowedType=9BDCC055-174E-4AF6-96CB-A2CEEF6C5F09, AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			// DefaultValue is the boxed bool true, matching the System.Boolean type name;
			// SuperAppSSOCheckMiniAppScope, the other Boolean below, sets no DefaultValue.
			definition = new PropDefinition("SuperAppShowDefaultContainerUI", @"System.Boolean")
			               {
				DisplayName = @"Show Mini app defaut container UI",
				Description = @"Specifies if the Mini app will run inside a container control provided by the Super app",
				ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = @"\SuperApp",
				DefaultValue = true
			               };
			AddDefinition(properties, definition, "SuperAppShowDefaultContainerUI");

			// Declared as System.String but edited through StandardValuesConverter; the default
			// "idOnline" is a string, and the factory also registers a custom default resolver for
			// this name, so a change to the default has to be checked against both.
			definition = new PropDefinition("idConnectivitySupport", @"System.String")
			               {
				DisplayName = @"Connectivity Support",
				Description = "Define if this object works even without network connectivity\r\n\r\n\t\tValues:\r\n\r\n\t\t\tOnline  -> The object will execute on an online environment communicating with the server via REST services (default for  Main objects)\r\n\t\t\tOffline -> The object is executed completely offline with no automatic comunication to the server\r\n\t\t\tInherit -> This value is only available for non-Main objects. The value of the property will be inherited from the caller object in runtime.",
				ConverterTypeName = @"Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa",
				Category = @"\SuperApp",
				DefaultValue = @"idOnline"
			               };
			// SerializeDefaultToMetadata is set on this definition alone.
			definition.AddFlag("SerializeDefaultToMetadata", "True");
			AddDefinition(properties, definition, "idConnectivitySupport");

			// Both cache properties are Int32 under the category path \SuperApp\Mini Apps Cache
			// and set no DefaultValue; these definitions impose no range, and the meaning of 0 is
			// carried only by the description text.
			definition = new PropDefinition("SuperAppMaximumMiniAppCount", @"System.Int32")
			               {
				DisplayName = @"Maximum Mini apps count",
				Description = @"Specifies the maximum number of allowed Mini apps in the cache. When that amount is reached and a new one is installed, the Mini app with the longest time since it was last used is removed. A value of 0 means that there is no limit.",
				ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = @"\SuperApp\Mini Apps Cache"
			               };
			definition.AddFlag("JsonName", "GXMiniAppCacheMaxCount");
			AddDefinition(properties, definition, "SuperAppMaximumMiniAppCount");

			definition = new PropDefinition("SuperAppKeepMiniAppFor", @"System.Int32")
			               {
				DisplayName = @"Number of days to keep",
				Description = @"Specifies the number of days a Mini app is kept since it's last use, after that the Mini app is deleted from the cache. A value of 0 means that Mini apps aren't removed based on their usage.",
				ConverterTypeName = @"System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = @"\SuperApp\Mini Apps Cache"
			               };
			definition.AddFlag("JsonName", "GXMiniAppCacheMaxDays");
			AddDefinition(properties, definition, "SuperAppKeepMiniAppFor");

			// The SSO definitions share the \SuperApp\Single sign-on category; this Boolean is the
			// only one among them with no flags at all.
			definition = new PropDefinition("SuperAppSSOCheckMiniAppScope", @"System.Boolean")
			               {
				DisplayName = @"Check Scope for Mini App",
				Description = @"Indicates if the Super App needs to check for permission to share user information with the Mini App.",
				ConverterTypeName = @"System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089",
				Category = @"\SuperApp\Single sign-on"
			               };
			AddDefinition(properties, definition, "SuperAppSSOCheckMiniAppScope");

			// Each of the four SSO object references carries both a JsonName flag and
			// SuperAppGenerateLocation=object; the check-scope and access-token references share
			// one AllowedType identifier, and the two UI references share another.
			definition = new PropDefinition("SuperAppSSOObjectCheckMiniAppScope", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			               {
				DisplayName = @"Check Scope Object for Mini App",
				Description = @"Procedure to verify if the user is already authorized to share their information with the Mini App.",
				ConverterTypeName = @"",
				Category = @"\SuperApp\Single sign-on"
			               };
			definition.AddFlag("JsonName", "GXSSOObjectCheckMiniAppScope");
			definition.AddFlag("SuperAppGenerateLocation", "object");
			AddDefinition(properties, definition, "SuperAppSSOObjectCheckMiniAppScope",
			              CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			definition = new PropDefinition("SuperAppSSOUIScopeObject", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			               {
				DisplayName = @"UI Scope Object for Mini App",
				Description = @"Super App panel to request user approval if they have not yet granted permission to share their information with the Mini App.",
				ConverterTypeName = @"",
				Category = @"\SuperApp\Single sign-on"
			               };
			definition.AddFlag("JsonName", "GXSSOUIScopeObject");
			definition.AddFlag("SuperAppGenerateLocation", "object");
			AddDefinition(properties, definition, "SuperAppSSOUIScopeObject",
			              CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			definition = new PropDefinition("SuperAppSSOUINotAuthorizedObject", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			               {
				DisplayName = @"Not Authorized Object for Mini App",
				Description = @"Super App panel displayed when the user cannot access certain Mini App component or resource.",
				ConverterTypeName = @"",
				Category = @"\SuperApp\Single sign-on"
			               };
			definition.AddFlag("JsonName", "GXSSOUINotAuthorizedObject");
			definition.AddFlag("SuperAppGenerateLocation", "object");
			AddDefinition(properties, definition, "SuperAppSSOUINotAuthorizedObject",
			              CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=D82625FD-5892-40B0-99C9-5C8559C197FC),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));

			// Last definition added; a property appended after it also needs a resolver registered
			// in SuperAppPropertyResolverFactory under the same name.
			definition = new PropDefinition("SuperAppSSOObjectGetMiniAppAccessToken", @"Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			               {
				DisplayName = @"Get Access Token Object for Mini App",
				Description = @"Procedure to obtain the access token for the Mini App.",
				ConverterTypeName = @"",
				Category = @"\SuperApp\Single sign-on"
			               };
			definition.AddFlag("JsonName", "GXSSOObjectGetMiniAppAccessToken");
			definition.AddFlag("SuperAppGenerateLocation", "object");
			AddDefinition(properties, definition, "SuperAppSSOObjectGetMiniAppAccessToken",
			              CustomAttributeFactory.Create(@"Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=84A12160-F59B-4ad7-A683-EA4481AC23E9),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa"));
		}
	}
}
