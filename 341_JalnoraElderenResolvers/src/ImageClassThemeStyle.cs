/*
 * Defines resolver classes for the properties of an image-class theme style. Each class answers
 * questions about one property for the resolver framework. Every class derives from one base that
 * hands out a single static ResourceManager. A class's behavior comes from the interfaces it
 * implements: IValuesResolver classes expose a fixed table of keyword strings headed by an empty
 * entry, IDefaultResolver classes supply a constant default, and the name resolver's
 * IValidResolver check rejects values that compare equal to null or to the empty string.
 * GetDependencies links properties by name, forming the chain ThemeStyleCanRename, ThemeStyleName,
 * ThemeStyleDescription, and tying margin and padding to their per-side properties; every field is
 * static, so no instance holds state of its own.
 */
using System.Collections;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	#region Base 'ImageClassThemeStyle' Resolver base class

	/// <summary>
	/// Shared base for every image-class theme-style resolver. It gives them all one lazily created
	/// ResourceManager for the "Jalnora.Elderen.Resolvers.Resources" resources.
	/// </summary>
	internal class ImageClassThemeStyleResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		#region Protected/private methods (also available to derived classes)

		/// <summary>
		/// Returns the one ResourceManager shared by this base and every class derived from it,
		/// building it on the first call. Because the field is static, whichever resolver calls
		/// first decides the assembly used. Every later call from any resolver gets that same
		/// instance back.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			// The null check makes creation lazy, so nothing is loaded until some resolver first
			// asks for resources.
			if (m_ResourceManager == null)
			{
				// GetType() returns the runtime type even when called through base, so Assembly is
				// the assembly of the concrete resolver class, and the base name is looked up
				// there.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion

		#region Private fields

		/// <summary>
		/// Static, so one instance serves the base class and all derived resolvers alike. It is
		/// only assigned inside GetResourceManager.
		/// </summary>
		static ResourceManager m_ResourceManager;

		#endregion
	}

	#endregion


	#region ImageClassThemeStyleThemeStyleNameResolver Resolver

	/// <summary>
	/// Resolver for the theme style name. It validates incoming values and names
	/// ThemeStyleCanRename as its single dependency.
	/// </summary>
	internal sealed class ImageClassThemeStyleThemeStyleNameResolver : ImageClassThemeStyleResourceResolverBase, IValidResolver
	{
		#region IValidResolver methods

		/// <summary>
		/// Returns false when the value matches null or the empty string, and true otherwise. The
		/// checks run in order: a value for which Compare returns 0 against null is rejected before
		/// TypedCompare is reached, and only a value that passes both checks gets true. propertyBag
		/// is handed unchanged to both comparisons.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}

			// The second check goes through TypedCompare rather than Compare, so the empty-string
			// test uses the base class's typed comparison. A value that compares as 0 here is
			// rejected even though it got past the null test.
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region Protected/private methods

		/// <summary>
		/// The same array instance is returned on every GetDependencies call, so writing into the
		/// returned array would change it for every later caller and every instance.
		/// </summary>
		static string[] m_dependencies =
			new string[]
			{
				"ThemeStyleCanRename"
			};

		#endregion

		#region IResolver methods

		/// <summary>
		/// Returns the shared static array itself, never a copy.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleThemeStyleDescriptionResolver Resolver

	/// <summary>
	/// Adds no default, values list or validation. Its only behavior is naming ThemeStyleName as
	/// its dependency, which puts it at the end of the chain ThemeStyleCanRename, ThemeStyleName,
	/// ThemeStyleDescription.
	/// </summary>
	internal sealed class ImageClassThemeStyleThemeStyleDescriptionResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region Protected/private methods

		/// <summary>
		/// A single name, so this property depends directly on the name property and only
		/// indirectly on ThemeStyleCanRename.
		/// </summary>
		static string[] m_dependencies =
			new string[]
			{
				"ThemeStyleName"
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleThemeStyleCanRenameResolver Resolver

	/// <summary>
	/// Start of the dependency chain: it depends on nothing itself and supplies a constant default.
	/// </summary>
	internal sealed class ImageClassThemeStyleThemeStyleCanRenameResolver : ImageClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver methods

		/// <summary>
		/// Ignores propertyBag and always returns true, so the result is the same for every style.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed bool, not a string, unlike the string defaults of the rule id
			// and opacity resolvers below.
			value = true;
			return true;
		}

		#endregion

		#region IResolver methods

		/// <summary>
		/// Null rather than an empty array is how every resolver here reports that it has no
		/// dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleResponsiveRuleIdResolver Resolver

	/// <summary>
	/// Supplies a default for the responsive rule id and declares no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStyleResponsiveRuleIdResolver : ImageClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver methods

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is an empty string rather than null, so an unset rule id still yields a
			// string object.
			value = "";
			return true;
		}

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleThemeStyleExternalClassResolver Resolver

	/// <summary>
	/// Supplies a constant default for the external-class flag.
	/// </summary>
	internal sealed class ImageClassThemeStyleThemeStyleExternalClassResolver : ImageClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver methods

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed bool false, set regardless of propertyBag, mirroring the bool default of the
			// rename resolver.
			value = false;
			return true;
		}

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleThemeImageHoveredClassReferenceResolver Resolver

	/// <summary>
	/// The hovered, focused and highlighted class-reference resolvers differ only in name. Each
	/// reports no dependencies and implements no further resolver interface.
	/// </summary>
	internal sealed class ImageClassThemeStyleThemeImageHoveredClassReferenceResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleThemeImageFocusedClassReferenceResolver Resolver

	/// <summary>
	/// Same shape as the hovered resolver above: only GetDependencies, returning null.
	/// </summary>
	internal sealed class ImageClassThemeStyleThemeImageFocusedClassReferenceResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleThemeImageHighlightedClassReferenceResolver Resolver

	/// <summary>
	/// Last of the three class-reference resolvers, again only reporting no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStyleThemeImageHighlightedClassReferenceResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion


	#region ImageClassThemeStylebackground_attachmentResolver Resolver

	/// <summary>
	/// Offers the CSS background-attachment keywords. The same five-method pattern is repeated by
	/// every IValuesResolver class below, with only its m_values table changing.
	/// </summary>
	internal sealed class ImageClassThemeStylebackground_attachmentResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		/// <summary>
		/// propertyBag is ignored, so every style is offered the same static table whatever its
		/// other property values are.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Delegates to the base helper with this class's own table, so name lookups see exactly
		/// the entries GetValues offers.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Reverse lookup over the same table as GetValueFromName, so the two directions stay in
		/// step when entries are added or removed.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Reports false, so the entries in the table are not flagged as combinable.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region Protected/private methods

		/// <summary>
		/// The first entry pairs two empty strings and comes ahead of the keywords. In every entry
		/// both constructor arguments are the same string, and GetValues returns entries in the
		/// order written here.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("scroll", "scroll"),
				new ValuesItem("fixed", "fixed")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylebackground_positionResolver Resolver

	/// <summary>
	/// Background position gets no values table, default or check here, only the null dependency
	/// answer, so it is not limited to a keyword list by this class.
	/// </summary>
	internal sealed class ImageClassThemeStylebackground_positionResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylebackground_repeatResolver Resolver

	/// <summary>
	/// Same keyword pattern as background attachment, with its own table.
	/// </summary>
	internal sealed class ImageClassThemeStylebackground_repeatResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Five entries: the empty one plus the four repeat keywords.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("repeat", "repeat"),
				new ValuesItem("repeat-x", "repeat-x"),
				new ValuesItem("repeat-y", "repeat-y"),
				new ValuesItem("no-repeat", "no-repeat")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleopacityResolver Resolver

	/// <summary>
	/// Supplies a default for opacity and declares no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStyleopacityResolver : ImageClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver methods

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the empty string, not a number, so an opacity that is never set still
			// yields text.
			value = "";
			return true;
		}

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleborder_bottomResolver Resolver

	/// <summary>
	/// The four border-side resolvers that follow only report no dependencies. Border values get no
	/// list, default or check here.
	/// </summary>
	internal sealed class ImageClassThemeStyleborder_bottomResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleborder_leftResolver Resolver

	/// <summary>
	/// Same shape as the bottom border resolver: GetDependencies only.
	/// </summary>
	internal sealed class ImageClassThemeStyleborder_leftResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleborder_rightResolver Resolver

	/// <summary>
	/// Same shape as the bottom border resolver: GetDependencies only.
	/// </summary>
	internal sealed class ImageClassThemeStyleborder_rightResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleborder_topResolver Resolver

	/// <summary>
	/// Last border side, again only returning null dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStyleborder_topResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylebottomResolver Resolver

	/// <summary>
	/// The offset resolvers bottom, left, right and top carry no table or default, so their values
	/// are not restricted by these classes.
	/// </summary>
	internal sealed class ImageClassThemeStylebottomResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylebox_sizingResolver Resolver

	/// <summary>
	/// Same keyword pattern as background attachment, this time for box sizing.
	/// </summary>
	internal sealed class ImageClassThemeStylebox_sizingResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Four entries, including inherit. The _moz_box_sizing table at the end differs: it adds
		/// padding-box and has no inherit.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("inherit", "inherit"),
				new ValuesItem("border-box", "border-box"),
				new ValuesItem("content-box", "content-box")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylebox_shadowResolver Resolver

	/// <summary>
	/// The whole box shadow and the five shadow parts that follow each declare no dependencies.
	/// Unlike margin, nothing here ties the whole value to its parts.
	/// </summary>
	internal sealed class ImageClassThemeStylebox_shadowResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleh_boxshadowResolver Resolver

	/// <summary>
	/// Shadow part with no table or default, only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStyleh_boxshadowResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylev_boxshadowResolver Resolver

	/// <summary>
	/// Shadow part with no table or default, only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStylev_boxshadowResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleboxblurResolver Resolver

	/// <summary>
	/// Shadow part with no table or default, only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStyleboxblurResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleboxspreadResolver Resolver

	/// <summary>
	/// Shadow part with no table or default, only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStyleboxspreadResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleboxshadow_colorResolver Resolver

	/// <summary>
	/// Shadow color gets no table here, so colors are not limited to a keyword list by this class.
	/// </summary>
	internal sealed class ImageClassThemeStyleboxshadow_colorResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleboxshadow_insetResolver Resolver

	/// <summary>
	/// The only shadow part with a values table.
	/// </summary>
	internal sealed class ImageClassThemeStyleboxshadow_insetResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Two entries, empty and inset, so the choice is between one keyword and none.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("inset", "inset")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleclearResolver Resolver

	/// <summary>
	/// Same keyword pattern, for clear.
	/// </summary>
	internal sealed class ImageClassThemeStyleclearResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Five entries. The float table below holds the same entries minus both.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("left", "left"),
				new ValuesItem("right", "right"),
				new ValuesItem("both", "both")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylefloatResolver Resolver

	/// <summary>
	/// Same keyword pattern, for float.
	/// </summary>
	internal sealed class ImageClassThemeStylefloatResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Four entries: empty, none, left and right, listed in the same order as in the clear
		/// table.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("left", "left"),
				new ValuesItem("right", "right")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleime_modeResolver Resolver

	/// <summary>
	/// Same keyword pattern, for ime_mode.
	/// </summary>
	internal sealed class ImageClassThemeStyleime_modeResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Five entries: the empty one plus auto, active, inactive and disabled.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("auto", "auto"),
				new ValuesItem("active", "active"),
				new ValuesItem("inactive", "inactive"),
				new ValuesItem("disabled", "disabled")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleleftResolver Resolver

	/// <summary>
	/// Offset resolver with only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStyleleftResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylemarginResolver Resolver

	/// <summary>
	/// The only resolver here whose dependencies point to the four margin-side properties.
	/// </summary>
	internal sealed class ImageClassThemeStylemarginResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region Protected/private methods

		/// <summary>
		/// GetDependencies returns these names in the order written: top, left, bottom, right. Each
		/// of the matching per-side resolvers below returns null, so the dependency graph stops one
		/// level down.
		/// </summary>
		static string[] m_dependencies =
			new string[]
			{
				"margin_top",
				"margin_left",
				"margin_bottom",
				"margin_right"
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylemargin_bottomResolver Resolver

	/// <summary>
	/// Per-side margin resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylemargin_bottomResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylemargin_leftResolver Resolver

	/// <summary>
	/// Per-side margin resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylemargin_leftResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylemargin_rightResolver Resolver

	/// <summary>
	/// Per-side margin resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylemargin_rightResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylemargin_topResolver Resolver

	/// <summary>
	/// Per-side margin resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylemargin_topResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyleoverflowResolver Resolver

	/// <summary>
	/// Same keyword pattern, for overflow.
	/// </summary>
	internal sealed class ImageClassThemeStyleoverflowResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Five entries. Scroll and auto appear here as well as in other tables, but each class
		/// looks up only its own array.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("visible", "visible"),
				new ValuesItem("hidden", "hidden"),
				new ValuesItem("scroll", "scroll"),
				new ValuesItem("auto", "auto")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylepaddingResolver Resolver

	/// <summary>
	/// Padding counterpart of the margin resolver. Its dependency array is returned as the same
	/// static instance on every call.
	/// </summary>
	internal sealed class ImageClassThemeStylepaddingResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region Protected/private methods

		static string[] m_dependencies =
			new string[]
			{
				"padding",
				"padding_top",
				"padding_left",
				"padding_right",
				"padding_bottom"
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylepadding_bottomResolver Resolver

	/// <summary>
	/// Per-side padding resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylepadding_bottomResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylepadding_leftResolver Resolver

	/// <summary>
	/// Per-side padding resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylepadding_leftResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylepadding_rightResolver Resolver

	/// <summary>
	/// Per-side padding resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylepadding_rightResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylepadding_topResolver Resolver

	/// <summary>
	/// Per-side padding resolver: no table, no default, no dependencies.
	/// </summary>
	internal sealed class ImageClassThemeStylepadding_topResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylepositionResolver Resolver

	/// <summary>
	/// Same keyword pattern, for position.
	/// </summary>
	internal sealed class ImageClassThemeStylepositionResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Six entries. Fixed also appears in the background-attachment table, but the two arrays
		/// are separate and never shared.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("static", "static"),
				new ValuesItem("relative", "relative"),
				new ValuesItem("absolute", "absolute"),
				new ValuesItem("fixed", "fixed"),
				new ValuesItem("inherit", "inherit")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylerightResolver Resolver

	/// <summary>
	/// Offset resolver with only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStylerightResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyletopResolver Resolver

	/// <summary>
	/// Offset resolver with only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStyletopResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylez_indexResolver Resolver

	/// <summary>
	/// z_index gets no values table or default, so it is not limited to keywords by this class.
	/// </summary>
	internal sealed class ImageClassThemeStylez_indexResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylevisibilityResolver Resolver

	/// <summary>
	/// Same keyword pattern, for visibility.
	/// </summary>
	internal sealed class ImageClassThemeStylevisibilityResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Five entries, with inherit placed ahead of visible, hidden and collapse.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("inherit", "inherit"),
				new ValuesItem("visible", "visible"),
				new ValuesItem("hidden", "hidden"),
				new ValuesItem("collapse", "collapse")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyledisplayResolver Resolver

	/// <summary>
	/// Same keyword pattern, for display.
	/// </summary>
	internal sealed class ImageClassThemeStyledisplayResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// The largest table here: 22 entries counting the empty one. GetValues returns them in
		/// this written order, with inherit and none placed among the layout keywords rather than
		/// grouped at the end.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("block", "block"),
				new ValuesItem("inline", "inline"),
				new ValuesItem("flex", "flex"),
				new ValuesItem("grid", "grid"),
				new ValuesItem("list-item", "list-item"),
				new ValuesItem("inherit", "inherit"),
				new ValuesItem("inline-block", "inline-block"),
				new ValuesItem("inline-flex", "inline-flex"),
				new ValuesItem("inline-grid", "inline-grid"),
				new ValuesItem("inline-table", "inline-table"),
				new ValuesItem("table-caption", "table-caption"),
				new ValuesItem("table-cell", "table-cell"),
				new ValuesItem("table-column", "table-column"),
				new ValuesItem("table-row", "table-row"),
				new ValuesItem("table-row-group", "table-row-group"),
				new ValuesItem("table-column-group", "table-column-group"),
				new ValuesItem("table-footer-group", "table-footer-group"),
				new ValuesItem("table-header-group", "table-header-group"),
				new ValuesItem("run-in", "run-in"),
				new ValuesItem("table", "table"),
				new ValuesItem("none", "none")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylelist_style_imageResolver Resolver

	/// <summary>
	/// The list-style image gets no table or default, only the null dependency answer.
	/// </summary>
	internal sealed class ImageClassThemeStylelist_style_imageResolver : ImageClassThemeStyleResourceResolverBase
	{
		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylelist_style_positionResolver Resolver

	/// <summary>
	/// Same keyword pattern, for list-style position.
	/// </summary>
	internal sealed class ImageClassThemeStylelist_style_positionResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Three entries: empty, inside and outside.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("inside", "inside"),
				new ValuesItem("outside", "outside")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylelist_style_typeResolver Resolver

	/// <summary>
	/// Same keyword pattern, for list-style type.
	/// </summary>
	internal sealed class ImageClassThemeStylelist_style_typeResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Nine entries: the empty one, none, three marker shapes, decimal, and three letter or
		/// numeral styles.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("disc", "disc"),
				new ValuesItem("circle", "circle"),
				new ValuesItem("square", "square"),
				new ValuesItem("decimal", "decimal"),
				new ValuesItem("lower-roman", "lower-roman"),
				new ValuesItem("upper-roman", "upper-roman"),
				new ValuesItem("lower-alpha", "lower-alpha")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStylewhite_spaceResolver Resolver

	/// <summary>
	/// Same keyword pattern, for white-space.
	/// </summary>
	internal sealed class ImageClassThemeStylewhite_spaceResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Four entries: the empty one plus normal, pre and nowrap.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("normal", "normal"),
				new ValuesItem("pre", "pre"),
				new ValuesItem("nowrap", "nowrap")
			};

		#endregion

		#region IResolver methods

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion

	#region ImageClassThemeStyle_moz_box_sizingResolver Resolver

	/// <summary>
	/// Same keyword pattern, for _moz_box_sizing, kept as a table separate from box_sizing.
	/// </summary>
	internal sealed class ImageClassThemeStyle_moz_box_sizingResolver : ImageClassThemeStyleResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver methods

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion

		#region Protected/private methods

		/// <summary>
		/// Four entries, including padding-box, which the box_sizing table lacks.
		/// </summary>
		static ValuesItem[] m_values =
			new ValuesItem[]
			{
				new ValuesItem("", ""),
				new ValuesItem("content-box", "content-box"),
				new ValuesItem("border-box", "border-box"),
				new ValuesItem("padding-box", "padding-box")
			};

		#endregion

		#region IResolver methods

		/// <summary>
		/// Returns null like every single-property resolver. Only the name, description, margin and
		/// padding resolvers declare dependencies here.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	#endregion
}
