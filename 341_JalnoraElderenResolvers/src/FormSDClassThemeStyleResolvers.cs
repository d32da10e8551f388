/*
 * Supplies property resolvers for a form theme style's properties and a factory that registers
 * them by property name. Each resolver class gives one property its default value, allowed values,
 * visibility or validity rule, and the names of other properties it reads. The factory constructor
 * fills its resolver maps in order and shares some resolver instances between related properties.
 * Every resolver inherits one lazily created resource manager from the common base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{		
	#region Property[ThemeStyleName] BP:ResourceManager
    /// <summary>
    /// Base for every resolver in this file; its only job is to hand out the resource manager that
    /// all of them share.
    /// </summary>
    internal class FormSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
    { 
        #region IResourceManagerResolver Members
        /// <summary>
        /// Static, so one instance serves every derived resolver class rather than one per class or
        /// object.
        /// </summary>
        private static System.Resources.ResourceManager m_ResourceManager;
		
		/// <summary>
		/// Creates the manager on the first call and returns that same object afterwards; it is
		/// never reset.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                // The assembly comes from the runtime type of whichever resolver calls first; all
                // resolvers here sit in the same assembly, so the result does not depend on which
                // one that is.
                m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }
            return m_ResourceManager; 
        }
        #endregion 
	}
	#endregion
	
	#region Property[ThemeStyleName] BP:Priority
    /// <summary>
    /// Rejects an empty theme style name and declares ThemeStyleCanRename as its dependency.
    /// </summary>
    internal sealed class FormSDClassThemeStyleThemeStyleNameResolver : FormSDClassThemeStyleResourceResolverBase, IValidResolver
    {
        #region IValidResolver Members

        /// <summary>
        /// Returns false for a null value or an empty string, and true for anything else.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Checks for null before the typed string comparison, so a missing value is rejected
            // before it ever reaches that comparison.
            if (this.Compare(propertyBag, value, null) == 0)
                return false;
            // A value of "" compares equal here and is rejected. Whitespace-only text such as " "
            // does not compare equal, so it passes as valid.
            if (this.TypedCompare<String>(propertyBag, value, "") == 0)
                return false;
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        /// <summary>
        /// Lists a property that IsValid does not read; changing this array changes only what the
        /// resolver reports as its dependency.
        /// </summary>
        private static string[] m_dependencies = new string[] {"ThemeStyleCanRename"};
        #endregion
    }
	#endregion

	#region Property[ThemeStyleDescription] BP:Priority
    /// <summary>
    /// Adds no behaviour beyond reporting ThemeStyleName as its dependency; the factory gives this
    /// property a separate default resolver.
    /// </summary>
    internal sealed class FormSDClassThemeStyleThemeStyleDescriptionResolver : FormSDClassThemeStyleResourceResolverBase
    {
        #region IDependenciesResolver Members

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        private static string[] m_dependencies = new string[] {"ThemeStyleName"};
        #endregion
    }
	#endregion

	#region Property[ThemeStyleCanRename] BP:Priority
    /// <summary>
    /// Makes ThemeStyleCanRename default to true.
    /// </summary>
    internal sealed class FormSDClassThemeStyleThemeStyleCanRenameResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {		
        #region IDefaultResolver Members

        /// <summary>
        /// Always succeeds and sets the boxed value true, whatever the property bag holds.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = true;
			return true;
        }

        public string[] GetDependencies()
        {
            // Null here means this resolver reports no dependencies. It is null, not an empty
            // array.
            return null;
        }
        #endregion
    }
	#endregion
	
	#region Property[ResponsiveRuleId] BP:Priority
    /// <summary>
    /// Makes ResponsiveRuleId default to an empty string.
    /// </summary>
    internal sealed class FormSDClassThemeStyleResponsiveRuleIdResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver
    {		
        #region IDefaultResolver Members

        /// <summary>
        /// Always succeeds with "", so the property starts with an empty string rather than null.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
			value = "";
			return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
	#endregion

	#region Property[sd_enter_effect] BP:Priority
    /// <summary>
    /// Holds the fixed list of enter transition effects and makes gx_default the default.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_enter_effectResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "gx_default";
            return true;
        }
        /// <summary>
        /// Returns the same static array on every call; the property bag is not consulted, so the
        /// choices never depend on other properties.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Each entry pairs a stored value with a display label and a FlagDesignSystemName
        /// attribute. The same list is written out separately in the close effect resolver, so a
        /// change here does not carry over there.
        /// </summary>
        private static ValuesItem[] m_values =
            {
				new ValuesItem("gx_default", "Default", new Dictionary<string, string>(){{ "FlagDesignSystemName", "default" }}), 
				new ValuesItem("gx_curl_up", "Curl Up (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "curl-up" }}), 
				new ValuesItem("gx_curl_down", "Curl Down (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "curl-down" }}), 
				new ValuesItem("gx_flip_from_left", "Flip From Left (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "flip-from-left" }}), 
				new ValuesItem("gx_flip_from_right", "Flip From Right (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "flip-from-right" }}), 
				new ValuesItem("gx_slide_down", "Slide Down", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-down" }}), 
				new ValuesItem("gx_slide_up", "Slide Up", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-up" }}), 
				new ValuesItem("gx_slide_left", "Slide Left", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-left" }}), 
				new ValuesItem("gx_slide_right", "Slide Right", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-right" }}), 
				new ValuesItem("gx_push_down", "Push Down", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-down" }}), 
				new ValuesItem("gx_push_up", "Push Up", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-up" }}), 
				new ValuesItem("gx_push_left", "Push Left", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-left" }}), 
				new ValuesItem("gx_push_right", "Push Right", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-right" }}), 
				new ValuesItem("gx_fade", "Fade", new Dictionary<string, string>(){{ "FlagDesignSystemName", "fade" }}), 
				new ValuesItem("gx_none", "None", new Dictionary<string, string>(){{ "FlagDesignSystemName", "none" }})
            };
        /// <summary>
        /// Maps a name to its stored value through the base helper, using this class's table.
        /// </summary>
        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        /// <summary>
        /// The reverse lookup, again against this class's table only.
        /// </summary>
        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
	#endregion
	
	#region Property[sd_close_effect] BP:Priority
    /// <summary>
    /// Derives the close transition from the enter transition and offers the same fifteen effects.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_close_effectResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// Walks a fixed chain of comparisons against sd_enter_effect. The first match sets the
        /// mirrored effect and returns true. For example, an enter value of gx_push_right yields
        /// gx_push_left, and gx_curl_up yields gx_curl_down.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Each branch reads sd_enter_effect again from the bag; the chain stops at the first
            // branch whose comparison returns 0.
            if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_curl_down") == 0)
				value = "gx_curl_up";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_curl_up") == 0)
				value = "gx_curl_down";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_flip_from_right") == 0)
				value = "gx_flip_from_left";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_flip_from_left") == 0)
				value = "gx_flip_from_right";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_slide_up") == 0)
				value = "gx_slide_down";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_slide_down") == 0)
				value = "gx_slide_up";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_push_up") == 0)
				value = "gx_push_down";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_push_down") == 0)
				value = "gx_push_up";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_push_right") == 0)
				value = "gx_push_left";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_push_left") == 0)
				value = "gx_push_right";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_fade") == 0)
				value = "gx_fade";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_none") == 0)
				value = "gx_none";
			else if (this.TypedCompare(propertyBag, "sd_enter_effect", "gx_default") == 0)
				value = "gx_default";
			else {
            // Reached for gx_slide_left, gx_slide_right or any value that is not in the chain.
            // Value is still set to gx_default, but the method reports false.
            value = "gx_default";
            return false;
            }
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Same content as the enter effect table but a separate array instance.
        /// </summary>
        private static ValuesItem[] m_values =
            {
				new ValuesItem("gx_default", "Default", new Dictionary<string, string>(){{ "FlagDesignSystemName", "default" }}), 
				new ValuesItem("gx_curl_up", "Curl Up (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "curl-up" }}), 
				new ValuesItem("gx_curl_down", "Curl Down (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "curl-down" }}), 
				new ValuesItem("gx_flip_from_left", "Flip From Left (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "flip-from-left" }}), 
				new ValuesItem("gx_flip_from_right", "Flip From Right (iOS only)", new Dictionary<string, string>(){{ "FlagDesignSystemName", "flip-from-right" }}), 
				new ValuesItem("gx_slide_down", "Slide Down", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-down" }}), 
				new ValuesItem("gx_slide_up", "Slide Up", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-up" }}), 
				new ValuesItem("gx_slide_left", "Slide Left", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-left" }}), 
				new ValuesItem("gx_slide_right", "Slide Right", new Dictionary<string, string>(){{ "FlagDesignSystemName", "slide-right" }}), 
				new ValuesItem("gx_push_down", "Push Down", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-down" }}), 
				new ValuesItem("gx_push_up", "Push Up", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-up" }}), 
				new ValuesItem("gx_push_left", "Push Left", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-left" }}), 
				new ValuesItem("gx_push_right", "Push Right", new Dictionary<string, string>(){{ "FlagDesignSystemName", "push-right" }}), 
				new ValuesItem("gx_fade", "Fade", new Dictionary<string, string>(){{ "FlagDesignSystemName", "fade" }}), 
				new ValuesItem("gx_none", "None", new Dictionary<string, string>(){{ "FlagDesignSystemName", "none" }})
            };
        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        /// <summary>
        /// Names the single property that GetDefaultValue reads.
        /// </summary>
        private static string[] m_dependencies = new string[] {"sd_enter_effect"};
    }
	#endregion
    
	#region Property[sd_call_type] BP:Priority
    /// <summary>
    /// Lists the ways a target can be called and makes gx_default the default.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_call_typeResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "gx_default";
            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Only the gx_default entry carries a FlagDesignSystemName attribute. The other four
        /// entries are built with just a value and a label.
        /// </summary>
        private static ValuesItem[] m_values =
            {
				new ValuesItem("gx_default", "Default", new Dictionary<string, string>(){{ "FlagDesignSystemName", "default" }}), 
				new ValuesItem("push", "Push"), 
				new ValuesItem("replace", "Replace"), 
				new ValuesItem("popup", "Popup"), 
				new ValuesItem("callout", "Callout")
            };

        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
	#endregion
	
	#region Property[sd_target_name] BP:Priority
    /// <summary>
    /// Adds no rule beyond reporting that it has no dependencies.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_target_nameResolver : FormSDClassThemeStyleResourceResolverBase
    {
        #region IDependenciesResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
	#endregion
	
	#region Property[sd_target_size] BP:Priority
    /// <summary>
    /// Sets the target size choices, defaulting to gx_default, and shows the property only for
    /// popup and callout calls.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_target_sizeResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "gx_default";;
            return true;
        }
        /// <summary>
        /// Returns true only when sd_call_type is popup or callout.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The property is hidden only when neither comparison matches. For example, with
            // sd_call_type = "push" both comparisons are non-zero, so it returns false; with
            // "callout" the second comparison is 0, so it returns true.
            if ((this.TypedCompare(propertyBag, "sd_call_type", "popup") != 0) && (this.TypedCompare(propertyBag, "sd_call_type", "callout") != 0))
            	return false;
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        /// <summary>
        /// Choosing "custom" here is what makes the width and height properties visible.
        /// </summary>
        private static ValuesItem[] m_values =
            {
				new ValuesItem("gx_default", "Default", new Dictionary<string, string>(){{ "FlagDesignSystemName", "default" }}), 
				new ValuesItem("small", "Small"), 
				new ValuesItem("medium", "Medium"), 
				new ValuesItem("large", "Large"), 
				new ValuesItem("custom", "Custom")
            };
        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        /// <summary>
        /// Lists sd_call_type because IsVisible reads it.
        /// </summary>
        private static string[] m_dependencies = new string[] {"sd_call_type"};
    }
	#endregion

	#region Property[sd_target_width] BP:WindowsDesignSDTransform(BP:Priority,BP:Visible)
    /// <summary>
    /// Width defaults to the string "100%" and is shown only for a custom size on a popup or
    /// callout call.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_target_widthResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "100%";;
            return true;
        }
        /// <summary>
        /// Both conditions must hold for the property to show: sd_target_size must be custom, and
        /// sd_call_type must be popup or callout.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // For example, size "custom" with call type "replace" makes the first operand false
            // and the second true, so the method returns false. Size "custom" with "popup" makes
            // both operands false, so it returns true.
            if ((this.TypedCompare(propertyBag, "sd_target_size", "custom") != 0) || ((this.TypedCompare(propertyBag, "sd_call_type", "popup") != 0) && (this.TypedCompare(propertyBag, "sd_call_type", "callout") != 0)))
            	return false;
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        /// <summary>
        /// Holds both properties that IsVisible reads.
        /// </summary>
        private static string[] m_dependencies = new string[] {"sd_target_size", "sd_call_type"};
    }
	#endregion
	
	#region Property[sd_target_height] BP:Priority
    /// <summary>
    /// Height defaults to "100%", the same as width.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_target_heightResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "100%";;
            return true;
        }
        /// <summary>
        /// Looks only at sd_target_size. Unlike width, it does not check sd_call_type, so custom
        /// height shows even when the call type is push or replace.
        /// </summary>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            if (this.TypedCompare(propertyBag, "sd_target_size", "custom") != 0)
            	return false;
            return true;
        }
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        private static string[] m_dependencies = new string[] {"sd_target_size"};
    }
	#endregion
	
	#region Property[sd_content_size_change] BP:Priority
    /// <summary>
    /// Lists how content reacts to a size change, defaulting to gx_default.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_content_size_changeResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "gx_default";
            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        private static ValuesItem[] m_values =
            {
				new ValuesItem("gx_default", "Default", new Dictionary<string, string>(){{ "FlagDesignSystemName", "default" }}), 
				new ValuesItem("resize", "Resize"), 
				new ValuesItem("scroll", "Scroll")
            };

        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
	#endregion
	
	#region Property[sd_input_view_appearance] BP:Priority
    /// <summary>
    /// Lists the input view appearances, defaulting to gx_default.
    /// </summary>
    internal sealed class FormSDClassThemeStylesd_input_view_appearanceResolver : FormSDClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "gx_default";
            return true;
        }
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }
        private static ValuesItem[] m_values =
            {
				new ValuesItem("gx_default", "Default", new Dictionary<string, string>(){{ "FlagDesignSystemName", "default" }}), 
				new ValuesItem("light", "Light"), 
				new ValuesItem("dark", "Dark")
            };
        public object GetValueFromName(string name)
        {
            return this.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return this.GetName(m_values, value);
        }

        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        public string[] GetDependencies()
        {
            return null;
        }
    }
	#endregion

    #region Property[idLoadingAnimationClass] BP:Priority
    /// <summary>
    /// Adds no rule beyond reporting that it has no dependencies.
    /// </summary>
    internal sealed class FormSDClassThemeStyleidLoadingAnimationClassResolver : FormSDClassThemeStyleResourceResolverBase
    {
        #region IDependenciesResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion
    }
	#endregion
		

    /// <summary>
    /// Maps each property name to the resolvers that decide its behaviour. Basic resolvers come
    /// from this file. Custom default, visible, valid, read-only and after-set resolvers are
    /// registered in separate maps.
    /// </summary>
    public sealed class FormSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
    {
        
		/// <summary>
		/// The order of the Add calls matters where a later line reads back an entry that an
		/// earlier line registered.
		/// </summary>
		public FormSDClassThemeStylePropertyResolverFactory()
        {		
            // ThemeStyleName gets three entries: the basic resolver from this file, a custom
            // read-only resolver, and an after-set handler.
            this.m_BasicResolvers.Add("ThemeStyleName", new FormSDClassThemeStyleThemeStyleNameResolver());
			this.m_CustomReadOnlyResolver.Add("ThemeStyleName", new ThemeStyleNameReadOnlyResolver());
			this.m_AfterSetHandlersResolver.Add("ThemeStyleName", new Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler());
			// Registered in the custom default map, next to the basic resolver added on the
			// following line.
			this.m_CustomDefaultResolver.Add("ThemeStyleDescription", new ObjectDescriptionResolver());
			this.m_BasicResolvers.Add("ThemeStyleDescription", new FormSDClassThemeStyleThemeStyleDescriptionResolver());
			// The visible resolver is not built with new. Its type is loaded by assembly-qualified
			// name through TypeLoader, created with Activator, and cast to IVisibleResolver.
			this.m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)System.Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType(@"Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			this.m_BasicResolvers.Add("ThemeStyleCanRename", new FormSDClassThemeStyleThemeStyleCanRenameResolver());
            // Reuses the instance registered above for ThemeStyleCanRename, so both properties
            // share one visibility rule. That registration must come before this lookup.
            this.m_CustomVisibleResolver.Add("ResponsiveRuleId", this.m_CustomVisibleResolver["ThemeStyleCanRename"]);
			this.m_BasicResolvers.Add("ResponsiveRuleId", new FormSDClassThemeStyleResponsiveRuleIdResolver());
			
			this.m_BasicResolvers.Add("sd_enter_effect", new FormSDClassThemeStylesd_enter_effectResolver());
			
			this.m_BasicResolvers.Add("sd_close_effect", new FormSDClassThemeStylesd_close_effectResolver());
			// sd_close_effect also gets a custom default resolver, on top of the basic resolver
			// whose GetDefaultValue mirrors the enter effect.
			this.m_CustomDefaultResolver.Add("sd_close_effect", new Common.Resolvers.SDTransitionsDefaultResolver());
			
            this.m_BasicResolvers.Add("sd_call_type", new FormSDClassThemeStylesd_call_typeResolver());
			
			this.m_BasicResolvers.Add("sd_target_name", new FormSDClassThemeStylesd_target_nameResolver());
			
			this.m_BasicResolvers.Add("sd_target_size", new FormSDClassThemeStylesd_target_sizeResolver());
			
			this.m_BasicResolvers.Add("sd_target_width", new FormSDClassThemeStylesd_target_widthResolver());
			// Width gets a validation resolver and an after-set handler that the basic resolver
			// does not provide.
			this.m_CustomValidResolver.Add("sd_target_width", new Common.Resolvers.SDTransformValuePropertyValidResolver());
			this.m_AfterSetHandlersResolver.Add("sd_target_width", new Common.Resolvers.Handlers.SDTransformValuePropertyAfterSetValueHandler());
			this.m_BasicResolvers.Add("sd_target_height", new FormSDClassThemeStylesd_target_heightResolver());
			// Height reuses the width's validation and after-set instances, so both must be
			// registered for width first.
			this.m_CustomValidResolver.Add("sd_target_height", this.m_CustomValidResolver["sd_target_width"]);
			this.m_AfterSetHandlersResolver.Add("sd_target_height", this.m_AfterSetHandlersResolver["sd_target_width"]);
			
			this.m_BasicResolvers.Add("sd_content_size_change", new FormSDClassThemeStylesd_content_size_changeResolver());
			
			this.m_BasicResolvers.Add("sd_input_view_appearance", new FormSDClassThemeStylesd_input_view_appearanceResolver());
            
            this.m_BasicResolvers.Add("idLoadingAnimationClass", new FormSDClassThemeStyleidLoadingAnimationClassResolver());
            
            // Sets the context resolver last, after every property map has been filled.
            this.m_ContextResolver = new ContextResolverBase();
        }
    }
}
