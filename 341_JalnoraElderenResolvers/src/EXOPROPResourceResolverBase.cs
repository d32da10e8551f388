/*
 * Defines resolvers that answer questions about external object properties: which values a
 * property may take, its default, whether it is shown, whether it applies, and which other
 * properties an answer reads. Every resolver derives from a base that lazily creates one
 * ResourceManager and keeps it in a static field. Visibility and applicability are decided by
 * calling the inherited TypedCompare on other properties in the IPropertyBag passed in.
 * GetDependencies names exactly those properties, or returns null where nothing else is read.
 */
using System.Collections.Generic;
using System.Resources;


using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base for the resolvers below. All of them share one ResourceManager for the
	/// "Jalnora.Elderen.Resolvers.Resources" resources.
	/// </summary>
	internal class EXOPROPResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Created on the first call and returned unchanged after that. The assembly comes from the
		/// runtime type of the caller, and every resolver in this file shares one assembly.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	internal sealed class EXOPROPExoPropAccessTypeResolver : EXOPROPResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Pairs each stored id with a display label. GetValueFromName and GetNameFromValue
		/// translate between the two through the inherited GetValue and GetName helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem((object)"idGetSet","Read/Write"),
			new ValuesItem((object)"idGet","Read"),
			new ValuesItem((object)"idSet","Write"),
			new ValuesItem((object)"idMember","Member")};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Always reports "idGetSet" (Read/Write) and returns true, meaning a default is
			// supplied whatever the bag holds.
			value = "idGetSet";
			return true;
		}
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
			// Returns false, so these ids are reported as not combinable with one another.
			return false;
		}
		public string[] GetDependencies()
		{
			// Returns null because neither the default nor the value list reads anything from the
			// property bag.
			return null;
		}
	}
	internal sealed class EXOPROPExoTypeRefResolver : EXOPROPResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Returns false for every bag, so ExoTypeRef is always reported as hidden.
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

	internal sealed class EXOPROPIntNameResolver : EXOPROPResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class EXOPROPExoItemDescResolver : EXOPROPResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class EXOPROPExoItemTypeResolver : EXOPROPResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class EXOPROPExoItemLengthResolver : EXOPROPResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 8;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class EXOPROPExoItemDecimalsResolver : EXOPROPResourceResolverBase, IVisibleResolver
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
	internal sealed class EXOPROPExoItemSignedResolver : EXOPROPResourceResolverBase, IVisibleResolver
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
	internal sealed class EXOPROPExoItemIsCollectionResolver : EXOPROPResourceResolverBase, IVisibleResolver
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
	internal sealed class EXOPROPExoItemCollectionItemNameResolver : EXOPROPResourceResolverBase, IVisibleResolver
	{
		/// <summary>
		/// Lists the one property that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ExoItemIsCollection" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when ExoItemIsCollection compares equal to false. For example, with true
			// the compare is non-zero, so the collection item name is shown.
			if (base.TypedCompare(propertyBag, "ExoItemIsCollection", false) == 0)
			{
				return false;
			}
			return true;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class EXOPROPExoItemBasedOnResolver : EXOPROPResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class EXOPROPExoMethodIsFactoryResolver : EXOPROPResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible only when ExoTypeRef equals idMethod. For an idAttribute item the property
			// is hidden, yet IsApplicable below still returns true.
			if (base.TypedCompare(propertyBag, "ExoTypeRef", (int)(ExternalObject.KindExoItem.idMethod)) != 0)
			{
				return false;
			}
			return true;
		}
		//IApplyResolver
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ExoTypeRef", (int)(ExternalObject.KindExoItem.idAttribute)) == 0 || base.TypedCompare(propertyBag, "ExoTypeRef", (int)(ExternalObject.KindExoItem.idMethod)) == 0)
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	internal sealed class EXOPROPExoMethodIsStaticResolver : EXOPROPResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "ExoTypeRef" };
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Uses the same test as the factory resolver's IsApplicable. There is no visibility
			// rule here, so only applicability depends on ExoTypeRef.
			if (base.TypedCompare(propertyBag, "ExoTypeRef", (int)(ExternalObject.KindExoItem.idAttribute)) == 0 || base.TypedCompare(propertyBag, "ExoTypeRef", (int)(ExternalObject.KindExoItem.idMethod)) == 0)
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
