/*
 * Defines the resolvers for the properties of the TBL object type and the factory that registers
 * them by property name. Every resolver derives from TBLResourceResolverBase, which shares one
 * lazily created ResourceManager, and adds only the interfaces its property needs: a validity
 * check for Name, read-only and hidden for Key, fixed defaults, hidden flags, or a fixed list of
 * selectable values. Several resolvers name other properties in GetDependencies. In the code
 * shown, these classes are instantiated only in the factory constructor, one instance per property
 * key.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Diagnostics;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base for all TBL resolvers; apart from the shared resource manager it adds no state of its
	/// own.
	/// </summary>
	internal class TBLResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one manager serves every subclass instead of one per resolver type.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			// Created on the first request only, and later calls return the cached manager. The
			// assembly comes from the runtime type of the first caller, which for every resolver
			// in this file is this same assembly.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);	
			}
			
			return m_ResourceManager;	
		}
	}
	
	internal sealed class TBLNameResolver : TBLResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Rejects a value that compares equal to null, then one that compares equal to the empty
		/// string through the typed comparison; any other value is valid. For example "" fails the
		/// second check, while "Customer" passes both.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			//Compare null
			if (this.Compare(propertyBag, value, null) == 0)
				return false;
			//Empty string.
			if (this.TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		
		/// <summary>
		/// Returns null, as most resolvers below do, so no dependency names are listed.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	
	
	
	internal sealed class TBLDescriptionResolver : TBLResourceResolverBase
	{
		/// <summary>
		/// Declares Name as the single property this resolver depends on; the array is static and
		/// shared by every call, so callers should not modify it.
		/// </summary>
		public string[] GetDependencies() { return m_dependencies; }
		private static readonly string[] m_dependencies = { "Name" };
	}
	/// <summary>
	/// Key is always read-only and always hidden, whatever the property bag holds.
	/// </summary>
	internal sealed class TBLKeyResolver : TBLResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag) { return true; }
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLDKL_EXTERNALResolver : TBLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Supplies false as the default and returns true to report that a default was given; the
		/// property is hidden.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = false; return true; }
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLDKL_CHECK_INTEGRITYResolver : TBLResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values are the strings "0", "1" and "UMPV", each paired with a display name;
		/// GetValueFromName and GetNameFromValue translate between the two through the base helpers
		/// over this array.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("0", "False"), new ValuesItem("1", "True"), new ValuesItem("UMPV", "Use Environment property value")};
		/// <summary>
		/// This resolver and the external-name resolver both declare a dependency on DKL_EXTERNAL.
		/// </summary>
		private static readonly string[] m_dependencies = { "DKL_EXTERNAL" };
		/// <summary>
		/// The default "UMPV" is the third entry of m_values, so its display name is "Use
		/// Environment property value".
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "UMPV"; return true; }
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values;}
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		/// <summary>
		/// Reports that non-exclusive values are not supported for this list.
		/// </summary>
		public bool GetNonExclusiveValuesSupported() { return false;}
		public string[] GetDependencies() { return m_dependencies; }
	}
	internal sealed class TBLDKL_EXTERNAL_NAMEResolver : TBLResourceResolverBase, IVisibleResolver
	{
		private static readonly string[] m_dependencies = { "DKL_EXTERNAL" };
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return m_dependencies; }
	}
	internal sealed class TBLDKL_REF_BY_CANDIDATEResolver : TBLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = false; return true; }
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLHelpKeywordResolver : TBLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// The default is the integer 7, boxed as an int, unlike the string and bool defaults
		/// elsewhere in this file; the property is hidden.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = 7; return true; }
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	/// <summary>
	/// This and the storage and extent resolvers that follow implement only the base class and
	/// return no dependencies, with no default, visibility or value list of their own.
	/// </summary>
	internal sealed class TBLCLUSTERIDXResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLTBLSTOAREAResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLTBLIDXSTOAREAResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLTBLTXTSTOAREAResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLTBLINISIZEResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLTBLFEXTENTResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLTBLNEXTENTResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLTBLMINEXTENTResolver : TBLResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLCACHE_LEVELResolver : TBLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Four choices stored as "0" to "3"; the default "0" matches the first entry, shown as "0.
		/// Pretty Often".
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("0", "0. Pretty Often"), new ValuesItem("1", "1. Time to Time"), new ValuesItem("2", "2. Hardly Ever"), new ValuesItem("3", "3. Almost Never")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "0"; return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values;}
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false;}
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLLogicallyDeletedAttributeResolver : TBLResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLLastModifiedDateTimeAttributeResolver : TBLResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLid_OBJ_TIMESTAMPResolver : TBLResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLVALLEVAN_METADATAResolver : TBLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// Both metadata resolvers here default to an empty string and keep the property hidden.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = ""; return true; }
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLOBJECT_METADATAResolver : TBLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = ""; return true; }
		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) { return false; }
		public string[] GetDependencies() { return null; }
	}
	internal sealed class TBLHANA_TBL_STORAGEResolver : TBLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Two choices stored as TYPE_COLUMN and TYPE_ROW; the default TYPE_ROW is the second
		/// entry, shown as "Row Based".
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] {new ValuesItem("TYPE_COLUMN", "Column Based"), new ValuesItem("TYPE_ROW", "Row Based")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) { value = "TYPE_ROW"; return true; }
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values;}
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false;}
		public string[] GetDependencies() { return null; }
	}


	public sealed class TBLPropertyResolverFactory : ResolverFactoryBase
	{
		/// <summary>
		/// Each key must match the property name used when a definition is bound to this factory;
		/// Name and Description also get entries in the after-set and custom-default tables, as in
		/// the TBD factory.
		/// </summary>
		public TBLPropertyResolverFactory()
		{
			m_BasicResolvers.Add("Name", new TBLNameResolver());
			m_AfterSetHandlersResolver.Add(@"Name", new ObjectNameAfterSetHandler());
			m_CustomDefaultResolver.Add(@"Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			m_BasicResolvers.Add("Description", new TBLDescriptionResolver());
			m_BasicResolvers.Add("Key", new TBLKeyResolver());
			m_BasicResolvers.Add("DKL_EXTERNAL", new TBLDKL_EXTERNALResolver());
			m_BasicResolvers.Add("DKL_CHECK_INTEGRITY", new TBLDKL_CHECK_INTEGRITYResolver());
			m_BasicResolvers.Add("DKL_EXTERNAL_NAME", new TBLDKL_EXTERNAL_NAMEResolver());
			m_BasicResolvers.Add("DKL_REF_BY_CANDIDATE", new TBLDKL_REF_BY_CANDIDATEResolver());
			m_BasicResolvers.Add("HelpKeyword", new TBLHelpKeywordResolver());
			m_BasicResolvers.Add("CLUSTERIDX", new TBLCLUSTERIDXResolver());
			m_BasicResolvers.Add("TBLSTOAREA", new TBLTBLSTOAREAResolver());
			m_BasicResolvers.Add("TBLIDXSTOAREA", new TBLTBLIDXSTOAREAResolver());
			m_BasicResolvers.Add("TBLTXTSTOAREA", new TBLTBLTXTSTOAREAResolver());
			m_BasicResolvers.Add("TBLINISIZE", new TBLTBLINISIZEResolver());
			m_BasicResolvers.Add("TBLFEXTENT", new TBLTBLFEXTENTResolver());
			m_BasicResolvers.Add("TBLNEXTENT", new TBLTBLNEXTENTResolver());
			m_BasicResolvers.Add("TBLMINEXTENT", new TBLTBLMINEXTENTResolver());
			m_BasicResolvers.Add("CACHE_LEVEL", new TBLCACHE_LEVELResolver());
			m_BasicResolvers.Add("LogicallyDeletedAttribute", new TBLLogicallyDeletedAttributeResolver());
			m_BasicResolvers.Add("LastModifiedDateTimeAttribute", new TBLLastModifiedDateTimeAttributeResolver());
			m_BasicResolvers.Add("id_OBJ_TIMESTAMP", new TBLid_OBJ_TIMESTAMPResolver());
			m_BasicResolvers.Add("VALLEVAN_METADATA", new TBLVALLEVAN_METADATAResolver());
			m_BasicResolvers.Add("OBJECT_METADATA", new TBLOBJECT_METADATAResolver());
			m_BasicResolvers.Add("HANA_TBL_STORAGE", new TBLHANA_TBL_STORAGEResolver());
			// Assigned after all property entries, using a plain ContextResolverBase instance.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
