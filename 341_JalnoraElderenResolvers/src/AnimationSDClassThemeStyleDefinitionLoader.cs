/*
 * Wires the property resolvers for AnimationSDClassThemeStyle. Per-property classes supply
 * defaults, validity, allowed values, applicability and visibility. The factory constructor
 * registers them, together with shared Elderen resolvers, in dictionaries keyed by property name.
 * The two size properties are shown only while idAnimationType is idLottie, and they are validated
 * and post-processed by shared transform-value resolvers. Where one entry reuses another's
 * instance, the registration order in the constructor matters.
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
	#region AnimationSDClassThemeStyle Resolvers

	#region 1. ThemeStyleName Resolvers
	/// <summary>
	/// Base for every resolver in this file, sharing ResolverBase helpers and one ResourceManager
	/// for the Jalnora.Elderen.Resolvers.Resources resources.
	/// </summary>
	internal class AnimationSDClassThemeStyleResourceResolverBase : global::Jalnora.Elderen.Common.Resolvers.ResolverBase, global::Jalnora.Common.Properties.IResourceManagerResolver
	{
		/// <summary>
		/// Static and shared by all derived classes; it is null until the first GetResourceManager
		/// call.
		/// </summary>
		private static global::System.Resources.ResourceManager m_ResourceManager;

        public global::System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// The resources are looked up in the assembly of the runtime resolver type.
				m_ResourceManager = new global::System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}   
	}

	// 1.1 ValidResolver
	internal sealed class AnimationSDClassThemeStyleThemeStyleNameResolver : AnimationSDClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IValidResolver
	{
		/// <summary>
		/// Null fails the first comparison and "" fails the second, both returning false. Any other
		/// name, such as "Slide", returns true.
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
		/// ThemeStyleCanRename is the one listed dependency.
		/// </summary>
		private static string[] m_dependencies = new string[] 
		{
			"ThemeStyleCanRename", 
        };
	}
	#endregion

	#region 2. ThemeStyleDescription Resolvers

	internal sealed class AnimationSDClassThemeStyleThemeStyleDescriptionResolver : AnimationSDClassThemeStyleResourceResolverBase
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
	internal sealed class AnimationSDClassThemeStyleThemeStyleCanRenameResolver : AnimationSDClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IDefaultResolver
	{
		/// <summary>
		/// Always true, like the matching resolver for AnimationClassThemeStyle.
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
	internal sealed class AnimationSDClassThemeStyleResponsiveRuleIdResolver : AnimationSDClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IDefaultResolver
	{
		public bool GetDefaultValue(global::Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}
	#endregion

	#region 5. idAnimationType Resolvers

	// 5.3 DefaultResolver
	// 5.4 ValuesResolver
	internal sealed class AnimationSDClassThemeStyleidAnimationTypeResolver : AnimationSDClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IDefaultResolver, global::Jalnora.Common.Properties.IValuesResolver
	{
		/// <summary>
		/// The allowed values are idNative and idLottie; the applicability and visibility checks
		/// below compare against idLottie exactly.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("idNative", "Native", new Dictionary<string, string>(){{"FlagDesignSystemName","native"}}), 
new ValuesItem("idLottie", "Lottie", new Dictionary<string, string>(){{"FlagDesignSystemName","lottie"}}), 
        };

		/// <summary>
		/// Default idNative, one of the m_values entries; under it the file does not apply and both
		/// size properties are hidden.
		/// </summary>
		public bool GetDefaultValue(global::Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = "idNative";
            return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		
		/// <summary>
		/// Both lookups map between value and name over m_values through ResolverBase.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
	}
	#endregion

	#region 6. idLottieFile Resolvers

	// 6.4 ApplyResolver
	internal sealed class AnimationSDClassThemeStyleidLottieFileResolver : AnimationSDClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IApplyResolver
	{
		/// <summary>
		/// Applies only when idAnimationType matches idLottie, which TypedCompare reports as 0.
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
	#region 7. sd_height_withPercentage Resolvers

	// 7.3 VisibleResolver
	internal sealed class AnimationSDClassThemeStylesd_height_withPercentageResolver : AnimationSDClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IVisibleResolver
	{
		/// <summary>
		/// Any non-zero TypedCompare result means the value is not idLottie, so the height is
		/// hidden. That includes the default idNative. With idLottie the result is 0 and the height
		/// is visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "idAnimationType", "idLottie") != 0)
			{
				return false;
			}

			return true;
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

	#region 8. sd_width_withPercentage Resolvers

	// 8.3 VisibleResolver
	internal sealed class AnimationSDClassThemeStylesd_width_withPercentageResolver : AnimationSDClassThemeStyleResourceResolverBase, global::Jalnora.Common.Properties.IVisibleResolver
	{
		/// <summary>
		/// Same rule as the height resolver, in a separate class with its own dependency array.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "idAnimationType", "idLottie") != 0)
			{
				return false;
			}

			return true;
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


	/// <summary>
	/// Populates the inherited resolver dictionaries by property name in its constructor.
	/// </summary>
	public sealed class AnimationSDClassThemeStylePropertyResolverFactory : global::Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public AnimationSDClassThemeStylePropertyResolverFactory()
		{

			#region 1. ThemeStyleName

			m_BasicResolvers.Add("ThemeStyleName", new AnimationSDClassThemeStyleThemeStyleNameResolver());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new global::Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new global::Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			#endregion

			#region 2. ThemeStyleDescription

			m_CustomDefaultResolver.Add("ThemeStyleDescription", new global::Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("ThemeStyleDescription", new AnimationSDClassThemeStyleThemeStyleDescriptionResolver());
			#endregion

			#region 3. ThemeStyleCanRename

			// IsDebugVisibleResolver is created by reflection from its assembly-qualified name and
			// cast to IVisibleResolver.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (global::Jalnora.Common.Properties.IVisibleResolver)global::System.Activator.CreateInstance(global::Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new AnimationSDClassThemeStyleThemeStyleCanRenameResolver());
			#endregion

			#region 4. ResponsiveRuleId

			// Shares ThemeStyleCanRename's visible resolver instance, so it must be registered
			// after that entry.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new AnimationSDClassThemeStyleResponsiveRuleIdResolver());
			#endregion

			#region 5. idAnimationType

			m_BasicResolvers.Add("idAnimationType", new AnimationSDClassThemeStyleidAnimationTypeResolver());
			#endregion

			#region 6. idLottieFile

			m_BasicResolvers.Add("idLottieFile", new AnimationSDClassThemeStyleidLottieFileResolver());
			#endregion
			#region 7. sd_height_withPercentage

			// The class registered here supplies visibility for the height. Validity and after-set
			// handling come from the shared SD transform-value resolvers.
			m_BasicResolvers.Add("sd_height_withPercentage", new AnimationSDClassThemeStylesd_height_withPercentageResolver()); // 7.3 VisibleResolver
			m_CustomValidResolver.Add("sd_height_withPercentage", new global::Jalnora.Elderen.Common.Resolvers.SDTransformValuePropertyValidResolver());
			m_AfterSetHandlersResolver.Add("sd_height_withPercentage", new global::Jalnora.Elderen.Common.Resolvers.Handlers.SDTransformValuePropertyAfterSetValueHandler());
			#endregion

			#region 8. sd_width_withPercentage

			m_BasicResolvers.Add("sd_width_withPercentage", new AnimationSDClassThemeStylesd_width_withPercentageResolver()); // 8.3 VisibleResolver
			// Width reuses height's validator and handler instances, so the height block must come
			// first.
			m_CustomValidResolver.Add("sd_width_withPercentage", m_CustomValidResolver["sd_height_withPercentage"]);
			m_AfterSetHandlersResolver.Add("sd_width_withPercentage", m_AfterSetHandlersResolver["sd_height_withPercentage"]);
			#endregion

			// The context resolver is the plain ContextResolverBase, set after all property
			// registrations.
			m_ContextResolver = new global::Jalnora.Elderen.Common.Resolvers.ContextResolverBase();
		}
	}
	#endregion
    #endregion
}
