/*
 * Holds one resolver class per image property, all deriving from a base that lazily builds a
 * ResourceManager. The Id and Visible resolvers always hide their property. Id, Visible, X, Y and
 * Height return fixed defaults, while Width's default depends on RPT_TEXT_MODE in the context. The
 * Name and imagereference resolvers only report no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	//-- START-CONTROL-RESOLVER-CODE (ResourceManagerResolver) --START-CONTROL-RESOLVER-CODE --
	internal class RPT_IMGResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static in the base class, so one ResourceManager is shared by every resolver subclass in
		/// this file.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Created on the first call only and bound to the assembly of the runtime type,
				// which for each subclass here is this assembly.
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	internal sealed class RPT_IMGRPT_INTERNAL_NAMEResolver : RPT_IMGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			// Returns null, not an empty array, to report no dependencies; every resolver in this
			// file does the same.
			return null;
		}
	}

	internal sealed class RPT_IMGRPT_IDResolver : RPT_IMGResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false, so the Id property is never shown, whatever the bag holds.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_IMGRPT_VISIBLEResolver : RPT_IMGResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always false: the Visible property itself is hidden from the editor.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_IMGRPT_XResolver : RPT_IMGResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_IMGRPT_YResolver : RPT_IMGResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_IMGRPT_WIDTHResolver : RPT_IMGResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Reads RPT_TEXT_MODE from the context, not the bag. When the comparison with true
			// returns 0, the default is 10 and the call returns true. Otherwise value is set to
			// 100 but the call returns false.
			if (TypedCompareFromContext(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				value = 10;
				return true;
			}
			value = 100;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_IMGRPT_HEIGHTResolver : RPT_IMGResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Fixed 100, the height that the definition itself leaves unset.
			value = 100;
			return true;
		}
		
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_IMGimagereferenceResolver : RPT_IMGResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	//-- END-CONTROL-RESOLVER-CODE --
}
