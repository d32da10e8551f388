/*
 * Supplies per-property resolvers for properties such as Name, IsPrompt, ObjIsStyle, WEB_COMP and
 * IsMain. Each class answers some of these questions about its property: read-only, visibility,
 * validity, default value, allowed values and applicability. Each class also lists, in
 * GetDependencies, the other properties its answers read. Several answers hang off WEB_COMP:
 * URLAccess is shown only for "Yes", MasterPage applies only for "No", and IsMain is hidden and
 * refuses true for "Master". All classes share one ResourceManager held in a static field of their
 * common base, which is built on the first request.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resolvers;
using PropertiesObjectNames = Jalnora.Architecture.Common.Objects.KBObjectProperties;
 


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Common base for the resolvers below. Its own job is handing out the shared ResourceManager,
	/// while the TypedCompare, Compare, GetValue and GetName helpers used below come from
	/// ResolverBase.
	/// </summary>
	internal class WBPResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// One instance serves every subclass, because a static field of a non-generic class is
		/// shared. It stays null until GetResourceManager first runs.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		#region IResourceManagerResolver Members

		/// <summary>
		/// Creates the manager on the first call and returns that same object afterwards. The
		/// assembly comes from GetType() of the calling instance, which is the concrete subclass.
		/// Every subclass here is declared alongside this base, so the result is the same whichever
		/// resolver asks first.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager==null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

	/// <summary>
	/// The name is read-only while IsPrompt is true, and null or empty names are rejected.
	/// </summary>
	internal sealed class WBPNameResolver : WBPResourceResolverBase, IReadOnlyResolver, IValidResolver
	{
		// Properties d) property/ies on which it depends.
		static string[] m_dependencies = new string[]{ "IsPrompt" } ; 
		#region IReadOnlyResolver Members

		/// <summary>
		/// Returns true only when TypedCompare reports the bag's IsPrompt equal to true. Any other
		/// IsPrompt value leaves the name editable, which is why IsPrompt is listed in
		/// m_dependencies.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsPrompt", true) == 0) return true;

			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Two checks run in order. Compare against null catches a missing value, then TypedCompare
		/// against "" catches an empty string. Any other value passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag,value,null)==0)
				return false;

			if (TypedCompare(propertyBag,value,"")==0)
				return false;

			return true;
		}

		#endregion
	}

	/// <summary>
	/// Adds no behaviour beyond GetDependencies, which declares that Description depends on Name.
	/// </summary>
	internal sealed class WBPDescriptionResolver : WBPResourceResolverBase
	{
		//Properties d) property/ies on which it depends.
		private static string[] m_dependencies = new string[]{ PropertiesObjectNames.Name };

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Key is always read-only and always hidden. Neither answer reads the bag, so it reports no
	/// dependencies.
	/// </summary>
	internal sealed class WBPKeyResolver : WBPResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IResolver Members

		/// <summary>
		/// In these resolvers, null rather than an empty array is returned when there are no
		/// dependencies.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
	}

	internal sealed class WBPFolderResolver : WBPResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// ObjIsStyle defaults to false and is fixed and hidden. WBPIsMainResolver reads it to lock and
	/// hide IsMain.
	/// </summary>
	internal sealed class WBPObjIsStyleResolver : WBPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
	}

	internal sealed class WBPThemeResolver : WBPResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class WBPidFormLayoutResolver : WBPResourceResolverBase, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// A static array shared by every instance. GetValues hands out this array itself, so
		/// callers see these four items in this order, each with identical stored value and display
		/// text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("FlatTemplate", "FlatTemplate"),
			new ValuesItem("UnanimoTemplate", "UnanimoTemplate"),
			new ValuesItem("CarmineTemplate", "CarmineTemplate"),
			new ValuesItem("FioriTemplate", "FioriTemplate")
		} ;
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Looks up the name in m_values through ResolverBase.GetValue, and GetNameFromValue below
		/// does the reverse lookup. As the defaults in this file show, the first ValuesItem
		/// argument is the stored value.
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
		/// Returning false means the property holds exactly one listed value at a time, not a
		/// combination.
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

	/// <summary>
	/// WEB_COMP stores "Yes", "No" or "Master", shown as Component, Web Page and Master Page. The
	/// other resolvers here compare against these stored strings, and the default "No" makes a new
	/// object a web page.
	/// </summary>
	internal sealed class WBPWEB_COMPResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("Yes", "Component"),
			new ValuesItem("No", "Web Page"),
			new ValuesItem("Master", "Master Page")
		} ;
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		#endregion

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

	/// <summary>
	/// URL access is a Yes/No choice that defaults to "No". Because of m_dependencies, it is
	/// visible only when WEB_COMP is "Yes".
	/// </summary>
	internal sealed class WBPURLAccessResolver : WBPResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		} ;
		//Properties d) property/ies on which it depends.
		private static string[] m_dependencies = new string[]{"WEB_COMP"};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Any WEB_COMP other than "Yes" hides the property. For example, with WEB_COMP = "No",
		/// TypedCompare returns non-zero and IsVisible gives false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "WEB_COMP", "Yes") != 0) return false;

			return true;
		}

		#endregion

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
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// The master page setting applies only to web pages. IsApplicable is true exactly when
	/// WEB_COMP is "No", so components ("Yes") and master pages ("Master") do not get it.
	/// </summary>
	internal sealed class WBPMasterPageResolver : WBPResourceResolverBase, IApplyResolver
	{
		//Properties d) property/ies on which it depends.
		private static string[] m_dependencies = new string[]{"WEB_COMP"};

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "WEB_COMP", "No") == 0) return true;

			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	internal sealed class WBPSHOWMASTERPAGE_POPUPResolver : WBPResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Session type is one of RO, RW or NONE, and it defaults to RW.
	/// </summary>
	internal sealed class WBPsessiontypeResolver : WBPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{ 
			new ValuesItem("RO", "Read Only"),
			new ValuesItem("RW", "Read Write"),
			new ValuesItem("NONE", "None")
		} ;
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "RW";
			return true;
		}

		#endregion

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

	/// <summary>
	/// IsMain defaults to false. It is locked and hidden for style objects, hidden for master
	/// pages, and never valid as true on a master page.
	/// </summary>
	internal sealed class WBPIsMainResolver : WBPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		//Properties d) property/ies on which it depends.
		static string[] m_dependencies = new string[]{ "ObjIsStyle", "WEB_COMP" } ; 
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0) return true;

			return false;
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// The checks run in order and the first match hides the property: ObjIsStyle true first,
		/// then WEB_COMP "Master". For example, ObjIsStyle false with WEB_COMP "Yes" falls through
		/// to true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ObjIsStyle", true) == 0) return false;
			if (TypedCompare(propertyBag, "WEB_COMP", "Master") == 0) return false;

			return true;
		}

		#endregion

		#region IValidResolver Members

		/// <summary>
		/// Only the pair of value true with WEB_COMP "Master" is invalid. For example, true with
		/// WEB_COMP "Yes" passes, and false with WEB_COMP "Master" passes.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{

			if (TypedCompare(propertyBag,value, true)==0 && TypedCompare(propertyBag, "WEB_COMP", "Master") == 0)
				return false;

			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Signatures default to an empty string and are always read-only and hidden, with no
	/// dependencies.
	/// </summary>
	internal sealed class WBPSignaturesResolver : WBPResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
	}
}
