/*
 * Declares the resolvers that describe each property of a tab page theme style, plus the factory
 * that registers them by property name. Each resolver states which other properties it depends on,
 * and some also add a default value, a validity check or a fixed list of choices. All of them
 * inherit one lazily built ResourceManager from a common base class. The factory constructor is
 * where everything is wired together: it files each resolver into dictionaries inherited from
 * ResolverFactoryBase, keyed by property name. Several properties share one visibility resolver,
 * which is created from a type name at run time.
 */
using System;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	#region Resolver Base

	/// <summary>
	/// Base for every resolver in this file. It adds only access to the resources named
	/// Jalnora.Elderen.Resolvers.Resources, and inherits the Compare, TypedCompare, GetValue and
	/// GetName helpers used below.
	/// </summary>
	internal class TabPageSDClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members
		/// <summary>
		/// Static, so one instance is shared by every subclass and every resolver object. It stays
		/// null until the first GetResourceManager call.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		
		/// <summary>
		/// Builds the manager on the first call and returns that same instance on every later call,
		/// whichever subclass makes the call.
		/// </summary>
		public ResourceManager GetResourceManager ()
		{
           if (m_ResourceManager == null)
            {
            	// GetType() gives the runtime subclass, not this base. Every subclass is declared
            	// in this file, so they all load from the same assembly.
            	m_ResourceManager = new ResourceManager ("Jalnora.Elderen.Resolvers.Resources", GetType ().Assembly);
            }
            return m_ResourceManager;
		}
				
		#endregion // IResourceManagerResolver Members				

	}

	#endregion // Resolver Base

	#region ThemeStyleName PropertyResolver

	internal sealed class TabPageSDClassThemeStyleThemeStyleNameResolver : TabPageSDClassThemeStyleResourceResolverBase, IValidResolver
	{
		#region private members

		/// <summary>
		/// The name resolver lists ThemeStyleCanRename as the one property it depends on.
		/// </summary>
		private static string[] m_dependencies = new string[]{"ThemeStyleCanRename"};
		
		#endregion // private members

		#region IValidResolver Members
		
		/// <summary>
		/// Rejects a value that the inherited Compare finds equal to null, then one that
		/// TypedCompare finds equal to an empty string. For example, "" fails the second check,
		/// while "Primary" passes both and returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}
		
		/// <summary>
		/// Hands back the static array itself rather than a copy, so a caller that changed it would
		/// change the dependencies of every instance.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		
		#endregion // IValidResolver Members
	
	}
	
	#endregion // ThemeStyleName PropertyResolver
		
	#region ThemeStyleDescription PropertyResolver

	internal sealed class TabPageSDClassThemeStyleThemeStyleDescriptionResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region private members

		/// <summary>
		/// The description depends only on ThemeStyleName.
		/// </summary>
		private static string[] m_dependencies = new string[]{"ThemeStyleName"};
		
		#endregion // private members

		#region IPropertyResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion // IPropertyResolver Members
	}
	
	#endregion // ThemeStyleDescription PropertyResolver

	#region ThemeStyleCanRename PropertyResolver

	/// <summary>
	/// Always supplies true as the default for ThemeStyleCanRename. It returns null from
	/// GetDependencies because the default needs no other property.
	/// </summary>
	internal sealed class TabPageSDClassThemeStyleThemeStyleCanRenameResolver : TabPageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		
		/// <summary>
		/// Ignores the property bag: the default is the constant true, and the method returns true
		/// along with it.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion // IDefaultResolver Members
	
	}
	
	#endregion // ThemeStyleCanRename PropertyResolver

	#region ResponsiveRuleId PropertyResolver

	/// <summary>
	/// Defaults ResponsiveRuleId to an empty string, whatever the bag holds.
	/// </summary>
	internal sealed class TabPageSDClassThemeStyleResponsiveRuleIdResolver : TabPageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion // IDefaultResolver Members
	
	}
	
	#endregion // ResponsiveRuleId PropertyResolver

	#region background_color PropertyResolver

	/// <summary>
	/// This resolver, and the five after it, declare no dependencies by returning null rather than
	/// an empty array. Any other behaviour they have comes from the base class.
	/// </summary>
	internal sealed class TabPageSDClassThemeStylebackground_colorResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // background_color PropertyResolver

	#region highlighted_background_color PropertyResolver

	internal sealed class TabPageSDClassThemeStylehighlighted_background_colorResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // highlighted_background_color PropertyResolver

	#region background_image PropertyResolver

	internal sealed class TabPageSDClassThemeStylebackground_imageResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // background_image PropertyResolver

	#region sd_highlighted_image PropertyResolver

	internal sealed class TabPageSDClassThemeStylesd_highlighted_imageResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // sd_highlighted_image PropertyResolver

	#region color PropertyResolver

	internal sealed class TabPageSDClassThemeStylecolorResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // color PropertyResolver

	#region highlighted_color PropertyResolver

	internal sealed class TabPageSDClassThemeStylehighlighted_colorResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // highlighted_color PropertyResolver

	#region sd_font PropertyResolver

	internal sealed class TabPageSDClassThemeStylesd_fontResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		/// <summary>
		/// sd_font names itself as its own dependency.
		/// </summary>
		private static string[] m_dependencies = new string[]{"sd_font"};
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // sd_font PropertyResolver

	#region sd_font_family PropertyResolver

	/// <summary>
	/// Like the plain colour and image resolvers above, this one adds nothing beyond a null
	/// dependency list.
	/// </summary>
	internal sealed class TabPageSDClassThemeStylesd_font_familyResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // sd_font_family PropertyResolver

	#region sd_font_size PropertyResolver

	internal sealed class TabPageSDClassThemeStylesd_font_sizeResolver : TabPageSDClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies() 
		{ 
			return null; 
		}

		#endregion // IPropertyResolver Members
	
	}
	
	#endregion // sd_font_size PropertyResolver

	#region sd_font_weight PropertyResolver

	/// <summary>
	/// Offers a fixed, exclusive list of font weights. The stored name maps to a display string
	/// that shows the numeric weight, for example "bold" shows as "700 (bold)".
	/// </summary>
	internal sealed class TabPageSDClassThemeStylesd_font_weightResolver : TabPageSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		/// <summary>
		/// The first entry is empty in both name and display text, so the list also offers a blank,
		/// unset choice. Entries appear in array order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem ("", ""),
			new ValuesItem ("thin", "100 (thin)"),
			new ValuesItem ("extraLight", "200 (extraLight)"),
			new ValuesItem ("light", "300 (light)"),
			new ValuesItem ("normal", "400 (normal)"),
			new ValuesItem ("medium", "500 (medium)"),
			new ValuesItem ("semiBold", "600 (semiBold)"),
			new ValuesItem ("bold", "700 (bold)"),
			new ValuesItem ("extraBold", "800 (extraBold)"),
			new ValuesItem ("black", "900 (black)")
		};

		/// <summary>
		/// Returns the static array unchanged, so the property bag has no effect on the choices.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag) 
		{
			return m_values;
		}
		
		/// <summary>
		/// Looks the name up in m_values using the inherited GetValue helper.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		
		/// <summary>
		/// Does the reverse lookup, from value to name, over the same table with the inherited
		/// GetName.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// False means the property holds one choice, not a combination of several.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() 
		{ 
			return false; 
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion // IValuesResolver Members
		
	}
	
	#endregion // sd_font_weight PropertyResolver

	#region sd_font_style PropertyResolver

	/// <summary>
	/// Same pattern as the weight resolver, but with three choices: blank, normal and italic.
	/// </summary>
	internal sealed class TabPageSDClassThemeStylesd_font_styleResolver : TabPageSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem ("", ""),
			new ValuesItem ("normal", "normal"),
			new ValuesItem ("italic", "italic")
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag) 
		{
			return m_values;
		}
		
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() 
		{ 
			return false; 
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion // IValuesResolver Members
		
	}
	
	#endregion // sd_font_style PropertyResolver

	#region sd_font_category PropertyResolver

	/// <summary>
	/// Offers a blank choice plus six text categories. Each stored name is lower case, with a
	/// capitalised display string, for example "caption1" shows as "Caption1".
	/// </summary>
	internal sealed class TabPageSDClassThemeStylesd_font_categoryResolver : TabPageSDClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members

		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem ("", ""),
			new ValuesItem ("headline", "Headline"),
			new ValuesItem ("subheadline", "Subheadline"),
			new ValuesItem ("body", "Body"),
			new ValuesItem ("footnote", "Footnote"),
			new ValuesItem ("caption1", "Caption1"),
			new ValuesItem ("caption2", "Caption2")
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag) 
		{
			return m_values;
		}
		
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() 
		{ 
			return false; 
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion // IValuesResolver Members
		
	}
	
	#endregion // sd_font_category PropertyResolver

	#region sd_font_all_caps PropertyResolver

	/// <summary>
	/// Defaults sd_font_all_caps to true, with no dependencies.
	/// </summary>
	internal sealed class TabPageSDClassThemeStylesd_font_all_capsResolver : TabPageSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members
		
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion // IDefaultResolver Members
	
	}
	
	#endregion // sd_font_all_caps PropertyResolver

	#region PropertyResolverFactory

	/// <summary>
	/// The only public type in the file. Creating it fills the inherited resolver dictionaries, so
	/// every lookup by property name is ready once the constructor returns.
	/// </summary>
	public sealed class TabPageSDClassThemeStylePropertyResolverFactory : ResolverFactoryBase
	{
		#region ContextResolver

		/// <summary>
		/// Context resolver for the theme style. Its only member reports a dependency on
		/// grid_background_color_style.
		/// </summary>
		private class ThemeContextResolver: ContextResolverBase
		{
			private string[] m_Dependencies = new string[]{"grid_background_color_style"};
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
		}
		#endregion

		public TabPageSDClassThemeStylePropertyResolverFactory()
		{
			// ThemeStyleName gets three resolvers: the basic validity check, a read-only resolver
			// and a handler run after the value is set.
			m_BasicResolvers.Add("ThemeStyleName", new TabPageSDClassThemeStyleThemeStyleNameResolver ());
			m_CustomReadOnlyResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.ThemeStyleNameReadOnlyResolver ());
			m_AfterSetHandlersResolver.Add("ThemeStyleName", new Jalnora.Elderen.Common.Resolvers.Handlers.ThemeStyleNameAfterSetValueHandler ());
			// ThemeStyleDescription takes its default from a separate description resolver, while
			// its dependency on ThemeStyleName comes from the basic resolver.
			m_CustomDefaultResolver.Add("ThemeStyleDescription", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver ());
			m_BasicResolvers.Add("ThemeStyleDescription", new TabPageSDClassThemeStyleThemeStyleDescriptionResolver ());
			// Loads the visibility resolver type by its assembly-qualified name, creates it with
			// Activator and casts it to IVisibleResolver. Later lines read this entry back by key,
			// so this registration must stay ahead of them.
			m_CustomVisibleResolver.Add("ThemeStyleCanRename", (IVisibleResolver)Activator.CreateInstance(Jalnora.Common.TypeLoader.GetType("Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver, Jalnora.Common.Properties, PublicKeyToken=6f5bf81c27b6b8aa")));
			m_BasicResolvers.Add("ThemeStyleCanRename", new TabPageSDClassThemeStyleThemeStyleCanRenameResolver ());
			// Reuses the same visibility resolver instance for ResponsiveRuleId, rather than
			// creating a new one.
			m_CustomVisibleResolver.Add("ResponsiveRuleId", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("ResponsiveRuleId", new TabPageSDClassThemeStyleResponsiveRuleIdResolver ());
			// These six colour and image properties get only a basic resolver each.
			m_BasicResolvers.Add("background_color", new TabPageSDClassThemeStylebackground_colorResolver ());
			m_BasicResolvers.Add("highlighted_background_color", new TabPageSDClassThemeStylehighlighted_background_colorResolver ());
			m_BasicResolvers.Add("background_image", new TabPageSDClassThemeStylebackground_imageResolver ());
			m_BasicResolvers.Add("sd_highlighted_image", new TabPageSDClassThemeStylesd_highlighted_imageResolver ());
			m_BasicResolvers.Add("color", new TabPageSDClassThemeStylecolorResolver ());
			m_BasicResolvers.Add("highlighted_color", new TabPageSDClassThemeStylehighlighted_colorResolver ());
			// sd_font has an after-set handler for composite types and its own default resolver,
			// as well as the basic resolver that makes it depend on itself.
			m_AfterSetHandlersResolver.Add("sd_font", new Jalnora.Elderen.Common.Resolvers.Handlers.CompositeTypeAfterSetValueHandler ());
			m_CustomDefaultResolver.Add("sd_font", new Jalnora.Elderen.Common.Resolvers.SDFontDefaultResolver ());
			m_BasicResolvers.Add("sd_font", new TabPageSDClassThemeStylesd_fontResolver ());
			// Every font sub-property except sd_font_all_caps shares the visibility resolver
			// registered for ThemeStyleCanRename.
			m_CustomVisibleResolver.Add("sd_font_family", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_family", new TabPageSDClassThemeStylesd_font_familyResolver ());
			// sd_font_size is the one font property with a custom length validity check and a
			// length after-set handler.
			m_CustomValidResolver.Add("sd_font_size", new Jalnora.Elderen.Common.Resolvers.SDLengthPropertyValidResolver ());
			m_AfterSetHandlersResolver.Add("sd_font_size", new Jalnora.Elderen.Common.Resolvers.Handlers.SDLengthPropertyAfterSetValueHandler ());
			m_CustomVisibleResolver.Add("sd_font_size", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_size", new TabPageSDClassThemeStylesd_font_sizeResolver ());
			m_CustomVisibleResolver.Add("sd_font_weight", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_weight", new TabPageSDClassThemeStylesd_font_weightResolver ());
			m_CustomVisibleResolver.Add("sd_font_style", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_style", new TabPageSDClassThemeStylesd_font_styleResolver ());
			m_CustomVisibleResolver.Add("sd_font_category", m_CustomVisibleResolver["ThemeStyleCanRename"]);
			m_BasicResolvers.Add("sd_font_category", new TabPageSDClassThemeStylesd_font_categoryResolver ());
			m_BasicResolvers.Add("sd_font_all_caps", new TabPageSDClassThemeStylesd_font_all_capsResolver ());		
			// Assigned last, after every per-property registration.
			m_ContextResolver = new ThemeContextResolver ();
		}
	}
	
	#endregion // PropertyResolverFactory
}
