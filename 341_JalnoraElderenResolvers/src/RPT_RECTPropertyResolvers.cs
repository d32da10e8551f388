/*
 * Supplies the per-property resolvers for the RPT_RECT element in the same shape as the
 * print-block resolvers: a base class with a lazily created shared ResourceManager and one sealed
 * resolver per property. The text mode, Id and visible resolvers also implement IVisibleResolver
 * and return false. The X, Y, width and height resolvers supply only defaults. Width and height
 * compute their defaults from RPT_TEXT_MODE and list it as their single dependency.
 */
namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 162 // Disable warnings about unreachable code

	using System.Reflection;
	using System.Resources;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	/// <summary>
	/// Separate base from the print-block one, so it holds its own static ResourceManager even
	/// though it loads the same resource name.
	/// </summary>
	internal class RPT_RECTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

		#region IResourceManagerResolver Members

		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// Created on the first call from the assembly of the runtime type, then returned
			// unchanged on later calls.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

	internal sealed class RPT_RECTRPT_TEXT_MODEResolver : RPT_RECTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Returns false whatever the bag holds, as do the Id and visible resolvers.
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
	/// Implements no default or visibility interface, so only GetDependencies is offered for the
	/// name.
	/// </summary>
	internal sealed class RPT_RECTRPT_INTERNAL_NAMEResolver : RPT_RECTResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}

	internal sealed class RPT_RECTRPT_IDResolver : RPT_RECTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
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

	internal sealed class RPT_RECTRPT_VISIBLEResolver : RPT_RECTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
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
	/// Unlike the print-block X resolver, this one implements no IVisibleResolver, so it provides
	/// only the default 0.
	/// </summary>
	internal sealed class RPT_RECTRPT_XResolver : RPT_RECTResourceResolverBase, IDefaultResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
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

	internal sealed class RPT_RECTRPT_YResolver : RPT_RECTResourceResolverBase, IDefaultResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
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

	internal sealed class RPT_RECTRPT_WIDTHResolver : RPT_RECTResourceResolverBase, IDefaultResolver
	{

		#region IDefaultResolver Members

		/// <summary>
		/// Lists RPT_TEXT_MODE because GetDefaultValue reads it.
		/// </summary>
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Same rule as the print-block width: 10 with true when the comparison against true
			// returns 0, otherwise 100 with false.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0 )
			{
				value = 10;
				return true;
			}
				value = 100;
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

	internal sealed class RPT_RECTRPT_HEIGHTResolver : RPT_RECTResourceResolverBase, IDefaultResolver
	{

		#region IDefaultResolver Members

		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Checks false first: a 0 result against false gives 30; failing that, a 0 result
			// against true gives 4.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", false) == 0 )
			{
				value = 30;
				return true;
			}
			else if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0 )
			{
				value = 4;
				return true;
			}
				// When neither comparison returns 0, the value is null and the method returns
				// false, so no height default is produced.
				value = null;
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
}
