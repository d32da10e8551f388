/*
 * Defines the property resolvers for a report attribute control and the factory that registers
 * them by property name. Each nested resolver answers some of these questions from the current
 * property bag: default value, read-only state, visibility and allowed values. Each one also
 * reports, through GetDependencies, the property names those answers read. The factory constructor
 * fills the base class's basic, default, valid, read-only, visible and after-set maps, and then
 * installs a context resolver that has its own dependency list.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolver for RPT_FONT. It supplies a fixed default and makes the property read-only and
	/// hidden whenever TypedCompare of RPT_TEXT_MODE against true returns 0.
	/// </summary>
	internal sealed class RPT_ATTRPT_FONTResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is one comma-separated string, not a structured font object.
			value = "Microsoft Sans Serif,8";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// IsReadOnly and IsVisible test the same condition with opposite results. When the
			// test returns 0 the property is read-only and invisible; any other result leaves it
			// editable and visible.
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

		/// <summary>
		/// RPT_TEXT_MODE is the only property that IsReadOnly and IsVisible read. Any new property
		/// those methods consult belongs in this list too.
		/// </summary>
		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public RPT_ATTRPT_FONTResolver()
		{
		}
	}
	/// <summary>
	/// Resolver for GxFormat. It hides the property for four AttType codes and offers a fixed list
	/// of four format choices.
	/// </summary>
	internal sealed class RPT_ATTGxFormatResolver : RPT_ATTResourceResolverBase, IVisibleResolver, IResolver, IValuesResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Each test returns false on the first AttType code that TypedCompare matches. For
			// example, an AttType of 92 passes the 45 and 93 tests and is hidden at the third
			// test. Any code not listed leaves the property visible.
			if (TypedCompare(propertyBag, "AttType", 45) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "AttType", 112) == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// GetValueFromName and GetNameFromValue both pass the same m_values table to the base
		/// helpers, so lookups in either direction use one set of pairs.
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
			return m_dependencies;
		}

		/// <summary>
		/// Stored values 0 to 3 pair with display names. GetValues, GetValueFromName and
		/// GetNameFromValue all share this one static array, so editing an entry changes all three.
		/// </summary>
		private static ValuesItem[] m_values = {
	new ValuesItem(0, "Text"), new ValuesItem(1, "HTML"), new ValuesItem(2, "Raw HTML"),
	new ValuesItem(3, "Text with meaningful spaces")
};
		/// <summary>
		/// AttID is listed as a dependency even though IsVisible reads only AttType.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttID", "AttType" };

		public RPT_ATTGxFormatResolver()
		{
		}
	}
	/// <summary>
	/// Resolver for RPT_WORDWRAP. It defaults to false and follows the same RPT_TEXT_MODE rule as
	/// the font resolver: read-only and hidden when the comparison returns 0.
	/// </summary>
	internal sealed class RPT_ATTRPT_WORDWRAPResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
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

		/// <summary>
		/// Mirrors IsReadOnly above, so the property is hidden in exactly the cases where it is
		/// locked.
		/// </summary>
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

		private static string[] m_dependencies = new string[] { "RPT_TEXT_MODE" };

		public RPT_ATTRPT_WORDWRAPResolver()
		{
		}
	}
	/// <summary>
	/// Read-only and hidden regardless of the property bag. Because no answer depends on another
	/// property, GetDependencies returns null rather than an array.
	/// </summary>
	internal sealed class RPT_ATTAttEditNameProtectedResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
	/// <summary>
	/// Same fixed pattern as AttEditNameProtected: always read-only, always hidden, and null
	/// dependencies.
	/// </summary>
	internal sealed class RPT_ATTIsStandardVariableResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
	/// <summary>
	/// Hidden, with a default of false. Unlike its neighbours, it does not implement
	/// IReadOnlyResolver, so it gives no read-only answer of its own.
	/// </summary>
	internal sealed class RPT_ATTidIsAutoDefinedVariableResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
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
	/// <summary>
	/// Always read-only and hidden, with null dependencies.
	/// </summary>
	internal sealed class RPT_ATTAttEditDisableArraysResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
	/// <summary>
	/// Always read-only and hidden, with null dependencies.
	/// </summary>
	internal sealed class RPT_ATTAttEditNewVariableResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
	/// <summary>
	/// Always read-only and hidden, with null dependencies.
	/// </summary>
	internal sealed class RPT_ATTAttEditDontAssignResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
	/// <summary>
	/// Maps each report-attribute property name to its resolvers. The base class holds the maps,
	/// and this constructor fills them once per factory instance.
	/// </summary>
	public sealed class RPT_ATTPropertyResolverFactory : ResolverFactoryBase
	{
		public RPT_ATTPropertyResolverFactory()
		{
			this.m_BasicResolvers.Add("RPT_TEXT_MODE", new RPT_ATTRPT_TEXT_MODEResolver());
			this.m_BasicResolvers.Add("RPT_INTERNAL_NAME", new RPT_ATTRPT_INTERNAL_NAMEResolver());
			// This read-only resolver instance is later looked up by key and shared with AttID.
			this.m_CustomReadOnlyResolver.Add("RPT_INTERNAL_NAME", new RptNameReadonlyResolver());
			
			this.m_BasicResolvers.Add("RPT_ID", new RPT_ATTRPT_IDResolver());
			this.m_BasicResolvers.Add("RPT_VISIBLE", new RPT_ATTRPT_VISIBLEResolver());
			this.m_BasicResolvers.Add("ControlName", new RPT_ATTControlNameResolver());
			this.m_CustomValidResolver.Add("ControlName", new ControlNameValidResolver());
			this.m_CustomDefaultResolver.Add("ControlName", new OBJ_CTRL_NAME_DefaultResolver());
			this.m_CustomVisibleResolver.Add("ControlName", new ControlName_RPT_ATT_VisibleResolver());
			this.m_BasicResolvers.Add("AttID", new RPT_ATTAttIDResolver());
			// This line reads the entry registered under RPT_INTERNAL_NAME, so it must stay after
			// that Add. Afterwards both properties share one resolver object.
			this.m_CustomReadOnlyResolver.Add("AttID", this.m_CustomReadOnlyResolver["RPT_INTERNAL_NAME"]);
			// For AttType, GxObjClass and several others, the custom default resolver sits beside
			// the basic resolver under the same key.
			this.m_CustomDefaultResolver.Add("AttType", new EXT_ATT_TYPE_DefaultResolver());
			this.m_BasicResolvers.Add("AttType", new RPT_ATTAttTypeResolver());
			this.m_CustomDefaultResolver.Add("BaseAttType", new BaseAttTypeDefaultResolver());
			this.m_BasicResolvers.Add("BaseAttType", new RPT_ATTBaseAttTypeResolver());
			this.m_CustomDefaultResolver.Add("PROP_EXT_BASE_ATT_COLLECTION", new BaseAttCollectionDefaultResolver());
			this.m_BasicResolvers.Add("PROP_EXT_BASE_ATT_COLLECTION", new RPT_ATTPROP_EXT_BASE_ATT_COLLECTIONResolver());
			
			this.m_BasicResolvers.Add("AttName", new RPT_ATTAttNameResolver());
			this.m_BasicResolvers.Add("FieldSpecName", new RPT_ATTFieldSpecNameResolver());
			this.m_BasicResolvers.Add("AttDateFormat", new RPT_ATTAttDateFormatResolver());
			
			this.m_CustomDefaultResolver.Add("GxObjClass", new ObjClsDefaultResolver());
			this.m_BasicResolvers.Add("GxObjClass", new RPT_ATTGxObjClassResolver());
			
			this.m_CustomDefaultResolver.Add("isVariable", new IsVariableDefaultResolver());
			this.m_BasicResolvers.Add("isVariable", new RPT_ATTisVariableResolver());
			
			this.m_CustomDefaultResolver.Add("isAttribute", new IsAttributeDefaultResolver());
			this.m_BasicResolvers.Add("isAttribute", new RPT_ATTisAttributeResolver());
			
			this.m_CustomDefaultResolver.Add("ColCount", new RptCOL_COUNTDefaultResolver());
			this.m_BasicResolvers.Add("ColCount", new RPT_ATTColCountResolver());
			
			this.m_BasicResolvers.Add("ControlType", new RPT_ATTControlTypeResolver());
			this.m_CustomDefaultResolver.Add("ControlType", new RptControlTypeDefaultResolver());
			this.m_CustomValidResolver.Add("ControlType", new ControlTypeValidResolver());
			
			this.m_CustomDefaultResolver.Add("IsEnumerated", new IsEnumeratedDefaultResolver());
			this.m_BasicResolvers.Add("IsEnumerated", new RPT_ATTIsEnumeratedResolver());
			this.m_BasicResolvers.Add("IDEnumDefinedValues", new RPT_ATTIDEnumDefinedValuesResolver());
			this.m_CustomValidResolver.Add("IDEnumDefinedValues", new EnumValuesValidResolver());
			this.m_CustomDefaultResolver.Add("IDEnumDefinedValues", new EnumValuesDefaultResolver());
			// IDEnumDefinedValues is the only property here that gets an after-set handler, in
			// addition to its valid and default resolvers.
			this.m_AfterSetHandlersResolver.Add("IDEnumDefinedValues", new EnumValuesAfterSetHandler());
			
			this.m_BasicResolvers.Add("RowIndex", new RPT_ATTRowIndexResolver());
			this.m_BasicResolvers.Add("ColIndex", new RPT_ATTColIndexResolver());
			this.m_BasicResolvers.Add("FieldSpecifier", new RPT_ATTFieldSpecifierResolver());
			
			this.m_BasicResolvers.Add("AttNumDim", new RPT_ATTAttNumDimResolver());
			this.m_CustomDefaultResolver.Add("AttNumDim", new DimensionsDefaultResolver());
			
			this.m_BasicResolvers.Add("AttCollection", new RPT_ATTAttCollectionResolver());
			this.m_CustomDefaultResolver.Add("AttCollection", new AttCollectionDefaultResolver());
			this.m_CustomValidResolver.Add("AttCollection", new AttCollectionValidResolver());
			// AttCollection is one of two properties with its own custom read-only resolver
			// instance; the other is RPT_INTERNAL_NAME, whose instance AttID reuses.
			this.m_CustomReadOnlyResolver.Add("AttCollection", new AttCollectionReadonlyResolver());
			
			this.m_BasicResolvers.Add("RPT_TEXT", new RPT_ATTRPT_TEXTResolver());
			this.m_BasicResolvers.Add("RPT_X", new RPT_ATTRPT_XResolver());
			this.m_BasicResolvers.Add("RPT_Y", new RPT_ATTRPT_YResolver());
			
			this.m_BasicResolvers.Add("RPT_WIDTH", new RPT_ATTRPT_WIDTHResolver());
			this.m_CustomDefaultResolver.Add("RPT_WIDTH", new RptAttWidthDefaultResolver());
			
			this.m_CustomDefaultResolver.Add("RPT_HEIGHT", new RptAttHeightDefaultResolver());
			this.m_BasicResolvers.Add("RPT_HEIGHT", new RPT_ATTRPT_HEIGHTResolver());
			
			this.m_BasicResolvers.Add("RPT_FORECOLOR", new RPT_ATTRPT_FORECOLORResolver());
			this.m_BasicResolvers.Add("RPT_BACKCOLOR", new RPT_ATTRPT_BACKCOLORResolver());
			this.m_BasicResolvers.Add("RPT_BORDERS", new RPT_ATTRPT_BORDERSResolver());
			
			this.m_BasicResolvers.Add("RPT_BORDERWIDTH", new RPT_ATTRPT_BORDERWIDTHResolver());
			this.m_CustomValidResolver.Add("RPT_BORDERWIDTH", new RptBorderWidthValidResolver());
			
			this.m_BasicResolvers.Add("RPT_BORDERCOLOR", new RPT_ATTRPT_BORDERCOLORResolver());
			
			this.m_BasicResolvers.Add("RPT_ALIGNMENT", new RPT_ATTRPT_ALIGNMENTResolver());
			this.m_CustomDefaultResolver.Add("RPT_ALIGNMENT", new RptAttAlignmentDefaultResolver());
			
			// RPT_FONT gets both its basic resolver, which itself implements IDefaultResolver, and
			// a separate custom default resolver under the same key.
			this.m_BasicResolvers.Add("RPT_FONT", new RPT_ATTRPT_FONTResolver());
			this.m_CustomDefaultResolver.Add("RPT_FONT", new RptFontDefaultResolver());
			
			this.m_BasicResolvers.Add("GxFormat", new RPT_ATTGxFormatResolver());
			
			this.m_BasicResolvers.Add("RPT_WORDWRAP", new RPT_ATTRPT_WORDWRAPResolver());
			
			// These six properties use the fixed resolvers defined above. Five are always
			// read-only and hidden, and idIsAutoDefinedVariable is hidden with a default of false.
			this.m_BasicResolvers.Add("AttEditNameProtected", new RPT_ATTAttEditNameProtectedResolver());
			this.m_BasicResolvers.Add("IsStandardVariable", new RPT_ATTIsStandardVariableResolver());
			this.m_BasicResolvers.Add("idIsAutoDefinedVariable", new RPT_ATTidIsAutoDefinedVariableResolver());
			this.m_BasicResolvers.Add("AttEditDisableArrays", new RPT_ATTAttEditDisableArraysResolver());
			this.m_BasicResolvers.Add("AttEditNewVariable", new RPT_ATTAttEditNewVariableResolver());
			this.m_BasicResolvers.Add("AttEditDontAssign", new RPT_ATTAttEditDontAssignResolver());
			
			// The context resolver is a single object, not keyed by property, and carries its own
			// dependency list.
			this.m_ContextResolver = new TXT_CONTROLContextResolver();
		}
		
		
		/// <summary>
		/// Overrides only GetDependencies, so all of its other behaviour comes from
		/// ContextResolverBase.
		/// </summary>
		private class TXT_CONTROLContextResolver : ContextResolverBase
		{
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}
			/// <summary>
			/// An instance field, so each context resolver holds its own array. It names 21
			/// properties, including AttType and ControlType, which also have resolvers registered
			/// above.
			/// </summary>
			private string[] m_Dependencies = new string[]{"UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly",
				                                               "FormType", "idATTISFORMULA","AttType", "idIsSDControl","ControlType", "AutoResize", "IsUserControlWithDynamicValues",
				                                               "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType",
				                                               "IsUserControl", "BackColorStyle", "ReadOnly"};
		}
	}
}
