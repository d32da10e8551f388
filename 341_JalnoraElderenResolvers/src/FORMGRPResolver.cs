/*
 * Resolvers for a group control's properties decide visibility, applicability or a default value
 * from values read out of the property bag's context. All the classes derive from one base that
 * creates a ResourceManager on first request and reuses it. Decisions use TypedCompareFromContext
 * on "UserMode", "ControlType" or "idIsSDControl", treating a result of 0 as a match.
 * GetDependencies returns null in every class.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The static field belongs to this base, so all derived resolver classes share one
	/// ResourceManager instance.
	/// </summary>
	internal class FORMGRPResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		public global::System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// base.GetType() yields the runtime subclass, so resources are looked up in the
				// assembly that defines that subclass.
				m_ResourceManager = new global::System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", base.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	internal sealed class FORMGRPHelpKeywordResolver : FORMGRPResourceResolverBase, IVisibleResolver, IResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// HelpKeyword is always hidden, whatever the bag holds; FormType below is hidden the
			// same way.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPFormTypeResolver : FORMGRPResourceResolverBase, IVisibleResolver, IResolver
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

	internal sealed class FORMGRPNameResolver : FORMGRPResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Name applies only when UserMode matches 1, while Tag and Enabled below apply only
			// when it matches 0.
			return (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPTagResolver : FORMGRPResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPEnabledResolver : FORMGRPResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPvisibleResolver : FORMGRPResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is always true, and the method always reports true.
			value = true;
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicable when UserMode matches 0, or when UserMode matches 1 and idIsSDControl is
			// true. For example, UserMode 1 with idIsSDControl false gives false.
			return (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || (TypedCompareFromContext(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPFontSizeResolver : FORMGRPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The font resolvers in this file hide their property when ControlType matches 11 and
			// show it otherwise; applicability is still decided separately by UserMode.
			if (TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPFontNameResolver : FORMGRPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPFontBoldResolver : FORMGRPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class FORMGRPFontItalicResolver : FORMGRPResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "ControlType", 11) == 0)
			{
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			return (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) ? true : false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
