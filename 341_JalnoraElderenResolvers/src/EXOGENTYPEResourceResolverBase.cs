/*
 * Defines the resolvers EXOGENTYPEPropertyResolverFactory registers, one class per EXOGENTYPE
 * property, all sharing a base that lazily loads one ResourceManager. Most only declare no
 * dependencies. ExoTypeId, ExoItemDecimals, ExoItemSigned and ExoItemIsCollection are always
 * hidden, ExoItemLength is hidden and defaults to 8, and ExoPropertyName validates its value.
 */
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    internal class EXOGENTYPEResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on the base class, so one instance is shared by every subclass in this file; it
		/// is created on the first GetResourceManager call.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (EXOGENTYPEResourceResolverBase.m_ResourceManager == null)
			{
				// GetType() returns the concrete subclass, but all of them are declared in this
				// assembly, so the base name resolves against the same resources.
				EXOGENTYPEResourceResolverBase.m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return EXOGENTYPEResourceResolverBase.m_ResourceManager;
		}
	}

    internal sealed class EXOGENTYPEIntNameResolver : EXOGENTYPEResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			// Returning null here means the resolver declares no properties it depends on.
			return null;
		}
	}

    internal sealed class EXOGENTYPEExoItemDescResolver : EXOGENTYPEResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOGENTYPEExoTypeIdResolver : EXOGENTYPEResourceResolverBase, IVisibleResolver		
	{
		/// <summary>
		/// Returns false regardless of the bag, so ExoTypeId is never shown.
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

    internal sealed class EXOGENTYPEExoPropertyNameResolver : EXOGENTYPEResourceResolverBase, IValidResolver		
	{
		/// <summary>
		/// Fails when the value compares equal to null, then when, typed as string, it compares
		/// equal to the empty string. For example, "Amount" passes, while null and "" fail.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare<string>(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOGENTYPEExoValidTypesResolver : EXOGENTYPEResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOGENTYPEExoAllowCollectionResolver : EXOGENTYPEResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOGENTYPEExoGenTypeDefaultResolver : EXOGENTYPEResourceResolverBase		
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

    internal sealed class EXOGENTYPEExoItemLengthResolver : EXOGENTYPEResourceResolverBase, IDefaultResolver, IVisibleResolver		
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the DefaultValue of 8 that the definition loader sets on ExoItemLength.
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

    internal sealed class EXOGENTYPEExoItemDecimalsResolver : EXOGENTYPEResourceResolverBase, IVisibleResolver		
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

    internal sealed class EXOGENTYPEExoItemSignedResolver : EXOGENTYPEResourceResolverBase, IVisibleResolver		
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

    internal sealed class EXOGENTYPEExoItemIsCollectionResolver : EXOGENTYPEResourceResolverBase, IVisibleResolver		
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
}
