/*
 * Defines the resolvers for the EXOMETH property set, each derived from a base that lazily loads
 * one shared ResourceManager. Six resolvers always hide their property, and ExoItemLength also
 * defaults to 8. Nine resolvers apply only when the bag's ExoTypeRef compares equal to 2. Four of
 * those offer a fixed two-entry list of ids and display names with a default id, and
 * ExoMethodParametersStyle is also hidden once ExoMethodStyle is idRPC. The ExoItemExtTypeBeanJAVA
 * resolver instead applies when ExoTypeRef, or ExoType read from the context, equals 4. Every
 * resolver that reads ExoTypeRef lists it as a dependency.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal class EXOMETHResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// A separate static from the one in the EXOGENTYPE base, though both use the same resource
		/// base name.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (EXOMETHResourceResolverBase.m_ResourceManager == null)
			{
				// Created on the first call and then reused by every EXOMETH resolver.
				EXOMETHResourceResolverBase.m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return EXOMETHResourceResolverBase.m_ResourceManager;
		}
	}

    internal sealed class EXOMETHIntNameResolver : EXOMETHResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHExoItemDescResolver : EXOMETHResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHExoItemTypeResolver : EXOMETHResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
											}

    internal sealed class EXOMETHExoItemLengthResolver : EXOMETHResourceResolverBase, IDefaultResolver, IVisibleResolver		
	{
		/// <summary>
		/// Always succeeds with 8, whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 8;
			return true;
		}

		
		/// <summary>
		/// Returns false for any bag, so ExoItemLength is never shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHExoItemDecimalsResolver : EXOMETHResourceResolverBase, IVisibleResolver		
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHExoItemSignedResolver : EXOMETHResourceResolverBase, IVisibleResolver		
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHExoItemIsCollectionResolver : EXOMETHResourceResolverBase, IVisibleResolver		
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHExoItemBasedOnResolver : EXOMETHResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    /// <summary>
    /// ExoTypeRef is never shown, yet most resolvers below read it in IsApplicable.
    /// </summary>
    internal sealed class EXOMETHExoTypeRefResolver : EXOMETHResourceResolverBase, IVisibleResolver		
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHDataTypeStringResolver : EXOMETHResourceResolverBase, IVisibleResolver		
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOMETHExoItemExtTypeBeanJAVAResolver : EXOMETHResourceResolverBase, IApplyResolver		
	{
		/// <summary>
		/// Lists only ExoTypeRef, the bag property IsApplicable reads.
		/// </summary>
		private static string[] m_dependencies = { "ExoTypeRef" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies if either test gives equality with 4. ExoTypeRef 4 gives true even when the
			// context ExoType differs, ExoTypeRef 2 with context ExoType 4 also gives true, and 2
			// with 2 gives false.
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 4) == 0 ||TypedCompareFromContext<int?>(propertyBag, "ExoType", 4) == 0))
				return true;
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodProtocolResolver : EXOMETHResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver		
	{
		/// <summary>
		/// Ids come first and display names second; the default id below must be one of these ids.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idSoap11","SOAP 1.1"),new ValuesItem("idSoap12","SOAP 1.2") };

		private static string[] m_dependencies = { "ExoTypeRef" };

		/// <summary>
		/// Always returns idSoap11, the first entry's id, and reports true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idSoap11";
			return true;
		}

		/// <summary>
		/// Applies only when ExoTypeRef compares equal to 2. With ExoTypeRef 4 the property does
		/// not apply, unlike the BeanJAVA resolver.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}

		/// <summary>
		/// Returns the same static array regardless of the bag, so every caller sees the same two
		/// entries.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both lookups delegate to base helpers over the same m_values array, so an entry added
		/// there serves both.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// False for every value-list resolver in this file.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodStyleResolver : EXOMETHResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver		
	{
		/// <summary>
		/// Default idDocument is the first entry; choosing idRPC is what hides
		/// ExoMethodParametersStyle.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idDocument","Document"),new ValuesItem("idRPC","RPC") };

		private static string[] m_dependencies = { "ExoTypeRef" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idDocument";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}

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
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodInputUseResolver : EXOMETHResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver		
	{
		/// <summary>
		/// Same shape as the protocol and style resolvers: two ids, the default on the first,
		/// applicable only when ExoTypeRef is 2.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idLiteral","Literal"),new ValuesItem("idEncoded","Encoded") };

		private static string[] m_dependencies = { "ExoTypeRef" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idLiteral";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}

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
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodParametersStyleResolver : EXOMETHResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver		
	{
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idWrapped","Wrapped"),new ValuesItem("idBare","Bare") };

		/// <summary>
		/// Lists both properties read below: ExoMethodStyle for visibility and ExoTypeRef for
		/// applicability.
		/// </summary>
		private static string[] m_dependencies = { "ExoTypeRef","ExoMethodStyle" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idWrapped";
			return true;
		}

		/// <summary>
		/// Hidden only when ExoMethodStyle is exactly "idRPC"; with the default "idDocument" it
		/// stays visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((TypedCompare<string>(propertyBag, "ExoMethodStyle", "idRPC") == 0))
				return false;
			return true;
		}

		/// <summary>
		/// Applicability is checked on its own: with ExoTypeRef 2 and style idRPC the property
		/// applies but is hidden.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}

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
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodMtomResolver : EXOMETHResourceResolverBase, IDefaultResolver, IApplyResolver		
	{
		private static string[] m_dependencies = { "ExoTypeRef" };

		/// <summary>
		/// Boolean default of false; unlike the string-valued method resolvers, it offers no value
		/// list.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// The address, port type name, port type namespace and action resolvers only gate
    /// applicability on ExoTypeRef being 2; they set no default, list or visibility.
    /// </summary>
    internal sealed class EXOMETHExoMethodAddressResolver : EXOMETHResourceResolverBase, IApplyResolver		
	{
		private static string[] m_dependencies = { "ExoTypeRef" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodPortTypeNameResolver : EXOMETHResourceResolverBase, IApplyResolver		
	{
		private static string[] m_dependencies = { "ExoTypeRef" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodPortTypeNamespaceResolver : EXOMETHResourceResolverBase, IApplyResolver		
	{
		private static string[] m_dependencies = { "ExoTypeRef" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    internal sealed class EXOMETHExoMethodActionResolver : EXOMETHResourceResolverBase, IApplyResolver		
	{
		private static string[] m_dependencies = { "ExoTypeRef" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare<int?>(propertyBag, "ExoTypeRef", 2) == 0))
				return true;
			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

    /// <summary>
    /// Like the name and description resolvers, it adds nothing beyond a GetDependencies that
    /// returns null.
    /// </summary>
    internal sealed class EXOMETHExoNameResolver : EXOMETHResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

}
