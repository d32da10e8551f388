/*
 * Provides the basic resolvers that GXThemeResponsiveRulePropertyResolverFactory registers for
 * responsive rule properties. Each one builds on a base class that creates one ResourceManager on
 * demand and shares it. The RuleId and RuleContent resolvers always report read-only. The RuleName
 * and RuleContent resolvers reject a value that compares equal to null or to an empty string. The
 * width and custom-condition resolvers add only a GetDependencies that returns null.
 */
using System.Reflection;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal class 
	GXThemeResponsiveRuleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static on the base class, so every responsive rule resolver shares one ResourceManager,
		/// created on the first GetResourceManager call.
		/// </summary>
		static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager 
		GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
	}
	internal sealed class 
	GXThemeResponsiveRuleRuleIdResolver : GXThemeResponsiveRuleResourceResolverBase, IReadOnlyResolver
	{
		public bool
		IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeResponsiveRuleRuleNameResolver : GXThemeResponsiveRuleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Checks null first with Compare, then the empty string with TypedCompare. A value
		/// matching either check returns false. A value matching neither, such as a non-empty name,
		/// returns true.
		/// </summary>
		public bool
		IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeResponsiveRuleRuleContentResolver : GXThemeResponsiveRuleResourceResolverBase, IReadOnlyResolver, IValidResolver
	{
		public bool
		IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		/// <summary>
		/// Applies the same two checks as the RuleName resolver, although IsReadOnly reports this
		/// property as read-only for any property bag.
		/// </summary>
		public bool
		IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeResponsiveRuleRuleMaxWidthResolver : GXThemeResponsiveRuleResourceResolverBase
	{
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeResponsiveRuleRuleMinWidthResolver : GXThemeResponsiveRuleResourceResolverBase
	{
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
	internal sealed class 
	GXThemeResponsiveRuleRuleCustomConditionResolver : GXThemeResponsiveRuleResourceResolverBase
	{
		public string[]
		GetDependencies()
		{
			return null;
		}
	}
}
