/*
 * Supplies resolver classes for four popup theme style properties, all built on a base that lazily
 * creates one ResourceManager. The name resolver rejects null or empty values, and the CanRename
 * and ResponsiveRuleId resolvers return fixed defaults.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// This base class is shared by the theme style resolvers below. It gives each of them a
	/// ResourceManager for the "Jalnora.Elderen.Resolvers.Resources" resources.
	/// </summary>
	internal class PopupClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager GetResourceManager()
		{
			// Created on the first call and then kept in a static field, so every subclass shares
			// one instance.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	internal sealed class PopupClassThemeStyleThemeStyleNameResolver : PopupClassThemeStyleResourceResolverBase, IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The value is invalid when it compares equal to null, or by typed comparison equal to
			// the empty string; anything else is valid.
			if (Compare(propertyBag, value, null) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, value, "") == 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// ThemeStyleCanRename is the one property this resolver lists as a dependency.
		/// </summary>
		private static string[] m_dependencies = new string[] { "ThemeStyleCanRename" };
		public string[] GetDependencies() => m_dependencies;
	}

	internal sealed class PopupClassThemeStyleThemeStyleDescriptionResolver : PopupClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies() => m_dependencies;
	}

	internal sealed class PopupClassThemeStyleThemeStyleCanRenameResolver : PopupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returning true signals that a default was supplied; the value supplied is always
			// true.
			value = true;
			return true;
		}
		public string[] GetDependencies() => null;
	}

	internal sealed class PopupClassThemeStyleResponsiveRuleIdResolver : PopupClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies() => null;
	}
}
