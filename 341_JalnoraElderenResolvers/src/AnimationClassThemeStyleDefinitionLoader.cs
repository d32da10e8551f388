/*
 * Describes the nine properties of AnimationClassThemeStyle and the resolvers behind them.
 * Per-property resolver classes supply defaults, validity, allowed values and applicability. The
 * factory constructor registers them, together with shared Elderen resolvers, in dictionaries
 * keyed by property name. The definition loader holds one static factory and one parent resolver.
 * In Accept it builds a PropDefinition for each property in a fixed order and attaches the factory
 * through SetResolvers, passing the class name and property name. The property name strings must
 * match exactly across the factory keys and the SetResolvers calls, because both are keyed by
 * them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	#region Property Resolvers
	#region AnimationClassThemeStyle Resolvers

	#region 1. ThemeStyleName Resolvers
	/// <summary>
	/// Base for every resolver in this file: it gives them ResolverBase's comparison and lookup
	/// helpers and one ResourceManager for the Jalnora.Elderen.Resolvers.Resources resources.
	/// </summary>
	internal class AnimationClassThemeStyleResourceResolverBase : global::Jalnora.Elderen.Common.Resolvers.ResolverBase, global::Jalnora.Common.Properties.IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one instance serves all derived resolver classes; it stays null until the
		/// first GetResourceManager call creates it.
		/// </summary>
		private static global::System.Resources.ResourceManager m_ResourceManager;

        public global::System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() returns the runtime type, so the resources are looked up in the
				// assembly of the concrete resolver, which is the assembly holding these classes.
				m_ResourceManager = new global::System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}   
	}

	// 1.1 ValidResolver
	internal sealed class AnimationClassThemeStyleThemeStyleNameResolver : AnimationClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IValidResolver
	{
		/// <summary>
		/// Rejects a missing name and an empty name, because a comparison result of 0 means equal
		/// and gives false. Null fails the first check, "" fails the second, and a name such as
		/// "Fade" passes both and returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if(base.Compare(propertyBag, value, null) == 0)
				return false;

			if(base.TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}
				
		public string[] GetDependencies()
		{
			return m_dependencies;
		}  
		
		/// <summary>
		/// ThemeStyleCanRename is the only property listed, and GetDependencies returns this array
		/// as-is.
		/// </summary>
		private static string[] m_dependencies = new string[] 
		{
			"ThemeStyleCanRename", 
        };
	}
	#endregion

	#region 2. ThemeStyleDescription Resolvers

	/// <summary>
	/// Declares only a dependency on ThemeStyleName; the default description comes from the
	/// ObjectDescriptionResolver that the factory registers for this property.
	/// </summary>
	internal sealed class AnimationClassThemeStyleThemeStyleDescriptionResolver : AnimationClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}  
		
		private static string[] m_dependencies = new string[] 
		{
			"ThemeStyleName", 
        };
	}
	#endregion

	#region 3. ThemeStyleCanRename Resolvers

	// 3.3 DefaultResolver
	internal sealed class AnimationClassThemeStyleThemeStyleCanRenameResolver : AnimationClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IDefaultResolver
	{
		/// <summary>
		/// Always reports a default of true. The loader sets the same DefaultValue on the property
		/// definition, so the two have to change together.
		/// </summary>
		public bool GetDefaultValue(global::Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
	#endregion

	#region 4. ResponsiveRuleId Resolvers

	// 4.3 DefaultResolver
	internal sealed class AnimationClassThemeStyleResponsiveRuleIdResolver : AnimationClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IDefaultResolver
	{
		/// <summary>
		/// Default is the empty string, matching the DefaultValue set for ResponsiveRuleId in the
		/// loader.
		/// </summary>
		public bool GetDefaultValue(global::Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
	#endregion

	#region 5. ThemeStyleExternalClass Resolvers

	// 5.3 DefaultResolver
	internal sealed class AnimationClassThemeStyleThemeStyleExternalClassResolver : AnimationClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IDefaultResolver
	{
		/// <summary>
		/// Default is false, matching the DefaultValue set for ThemeStyleExternalClass in the
		/// loader.
		/// </summary>
		public bool GetDefaultValue(global::Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
	#endregion

	#region 6. idAnimationType Resolvers

	// 6.3 DefaultResolver
	// 6.4 ValuesResolver
	internal sealed class AnimationClassThemeStyleidAnimationTypeResolver : AnimationClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IDefaultResolver, global::Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// The allowed stored values are idNative and idLottie, shown as Native and Lottie, each
		/// carrying a FlagDesignSystemName flag. The default below and the idLottieFile check
		/// compare against these exact strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("idNative", "Native", new Dictionary<string, string>(){{"FlagDesignSystemName","native"}}), 
new ValuesItem("idLottie", "Lottie", new Dictionary<string, string>(){{"FlagDesignSystemName","lottie"}}), 
        };

		public bool GetDefaultValue(global::Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// Must name an entry of m_values; it matches the DefaultValue the loader gives
			// idAnimationType.
			value = "idNative";
            return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		
		/// <summary>
		/// Both lookups go through ResolverBase over the same m_values array, mapping between a
		/// stored value and its name in either direction.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Returning false means the values are not treated as combinable.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
	}
	#endregion

	#region 7. idLottieFile Resolvers

	// 7.4 ApplyResolver
	internal sealed class AnimationClassThemeStyleidLottieFileResolver : AnimationClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IApplyResolver
	{
		/// <summary>
		/// The file property applies only while idAnimationType equals idLottie, with TypedCompare
		/// returning 0 on a match. With the default idNative it does not apply. idAnimationType is
		/// listed as the dependency because it is the value read here.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "idAnimationType", "idLottie") == 0)
			{
				return true;
			}

			return false;
		}
				
		public string[] GetDependencies()
		{
			return m_dependencies;
		}  
		
		private static string[] m_dependencies = new string[] 
		{
			"idAnimationType", 
        };
	}
	#endregion
	#region 8. height Resolvers

	/// <summary>
	/// Height and width resolvers only report no dependencies; their validation and after-set
	/// handling come from the shared resolvers registered for them in the factory.
	/// </summary>
	internal sealed class AnimationClassThemeStyleheightResolver : AnimationClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}  
	}
	#endregion

	#region 9. width Resolvers

	internal sealed class AnimationClassThemeStylewidthResolver : AnimationClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}  
	}
	#endregion


	/// <summary>
	/// Fills the inherited per-kind resolver dictionaries, keyed by property name, once in its
	/// constructor. The loader keeps a single static instance of it.
	/// </summary>
	public sealed class AnimationClassThemeStylePropertyResolverFactory : global::Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public AnimationClassThemeStylePropertyResolverFactory()
		{

			#region 1. ThemeStyleName

			m_BasicResolvers.Add("ThemeStyleName", new AnimationClassThemeStyleThemeStyleNameResolver());
			// Read-only and after-set behaviour for the name come from shared Elderen resolvers;
			// this resolver adds only the non-empty rule.
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new global::Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new global::Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			#endregion

			#region 2. ThemeStyleDescription

			m_CustomDefaultResolver.Add("ThemeStyleDescription", new global::Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new AnimationClassThemeStyleThemeStyleDescriptionResolver());
			#endregion

			#region 3. ThemeStyleCanRename

			// IsDebugVisibleResolver is created by reflection from its assembly-qualified name,
			// and the new object is cast to IVisibleResolver.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (global::Jalnora.Common.Properties.IVisibleResolver)global::System.Activator.CreateInstance(global::Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new AnimationClassThemeStyleThemeStyleCanRenameResolver());
			#endregion

			#region 4. ResponsiveRuleId

			// Reuses the very instance registered for ThemeStyleCanRename, so this line has to
			// stay after that registration.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new AnimationClassThemeStyleResponsiveRuleIdResolver());
			#endregion

			#region 5. ThemeStyleExternalClass

			// External-class visibility comes from the shared
			// ThemeStyleExternalClassVisibleResolver, while the default comes from the class
			// defined above.
			m_CustomVisibleResolver.Add("ThemeStyleExternalClass", new global::Jalnora.Elderen.Common.Resolvers.ThemeStyleExternalClassVisibleResolver());
			m_BasicResolvers.Add("ThemeStyleExternalClass", new AnimationClassThemeStyleThemeStyleExternalClassResolver());
			#endregion

			#region 6. idAnimationType

			m_BasicResolvers.Add("idAnimationType", new AnimationClassThemeStyleidAnimationTypeResolver());
			#endregion

			#region 7. idLottieFile

			m_BasicResolvers.Add("idLottieFile", new AnimationClassThemeStyleidLottieFileResolver());
			#endregion
			#region 8. height

			// Height gets the shared auto-length validator and the length after-set handler; width
			// reuses both instances below.
			m_CustomValidResolver.Add("height", new global::Jalnora.Elderen.Common.Resolvers.AutoLengthPropertyValidResolver());
			m_AfterSetHandlersResolver.Add("height", new global::Jalnora.Elderen.Common.Resolvers.Handlers.LengthPropertyAfterSetValueHandler());
			m_BasicResolvers.Add("height", new AnimationClassThemeStyleheightResolver());
			#endregion

			#region 9. width

			// Width shares height's validator and handler instances, so the height block has to
			// run first.
			m_CustomValidResolver.Add("width", m_CustomValidResolver["height"]);
			m_AfterSetHandlersResolver.Add("width", m_AfterSetHandlersResolver["height"]);
			m_BasicResolvers.Add("width", new AnimationClassThemeStylewidthResolver());
			#endregion

			// The loader's Accept hands this context resolver to each PropDefinitionCollection.
			m_ContextResolver = new global::Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
	#endregion

	#region Definition Loaders AnimationClassThemeStyle-idAnimationType-Native

	public sealed class AnimationClassThemeStyleDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once at type initialization and shared by every Accept call and every property
		/// definition it builds.
		/// </summary>
		static IResolverFactory_v2 m_factory = new AnimationClassThemeStylePropertyResolverFactory();
		static IParentResolver m_parentResolver = new global::Jalnora.Elderen.Common.Resolvers.ThemeStyleParentResolver();

		public void Accept(PropDefinitionCollection properties)
		{
			// The collection gets its context resolver from the factory before any property is
			// added.
			properties.ContextResolver = ((global::Jalnora.Common.Properties.IResolverFactory)m_factory).GetContextResolver();

			// Var for Property "ThemeStyleName" with index 1
			PropDefinition prop = new PropDefinition("ThemeStyleName", "System.String");
			prop.DisplayName = "Name";
			prop.Description = "Name";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			// The attribute list stays empty for every property except idLottieFile, but it is
			// still turned into an array for each one.
			List<Attribute> attrs = new List<Attribute>();
			// The last argument is false here. It is true only for idAnimationType and
			// idLottieFile, the two properties that also get the ForceParent flag.
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "ThemeStyleName", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "ThemeStyleDescription" with index 2
			prop = new PropDefinition("ThemeStyleDescription", "System.String");
			prop.DisplayName = "Description";
			prop.Description = "Description";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "ThemeStyleDescription", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "ThemeStyleCanRename" with index 3
			prop = new PropDefinition("ThemeStyleCanRename", "System.Boolean");
			prop.DisplayName = "CanRename";
			prop.Description = "CanRename";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			// Same value as the default returned by the CanRename resolver; keep them equal.
			prop.DefaultValue = true;

			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "ThemeStyleCanRename", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "ResponsiveRuleId" with index 4
			prop = new PropDefinition("ResponsiveRuleId", "System.String");
			prop.DisplayName = "ResponsiveRuleId";
			prop.Description = "ResponsiveRuleId";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = "";

			attrs = new List<Attribute>();
			// ResponsiveRuleId is the only base theme-style property here flagged for Export.
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "ResponsiveRuleId", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "ThemeStyleExternalClass" with index 5
			prop = new PropDefinition("ThemeStyleExternalClass", "System.Boolean");
			prop.DisplayName = "External class";
			prop.Description = "External class";
			prop.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.Category = "\\Base CSS Theme Style Properties";
			prop.DefaultValue = false;

			attrs = new List<Attribute>();
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "ThemeStyleExternalClass", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "idAnimationType" with index 6
			prop = new PropDefinition("idAnimationType", "System.String");
			prop.DisplayName = "Type";
			prop.Description = "Define the kind of animation to be used";
			// Uses the StandardValuesConverter, not the plain StringConverter used by the other
			// string properties.
			prop.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";
			prop.DefaultValue = "idNative";

			attrs = new List<Attribute>();
			prop.AddFlag("Export", "true");
			// DesignSystemName and CssName set the names under which this value is exposed.
			// SendToCss has an empty value here, while height and width use All.
			prop.AddFlag("DesignSystemName", "gx-animation-type");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("CssName", "--gx-animation-type");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("CssForceQuotedValue", "");
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "idAnimationType", m_parentResolver, m_factory, true);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "idLottieFile" with index 7
			prop = new PropDefinition("idLottieFile", "Jalnora.Architecture.Common.Objects.KBObjectReference, Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			prop.DisplayName = "File";
			prop.Description = "Specify the Lottie file to be used for this animation";
			prop.ConverterTypeName = "";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";

			attrs = new List<Attribute>();
			{
				// The settings string names the reference-settings attribute, the allowed object
				// type, and a none option shown as (none). CustomAttributeFactory builds the
				// attribute from it.
				string settings = "Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute(AllowedType=1132AC08-290F-4fd1-BD18-64777B7329D1,AllowNone=true,NoneText=(none)),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa";
				attrs.Add(CustomAttributeFactory.Create(settings));
			}
			prop.AddFlag("Export", "true");
			prop.AddFlag("DesignSystemName", "gx-lottie-file");
			prop.AddFlag("SendToCss", "");
			prop.AddFlag("CssName", "--gx-lottie-file-path");
			prop.AddFlag("ForceParent", "");
			prop.AddFlag("CssForceQuotedValue", "");
			// True, as for idAnimationType; this property also carries ForceParent.
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "idLottieFile", m_parentResolver, m_factory, true);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "height" with index 8
			prop = new PropDefinition("height", "System.String");
			prop.DisplayName = "Height";
			prop.Description = "Height";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";

			attrs = new List<Attribute>();
			// SendToCss is All for height and width, unlike the empty value on the animation type
			// and file properties.
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "height", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

			// Var for Property "width" with index 9
			prop = new PropDefinition("width", "System.String");
			prop.DisplayName = "Width";
			prop.Description = "Width";
			prop.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			prop.ShouldSerializeType = "true";
			prop.Category = "\\Animation";

			attrs = new List<Attribute>();
			prop.AddFlag("SendToCss", "All");
			prop.AddFlag("Export", "true");
			prop.Resolvers.SetResolvers("AnimationClassThemeStyle", "width", m_parentResolver, m_factory, false);
			prop.Attributes = attrs.ToArray();
			properties.Add(prop);

		}
	}

	#endregion
	#endregion
}
