/*
 * Describes the editable properties of a table cell element and the resolvers that supply their
 * defaults, allowed values, visibility and applicability. HTMLTBLCELLDefinitionLoader.Accept
 * builds one PropDefinition per property and binds each one to resolvers by the element key
 * "HTMLTBLCELL" and the property name. Those resolvers come from one static
 * HTMLTBLCELLPropertyResolverFactory. The factory constructor registers a basic resolver under
 * each property name, adds extra default or valid resolvers for some names, and installs a context
 * resolver. Several resolvers read the sibling property IsAbstractLayoutControl from the property
 * bag and the context value UserMode, and they list the sibling property in GetDependencies.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
	#region  "alignResolver"
		/// <summary>
		/// Offers a horizontal alignment for the cell. The shared value table also holds vertical
		/// entries, which IsValid filters out.
		/// </summary>
		internal sealed class HTMLTBLCELLalignResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			// Matches the DefaultValue "left" set on the align definition in
			// HTMLTBLCELLDefinitionLoader, so the two must be changed together.
			value=(object)@"left";
			return true;
			}
			#endregion
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{
				// A zero result from the comparison helpers counts as a match. The property is
				// hidden only when IsAbstractLayoutControl matches true and UserMode matches 1.
				// For example, IsAbstractLayoutControl true with UserMode 0 fails the second test
				// and stays visible.
				if (TypedCompare(propertyBag, "IsAbstractLayoutControl", true)==0 && TypedCompareFromContext(propertyBag, "UserMode", 1)==0)
				{
				return false;
			}
				return true;

		}
			#endregion

			#region IValidResolver Members

			/// <summary>
			/// Rejects the six vertical entries of m_values one by one and accepts anything else,
			/// including values not in the table. For example, "top" fails the second check, while
			/// "right" passes all six and returns true.
			/// </summary>
			public bool IsValid(IPropertyBag propertyBag, object value)
			{
				if (TypedCompare(propertyBag, value, @"textTop")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"top")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"middle")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"absMiddle")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"bottom")==0)
				{
				return false;
			}
				if (TypedCompare(propertyBag, value, @"absBottom")==0)
				{
				return false;
			}
				return true;

		}

			#endregion

		#region IValuesResolver Members
		/// <summary>
		/// Pairs of stored value and display name. GetValues walks them in this order, so after
		/// filtering the list offered is center, left, right.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] 
			{
				new ValuesItem("center", "Center"),
				new ValuesItem("left", "Left"),
				new ValuesItem("right", "Right"),
				new ValuesItem("textTop", "TextTop"),
				new ValuesItem("top", "Top"),
				new ValuesItem("middle", "Middle"),
				new ValuesItem("absMiddle", "AbsMiddle"),
				new ValuesItem("bottom", "Bottom"),
				new ValuesItem("absBottom", "AbsBottom"),
			};

		/// <summary>
		/// Names the sibling property that IsVisible reads. The same static array is returned on
		/// every call, so every caller shares one instance.
		/// </summary>
		static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The anonymous delegate captures propertyBag and calls IsValid for each entry, so the
			// offered list and validation always agree.
			return Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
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
			return m_dependencies;
		}

		#endregion

		}
		#endregion

	#region  "vAlignResolver"
		/// <summary>
		/// Offers a vertical alignment. It has no valid or visible resolver, so the property is
		/// always shown and its four values are never filtered.
		/// </summary>
		internal sealed class HTMLTBLCELLvAlignResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver, IValuesResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			// Matches the DefaultValue "middle" on the vAlign definition in the loader and is one
			// of the four entries in m_values.
			value=(object)@"middle";
			return true;
			}
			#endregion

		#region IValuesResolver Members
		static ValuesItem[] m_values = new ValuesItem[] 
			{
				new ValuesItem("baseline", "BaseLine"),
				new ValuesItem("bottom", "Bottom"),
				new ValuesItem("middle", "Middle"),
				new ValuesItem("top", "Top"),
			};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the static array itself, unfiltered, whatever the property bag holds.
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
			// Returns null because no other property affects these values.
			return null;
		}

		#endregion

		}
		#endregion

	#region  "BaseClassResolver"
		/// <summary>
		/// Keeps BaseClass hidden in every case. Its default comes from the
		/// ControlBaseClassDefaultResolver that the factory registers under the same key.
		/// </summary>
		internal sealed class HTMLTBLCELLBaseClassResolver : HTMLTBLCELLResourceResolverBase, IVisibleResolver
		{
			#region IVisibleResolver Members

			public bool IsVisible(IPropertyBag propertyBag)
			{
			return false;
			}
			#endregion
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "classrefResolver"
		/// <summary>
		/// Adds no resolver interface of its own. The classref default is supplied by the
		/// ControlClassDefaultResolver that the factory registers separately.
		/// </summary>
		internal sealed class HTMLTBLCELLclassrefResolver : HTMLTBLCELLResourceResolverBase
		{
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "backgroundGXResolver"
		/// <summary>
		/// Decides whether the background picture applies to the cell. Both UserMode and
		/// IsAbstractLayoutControl take part in the decision.
		/// </summary>
		internal sealed class HTMLTBLCELLbackgroundGXResolver : HTMLTBLCELLResourceResolverBase, IApplyResolver
		{
			#region IApplyResolver Members
			/// <summary>
			/// Lists IsAbstractLayoutControl as a dependency because IsApplicable reads it.
			/// UserMode is read from the context instead and is listed by the context resolver.
			/// </summary>
			static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				// The outer test must match UserMode 1 before the inner test runs. The inner test
				// then needs UserMode to match 0 or IsAbstractLayoutControl to match false. For
				// example, UserMode 1 with IsAbstractLayoutControl false returns true, and
				// UserMode 2 returns false whatever the flag is.
				if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				{
					if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
					{
				return true;

			}
				}
				return false;

		}

			#endregion
			public string[] GetDependencies()
			{
				return m_dependencies;
			}

		}
		#endregion

	#region  "bgColorResolver"
		/// <summary>
		/// Applies the background color whenever UserMode matches 0 or IsAbstractLayoutControl
		/// matches false. Unlike backgroundGX, there is no outer UserMode 1 gate.
		/// </summary>
		internal sealed class HTMLTBLCELLbgColorResolver : HTMLTBLCELLResourceResolverBase, IApplyResolver
		{
			#region IApplyResolver Members
			static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				// Trace: UserMode 1 with IsAbstractLayoutControl true fails both sides and returns
				// false, while UserMode 0 alone is enough to return true.
				if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				{
				return true;

			}
				return false;

		}

			#endregion
			public string[] GetDependencies()
			{
				return m_dependencies;
			}

		}
		#endregion

	#region  "borderColorResolver"
		/// <summary>
		/// Uses the same applicability rule as bgColor. Its default color comes from the
		/// BorderColorDefaultResolver that the factory registers under "borderColor".
		/// </summary>
		internal sealed class HTMLTBLCELLborderColorResolver : HTMLTBLCELLResourceResolverBase, IApplyResolver
		{
			#region IApplyResolver Members
			static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };

			public bool IsApplicable(IPropertyBag propertyBag)
			{
				if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0)
				{
				return true;

			}
				return false;

		}

			#endregion
			public string[] GetDependencies()
			{
				return m_dependencies;
			}

		}
		#endregion

	#region  "heightResolver"
		/// <summary>
		/// Supplies an empty default for the height. Values are checked by the MeasureValidResolver
		/// that the factory registers under "height".
		/// </summary>
		internal sealed class HTMLTBLCELLheightResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			// The empty string matches the DefaultValue on the height definition and means no
			// height has been entered.
			value=(object)@"";
			return true;
			}
			#endregion
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "widthResolver"
		/// <summary>
		/// Supplies an empty default for the width. Validation reuses the same MeasureValidResolver
		/// instance that height uses.
		/// </summary>
		internal sealed class HTMLTBLCELLwidthResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			value=(object)@"";
			return true;
			}
			#endregion
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "colspanResolver"
		/// <summary>
		/// Defaults the column span to 1. The loader also flags 0 as the no-specify value for this
		/// property.
		/// </summary>
		internal sealed class HTMLTBLCELLcolspanResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			// The boxed int must stay equal to the definition's DefaultValue of 1.
			value=(object)1;
			return true;
			}
			#endregion
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	#region  "rowspanResolver"
		/// <summary>
		/// Defaults the row span to 1, mirroring colspan, including the 0 no-specify flag set in
		/// the loader.
		/// </summary>
		internal sealed class HTMLTBLCELLrowspanResolver : HTMLTBLCELLResourceResolverBase, IDefaultResolver
		{
			#region IDefaultResolver Members

			public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
			value=(object)1;
			return true;
			}
			#endregion
			public string[] GetDependencies()
			{
				return null;
			}

		}
		#endregion

	/// <summary>
	/// Maps each property name to its resolvers. The keys must match the property names the loader
	/// passes to SetResolvers, or a definition gets no resolver from this factory.
	/// </summary>
	public sealed class HTMLTBLCELLPropertyResolverFactory :  ResolverFactoryBase
	{
		public HTMLTBLCELLPropertyResolverFactory() : base()
		{
		// m_BasicResolvers holds one resolver per property. m_CustomDefaultResolver and
		// m_CustomValidResolver add shared default and validation logic for some of the same
		// names.
		m_BasicResolvers.Add("HelpKeyword", new HTMLTBLCELLHelpKeywordResolver());
		m_BasicResolvers.Add("IsAbstractLayoutControl", new HTMLTBLCELLIsAbstractLayoutControlResolver());
		m_BasicResolvers.Add("id", new HTMLTBLCELLidResolver());
		// The id property gets an extra validator for control names next to its basic resolver.
		m_CustomValidResolver.Add("id", new Jalnora.Elderen.Common.Resolvers.ControlNameEmptyValidResolver());
		// The title default comes from a shared tooltip default resolver, while the basic title
		// resolver is registered separately.
		m_CustomDefaultResolver.Add("title", new Jalnora.Elderen.Common.Resolvers.TooltipDefaultResolver());
		m_BasicResolvers.Add("title", new HTMLTBLCELLtitleResolver());
		m_BasicResolvers.Add("align", new HTMLTBLCELLalignResolver());
		m_BasicResolvers.Add("vAlign", new HTMLTBLCELLvAlignResolver());
		m_CustomDefaultResolver.Add("BaseClass", new Jalnora.Elderen.Common.Resolvers.ControlBaseClassDefaultResolver());
		m_BasicResolvers.Add("BaseClass", new HTMLTBLCELLBaseClassResolver());
		m_CustomDefaultResolver.Add("classref", new Jalnora.Elderen.Common.Resolvers.ControlClassDefaultResolver());
		m_BasicResolvers.Add("classref", new HTMLTBLCELLclassrefResolver());
		m_BasicResolvers.Add("backgroundGX", new HTMLTBLCELLbackgroundGXResolver());
		m_BasicResolvers.Add("bgColor", new HTMLTBLCELLbgColorResolver());
		m_BasicResolvers.Add("borderColor", new HTMLTBLCELLborderColorResolver());
		m_CustomDefaultResolver.Add("borderColor", new Jalnora.Elderen.Common.Resolvers.BorderColorDefaultResolver());
		m_CustomValidResolver.Add("height", new Jalnora.Elderen.Common.Resolvers.MeasureValidResolver());
		m_BasicResolvers.Add("height", new HTMLTBLCELLheightResolver());
		 // Reads the "height" entry added two lines earlier, so this line must stay below it.
		 // Height and width then share one MeasureValidResolver instance.
		 m_CustomValidResolver.Add("width", m_CustomValidResolver["height"]);
		m_BasicResolvers.Add("width", new HTMLTBLCELLwidthResolver());
		m_BasicResolvers.Add("colspan", new HTMLTBLCELLcolspanResolver());
		m_BasicResolvers.Add("rowspan", new HTMLTBLCELLrowspanResolver());

		// The context resolver is set after all property resolvers. The loader fetches it through
		// GetContextResolver.
		m_ContextResolver = new TXT_CONTROLContextResolver();
		}

		#region TXT_CONTROLContextResolver

		/// <summary>
		/// Declares which context values resolvers may read through TypedCompareFromContext, such
		/// as the UserMode checks in align, backgroundGX, bgColor and borderColor.
		/// </summary>
		private class TXT_CONTROLContextResolver : Jalnora.Elderen.Common.Resolvers.ContextResolverBase
		{
			/// <summary>
			/// Built once per context resolver instance and returned as the same array on every
			/// GetDependencies call.
			/// </summary>
			private string[] m_Dependencies = new string[] { "UserMode", "OBJ_TYPE", "HAS_DOMAIN", "OBJ_DATATYPE", "VarDimsProtected", "AttEditReadonly", "ColReadOnly", "FormType", "idATTISFORMULA", "AttType", "idIsSDControl", "ControlType", "AutoResize", "IsUserControlWithDynamicValues", "DataSourceFrom", "DataSourceFromEdit", "EditAutocomplete", "InputType", "IsUserControl", "BackColorStyle", "ReadOnly" };
			public override string[] GetDependencies()
			{
				return m_Dependencies;
			}

		}
		#endregion



		}

	/// <summary>
	/// Fills a PropDefinitionCollection with the cell's properties and attaches the shared
	/// factory's resolvers to each one.
	/// </summary>
	public sealed class HTMLTBLCELLDefinitionLoader : IDefinitionLoader
	{
		public void Accept(PropDefinitionCollection properties)
		{

			#region "IResolverFactory_v2"
				// The context resolver is assigned before any definition is added, so the
				// collection has it before the per-property resolvers are attached.
				properties.ContextResolver = m_factory.GetContextResolver();
			#endregion

			#region "HelpKeywordResolver"
			// Each property follows the same steps: create the definition with its name and type
			// name, set display text, converter and category, optionally set a default and flags,
			// attach resolvers, copy the attributes, then add it.
			PropDefinition HelpKeywordDefinition = new PropDefinition("HelpKeyword", "System.Int32");
			HelpKeywordDefinition.DisplayName = "HelpKeyword";
			HelpKeywordDefinition.Description = "HelpKeyword";
			// Type names are assembly-qualified strings, so the converter is found by name rather
			// than referenced directly.
			HelpKeywordDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			HelpKeywordDefinition.Category = "\\General";
		// The attribute list is never filled here, so Attributes always becomes an empty array.
		List<System.Attribute> HelpKeywordDefinition_attributes = new List<System.Attribute>();
			// Passes the element key, the property name, the null parent resolver and the static
			// factory. The property name selects which registered resolvers apply.
			HelpKeywordDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "HelpKeyword", m_parentResolver, m_factory, false);
			HelpKeywordDefinition.Attributes = HelpKeywordDefinition_attributes.ToArray();
			properties.Add(HelpKeywordDefinition);
			#endregion

			#region "IsAbstractLayoutControlResolver"
			PropDefinition IsAbstractLayoutControlDefinition = new PropDefinition("IsAbstractLayoutControl", "System.Boolean");
			IsAbstractLayoutControlDefinition.DisplayName = "IsAbstractLayoutControl";
			IsAbstractLayoutControlDefinition.Description = "IsAbstractLayoutControl";
			IsAbstractLayoutControlDefinition.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			IsAbstractLayoutControlDefinition.Category = "\\General";
			// Mirrors the false default returned by the IsAbstractLayoutControl resolver.
			IsAbstractLayoutControlDefinition.DefaultValue = ((bool)(false));
		List<System.Attribute> IsAbstractLayoutControlDefinition_attributes = new List<System.Attribute>();
			IsAbstractLayoutControlDefinition.AddFlag("Specificable", "");
			IsAbstractLayoutControlDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "IsAbstractLayoutControl", m_parentResolver, m_factory, false);
			IsAbstractLayoutControlDefinition.Attributes = IsAbstractLayoutControlDefinition_attributes.ToArray();
			properties.Add(IsAbstractLayoutControlDefinition);
			#endregion

			#region "idResolver"
			PropDefinition idDefinition = new PropDefinition("id", "System.String");
			idDefinition.DisplayName = "ControlName";
			idDefinition.Description = "Name of the control to refer from the code, can be any alphanumeric string that begins with a letter, and can include the underscore (_) character";
			idDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			idDefinition.Category = "\\General";
		List<System.Attribute> idDefinition_attributes = new List<System.Attribute>();
			idDefinition.AddFlag("SpecificationFormat", "normalizeControlName");
			idDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "id", m_parentResolver, m_factory, false);
			idDefinition.Attributes = idDefinition_attributes.ToArray();
			properties.Add(idDefinition);
			#endregion

			#region "titleResolver"
			PropDefinition titleDefinition = new PropDefinition("title", "System.String");
			titleDefinition.DisplayName = "Tooltiptext";
			titleDefinition.Description = "Advisory information (a ToolTip) for the object";
			titleDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			titleDefinition.Category = "\\General";
		List<System.Attribute> titleDefinition_attributes = new List<System.Attribute>();
			titleDefinition.AddFlag("DisplayName", "Tooltip Text");
			titleDefinition.AddFlag("RuntimeName", "TooltipText");
			titleDefinition.AddFlag("Indexable", "true");
			titleDefinition.AddFlag("WebLayoutProperty", "");
			titleDefinition.AddFlag("TranslatableString", "");
			titleDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "title", m_parentResolver, m_factory, false);
			titleDefinition.Attributes = titleDefinition_attributes.ToArray();
			properties.Add(titleDefinition);
			#endregion

			#region "alignResolver"
			PropDefinition alignDefinition = new PropDefinition("align", "System.String");
			alignDefinition.DisplayName = "Align";
			alignDefinition.Description = "Displays the element left-aligned, right-aligned, or centered relative to the display or table";
			// align and vAlign use a standard-values converter, which fits their value-list
			// resolvers rather than free text.
			alignDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			alignDefinition.Category = "\\General";
			alignDefinition.DefaultValue = ((string)("left"));
		List<System.Attribute> alignDefinition_attributes = new List<System.Attribute>();
			alignDefinition.AddFlag("WebLayoutProperty", "");
			alignDefinition.AddFlag("Specificable", "");
			alignDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "align", m_parentResolver, m_factory, false);
			alignDefinition.Attributes = alignDefinition_attributes.ToArray();
			properties.Add(alignDefinition);
			#endregion

			#region "vAlignResolver"
			PropDefinition vAlignDefinition = new PropDefinition("vAlign", "System.String");
			vAlignDefinition.DisplayName = "VerticalAlign";
			vAlignDefinition.Description = "How the text and other content of an element is vertically aligned within the element";
			vAlignDefinition.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			vAlignDefinition.Category = "\\General";
			vAlignDefinition.DefaultValue = ((string)("middle"));
		List<System.Attribute> vAlignDefinition_attributes = new List<System.Attribute>();
			vAlignDefinition.AddFlag("Specificable", "");
			vAlignDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "vAlign", m_parentResolver, m_factory, false);
			vAlignDefinition.Attributes = vAlignDefinition_attributes.ToArray();
			properties.Add(vAlignDefinition);
			#endregion

			#region "BaseClassResolver"
			// BaseClass and classref are typed as a theme class reference list from the common
			// assembly, with no converter named.
			PropDefinition BaseClassDefinition = new PropDefinition("BaseClass", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			BaseClassDefinition.DisplayName = "BaseClass";
			BaseClassDefinition.Description = "BaseClass";
			BaseClassDefinition.ConverterTypeName = "";
			BaseClassDefinition.Category = "\\General";
		List<System.Attribute> BaseClassDefinition_attributes = new List<System.Attribute>();
			BaseClassDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "BaseClass", m_parentResolver, m_factory, false);
			BaseClassDefinition.Attributes = BaseClassDefinition_attributes.ToArray();
			properties.Add(BaseClassDefinition);
			#endregion

			#region "classrefResolver"
			PropDefinition classrefDefinition = new PropDefinition("classref", "Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			classrefDefinition.DisplayName = "Class";
			classrefDefinition.Description = "Class";
			classrefDefinition.ConverterTypeName = "";
			classrefDefinition.Category = "\\General";
		List<System.Attribute> classrefDefinition_attributes = new List<System.Attribute>();
			// Registers "(none)" as the value for this flag on classref.
			classrefDefinition.AddFlag("NoSpecifyValue", "(none)");
			classrefDefinition.AddFlag("SpecificationName", "Class");
			classrefDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "classref", m_parentResolver, m_factory, false);
			classrefDefinition.Attributes = classrefDefinition_attributes.ToArray();
			properties.Add(classrefDefinition);
			#endregion

			#region "backgroundGXResolver"
			PropDefinition backgroundGXDefinition = new PropDefinition("backgroundGX", "Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference, Jalnora.Elderen.Common, PublicKeyToken=6f5bf81c27b6b8aa");
			backgroundGXDefinition.DisplayName = "Background";
			backgroundGXDefinition.Description = "The picture is tiled behind the text and graphics";
			backgroundGXDefinition.ConverterTypeName = "";
			backgroundGXDefinition.Category = "\\General";
		List<System.Attribute> backgroundGXDefinition_attributes = new List<System.Attribute>();
			backgroundGXDefinition.AddFlag("WebLayoutProperty", "");
			backgroundGXDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "backgroundGX", m_parentResolver, m_factory, false);
			backgroundGXDefinition.Attributes = backgroundGXDefinition_attributes.ToArray();
			properties.Add(backgroundGXDefinition);
			#endregion

			#region "bgColorResolver"
			PropDefinition bgColorDefinition = new PropDefinition("bgColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			bgColorDefinition.DisplayName = "Backcolor";
			bgColorDefinition.Description = "Background color behind the element";
			bgColorDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			bgColorDefinition.Category = "\\General";
		List<System.Attribute> bgColorDefinition_attributes = new List<System.Attribute>();
			bgColorDefinition.AddFlag("WebLayoutProperty", "");
			bgColorDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "bgColor", m_parentResolver, m_factory, false);
			bgColorDefinition.Attributes = bgColorDefinition_attributes.ToArray();
			properties.Add(bgColorDefinition);
			#endregion

			#region "borderColorResolver"
			PropDefinition borderColorDefinition = new PropDefinition("borderColor", "System.Drawing.Color, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
			borderColorDefinition.DisplayName = "BorderColor";
			borderColorDefinition.Description = "Sets the border color";
			borderColorDefinition.ConverterTypeName = "System.Drawing.ColorConverter, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
			borderColorDefinition.Category = "\\General";
		List<System.Attribute> borderColorDefinition_attributes = new List<System.Attribute>();
			borderColorDefinition.AddFlag("WebLayoutProperty", "");
			borderColorDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "borderColor", m_parentResolver, m_factory, false);
			borderColorDefinition.Attributes = borderColorDefinition_attributes.ToArray();
			properties.Add(borderColorDefinition);
			#endregion

			#region "heightResolver"
			PropDefinition heightDefinition = new PropDefinition("height", "System.String");
			heightDefinition.DisplayName = "Height";
			heightDefinition.Description = "Calculated height of the element";
			heightDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			heightDefinition.Category = "\\General";
			heightDefinition.DefaultValue = ((string)(""));
		List<System.Attribute> heightDefinition_attributes = new List<System.Attribute>();
			// Marks height as a measure. The same flag is applied to width.
			heightDefinition.AddFlag("SpecificationFormat", "measure");
			heightDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "height", m_parentResolver, m_factory, false);
			heightDefinition.Attributes = heightDefinition_attributes.ToArray();
			properties.Add(heightDefinition);
			#endregion

			#region "widthResolver"
			PropDefinition widthDefinition = new PropDefinition("width", "System.String");
			widthDefinition.DisplayName = "Width";
			widthDefinition.Description = "Calculated width of the element";
			widthDefinition.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			widthDefinition.Category = "\\General";
			widthDefinition.DefaultValue = ((string)(""));
		List<System.Attribute> widthDefinition_attributes = new List<System.Attribute>();
			widthDefinition.AddFlag("SpecificationFormat", "measure");
			widthDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "width", m_parentResolver, m_factory, false);
			widthDefinition.Attributes = widthDefinition_attributes.ToArray();
			properties.Add(widthDefinition);
			#endregion

			#region "colspanResolver"
			PropDefinition colspanDefinition = new PropDefinition("colspan", "System.Int32");
			colspanDefinition.DisplayName = "ColSpan";
			colspanDefinition.Description = "Sets how many columns in the TABLE object this cell should span";
			colspanDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			colspanDefinition.Category = "\\General";
			colspanDefinition.DefaultValue = ((int)(1));
		List<System.Attribute> colspanDefinition_attributes = new List<System.Attribute>();
			// Registers "0" as the no-specify value for colspan; the default stays 1.
			colspanDefinition.AddFlag("NoSpecifyValue", "0");
			colspanDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "colspan", m_parentResolver, m_factory, false);
			colspanDefinition.Attributes = colspanDefinition_attributes.ToArray();
			properties.Add(colspanDefinition);
			#endregion

			#region "rowspanResolver"
			PropDefinition rowspanDefinition = new PropDefinition("rowspan", "System.Int32");
			rowspanDefinition.DisplayName = "RowSpan";
			rowspanDefinition.Description = "Sets how many rows in a TABLE this cell should span";
			rowspanDefinition.ConverterTypeName = "System.ComponentModel.Int32Converter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			rowspanDefinition.Category = "\\General";
			rowspanDefinition.DefaultValue = ((int)(1));
		List<System.Attribute> rowspanDefinition_attributes = new List<System.Attribute>();
			rowspanDefinition.AddFlag("NoSpecifyValue", "0");
			rowspanDefinition.Resolvers.SetResolvers("HTMLTBLCELL", "rowspan", m_parentResolver, m_factory, false);
			rowspanDefinition.Attributes = rowspanDefinition_attributes.ToArray();
			properties.Add(rowspanDefinition);
			#endregion

		}

		/// <summary>
		/// A single factory is created when the type is initialised and shared by every loader
		/// instance and every Accept call.
		/// </summary>
		private static IResolverFactory_v2 m_factory = new HTMLTBLCELLPropertyResolverFactory();
		/// <summary>
		/// Stays null and is passed as the parent resolver to every SetResolvers call in Accept.
		/// </summary>
		private static IParentResolver m_parentResolver = null;
	}
}
