/*
 * Defines one resolver class per property of a theme style, with property names such as
 * background_repeat, margin_top and z_index. Every class derives from a shared base whose single
 * static ResourceManager is created by the first GetResourceManager call from any subclass and
 * then reused by all of them. Each subclass adds a subset of behaviour: a dependency list of
 * property names or null, a fixed default value, a validity check on the style name, or a fixed
 * table of selectable choices whose lookups delegate to ResolverBase. The dependency lists link
 * resolvers in this file: the description names ThemeStyleName, which names ThemeStyleCanRename,
 * and the margin, padding and border color resolvers name their per-side counterparts. No class
 * holds instance state, and the static arrays are handed to callers directly rather than copied.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	#region Class CallTargetClassThemeStyleResourceResolverBase
	/// <summary>
	/// Common base for every resolver in this file; it adds only the shared resource manager, while
	/// GetDependencies and the other members are declared again in each subclass.
	/// </summary>
	internal class CallTargetClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Because it is static in a non-generic base, this is one slot for the whole hierarchy,
		/// not one per subclass; it stays null until the first GetResourceManager call.
		/// </summary>
		static private ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		/// <summary>
		/// Creates the manager on first call and returns the same instance after that. Every
		/// subclass reads the same "Jalnora.Elderen.Resolvers.Resources" base name.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			// The manager is built with the assembly of the caller's runtime type, not of the
			// base, so whichever subclass calls first supplies it; all subclasses are declared in
			// this same file, so they yield the same assembly.
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			return m_ResourceManager;
		}

		#endregion
	}
	#endregion

	#region Class CallTargetClassThemeStyleThemeStyleNameResolver
	/// <summary>
	/// Name resolver: the only class here that validates a value, and it also declares a
	/// dependency.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleThemeStyleNameResolver : CallTargetClassThemeStyleResourceResolverBase, IValidResolver
	{
		#region IValidResolver Members

		/// <summary>
		/// Both checks go through ResolverBase comparison helpers with the bag passed on unchanged;
		/// a zero result from either one makes the value invalid, and only a value that passes both
		/// returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Null is tested first, so TypedCompare against the empty string is reached only when
			// Compare against null gives a non-zero result.
			if (this.Compare(propertyBag, value, null) == 0)
				return false;

			// This second check uses TypedCompare rather than Compare; how the two helpers differ
			// is decided in ResolverBase.
			if (this.TypedCompare(propertyBag, value, "") == 0)
				return false;

			return true;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// Hands back the shared static array itself, so every caller gets the same instance, and
		/// changing its contents would change the list for every instance of this resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// The single entry matches the class-name suffix of the CanRename resolver declared below.
		/// </summary>
		static private string[] m_dependencies =
			new string[] {
				"ThemeStyleCanRename"
			};
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleThemeStyleDescriptionResolver
	/// <summary>
	/// Carries only a dependency list: no default, no values table and no validity check.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleThemeStyleDescriptionResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		/// <summary>
		/// Returns the same static array on every call, as the Name resolver does.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// ThemeStyleName is the property checked by the Name resolver above, which itself lists
		/// ThemeStyleCanRename, giving the chain Description, then Name, then CanRename.
		/// </summary>
		static private string[] m_dependencies =
			new string[] {
				"ThemeStyleName"
			};
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleThemeStyleCanRenameResolver
	/// <summary>
	/// Supplies a fixed default and declares no dependencies.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleThemeStyleCanRenameResolver : CallTargetClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// The bag is ignored; the out value is a boxed Boolean true, and the method reports true
		/// on every call, so the default never depends on other properties.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			// Null rather than an empty array, so callers of GetDependencies must handle a null
			// result; the same holds for every resolver below that returns null.
			return null;
		}
		#endregion
		}
	#endregion
	#region Class CallTargetClassThemeStyleResponsiveRuleIdResolver
	/// <summary>
	/// Supplies a fixed default with no dependencies.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleResponsiveRuleIdResolver : CallTargetClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// The bag is ignored and the method returns true on every call.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the empty string, a non-null string object, rather than null.
			value = "";
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		}
	#endregion
	#region Class CallTargetClassThemeStyleThemeStyleExternalClassResolver
	/// <summary>
	/// Supplies a fixed default with no dependencies.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleThemeStyleExternalClassResolver : CallTargetClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Boxed Boolean false, the opposite of the CanRename default, so a consumer reading it
			// as bool sees false unless a value has been set.
			value = false;
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		}
	#endregion
	#region Class CallTargetClassThemeStyleThemeCallTargetHiddenClassResolver
	/// <summary>
	/// Declares nothing beyond a null dependency list, so it implements no default, values or
	/// validity interface of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleThemeCallTargetHiddenClassResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleThemeCallTargetCollapsedClassResolver
	/// <summary>
	/// Same shape as the HiddenClass resolver: only a null dependency list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleThemeCallTargetCollapsedClassResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebackground_attachmentResolver
	/// <summary>
	/// Offers a fixed table of three choices and declares no dependencies.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebackground_attachmentResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each pair holds the same string on both sides, so the text listed and the value stored
		/// are identical; the leading empty pair keeps an empty selection available in the table,
		/// as in every values table in this file.
		/// </summary>
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("scroll","scroll"),
				new ValuesItem("fixed","fixed"),
			};

		#region IValuesResolver Members

		/// <summary>
		/// Returns the static array no matter what the bag holds, so the choices never vary with
		/// other properties.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Delegates to ResolverBase.GetValue with this class's own table; the matching rule
			// lives there, so every table-based resolver here behaves the same way.
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			// The reverse lookup, also passed to ResolverBase with this table.
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// A constant false, the same answer every table-based resolver in this file gives.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebackground_colorResolver
	/// <summary>
	/// Unlike the attachment and repeat resolvers, it declares no values table and no default, only
	/// a null dependency list.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebackground_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebackground_imageResolver
	/// <summary>
	/// Dependency-only resolver with no values table.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebackground_imageResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebackground_positionResolver
	/// <summary>
	/// Dependency-only resolver with no values table.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebackground_positionResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebackground_repeatResolver
	/// <summary>
	/// Table-based resolver with five entries: the empty pair plus four choices.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebackground_repeatResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Entries appear in this order to GetValues callers, empty first.
		/// </summary>
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("repeat","repeat"),
				new ValuesItem("repeat-x","repeat-x"),
				new ValuesItem("repeat-y","repeat-y"),
				new ValuesItem("no-repeat","no-repeat"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Same ResolverBase delegation as the other table-based resolvers.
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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleopacityResolver
	/// <summary>
	/// Supplies a fixed default and declares no dependencies.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleopacityResolver : CallTargetClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the empty string, not a number, so a consumer reading it gets a
			// string-typed value.
			value = "";
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		}
	#endregion
	#region Class CallTargetClassThemeStyleborder_bottomResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_bottomResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_colorResolver
	/// <summary>
	/// Declares a dependency list but no table or default.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Five names: border_color plus the four per-side color properties, each of which has its
		/// own resolver below.
		/// </summary>
		static private string[] m_dependencies =
			new string[] {
				"border_color",
				"border_top_color",
				"border_right_color",
				"border_bottom_color",
				"border_left_color"
			};
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_bottom_colorResolver
	/// <summary>
	/// Returns null even though border_color lists this property; the link is declared on one side
	/// only.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_bottom_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_left_colorResolver
	/// <summary>
	/// Per-side color resolver with no dependencies of its own, like the bottom one.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_left_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_right_colorResolver
	/// <summary>
	/// Per-side color resolver with no dependencies of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_right_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_top_colorResolver
	/// <summary>
	/// Per-side color resolver with no dependencies of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_top_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_leftResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_leftResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_rightResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_rightResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_styleResolver
	/// <summary>
	/// The largest table in this file: the empty pair plus nine choices, ten entries in all.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_styleResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("none","none"),
				new ValuesItem("dotted","dotted"),
				new ValuesItem("dashed","dashed"),
				new ValuesItem("solid","solid"),
				new ValuesItem("double","double"),
				new ValuesItem("groove","groove"),
				new ValuesItem("ridge","ridge"),
				new ValuesItem("inset","inset"),
				new ValuesItem("outset","outset"),
			};

		#region IValuesResolver Members

		/// <summary>
		/// The bag is not consulted; all ten entries come back every time.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_topResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_topResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_widthResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_widthResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_radiusResolver
	/// <summary>
	/// Unlike border_color, it lists none of the four corner-radius resolvers that follow,
	/// returning null.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_radiusResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_top_left_radiusResolver
	/// <summary>
	/// Corner-radius resolver with no dependencies and no table.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_top_left_radiusResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_top_right_radiusResolver
	/// <summary>
	/// Corner-radius resolver with no dependencies and no table.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_top_right_radiusResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_bottom_right_radiusResolver
	/// <summary>
	/// Corner-radius resolver with no dependencies and no table.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_bottom_right_radiusResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleborder_bottom_left_radiusResolver
	/// <summary>
	/// Corner-radius resolver with no dependencies and no table.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleborder_bottom_left_radiusResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebottomResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebottomResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebox_sizingResolver
	/// <summary>
	/// Table-based resolver with four entries: empty, inherit and two box models.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebox_sizingResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("inherit","inherit"),
				new ValuesItem("border-box","border-box"),
				new ValuesItem("content-box","content-box"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylebox_shadowResolver
	/// <summary>
	/// Returns null dependencies and does not list the separate shadow-part resolvers that follow.
	/// </summary>
	internal sealed class CallTargetClassThemeStylebox_shadowResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleh_boxshadowResolver
	/// <summary>
	/// Shadow-part resolver with a null dependency list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleh_boxshadowResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylev_boxshadowResolver
	/// <summary>
	/// Shadow-part resolver with a null dependency list.
	/// </summary>
	internal sealed class CallTargetClassThemeStylev_boxshadowResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleboxblurResolver
	/// <summary>
	/// Shadow-part resolver with a null dependency list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleboxblurResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleboxspreadResolver
	/// <summary>
	/// Shadow-part resolver with a null dependency list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleboxspreadResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleboxshadow_colorResolver
	/// <summary>
	/// Shadow-part resolver with a null dependency list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleboxshadow_colorResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleboxshadow_insetResolver
	/// <summary>
	/// The smallest table here, just two entries, so the choice is either empty or inset.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleboxshadow_insetResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("inset","inset"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleclearResolver
	/// <summary>
	/// Five entries; the float resolver below has the same entries except both.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleclearResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("none","none"),
				new ValuesItem("left","left"),
				new ValuesItem("right","right"),
				new ValuesItem("both","both"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylefloatResolver
	/// <summary>
	/// Four entries: empty, none, left and right.
	/// </summary>
	internal sealed class CallTargetClassThemeStylefloatResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("none","none"),
				new ValuesItem("left","left"),
				new ValuesItem("right","right"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleime_modeResolver
	/// <summary>
	/// Five entries: the empty pair plus four modes.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleime_modeResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("auto","auto"),
				new ValuesItem("active","active"),
				new ValuesItem("inactive","inactive"),
				new ValuesItem("disabled","disabled"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleleftResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleleftResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemarginResolver
	/// <summary>
	/// Declares a dependency list but no table or default.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemarginResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Four per-side names in the order top, left, bottom, right, each matching a resolver
		/// declared below.
		/// </summary>
		static private string[] m_dependencies =
			new string[] {
				"margin_top",
				"margin_left",
				"margin_bottom",
				"margin_right"
			};
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemargin_bottomResolver
	/// <summary>
	/// Per-side resolver named by the margin list; it returns null and lists nothing back.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemargin_bottomResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemargin_leftResolver
	/// <summary>
	/// Per-side resolver named by the margin list, with no dependencies of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemargin_leftResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemargin_rightResolver
	/// <summary>
	/// Per-side resolver named by the margin list, with no dependencies of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemargin_rightResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemargin_topResolver
	/// <summary>
	/// Per-side resolver named by the margin list, with no dependencies of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemargin_topResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleoverflowResolver
	/// <summary>
	/// Five entries: the empty pair plus four choices; scroll also appears in the
	/// background_attachment table, but each class keeps its own array.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleoverflowResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("visible","visible"),
				new ValuesItem("hidden","hidden"),
				new ValuesItem("scroll","scroll"),
				new ValuesItem("auto","auto"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylepaddingResolver
	/// <summary>
	/// Declares a dependency list but no table or default.
	/// </summary>
	internal sealed class CallTargetClassThemeStylepaddingResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Five names: padding plus the four per-side properties, with top, left, right, bottom
		/// ordering unlike the margin list.
		/// </summary>
		static private string[] m_dependencies =
			new string[] {
				"padding",
				"padding_top",
				"padding_left",
				"padding_right",
				"padding_bottom"
			};
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylepadding_bottomResolver
	/// <summary>
	/// Per-side resolver named by the padding list, with a null list of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStylepadding_bottomResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylepadding_leftResolver
	/// <summary>
	/// Per-side resolver named by the padding list, with a null list of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStylepadding_leftResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylepadding_rightResolver
	/// <summary>
	/// Per-side resolver named by the padding list, with a null list of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStylepadding_rightResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylepadding_topResolver
	/// <summary>
	/// Per-side resolver named by the padding list, with a null list of its own.
	/// </summary>
	internal sealed class CallTargetClassThemeStylepadding_topResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylepositionResolver
	/// <summary>
	/// Six entries: the empty pair plus five choices, with inherit last here but second in the
	/// box_sizing and visibility tables.
	/// </summary>
	internal sealed class CallTargetClassThemeStylepositionResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("static","static"),
				new ValuesItem("relative","relative"),
				new ValuesItem("absolute","absolute"),
				new ValuesItem("fixed","fixed"),
				new ValuesItem("inherit","inherit"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylerightResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStylerightResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyletopResolver
	/// <summary>
	/// Dependency-only resolver with a null list.
	/// </summary>
	internal sealed class CallTargetClassThemeStyletopResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylez_indexResolver
	/// <summary>
	/// Dependency-only resolver with a null list; no numeric range is enforced here.
	/// </summary>
	internal sealed class CallTargetClassThemeStylez_indexResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylevisibilityResolver
	/// <summary>
	/// Five entries: empty, inherit, then three choices.
	/// </summary>
	internal sealed class CallTargetClassThemeStylevisibilityResolver : CallTargetClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static private ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("",""),
				new ValuesItem("inherit","inherit"),
				new ValuesItem("visible","visible"),
				new ValuesItem("hidden","hidden"),
				new ValuesItem("collapse","collapse"),
			};

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStyleheightResolver
	/// <summary>
	/// Size resolver with a null dependency list and no table.
	/// </summary>
	internal sealed class CallTargetClassThemeStyleheightResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemax_heightResolver
	/// <summary>
	/// Size resolver with no link to the height resolver; its list is null.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemax_heightResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemin_heightResolver
	/// <summary>
	/// Size resolver with no link to the height resolver; its list is null.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemin_heightResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylewidthResolver
	/// <summary>
	/// Size resolver with a null dependency list and no table.
	/// </summary>
	internal sealed class CallTargetClassThemeStylewidthResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemax_widthResolver
	/// <summary>
	/// Size resolver with no link to the width resolver; its list is null.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemax_widthResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
	#region Class CallTargetClassThemeStylemin_widthResolver
	/// <summary>
	/// Last resolver in the file, with the same null-list shape as the other size resolvers.
	/// </summary>
	internal sealed class CallTargetClassThemeStylemin_widthResolver : CallTargetClassThemeStyleResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
	#endregion
}
