/*
 * Builds the property schema of the SYNC object. Accept first attaches the context resolver from a
 * shared factory, then appends the definitions in a fixed order: base properties, integrated
 * security, encryption, receive settings and send settings. Each definition gets a display name,
 * description, converter type name, category path, optional default and string flags. SetResolvers
 * then wires it to the factory under "SYNC" and its own property name. Those names have to match
 * the keys registered in SYNCPropertyResolverFactory, because that is where the per-property
 * resolvers are found.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class SYNCDefinitionLoader : IDefinitionLoader
	  {
		/// <summary>
		/// Created once when the type is first used and shared by every Accept call, so every
		/// definition ever built points at the same resolver instances.
		/// </summary>
		static IResolverFactory_v2 m_factory = new SYNCPropertyResolverFactory();
		/// <summary>
		/// Stays null and is passed to every SetResolvers call below.
		/// </summary>
		static IParentResolver m_parentResolver = null;

		#region IDefinitionLoader Members
		public void Accept(PropDefinitionCollection properties)
		  {
			// Set before any definition is added, taking the context resolver from the shared
			// factory.
			properties.ContextResolver = m_factory.GetContextResolver();
			// The variable p is reassigned for each property; this is harmless because every block
			// hands the previous object to properties.Add before creating the next.
			PropDefinition p = new PropDefinition("Name", "System.String");
			p.DisplayName = "Name";
			p.Description = "Name";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base properties";
			// A fresh list per property keeps attributes from carrying over; only the encryption
			// key block ever adds one.
			System.Collections.Generic.List<System.Attribute> l_attributes = new System.Collections.Generic.List<System.Attribute>();
			// Flags are name and value string pairs. Name and Description carry the same set,
			// differing only in SpecificationName ("ObjName" and "ObjDesc").
			p.AddFlag("Specificable", "");
			p.AddFlag("SpecificationName", "ObjName");
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("Vallevan", "");
			// The second argument must equal a key in the factory; here "Name" leads to
			// SYNCNameResolver and ObjectNameAfterSetHandler.
			p.Resolvers.SetResolvers("SYNC", "Name", m_parentResolver, m_factory, false);
			// Assigned after the flags, turning the list (empty here) into an array.
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// No DefaultValue is set; the factory registers ObjectDescriptionResolver as the
			// custom default for "Description".
			p = new PropDefinition("Description", "System.String");
			p.DisplayName = "Description";
			p.Description = "Describe the content or purpose of the element";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.ShouldSerializeType = "true";
			p.Category = "\\Base properties";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("Specificable", "");
			p.AddFlag("SpecificationName", "ObjDesc");
			p.AddFlag("AssertSDTProperty", "");
			p.AddFlag("Vallevan", "");
			p.Resolvers.SetResolvers("SYNC", "Description", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("Signatures", "System.String");
			p.DisplayName = "Signatures";
			p.Description = "Signatures";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General";
			// Signatures is the only base-style property with an explicit DefaultValue and without
			// the Specificable flags.
			p.DefaultValue = "";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.Resolvers.SetResolvers("SYNC", "Signatures", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// There is no DefaultValue; the factory supplies
			// IntegratedSecurityLevelDefaultResolverFormVersion, along with applicable and visible
			// resolvers for this name.
			p = new PropDefinition("IntegratedSecurityLevel", "System.String");
			p.DisplayName = "Integrated Security Level";
			p.Description = "Integrated Security Level";
			// StandardValuesConverter is used for the properties whose values come from a list, as
			// it also is for idDataSyncCriteria, idDataSyncGranularity and LocalChangesProcessing.
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\General\\Integrated Security";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("NoCacheDefault", "");
			p.AddFlag("SerializeToMetadata", "false");
			p.Resolvers.SetResolvers("SYNC", "IntegratedSecurityLevel", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// The default, applicable and valid logic come from the factory's custom resolvers for
			// this name, not from the definition.
			p = new PropDefinition("IntegratedSecurityPermissionPrefix", "System.String");
			p.DisplayName = "Permission Prefix";
			p.Description = "Permission Prefix";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Integrated Security";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeToMetadata", "false");
			p.Resolvers.SetResolvers("SYNC", "IntegratedSecurityPermissionPrefix", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// The UIValidResolver flag names a validator type by assembly-qualified string. This
			// is separate from the IntegratedSecurityClientIdValidResolver that the factory
			// registers.
			p = new PropDefinition("IntegratedSecurityObjClientID", "System.String");
			p.DisplayName = "Security Client ID";
			p.Description = "This property identifies an SD application in GAM. The Client Id can be used by more than one SD application, note that to reuse the Client Id implies that just one application will exist in GAM.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Integrated Security";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientIdUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.AddFlag("Export", "false");
			p.Resolvers.SetResolvers("SYNC", "IntegratedSecurityObjClientID", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// The factory gives the secret the same applicable resolver instance as the client ID,
			// so both follow one rule.
			p = new PropDefinition("IntegratedSecurityObjClientSecret", "System.String");
			p.DisplayName = "Security Client Secret";
			p.Description = "The Client Secret is a key used, in conjuntion with Client Id, to identify and to authorize an application when an user is authenticated.";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Integrated Security";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("UIValidResolver", "Jalnora.Elderen.Common.Resolvers.IntegratedSecurityClientSecretUIValidator, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			p.AddFlag("Export", "false");
			p.AddFlag("SerializeToMetadata", "false");
			p.Resolvers.SetResolvers("SYNC", "IntegratedSecurityObjClientSecret", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// The only property that adds an attribute: IsPasswordAttribute. It also sets both
			// Export and SerializeToMetadata to "false".
			p = new PropDefinition("IntegratedSecurityObjClientEncriptionKey", "System.String");
			p.DisplayName = "Security Client Encription Key";
			p.Description = "Security Client Encription Key";
			p.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Integrated Security";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			l_attributes.Add(new Jalnora.Common.Properties.IsPasswordAttribute());
			p.AddFlag("Export", "false");
			p.AddFlag("SerializeToMetadata", "false");
			p.Resolvers.SetResolvers("SYNC", "IntegratedSecurityObjClientEncriptionKey", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// Typed System.Boolean, so its DefaultValue is the bool false, not a string.
			p = new PropDefinition("idEncryptOfflineDatabase", "System.Boolean");
			p.DisplayName = "Encrypt Offline Database";
			p.Description = "Indicates whether the database created locally on the devices will be encrypted (True) or not (False)";
			p.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Encryption";
			p.DefaultValue = false;
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeDefaultToMetadata", "True");
			p.Resolvers.SetResolvers("SYNC", "idEncryptOfflineDatabase", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// The default "OnAppLaunch" does not equal "Never", so with defaults
			// idMinTimeBetweenCleans and idSyncTimeoutReceive stay visible.
			p = new PropDefinition("idDataSyncCriteria", "System.String");
			p.DisplayName = "Data Receive Criteria";
			p.Description = "Defines the criteria for synchronizing from the server to the local database";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\General\\Receive";
			p.DefaultValue = "OnAppLaunch";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeDefaultToMetadata", "True");
			p.Resolvers.SetResolvers("SYNC", "idDataSyncCriteria", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idMinTimeBetweenSync", "System.Int32");
			p.DisplayName = "Minimum Time Between Receives";
			p.Description = "Specifies the time (in seconds) to wait between database receives";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Receive";
			// 600 seconds is ten minutes between receives.
			p.DefaultValue = 600;
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeDefaultToMetadata", "True");
			p.Resolvers.SetResolvers("SYNC", "idMinTimeBetweenSync", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idDataSyncGranularity", "System.String");
			p.DisplayName = "Data Receive Granularity";
			p.Description = "Defines the granularity level for synchronizing from the server to the local database";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\General\\Receive";
			// "idByRow" is the default; choosing "idByTable" hides idMinTimeBetweenCleans through
			// its resolver.
			p.DefaultValue = "idByRow";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeDefaultToMetadata", "True");
			p.AddFlag("RedundantValue", "true");
			p.Resolvers.SetResolvers("SYNC", "idDataSyncGranularity", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("idMinTimeBetweenCleans", "System.Int32");
			p.DisplayName = "Minimum Time Between Table Purges";
			p.Description = "Specifies the time (in seconds) to wait between the purge of synchronization tables in the server";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Receive";
			// 3600 seconds, one hour, the same value
			// SYNCidMinTimeBetweenCleansResolver.GetDefaultValue returns.
			p.DefaultValue = 3600;
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeDefaultToMetadata", "True");
			p.Resolvers.SetResolvers("SYNC", "idMinTimeBetweenCleans", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// Unlike its receive neighbours, this timeout has no SerializeDefaultToMetadata flag;
			// its default of 0 matches SYNCidSyncTimeoutReceiveResolver.
			p = new PropDefinition("idSyncTimeoutReceive", "System.Int32");
			p.DisplayName = "Receive Timeout";
			p.Description = "Specifies the time (in seconds) to wait for the server to respond on a Receive operation";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Receive";
			p.DefaultValue = 0;
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.Resolvers.SetResolvers("SYNC", "idSyncTimeoutReceive", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			p = new PropDefinition("LocalChangesProcessing", "System.String");
			p.DisplayName = "Send Changes";
			p.Description = "Defines when to send the updates to the server";
			p.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			p.Category = "\\General\\Send";
			// "WhenConnected" is the first of the three values SYNCLocalChangesProcessingResolver
			// offers, and its own default too.
			p.DefaultValue = "WhenConnected";
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeDefaultToMetadata", "True");
			p.Resolvers.SetResolvers("SYNC", "LocalChangesProcessing", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// Visible only while LocalChangesProcessing is "WhenConnected", per
			// SYNCMinTimeBetweenSendsResolver.
			p = new PropDefinition("MinTimeBetweenSends", "System.Int32");
			p.DisplayName = "Minimum Time Between Sends";
			p.Description = "Specifies the time (in seconds) to wait between updates sended to the server";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Send";
			p.DefaultValue = 0;
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.AddFlag("SerializeDefaultToMetadata", "True");
			p.Resolvers.SetResolvers("SYNC", "MinTimeBetweenSends", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
			// Hidden only when LocalChangesProcessing is "Never". Like the receive timeout, it
			// lacks the SerializeDefaultToMetadata flag.
			p = new PropDefinition("idSyncTimeoutSend", "System.Int32");
			p.DisplayName = "Send Timeout";
			p.Description = "Specifies the time (in seconds) to wait for the server to respond on a Send operation";
			p.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			p.Category = "\\General\\Send";
			p.DefaultValue = 0;
			l_attributes = new System.Collections.Generic.List<System.Attribute>();
			p.Resolvers.SetResolvers("SYNC", "idSyncTimeoutSend", m_parentResolver, m_factory, false);
			p.Attributes = l_attributes.ToArray();
			properties.Add(p);
		}
		#endregion
	}
}
