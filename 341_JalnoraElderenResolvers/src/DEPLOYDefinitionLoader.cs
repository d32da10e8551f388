/*
 * Builds the DEPLOY property definitions. Accept first places the factory's context resolver on
 * the collection, then adds nine properties: package type and format, two encryption keys, three
 * on/off switches, a mobile app update mode and a target Java runtime. Each gets display text, a
 * category under \DEPLOY, a converter, and a default where one is set. Each is bound by name to
 * the resolvers of one static DEPLOYPropertyResolverFactory. List-valued properties use
 * StandardValuesConverter and take their choices from the matching basic resolver's value list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Attribute = System.Attribute;
			
namespace Jalnora.Elderen.Resolvers
{
	public sealed class DEPLOYDefinitionLoader: IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{
			// Set before any property is added, from the same factory used by every SetResolvers
			// call below.
			properties.ContextResolver = m_factory.GetContextResolver();
			PropDefinition prop = new PropDefinition("DEPLOY_TYPE", "System.String");
			prop.DisplayName = "Package Type";
			prop.Description = "Specifies the package type";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\DEPLOY\\Package settings";
			// This default repeats the value DEPLOYDEPLOY_TYPEResolver returns from
			// GetDefaultValue; the two must change together.
			prop.DefaultValue = "BINARIES";
			List<Attribute> retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DEPLOY", "DEPLOY_TYPE", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("APPLICATION_KEY", "System.String");
			prop.DisplayName = "Application Encryption Key";
			// No DefaultValue is set for APPLICATION_KEY, and the format stated in the description
			// is not checked in this file. The factory registers a custom default resolver and a
			// custom valid resolver for this key.
			prop.Description = "Encryption key used for sensitive data stored in config files. Must be a 32 alphanumeric characters long value, with allowed characters [0-9] and [A-E]";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\DEPLOY\\Security";
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DEPLOY", "APPLICATION_KEY", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("SITE_KEY", "System.String");
			prop.DisplayName = "Site Encryption Key";
			prop.Description = "Encryption key used for web requests encryption. Must be a 32 alphanumeric characters long value, with allowed characters [0-9] and [A-E]";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\DEPLOY\\Security";
			retrieveAttributes = new List<Attribute>();
			// SITE_KEY, INCLUDE_GAM and INCLUDE_GXFLOW_BACKOFFICE carry the OnlyDefault flag with
			// value IfNotVisible; the first two also have custom visible resolvers in the factory.
			prop.AddFlag("OnlyDefault", "IfNotVisible");
			prop.Resolvers.SetResolvers("DEPLOY", "SITE_KEY", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("INCLUDE_GAM", "System.Boolean");
			prop.DisplayName = "Include GAM Backoffice";
			prop.Description = "If true, EldeRen Access Manager backend programs will be deployed with your application.";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\DEPLOY\\Security";
			// Defaults to false, the same value DEPLOYINCLUDE_GAMResolver returns.
			prop.DefaultValue = false;
			retrieveAttributes = new List<Attribute>();
			prop.AddFlag("OnlyDefault", "IfNotVisible");
			prop.Resolvers.SetResolvers("DEPLOY", "INCLUDE_GAM", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			// INCLUDE_GXFLOW_BACKOFFICE has no custom visible resolver in the factory, unlike
			// INCLUDE_GAM.
			prop = new PropDefinition("INCLUDE_GXFLOW_BACKOFFICE", "System.Boolean");
			prop.DisplayName = "Include GXflow backoffice";
			prop.Description = "If true, GXflow backoffice will be deployed with your application.";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\DEPLOY\\Workflow";
			// The only boolean here that defaults to true, in step with
			// DEPLOYINCLUDE_GXFLOW_BACKOFFICEResolver.
			prop.DefaultValue = true;
			retrieveAttributes = new List<Attribute>();
			prop.AddFlag("OnlyDefault", "IfNotVisible");
			prop.Resolvers.SetResolvers("DEPLOY", "INCLUDE_GXFLOW_BACKOFFICE", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("APP_UPDATE", "System.String");
			prop.DisplayName = "App Update";
			prop.Description = "Sets wether the associated native mobile apps are forced to be updated or not and what kind of change to force";
			// Choices come from DEPLOYAPP_UPDATEResolver: NONE, MINOR or MAJOR, with NONE as
			// default here and there.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\DEPLOY\\Mobile Front end";
			prop.DefaultValue = "NONE";
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DEPLOY", "APP_UPDATE", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("ENABLE_KBN", "System.Boolean");
			prop.DisplayName = "Enable KBN";
			prop.Description = "Enables the use of the Knolwedge Base Navigator";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\DEPLOY\\Mobile Front end";
			prop.DefaultValue = false;
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DEPLOY", "ENABLE_KBN", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			// Stored as an Int32 runtime number, not a string. The default 9 is one of the
			// resolver's values 6, 7, 9, 11, 17 and 21; 8 has no entry of its own, since 7 is
			// shown as JRE 7/8.
			prop = new PropDefinition("TARGET_JRE", "System.Int32");
			prop.DisplayName = "Target JRE";
			prop.Description = "Defines the Java Runtime Environment version where the deployed application will run";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\DEPLOY\\Java";
			prop.DefaultValue = 9;
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DEPLOY", "TARGET_JRE", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
			prop = new PropDefinition("PACKAGE_FORMAT", "System.String");
			prop.DisplayName = "Package Format";
			prop.Description = "Defines the format of the generated deployment package (WAR, JAR, EAR)";
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.Category = "\\DEPLOY\\Java";
			// The default is the value Automatic; the resolver's list holds only Automatic and
			// EAR.
			prop.DefaultValue = "Automatic";
			retrieveAttributes = new List<Attribute>();
			prop.Resolvers.SetResolvers("DEPLOY", "PACKAGE_FORMAT", m_parentResolver, m_factory, false);
			prop.Attributes = retrieveAttributes.ToArray();
			properties.Add(prop);
		}
		/// <summary>
		/// Static, created once when the class is first used and shared by every loader instance
		/// and every property added above.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new DEPLOYPropertyResolverFactory();
		/// <summary>
		/// Never assigned, so each property is bound with a null parent resolver.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
