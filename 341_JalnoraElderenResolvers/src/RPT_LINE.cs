/*
 * Decides, for each property of a line element in the "RPT_LINE" group, its default, visibility,
 * read-only state, validity and allowed values, and builds the factory that maps property names to
 * those resolvers. Each resolver reads other values from the property bag, mainly RPT_TEXT_MODE
 * and RPT_LINEDIRECTION, and returns the names it reads from GetDependencies; resolvers that read
 * nothing return null. The factory constructor fills its resolver tables by property name and
 * attaches a context resolver whose dependency list includes AttType and RPT_TEXT_MODE. All
 * resolvers share one lazily created ResourceManager through their common base class.
 */
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	#region Prop Resolver class

	#region Resource Base Resolver

	/// <summary>
	/// Common base for every resolver here; on top of ResolverBase it only adds access to the
	/// "Jalnora.Elderen.Resolvers.Resources" resources.
	/// </summary>
	internal class RPT_LINEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static in the base class, so one manager is shared by all derived resolver types.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			// Created on the first request and reused afterwards; this.GetType().Assembly is the
			// concrete resolver's assembly, which for every type here is the one containing this
			// code.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			
			return m_ResourceManager;
		}
	}
	#endregion

	#region ResolverDefaultValueValid
	#region RPT_TEXT_MODE
	/// <summary>
	/// Text mode defaults to false, and IsVisible always returns false, so the flag is never shown,
	/// even though other resolvers change their behaviour based on it.
	/// </summary>
	internal sealed class RPT_LINERPT_TEXT_MODEResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies ()
		{
			return null;
		}
		#endregion


	}
	#endregion
	#region RPT_INTERNAL_NAME
	/// <summary>
	/// Supplies no default, visibility or validity of its own; the factory pairs this key with
	/// RptNameReadonlyResolver for the read-only decision.
	/// </summary>
	internal sealed class RPT_LINERPT_INTERNAL_NAMEResolver : RPT_LINEResourceResolverBase
	{
		#region IResolver Members

		public string[] GetDependencies ()
		{
			return null;
		}
		#endregion


	}
	#endregion
	#region RPT_ID
	/// <summary>
	/// The default is 1 and IsVisible always returns false.
	/// </summary>
	internal sealed class RPT_LINERPT_IDResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies ()
		{
			return null;
		}
		#endregion


	}
	#endregion
	#region RPT_VISIBLE
	/// <summary>
	/// The default is true and IsVisible always returns false.
	/// </summary>
	internal sealed class RPT_LINERPT_VISIBLEResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies ()
		{
			return null;
		}
		#endregion


	}
	#endregion
	#region RPT_X
	/// <summary>
	/// Both position resolvers default to 0 and read no other property.
	/// </summary>
	internal sealed class RPT_LINERPT_XResolver : RPT_LINEResourceResolverBase, IDefaultResolver
	{
		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public string[] GetDependencies ()
		{
			return null;
		}
		#endregion


	}
	#endregion
	#region RPT_Y
	internal sealed class RPT_LINERPT_YResolver : RPT_LINEResourceResolverBase, IDefaultResolver
	{
		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public string[] GetDependencies ()
		{
			return null;
		}
		#endregion


	}
	#endregion
	#region RPT_WIDTH
	/// <summary>
	/// Width takes its default from text mode and its read-only and visible state from the line
	/// direction; the factory also registers RptLineWidthDefaultResolver for this key.
	/// </summary>
	internal sealed class RPT_LINERPT_WIDTHResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region Fields

		/// <summary>
		/// Lists both bag values read below: text mode for the default, and direction for the
		/// read-only and visibility checks.
		/// </summary>
		private static string[] m_dependencies = new string[] {"RPT_TEXT_MODE", "RPT_LINEDIRECTION"};

		#endregion



		#region IResolver Members

		/// <summary>
		/// If text mode compares equal to true (result 0), the value is 10 and the method returns
		/// true. Any other value yields 100 but returns false, so the two branches report
		/// differently through the return value.
		/// </summary>
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			if (this.TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) //text mode
			{
				value = 10;
				return true;
			}
			value = 100;
			return false;
		}

		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			// With direction "Vertical", width is read-only and hidden; with "Horizontal" or any
			// other value it is editable and shown. Height uses the opposite test.
			if (this.Compare(propertyBag, "RPT_LINEDIRECTION", "Vertical") == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (this.Compare(propertyBag, "RPT_LINEDIRECTION", "Vertical") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion


	}
	#endregion
	#region RPT_HEIGHT
	/// <summary>
	/// Height has no default resolver here; the factory registers RptLineHeightDefaultResolver
	/// instead. Because the direction defaults to "Horizontal", a new line starts with height
	/// read-only and hidden while width is shown.
	/// </summary>
	internal sealed class RPT_LINERPT_HEIGHTResolver : RPT_LINEResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		#region Fields

		private static string[] m_dependencies = new string[] {"RPT_LINEDIRECTION"};

		#endregion



		#region IResolver Members

		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			if (this.Compare(propertyBag, "RPT_LINEDIRECTION", "Horizontal") == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (this.Compare(propertyBag, "RPT_LINEDIRECTION", "Horizontal") == 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion


	}
	#endregion
	#region RPT_FORECOLOR
	/// <summary>
	/// The colour defaults to Black. In text mode it is read-only and hidden; otherwise it is
	/// editable and shown.
	/// </summary>
	internal sealed class RPT_LINERPT_FORECOLORResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region Fields

		private static string[] m_dependencies = new string[] {"RPT_TEXT_MODE"};

		#endregion



		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			// A new ColorConverter parses the name "Black" into a Color on each call, using
			// invariant culture.
			value = new ColorConverter().ConvertFromInvariantString("Black");
			return true;
		}

		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) //text mode
			{
				return true;
			}
			return false;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) //text mode
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion


	}
	#endregion
	#region RPT_LINEDIRECTION
	/// <summary>
	/// Direction defaults to "Horizontal"; the width and height resolvers read this value.
	/// </summary>
	internal sealed class RPT_LINERPT_LINEDIRECTIONResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IValidResolver
	{
		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = "Horizontal";
			return true;
		}

		public string[] GetDependencies ()
		{
			return null;
		}
		#endregion


		#region IValidResolver Members

		/// <summary>
		/// Only "Slant" and "BackSlant" are rejected; "Horizontal", "Vertical" and any other value
		/// pass. Here Compare receives the candidate value itself rather than a property name.
		/// </summary>
		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			if (this.Compare(propertyBag, value, "Slant") == 0)
			{
				return false;
			}
			if (this.Compare(propertyBag, value, "BackSlant") == 0)
			{
				return false;
			}
			return true;
		}
		#endregion
	}
	#endregion
	#region RPT_LINEWIDTH
	/// <summary>
	/// Line width defaults to 1 and, like the colour, is read-only and hidden in text mode.
	/// </summary>
	internal sealed class RPT_LINERPT_LINEWIDTHResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region Fields

		private static string[] m_dependencies = new string[] {"RPT_TEXT_MODE"};

		#endregion



		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = 1;
			return true;
		}


		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) //text mode
			{
				return true;
			}
			return false;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) //text mode
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion


	}
	#endregion
	#region RPT_STYLE_LINE
	internal sealed class RPT_LINERPT_STYLE_LINEResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region Fields

		/// <summary>
		/// Pairs integer codes with names; the codes skip 1, so only these five pairs can be looked
		/// up, and the default 0 maps to "Solid".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(0, "Solid"),
			new ValuesItem(2, "Dotted"),
			new ValuesItem(3, "Dashed"),
			new ValuesItem(4, "LongDashed"),
			new ValuesItem(5, "LongDotDashed"),
		}; 
		#endregion



		#region Public Methods

		/// <summary>
		/// Both lookups go through base-class helpers over the same table, so names and codes
		/// outside it are handled by those helpers.
		/// </summary>
		public object GetValueFromName (string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue (object value)
		{
			return this.GetName(m_values, value);
		}
		#endregion


		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public string[] GetDependencies ()
		{
			return null;
		}

		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			return m_values;
		}

		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}
		#endregion
	}
	#endregion
	#region RPT_ALIGNMENT
	/// <summary>
	/// Alignment defaults to "TopLeft" and is read-only in text mode.
	/// </summary>
	internal sealed class RPT_LINERPT_ALIGNMENTResolver : RPT_LINEResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		#region Fields

		private static string[] m_dependencies = new string[] {"RPT_TEXT_MODE"};

		#endregion



		#region IResolver Members

		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = "TopLeft";
			return true;
		}

		public bool IsReadOnly (IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) //text mode
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Every path returns false, so the property stays hidden whatever AttType or text mode
		/// hold. AttType is read from the context, not the bag, which is why it is missing from
		/// m_dependencies.
		/// </summary>
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "AttType", (int)AttType.Picture) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0) //text mode
			{
				return false;
			}
			return false;
		}

		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
		#endregion


	}
	#endregion
	

	#endregion

	#endregion

	#region Resolver Factory Class
	/// <summary>
	/// The tables it fills are keyed by the same names the property definitions use, so a key here
	/// must match the property name exactly.
	/// </summary>
	public sealed class RPT_LINEPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructors

		public RPT_LINEPropertyResolverFactory ()
		{
			m_BasicResolvers.Add("RPT_TEXT_MODE", new RPT_LINERPT_TEXT_MODEResolver());
			// RPT_INTERNAL_NAME, RPT_WIDTH and RPT_HEIGHT each get an entry in a custom table in
			// addition to their basic resolver.
			m_CustomReadOnlyResolver.Add("RPT_INTERNAL_NAME", new RptNameReadonlyResolver());
			m_BasicResolvers.Add("RPT_INTERNAL_NAME", new RPT_LINERPT_INTERNAL_NAMEResolver());
			m_BasicResolvers.Add("RPT_ID", new RPT_LINERPT_IDResolver());
			m_BasicResolvers.Add("RPT_VISIBLE", new RPT_LINERPT_VISIBLEResolver());
			m_BasicResolvers.Add("RPT_X", new RPT_LINERPT_XResolver());
			m_BasicResolvers.Add("RPT_Y", new RPT_LINERPT_YResolver());
			m_BasicResolvers.Add("RPT_WIDTH", new RPT_LINERPT_WIDTHResolver());
			m_CustomDefaultResolver.Add("RPT_WIDTH", new RptLineWidthDefaultResolver());
			m_BasicResolvers.Add("RPT_HEIGHT", new RPT_LINERPT_HEIGHTResolver());
			m_CustomDefaultResolver.Add("RPT_HEIGHT", new RptLineHeightDefaultResolver());
			m_BasicResolvers.Add("RPT_FORECOLOR", new RPT_LINERPT_FORECOLORResolver());
			m_BasicResolvers.Add("RPT_LINEDIRECTION", new RPT_LINERPT_LINEDIRECTIONResolver());
			m_BasicResolvers.Add("RPT_LINEWIDTH", new RPT_LINERPT_LINEWIDTHResolver());
			m_BasicResolvers.Add("RPT_STYLE_LINE", new RPT_LINERPT_STYLE_LINEResolver());
			m_BasicResolvers.Add("RPT_ALIGNMENT", new RPT_LINERPT_ALIGNMENTResolver());
			// The context resolver is a private nested type, so only this factory can create one.
			m_ContextResolver = new TXT_CONTROLContextResolver();
		}
		#endregion


		#region Nested Classes

		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			#region Fields

			/// <summary>
			/// Names the context values this resolver depends on; AttType and RPT_TEXT_MODE are
			/// among them, and the alignment and text-mode checks above read both.
			/// </summary>
			private string[] m_Dependencies = new string[] {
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
		
			#endregion


			#region IContextResolver Members

			public override string[] GetDependencies ()
			{
				return m_Dependencies;
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
