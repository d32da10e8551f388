/*
 * Supplies the per-property resolvers for the RPT_PRINTB element and the factory that maps
 * property names to them. Each resolver answers fixed questions: a default through
 * IDefaultResolver, visibility through IVisibleResolver, and the properties it reads through
 * GetDependencies. The factory constructor fills its tables once, keyed by the property names the
 * print-block loader uses, and sets a context resolver with its own dependency list. Of the
 * property resolvers, only the width resolver reads the property bag, and it reads RPT_TEXT_MODE.
 */
namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 162 // Disable warnings about unreachable code

	using System.Reflection;
	using System.Resources;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	/// <summary>
	/// Common base for the print-block resolvers, giving each of them access to one shared resource
	/// manager.
	/// </summary>
	internal class RPT_PRINTBResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

		#region IResourceManagerResolver Members

		/// <summary>
		/// Static on the base class, so every subclass instance shares one ResourceManager; it
		/// stays null until the first GetResourceManager call.
		/// </summary>
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			// Created lazily on the first call, using the assembly of the resolver's runtime type;
			// later calls return that same object.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

	internal sealed class RPT_PRINTBRPT_TEXT_MODEResolver : RPT_PRINTBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returning true signals that a default exists; false matches the loader's
			// DefaultValue for text mode.
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Returns false whatever the bag holds; every IsVisible in this file returns false in
			// the same way.
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			// Null means no dependencies; among the property resolvers here, only the width
			// resolver returns a list.
			return null;
		}

		#endregion

	}

	/// <summary>
	/// Implements neither IDefaultResolver nor IVisibleResolver, so the name gets no default or
	/// visibility rule from this class.
	/// </summary>
	internal sealed class RPT_PRINTBRPT_INTERNAL_NAMEResolver : RPT_PRINTBResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}

	internal sealed class RPT_PRINTBRPT_IDResolver : RPT_PRINTBResourceResolverBase, IDefaultResolver, IVisibleResolver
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

	internal sealed class RPT_PRINTBRPT_VISIBLEResolver : RPT_PRINTBResourceResolverBase, IDefaultResolver, IVisibleResolver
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

	internal sealed class RPT_PRINTBRPT_TEXTResolver : RPT_PRINTBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Text";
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

	internal sealed class RPT_PRINTBRPT_XResolver : RPT_PRINTBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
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

	internal sealed class RPT_PRINTBRPT_YResolver : RPT_PRINTBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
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

	internal sealed class RPT_PRINTBRPT_WIDTHResolver : RPT_PRINTBResourceResolverBase, IDefaultResolver, IVisibleResolver
	{

		#region IDefaultResolver Members

		/// <summary>
		/// Names RPT_TEXT_MODE because GetDefaultValue reads that property; GetDependencies returns
		/// this same array on each call.
		/// </summary>
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// If TypedCompare returns 0 for RPT_TEXT_MODE against true, the value is 10 and the
			// method returns true; otherwise the value is 100 but the method returns false.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0 )
			{
				value = 10;
				return true;
			}
				value = 100;
			return false;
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
			return m_dependencies;
		}

		#endregion

	}

	/// <summary>
	/// Has no IDefaultResolver, matching the loader, which sets no height default.
	/// </summary>
	internal sealed class RPT_PRINTBRPT_HEIGHTResolver : RPT_PRINTBResourceResolverBase
	{

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}

	public sealed class RPT_PRINTBPropertyResolverFactory : ResolverFactoryBase
	{

		/// <summary>
		/// Fills the basic resolver table with one resolver per print-block property, keyed by the
		/// names the loader uses, then sets the context resolver last.
		/// </summary>
		public RPT_PRINTBPropertyResolverFactory()
		{
			m_BasicResolvers.Add("RPT_TEXT_MODE", new RPT_PRINTBRPT_TEXT_MODEResolver());
			// RPT_INTERNAL_NAME is the only property that also gets an entry in the custom
			// read-only table, alongside its basic resolver below.
			m_CustomReadOnlyResolver.Add("RPT_INTERNAL_NAME", new RptNameReadonlyResolver());
			m_BasicResolvers.Add("RPT_INTERNAL_NAME", new RPT_PRINTBRPT_INTERNAL_NAMEResolver());
			m_BasicResolvers.Add("RPT_ID", new RPT_PRINTBRPT_IDResolver());
			m_BasicResolvers.Add("RPT_VISIBLE", new RPT_PRINTBRPT_VISIBLEResolver());
			m_BasicResolvers.Add("RPT_TEXT", new RPT_PRINTBRPT_TEXTResolver());
			m_BasicResolvers.Add("RPT_X", new RPT_PRINTBRPT_XResolver());
			m_BasicResolvers.Add("RPT_Y", new RPT_PRINTBRPT_YResolver());
			m_BasicResolvers.Add("RPT_WIDTH", new RPT_PRINTBRPT_WIDTHResolver());
			m_BasicResolvers.Add("RPT_HEIGHT", new RPT_PRINTBRPT_HEIGHTResolver());
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		/// <summary>
		/// Context resolver whose shown member only reports a fixed list of property names; the
		/// list includes RPT_TEXT_MODE, which the width resolver also reads.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			/// <summary>
			/// Instance field built once per context resolver object; GetDependencies hands back
			/// this same array on each call, so callers all share one array.
			/// </summary>
			private string[] m_Dependencies = new string[]{
			"UserMode",
			"OBJ_TYPE",
			"HAS_DOMAIN",
			"OBJ_DATATYPE",
			"VarDimsProtected",
			"AttEditReadonly",
			"ColReadOnly",
			"FormType",
			"idATTISFORMULA",
			"AttType",
			"idIsSDControl",
			"ControlType",
			"AutoResize",
			"IsUserControlWithDynamicValues",
			"DataSourceFrom",
			"DataSourceFromEdit",
			"EditAutocomplete",
			"InputType",
			"IsUserControl",
			"BackColorStyle",
			"ReadOnly",
			"RPT_TEXT_MODE"};
		}
	}
}
