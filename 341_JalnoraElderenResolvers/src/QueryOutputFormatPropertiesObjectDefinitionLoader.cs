/*
 * Registers the query output format settings with the property system. Accept first sets the
 * collection's context resolver from a shared static factory. It then builds 24 PropDefinition
 * entries one after another and adds each to the collection. Every entry goes through the same
 * steps: type name, display name, description, converter, category, default, resolvers from the
 * same factory with a null parent, and an empty attribute array. So the settings differ only in
 * their text, type and default: six are Boolean, four are free text, and fourteen are string-typed
 * choices using StandardValuesConverter. Both fields are static, so every loader instance shares
 * them and no per-instance state exists.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common;
using Attribute = System.Attribute;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Its only member, Accept, fills a collection the caller supplies and keeps nothing on the
	/// instance, so any instance behaves the same as any other.
	/// </summary>
	public sealed class QueryOutputFormatPropertiesObjectDefinitionLoader : Jalnora.Common.Properties.IDefinitionLoader
	{
		/// <summary>
		/// One factory is created when the type is initialized and shared by all loaders. It
		/// supplies the context resolver and is passed to every SetResolvers call below, so all 24
		/// settings draw their resolvers from this same object.
		/// </summary>
		static private Jalnora.Common.Properties.IResolverFactory_v2 m_factory = new Jalnora.Elderen.Resolvers.QueryOutputFormatPropertiesObjectPropertyResolverFactory();
		/// <summary>
		/// Nothing in this class assigns it, so it stays null and every SetResolvers call below
		/// passes null as the parent resolver.
		/// </summary>
		static private Jalnora.Common.Properties.IParentResolver m_parentResolver = null;
		
		/// <summary>
		/// Appends the definitions in a fixed order, one block per setting. The collection must not
		/// be null, because its ContextResolver is set before anything else. Each call builds new
		/// PropDefinition objects rather than reusing earlier ones.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// The context resolver is set before any definition is added, and it comes from the
			// same factory as the per-property resolvers.
			properties.ContextResolver = m_factory.GetContextResolver();
			#pragma warning disable 219
			// Warning CS0219 (assigned but never used) is silenced around these two locals. Both
			// are reused by every block, and each block overwrites them.
			PropDefinition property;
			// Replaced by a new empty list in every block, and nothing is ever added to it, so
			// every Attributes array ends up empty.
			List<Attribute> s_attributes;
			#pragma warning restore 219
			
			// The property name appears three times per block: in the constructor, as DisplayName
			// and as the second SetResolvers argument. The three carry the same text in every
			// block, so a rename has to change all of them together.
			property = new PropDefinition("QueryOutputFormatTitle", "System.String");
			property.DisplayName = "QueryOutputFormatTitle";
			property.Description = "Title that will be displayed on top of the chart.";
			// Free-text settings name the framework StringConverter by an assembly-qualified
			// string rather than a Type, so this file takes no compile-time reference to it.
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// This is a verbatim string, so the leading backslash is literal; all 24 settings
			// share this one category.
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The title starts out as an empty string, not null.
			property.DefaultValue = @"";
			s_attributes = new List<Attribute>();
			// The first argument is the same object name in every block, and the factory and null
			// parent are likewise identical throughout; only the property name changes.
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatTitle", m_parentResolver, m_factory, false);
			// ToArray copies the empty list into a zero-length array.
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatOutputType", "System.String");
			property.DisplayName = "QueryOutputFormatOutputType";
			property.Description = "The default output type for the output format: Card, Chart, Map, Pivot Table, Table or Default (this last one value is determined based on the structure of the query).";
			// Choice-type settings use StandardValuesConverter instead of StringConverter; this
			// file fixes only their default token and defines no list of allowed values.
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The default is stored as the token id_DEFAULT, not the word Default used in the
			// description. Every choice-type default below uses this id_ form, so code comparing
			// against these defaults must use the tokens.
			property.DefaultValue = @"id_DEFAULT";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatOutputType", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatChartType", "System.String");
			property.DisplayName = "QueryOutputFormatChartType";
			property.Description = "Chart type, when the query is rendered as a chart.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			property.DefaultValue = @"id_COLUMN";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatChartType", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			// Boolean settings pair the System.Boolean type name with BooleanConverter and take a
			// bool default rather than a string.
			property = new PropDefinition("QueryOutputFormatPaging", "System.Boolean");
			property.DisplayName = "QueryOutputFormatPaging";
			property.Description = "True to specify if the table or pivot table uses paging; False otherwise.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// Paging and ShowValues are the only Boolean settings that default to true; the other
			// four default to false.
			property.DefaultValue = true;
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatPaging", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			// Page size is declared as System.String with StringConverter, so its default is the
			// text "20", not the number 20, and anything reading it as a count has to parse it.
			property = new PropDefinition("QueryOutputFormatPageSize", "System.String");
			property.DisplayName = "QueryOutputFormatPageSize";
			property.Description = "Page size, when Paging is set to True.";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			property.DefaultValue = @"20";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatPageSize", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatShowDataLabelsIn", "System.String");
			property.DisplayName = "QueryOutputFormatShowDataLabelsIn";
			property.Description = "Specifies whether the data labels for the data elements in a pivot table are shown in the Columns or Rows area. Only meaningful for two or more data elements.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The default token is id_COLUMNS, so data labels go to the columns area unless
			// changed.
			property.DefaultValue = @"id_COLUMNS";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatShowDataLabelsIn", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatTotalForRows", "System.String");
			property.DisplayName = "QueryOutputFormatTotalForRows";
			property.Description = "Determines whether to show a total for the values in the rows of the pivot table. If you set Yes a total will be shown. If you set No the total won't appear at all.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// Both total settings default to id_YES, so pivot tables show row and column totals
			// unless changed.
			property.DefaultValue = @"id_YES";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatTotalForRows", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatTotalForColumns", "System.String");
			property.DisplayName = "QueryOutputFormatTotalForColumns";
			property.Description = "Determines whether to show a total for the values in the columns of the pivot table. If you set Yes a total will be shown. If you set No the total won't appear at all.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			property.DefaultValue = @"id_YES";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatTotalForColumns", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatPlotSeriesOption", "System.String");
			property.DisplayName = "QueryOutputFormatPlotSeriesOption";
			property.Description = "Specifies if the chart series are plotted together in the same chart or alone in separate charts.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// By default all series share one chart, via the token id_SAME_CHART.
			property.DefaultValue = @"id_SAME_CHART";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatPlotSeriesOption", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatXAxisLabels", "System.String");
			property.DisplayName = "QueryOutputFormatXAxisLabels";
			property.Description = "Specifies if the labels in the X axis of a chart are shown horizontally, vertically or rotated a certain angle.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The default label direction is the token id_HORIZONTALLY; the other directions named
			// in the description get no token in this file.
			property.DefaultValue = @"id_HORIZONTALLY";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatXAxisLabels", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatXAxisIntersectionAtZero", "System.Boolean");
			property.DisplayName = "QueryOutputFormatXAxisIntersectionAtZero";
			property.Description = "Specifies whether the X axis intersects the Y axis at zero or the intersection point is automatically calculated.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// False by default, so the intersection point is left to automatic calculation unless
			// changed.
			property.DefaultValue = false;
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatXAxisIntersectionAtZero", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatShowValues", "System.Boolean");
			property.DisplayName = "QueryOutputFormatShowValues";
			property.Description = "Specifies whether the values for the data elements are shown in the chart or not.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// Values are shown by default, unlike the trend, sparkline and max/min options further
			// down, which start off.
			property.DefaultValue = true;
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatShowValues", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatXAxisTitle", "System.String");
			property.DisplayName = "QueryOutputFormatXAxisTitle";
			property.Description = "X axis title, if specified.";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// Both axis titles default to an empty string, so no axis title text is set unless one
			// is entered.
			property.DefaultValue = @"";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatXAxisTitle", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatYAxisTitle", "System.String");
			property.DisplayName = "QueryOutputFormatYAxisTitle";
			property.Description = "Y axis title, if specified.";
			property.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			property.DefaultValue = @"";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatYAxisTitle", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatShowDataAs", "System.String");
			property.DisplayName = "QueryOutputFormatShowDataAs";
			property.Description = "Specifies whether to show the actual values, the values as a percentage of the target values, or both.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The default token id_VALUES selects actual values rather than percentages.
			property.DefaultValue = @"id_VALUES";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatShowDataAs", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatOrientation", "System.String");
			property.DisplayName = "QueryOutputFormatOrientation";
			property.Description = "Specifies whether to arrange the attributes horizontally or vertically when more than one data attribute is present.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The default token is id_HORIZONTAL, not id_HORIZONTALLY as used for the X axis
			// labels, so the two settings do not share default text.
			property.DefaultValue = @"id_HORIZONTAL";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatOrientation", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatIncludeTrend", "System.Boolean");
			property.DisplayName = "QueryOutputFormatIncludeTrend";
			property.Description = "Specifies whether to include a trend mark for the values or not.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// Trend marks start off; TrendPeriod below still carries its own default even while
			// this is false.
			property.DefaultValue = false;
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatIncludeTrend", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatTrendPeriod", "System.String");
			property.DisplayName = "QueryOutputFormatTrendPeriod";
			property.Description = "Specifies the period of time to calculate the trend.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The default period token is id_SINCE_THE_BEGINNING.
			property.DefaultValue = @"id_SINCE_THE_BEGINNING";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatTrendPeriod", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatIncludeSparkline", "System.Boolean");
			property.DisplayName = "QueryOutputFormatIncludeSparkline";
			property.Description = "Specifies whether to include a sparkline chart for the values or not.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			property.DefaultValue = false;
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatIncludeSparkline", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatIncludeMaxAndMin", "System.Boolean");
			property.DisplayName = "QueryOutputFormatIncludeMaxAndMin";
			property.Description = "Specifies whether to include the maximum and minimum values in the series.";
			property.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			property.DefaultValue = false;
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatIncludeMaxAndMin", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatMapType", "System.String");
			property.DisplayName = "QueryOutputFormatMapType";
			property.Description = "Map type, when the query is rendered as a map.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// The default map type token is id_CHOROPLETH.
			property.DefaultValue = @"id_CHOROPLETH";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatMapType", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatRegion", "System.String");
			property.DisplayName = "QueryOutputFormatRegion";
			property.Description = "Specifies whether the query displays a country, a continent or the entire world map.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// Region defaults to id_WORLD, yet Country and Continent below get defaults of their
			// own; choosing which one applies is not done in this file.
			property.DefaultValue = @"id_WORLD";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatRegion", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatCountry", "System.String");
			property.DisplayName = "QueryOutputFormatCountry";
			property.Description = "The country map that will be displayed.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			property.DefaultValue = @"id_US";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatCountry", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);

			property = new PropDefinition("QueryOutputFormatContinent", "System.String");
			property.DisplayName = "QueryOutputFormatContinent";
			property.Description = "The continent map that will be displayed.";
			property.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			property.Category = @"\QueryOutputFormatPropertiesObject";
			// Continent is the last of the 24 definitions, so a new setting added after this block
			// lands at the end of the collection.
			property.DefaultValue = @"id_NORTHAMERICA";
			s_attributes = new List<Attribute>();
			property.Resolvers.SetResolvers(@"QueryOutputFormatPropertiesObject", @"QueryOutputFormatContinent", m_parentResolver, m_factory, false);
			property.Attributes = s_attributes.ToArray();
			properties.Add(property);
		}
	}
}
