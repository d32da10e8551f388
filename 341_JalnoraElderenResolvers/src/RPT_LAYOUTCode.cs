/*
 * Supplies the resolvers for a report layout's properties and the factory that maps property names
 * to them. Every resolver derives from a base that lazily creates one ResourceManager, shared by
 * all of them. Each resolver answers only the questions its interfaces cover: fixed defaults,
 * value lists for paper size and orientation, and read-only and visible state for the two fonts,
 * which both follow RPT_TEXT_MODE. The factory constructor registers these alongside common custom
 * default, read-only and after-set resolvers, and finishes by creating the context resolver.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.Layout;

using Jalnora.Architecture.Common.Collections;


using Resources = Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal class RPT_LAYOUTResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static in a non-generic base, so one manager is shared by every derived resolver.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;
		public System.Resources.ResourceManager GetResourceManager()
		{
			// The first call creates the manager and later calls reuse it; the lookup uses the
			// assembly of the runtime type, which here is always this assembly.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
            return m_ResourceManager;
		}
    }

	/// <summary>
	/// Defaults RPT_TEXT_MODE to false and reports it as never visible; GetDependencies returns
	/// null rather than a list.
	/// </summary>
	internal sealed class RPT_LAYOUTRPT_TEXT_MODEResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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

	internal sealed class RPT_LAYOUTRPT_PAPER_SIZEResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// GetValues yields entries in this order, Custom first; the numbers are not sorted.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(256, "Custom"),
			new ValuesItem(1, "Letter"),
			new ValuesItem(5, "Legal"),
			new ValuesItem(7, "Executive"),
			new ValuesItem(8, "A3"),
			new ValuesItem(9, "A4"),
			new ValuesItem(11, "A5"),
			new ValuesItem(19, "Envelope #9"),
			new ValuesItem(20, "Envelope #10"),
			new ValuesItem(27, "Envelope DL"),
			new ValuesItem(28, "Envelope C5"),
			new ValuesItem(34, "Envelope B5"),
			new ValuesItem(37, "Envelope Monarch"),
			new ValuesItem(12, "B4"),
			new ValuesItem(13, "B5")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// 256 is the value paired with Custom in the table above.
			value = 256;
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>
		/// Both conversions go through base-class helpers over the same table, so a new table entry
		/// is usable by name and by value.
		/// </summary>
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
			return null;
		}
	}

	internal sealed class RPT_LAYOUTRPT_PAPER_ORIENTATIONResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(0, "Portrait"),
			new ValuesItem(1, "Landscape")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// 0 is the value paired with Portrait in the table above.
			value = 0;
			return true;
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
			return null;
		}
	}

	internal sealed class RPT_LAYOUTRPT_PAPER_WIDTHResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A fixed width default; the factory also registers a custom default resolver for
			// RPT_PAPER_WIDTH.
			value = 827;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LAYOUTRPT_PAPER_HEIGHTResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A fixed height default; the factory also registers a custom default resolver for
			// RPT_PAPER_HEIGHT.
			value = 1169;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LAYOUTRPT_RIGHT_MARGINResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The right margin defaults to 0 and has no custom resolver in the factory.
			value = 0;
			return true;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_LAYOUTRPT_ATT_FONTResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// Names RPT_TEXT_MODE, the one property IsReadOnly and IsVisible read.
		/// </summary>
		static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Microsoft Sans Serif,8";
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// When TypedCompare returns 0 for RPT_TEXT_MODE against true, the font is read-only;
			// any other result leaves it editable.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The exact mirror of IsReadOnly: with RPT_TEXT_MODE matching true, the font is both
			// read-only and hidden; otherwise it is editable and shown.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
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

	/// <summary>
	/// Same default, dependency and text-mode rules as the attribute font resolver above.
	/// </summary>
	internal sealed class RPT_LAYOUTRPT_TXT_FONTResolver : RPT_LAYOUTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Microsoft Sans Serif,8";
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				return true;
			}
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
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

	public sealed class RPT_LAYOUTPropertyResolverFactory : Jalnora.Elderen.Common.Resolvers.ResolverFactoryBase
	{
		public RPT_LAYOUTPropertyResolverFactory()
		{
			// Custom Default Resolver Handlers
			// Custom Read Only Resolver Handlers

			// After Set Handlers resolver
			this.m_AfterSetHandlersResolver.Add("RPT_PAPER_SIZE", new Jalnora.Elderen.Common.Resolvers.Handlers.PaperSizeAfterSetValueHandler());
			
			// Basic Property Resolvers
			this.m_BasicResolvers.Add("RPT_TEXT_MODE", new RPT_LAYOUTRPT_TEXT_MODEResolver());
			this.m_BasicResolvers.Add("RPT_PAPER_SIZE", new RPT_LAYOUTRPT_PAPER_SIZEResolver());
			this.m_BasicResolvers.Add("RPT_PAPER_ORIENTATION", new RPT_LAYOUTRPT_PAPER_ORIENTATIONResolver());
			// Width has a custom default and a custom read-only resolver on top of the basic
			// resolver's fixed default.
			this.m_CustomDefaultResolver.Add("RPT_PAPER_WIDTH", new Jalnora.Elderen.Common.Resolvers.PaperWidthDefaultResolver());
			this.m_CustomReadOnlyResolver.Add("RPT_PAPER_WIDTH", new Jalnora.Elderen.Common.Resolvers.IsPaperCustomReadonlyResolver());
			this.m_BasicResolvers.Add("RPT_PAPER_WIDTH", new RPT_LAYOUTRPT_PAPER_WIDTHResolver());
			this.m_CustomDefaultResolver.Add("RPT_PAPER_HEIGHT", new Jalnora.Elderen.Common.Resolvers.PaperHeightDefaultResolver());
			// Fetches the read-only resolver registered for width, so both paper dimensions share
			// one instance; this lookup needs that width entry to have been added first.
			this.m_CustomReadOnlyResolver.Add("RPT_PAPER_HEIGHT", this.m_CustomReadOnlyResolver["RPT_PAPER_WIDTH"]);
			this.m_BasicResolvers.Add("RPT_PAPER_HEIGHT", new RPT_LAYOUTRPT_PAPER_HEIGHTResolver());
			this.m_BasicResolvers.Add("RPT_RIGHT_MARGIN", new RPT_LAYOUTRPT_RIGHT_MARGINResolver());
			this.m_BasicResolvers.Add("RPT_ATT_FONT", new RPT_LAYOUTRPT_ATT_FONTResolver());
			// Both font properties get custom defaults beside the fixed font string their basic
			// resolvers return.
			this.m_CustomDefaultResolver.Add("RPT_ATT_FONT", new Jalnora.Elderen.Common.Resolvers.RptAttFontDefaultResolver());
			this.m_BasicResolvers.Add("RPT_TXT_FONT", new RPT_LAYOUTRPT_TXT_FONTResolver());
			this.m_CustomDefaultResolver.Add("RPT_TXT_FONT", new Jalnora.Elderen.Common.Resolvers.RptTxtFontDefaultResolver());


			// Created after every table is filled, as in the label factory.
			m_ContextResolver = new RPT_LAYOUTPropertyResolverFactory.TXT_CONTROLContextResolver();
		}



		private class TXT_CONTROLContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

			/// <summary>
			/// Identical to the label factory's list, ending with RPT_TEXT_MODE.
			/// </summary>
			private string[] m_Dependencies = 
					new string[]
					{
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
"RPT_TEXT_MODE", 
					};
		}
	}
}
