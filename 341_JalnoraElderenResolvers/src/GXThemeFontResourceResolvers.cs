/*
 * Supplies the resolver objects that GXThemeFontPropertyResolverFactory registers for theme font
 * properties. Each one derives from GXThemeFontResourceResolverBase, which creates one
 * ResourceManager on demand and shares it among all subclasses. Each resolver returns null from
 * GetDependencies. The style, strech, weight and display resolvers also implement IValuesResolver
 * over a static array. GetValues returns that whole array whatever property bag it is given. Name
 * and value conversion is passed to ResolverBase's GetValue and GetName over the same array.
 */
using System.Collections.Generic;
using System.Reflection;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal class 
	GXThemeFontResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on the base class, so every font resolver subclass shares this one field.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager 
		GetResourceManager()
		{
			// Created on the first call and reused afterwards. GetType().Assembly is the assembly
			// of the runtime subclass, and the resources are read from there.
			if (m_ResourceManager == null)
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
	}
	internal sealed class 
	GXThemeFontgxfont_nameResolver : GXThemeFontResourceResolverBase
	{
		/// <summary>
		/// Returns null rather than an empty array, as GetDependencies does in every resolver in
		/// this file.
		/// </summary>
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeFontgxfont_fileResolver : GXThemeFontResourceResolverBase
	{
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeFontgxfont_styleResolver : GXThemeFontResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared by all instances of this resolver. The first item has an empty name and value,
		/// followed by italic and oblique.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[3]
		{
			new ValuesItem("", ""),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique")
		};
		public IEnumerable<ValuesItem> 
		GetValues(IPropertyBag propertyBag)
		{
			// Returns the same static array instance on every call, and never reads propertyBag.
			return m_values;
		}
		public object
		GetValueFromName(string name)
		{
			// The lookup runs over the same array that GetValues exposes, so names and values stay
			// consistent with the offered list.
			return base.GetValue(m_values, name);
		}
		public string
		GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public bool 
		GetNonExclusiveValuesSupported()
		{
			// Returns false, so this resolver does not report support for non-exclusive values.
			return false;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeFontgxfont_strechResolver : GXThemeFontResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Nine items: the empty item followed by the four condensed and four expanded keywords.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[9]
		{
			new ValuesItem("", ""),
			new ValuesItem("condensed", "condensed"),
			new ValuesItem("ultra-condensed", "ultra-condensed"),
			new ValuesItem("extra-condensed", "extra-condensed"),
			new ValuesItem("semi-condensed", "semi-condensed"),
			new ValuesItem("expanded", "expanded"),
			new ValuesItem("semi-expanded", "semi-expanded"),
			new ValuesItem("extra-expanded", "extra-expanded"),
			new ValuesItem("ultra-expanded", "ultra-expanded")
		};
		public IEnumerable<ValuesItem> 
		GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object
		GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string
		GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public bool 
		GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeFontgxfont_weightResolver : GXThemeFontResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Eleven items: the empty item, bold, and the nine numeric weights. Each numeric item
		/// pairs a string such as "100" with a text such as "100 (thin)", and GetValueFromName and
		/// GetNameFromValue convert between the two strings of one item.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[11]
		{
			new ValuesItem("", ""),
			new ValuesItem("bold", "bold"),
			new ValuesItem("100", "100 (thin)"),
			new ValuesItem("200", "200 (extraLight)"),
			new ValuesItem("300", "300 (light)"),
			new ValuesItem("400", "400 (normal)"),
			new ValuesItem("500", "500 (medium)"),
			new ValuesItem("600", "600 (semiBold)"),
			new ValuesItem("700", "700 (bold)"),
			new ValuesItem("800", "800 (extraBold)"),
			new ValuesItem("900", "900 (black)")
		};
		public IEnumerable<ValuesItem> 
		GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object
		GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string
		GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public bool 
		GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	/// <summary>
	/// No value list is offered here, unlike the style and weight resolvers.
	/// </summary>
	internal sealed class 
	GXThemeFontgxfont_unicodeResolver : GXThemeFontResourceResolverBase
	{
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeFontgxfont_displayResolver : GXThemeFontResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Six items: the empty item followed by auto, block, swap, fallback and optional.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[6]
		{
			new ValuesItem("", ""),
			new ValuesItem("auto", "auto"),
			new ValuesItem("block", "block"),
			new ValuesItem("swap", "swap"),
			new ValuesItem("fallback", "fallback"),
			new ValuesItem("optional", "optional")
		};
		public IEnumerable<ValuesItem> 
		GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object
		GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}
		public string
		GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}
		public bool 
		GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
}
