/*
 * Builds the editable property list for a query object. Accept first puts the shared factory's
 * context resolver on the caller's collection. It then goes through one fixed routine per
 * property: create a PropDefinition with a key and a type-name string, fill in display name,
 * description, converter, category path and default, bind resolvers, attach an attribute array,
 * and Add it. The key given to the constructor is repeated as the property name in SetResolvers,
 * so the two must change together. The factory and parent resolver are static, so every loader
 * instance and every definition share them.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Stateless loader for IDefinitionLoader: the only data it touches are the two static fields,
	/// so one instance or many give the same definitions.
	/// </summary>
	public sealed class QueryObjectPropertiesObjectDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Created once, when the type is first used, and shared by every Accept call. The explicit
		/// cast means a factory that lacks IResolverFactory_v2 fails during type initialization,
		/// before any definition can be built.
		/// </summary>
		static IResolverFactory_v2 m_factory = (IResolverFactory_v2) new QueryObjectPropertiesObjectPropertyResolverFactory();
		/// <summary>
		/// Never assigned anywhere in this class, so every SetResolvers call below receives null as
		/// its parent-resolver argument.
		/// </summary>
		static IParentResolver m_parentResolver = null;
		/// <summary>
		/// Appends to the caller's collection without clearing it first. Calling Accept twice on
		/// one collection calls Add again for every key, with whatever effect Add has on a repeated
		/// key.
		/// </summary>
		public void Accept(PropDefinitionCollection properties)
		{
			// Taken from the same factory that every definition's resolvers are bound to below, so
			// the collection-level resolver and the per-property resolvers come from one source.
			properties.ContextResolver = m_factory.GetContextResolver();

			// Unlike most keys here this one has no "id" prefix. The type is passed as the text
			// typeof(...).FullName, for example "System.String", not as a Type object.
			PropDefinition propDef_Name = new PropDefinition("Name", typeof (System.String).FullName);
			#region Resolvers
			propDef_Name.DisplayName = "Name";
			propDef_Name.Description = "Name";
			// The converter is named by an assembly-qualified string rather than a Type, so the
			// compiler never checks it. A mistyped name here builds without error.
			propDef_Name.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			// Only the Name definition sets ShouldSerializeType, and it passes the string "true",
			// not a bool.
			propDef_Name.ShouldSerializeType = "true";
			// Category paths begin with a backslash and use the object name as their first
			// segment. Name sits at that root, while later definitions add segments such as Data
			// or Output.
			propDef_Name.Category = @"\QueryObjectPropertiesObject";
			propDef_Name.DefaultValue = "";
			// Declared once and replaced by a fresh list before each later definition, so an
			// attribute added for one property can't reach another property's array. No Add call
			// is made on any of these lists, so every resulting array is empty.
			System.Collections.Generic.List<System.Attribute> Attributes = new System.Collections.Generic.List<System.Attribute>();

			// The arguments are object name, property key, parent resolver, factory and a flag.
			// The key must equal the one given to the PropDefinition constructor, here "Name". The
			// flag is false in every call in this loader.
			propDef_Name.Resolvers.SetResolvers("QueryObjectPropertiesObject", "Name", m_parentResolver, m_factory, false);
			// ToArray copies the list into a new array, so the definition keeps its own snapshot
			// even after the variable is pointed at the next list.
			propDef_Name.Attributes = Attributes.ToArray();
			#endregion
			// Each definition is fully configured, resolvers and attributes included, before it is
			// handed to the collection. Properties are added in the same sequence they are built
			// here.
			properties.Add(propDef_Name);

			// The local variable and display name drop the "id" prefix, but the key keeps it.
			// Lookups and the SetResolvers call must use "idRemoveDuplicates".
			PropDefinition propDef_RemoveDuplicates = new PropDefinition("idRemoveDuplicates", typeof (System.Boolean).FullName);
			#region Resolvers
			propDef_RemoveDuplicates.DisplayName = "RemoveDuplicates";
			propDef_RemoveDuplicates.Description = "RemoveDuplicates";
			propDef_RemoveDuplicates.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_RemoveDuplicates.Category = @"\QueryObjectPropertiesObject\Data";
			// Boolean properties take a bool literal as default, false here. This matches the
			// System.Boolean type name and BooleanConverter given above.
			propDef_RemoveDuplicates.DefaultValue = false;
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_RemoveDuplicates.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idRemoveDuplicates", m_parentResolver, m_factory, false);
			propDef_RemoveDuplicates.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_RemoveDuplicates);

			// MaxRows is typed as string with StringConverter, so its value is held as text. The
			// default is "" rather than a number, so any numeric reading of it has to cope with
			// the empty string.
			PropDefinition propDef_MaxRows = new PropDefinition("idMaxRows", typeof (System.String).FullName);
			#region Resolvers
			propDef_MaxRows.DisplayName = "MaxRows";
			propDef_MaxRows.Description = "MaxRows";
			propDef_MaxRows.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_MaxRows.Category = @"\QueryObjectPropertiesObject\Data";
			propDef_MaxRows.DefaultValue = "";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_MaxRows.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idMaxRows", m_parentResolver, m_factory, false);
			propDef_MaxRows.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_MaxRows);

			// This is the third and last definition under the Data subcategory, after
			// RemoveDuplicates and MaxRows. Like MaxRows, it defaults to the empty string.
			PropDefinition propDef_TextForNullValues = new PropDefinition("idTextForNullValues", typeof (System.String).FullName);
			#region Resolvers
			propDef_TextForNullValues.DisplayName = "TextForNullValues";
			propDef_TextForNullValues.Description = "TextForNullValues";
			propDef_TextForNullValues.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_TextForNullValues.Category = @"\QueryObjectPropertiesObject\Data";
			propDef_TextForNullValues.DefaultValue = "";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_TextForNullValues.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idTextForNullValues", m_parentResolver, m_factory, false);
			propDef_TextForNullValues.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_TextForNullValues);

			// Output type uses StandardValuesConverter, and its default "id_DEFAULT" is an
			// identifier, not a label. The same identifier is the default of the output-format
			// type resolver, whose list also has id_CARD, id_CHART, id_MAP, id_PIVOT and id_TABLE.
			PropDefinition propDef_QueryOutputType = new PropDefinition("idQueryOutputType", typeof (System.String).FullName);
			#region Resolvers
			propDef_QueryOutputType.DisplayName = "Output type";
			propDef_QueryOutputType.Description = @"The default output type for the query: Card, Chart, Map, Pivot Table, Table or Default (this last one value is determined based on the structure of the query).";
			propDef_QueryOutputType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_QueryOutputType.Category = @"\QueryObjectPropertiesObject\Output";
			propDef_QueryOutputType.DefaultValue = "id_DEFAULT";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_QueryOutputType.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idQueryOutputType", m_parentResolver, m_factory, false);
			propDef_QueryOutputType.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_QueryOutputType);

			// This is the second of three properties placed directly under the Output category,
			// with no further subgroup; the others are output type and ShowValues.
			PropDefinition propDef_QueryTitle = new PropDefinition("idQueryTitle", typeof (System.String).FullName);
			#region Resolvers
			propDef_QueryTitle.DisplayName = "Title";
			propDef_QueryTitle.Description = "Title that will be displayed on top of the query.";
			propDef_QueryTitle.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_QueryTitle.Category = @"\QueryObjectPropertiesObject\Output";
			propDef_QueryTitle.DefaultValue = "";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_QueryTitle.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idQueryTitle", m_parentResolver, m_factory, false);
			propDef_QueryTitle.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_QueryTitle);

			// ShowValues and Paging are the only boolean definitions here whose default is true;
			// the other booleans default to false.
			PropDefinition propDef_ShowValues = new PropDefinition("idShowValues", typeof (System.Boolean).FullName);
			#region Resolvers
			propDef_ShowValues.DisplayName = "Show values";
			propDef_ShowValues.Description = "Specifies whether the values for the data elements are shown in the chart or not.";
			propDef_ShowValues.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_ShowValues.Category = @"\QueryObjectPropertiesObject\Output";
			propDef_ShowValues.DefaultValue = true;
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_ShowValues.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idShowValues", m_parentResolver, m_factory, false);
			propDef_ShowValues.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_ShowValues);

			// This starts the "Card options" subgroup under Output, which holds six definitions
			// through IncludeMaxAndMin. All of them share the category string, so renaming the
			// group means editing each one.
			PropDefinition propDef_ShowDataAs = new PropDefinition("idShowDataAs", typeof (System.String).FullName);
			#region Resolvers
			propDef_ShowDataAs.DisplayName = "Show data as";
			propDef_ShowDataAs.Description = "Specifies whether to show the actual values, the values as a percentage of the target values, or both.";
			propDef_ShowDataAs.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_ShowDataAs.Category = @"\QueryObjectPropertiesObject\Output\Card options";
			// Enumerated defaults such as "id_VALUES" are stored as identifier strings, like the
			// identifiers paired with labels in the ValuesItem arrays of the output-format
			// resolver.
			propDef_ShowDataAs.DefaultValue = "id_VALUES";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_ShowDataAs.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idShowDataAs", m_parentResolver, m_factory, false);
			propDef_ShowDataAs.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_ShowDataAs);

			// This default is "id_HORIZONTAL", while X axis labels uses "id_HORIZONTALLY". Copying
			// a default from one property to another must keep each property's exact identifier.
			PropDefinition propDef_Orientation = new PropDefinition("idOrientation", typeof (System.String).FullName);
			#region Resolvers
			propDef_Orientation.DisplayName = "Orientation";
			propDef_Orientation.Description = "Specifies whether to arrange the attributes horizontally or vertically when more than one data attribute is present.";
			propDef_Orientation.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_Orientation.Category = @"\QueryObjectPropertiesObject\Output\Card options";
			propDef_Orientation.DefaultValue = "id_HORIZONTAL";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_Orientation.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idOrientation", m_parentResolver, m_factory, false);
			propDef_Orientation.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_Orientation);

			// Boolean card option defaulting to false. It sits next to TrendPeriod, whose
			// enumerated default is the period this flag's description refers to.
			PropDefinition propDef_IncludeTrend = new PropDefinition("idIncludeTrend", typeof (System.Boolean).FullName);
			#region Resolvers
			propDef_IncludeTrend.DisplayName = "Include trend";
			propDef_IncludeTrend.Description = "Specifies whether to include a trend mark for the values or not.";
			propDef_IncludeTrend.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_IncludeTrend.Category = @"\QueryObjectPropertiesObject\Output\Card options";
			propDef_IncludeTrend.DefaultValue = false;
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_IncludeTrend.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idIncludeTrend", m_parentResolver, m_factory, false);
			propDef_IncludeTrend.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_IncludeTrend);

			// Enumerated like the other card options, with the identifier "id_SINCE_THE_BEGINNING"
			// as its default. It is typed as string, so the stored value is that identifier text.
			PropDefinition propDef_TrendPeriod = new PropDefinition("idTrendPeriod", typeof (System.String).FullName);
			#region Resolvers
			propDef_TrendPeriod.DisplayName = "Trend period";
			propDef_TrendPeriod.Description = "Specifies the period of time to calculate the trend.";
			propDef_TrendPeriod.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_TrendPeriod.Category = @"\QueryObjectPropertiesObject\Output\Card options";
			propDef_TrendPeriod.DefaultValue = "id_SINCE_THE_BEGINNING";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_TrendPeriod.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idTrendPeriod", m_parentResolver, m_factory, false);
			propDef_TrendPeriod.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_TrendPeriod);

			// Third boolean in the card subgroup. Like IncludeTrend and IncludeMaxAndMin, it uses
			// BooleanConverter and defaults to false.
			PropDefinition propDef_IncludeSparkline = new PropDefinition("idIncludeSparkline", typeof (System.Boolean).FullName);
			#region Resolvers
			propDef_IncludeSparkline.DisplayName = "Include sparkline";
			propDef_IncludeSparkline.Description = "Specifies whether to include a sparkline chart for the values or not.";
			propDef_IncludeSparkline.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_IncludeSparkline.Category = @"\QueryObjectPropertiesObject\Output\Card options";
			propDef_IncludeSparkline.DefaultValue = false;
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_IncludeSparkline.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idIncludeSparkline", m_parentResolver, m_factory, false);
			propDef_IncludeSparkline.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_IncludeSparkline);

			// Last definition in "Card options"; the next definition opens "Chart options". Its
			// default false matches the other card flags.
			PropDefinition propDef_IncludeMaxAndMin = new PropDefinition("idIncludeMaxAndMin", typeof (System.Boolean).FullName);
			#region Resolvers
			propDef_IncludeMaxAndMin.DisplayName = "Include max and min";
			propDef_IncludeMaxAndMin.Description = "Specifies whether to include the maximum and minimum values in the series.";
			propDef_IncludeMaxAndMin.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_IncludeMaxAndMin.Category = @"\QueryObjectPropertiesObject\Output\Card options";
			propDef_IncludeMaxAndMin.DefaultValue = false;
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_IncludeMaxAndMin.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idIncludeMaxAndMin", m_parentResolver, m_factory, false);
			propDef_IncludeMaxAndMin.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_IncludeMaxAndMin);

			// This starts the "Chart options" subgroup, which holds six definitions through the Y
			// axis title. The default chart identifier is "id_COLUMN".
			PropDefinition propDef_QueryOutputChartType = new PropDefinition("idQueryOutputChartType", typeof (System.String).FullName);
			#region Resolvers
			propDef_QueryOutputChartType.DisplayName = "Chart type";
			propDef_QueryOutputChartType.Description = "Chart type, when the query is rendered as a chart.";
			propDef_QueryOutputChartType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_QueryOutputChartType.Category = @"\QueryObjectPropertiesObject\Output\Chart options";
			propDef_QueryOutputChartType.DefaultValue = "id_COLUMN";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_QueryOutputChartType.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idQueryOutputChartType", m_parentResolver, m_factory, false);
			propDef_QueryOutputChartType.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_QueryOutputChartType);

			// Enumerated with StandardValuesConverter; the default "id_SAME_CHART" is the
			// identifier stored when nothing else is chosen.
			PropDefinition propDef_PlotSeriesOption = new PropDefinition("idPlotSeriesOption", typeof (System.String).FullName);
			#region Resolvers
			propDef_PlotSeriesOption.DisplayName = "Plot series";
			propDef_PlotSeriesOption.Description = "Specifies if the chart series are plotted together in the same chart or alone in separate charts.";
			propDef_PlotSeriesOption.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_PlotSeriesOption.Category = @"\QueryObjectPropertiesObject\Output\Chart options";
			propDef_PlotSeriesOption.DefaultValue = "id_SAME_CHART";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_PlotSeriesOption.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idPlotSeriesOption", m_parentResolver, m_factory, false);
			propDef_PlotSeriesOption.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_PlotSeriesOption);

			// Third chart option. Its default identifier "id_HORIZONTALLY" is a different string
			// from the card Orientation's "id_HORIZONTAL".
			PropDefinition propDef_XAxisLabels = new PropDefinition("idXAxisLabels", typeof (System.String).FullName);
			#region Resolvers
			propDef_XAxisLabels.DisplayName = "X axis labels";
			propDef_XAxisLabels.Description = "Specifies if the labels in the X axis of a chart are shown horizontally, vertically or rotated a certain angle.";
			propDef_XAxisLabels.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_XAxisLabels.Category = @"\QueryObjectPropertiesObject\Output\Chart options";
			propDef_XAxisLabels.DefaultValue = "id_HORIZONTALLY";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_XAxisLabels.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idXAxisLabels", m_parentResolver, m_factory, false);
			propDef_XAxisLabels.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_XAxisLabels);

			// This is the only boolean in the chart subgroup, defaulting to false.
			PropDefinition propDef_XAxisIntersectionAtZero = new PropDefinition("idXAxisIntersectionAtZero", typeof (System.Boolean).FullName);
			#region Resolvers
			propDef_XAxisIntersectionAtZero.DisplayName = "X axis intersection at zero";
			propDef_XAxisIntersectionAtZero.Description = "Specifies whether the X axis intersects the Y axis at zero or the intersection point is automatically calculated.";
			propDef_XAxisIntersectionAtZero.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_XAxisIntersectionAtZero.Category = @"\QueryObjectPropertiesObject\Output\Chart options";
			propDef_XAxisIntersectionAtZero.DefaultValue = false;
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_XAxisIntersectionAtZero.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idXAxisIntersectionAtZero", m_parentResolver, m_factory, false);
			propDef_XAxisIntersectionAtZero.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_XAxisIntersectionAtZero);

			// The X and Y axis titles are built identically except for key, labels and
			// description. Both default to "" and use StringConverter.
			PropDefinition propDef_XAxisTitle = new PropDefinition("idXAxisTitle", typeof (System.String).FullName);
			#region Resolvers
			propDef_XAxisTitle.DisplayName = "X axis title";
			propDef_XAxisTitle.Description = "X axis title, if specified.";
			propDef_XAxisTitle.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_XAxisTitle.Category = @"\QueryObjectPropertiesObject\Output\Chart options";
			propDef_XAxisTitle.DefaultValue = "";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_XAxisTitle.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idXAxisTitle", m_parentResolver, m_factory, false);
			propDef_XAxisTitle.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_XAxisTitle);

			// Last chart option; the next definition opens "Map options".
			PropDefinition propDef_YAxisTitle = new PropDefinition("idYAxisTitle", typeof (System.String).FullName);
			#region Resolvers
			propDef_YAxisTitle.DisplayName = "Y axis title";
			propDef_YAxisTitle.Description = "Y axis title, if specified.";
			propDef_YAxisTitle.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_YAxisTitle.Category = @"\QueryObjectPropertiesObject\Output\Chart options";
			propDef_YAxisTitle.DefaultValue = "";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_YAxisTitle.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idYAxisTitle", m_parentResolver, m_factory, false);
			propDef_YAxisTitle.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_YAxisTitle);

			// This starts the "Map options" subgroup of four definitions: map type, region,
			// country and continent. All four use StandardValuesConverter.
			PropDefinition propDef_QueryOutputMapType = new PropDefinition("idQueryOutputMapType", typeof (System.String).FullName);
			#region Resolvers
			propDef_QueryOutputMapType.DisplayName = "Map type";
			propDef_QueryOutputMapType.Description = "Map type, when the query is rendered as a map.";
			propDef_QueryOutputMapType.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_QueryOutputMapType.Category = @"\QueryObjectPropertiesObject\Output\Map options";
			propDef_QueryOutputMapType.DefaultValue = "id_CHOROPLETH";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_QueryOutputMapType.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idQueryOutputMapType", m_parentResolver, m_factory, false);
			propDef_QueryOutputMapType.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_QueryOutputMapType);

			// Region, country and continent each get their own default ("id_WORLD", "id_US",
			// "id_NORTHAMERICA"). All three are registered no matter which region value is chosen.
			PropDefinition propDef_QueryOutputRegion = new PropDefinition("idQueryOutputRegion", typeof (System.String).FullName);
			#region Resolvers
			propDef_QueryOutputRegion.DisplayName = "Region";
			propDef_QueryOutputRegion.Description = "Specifies whether the query displays a country, a continent or the entire world map.";
			propDef_QueryOutputRegion.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_QueryOutputRegion.Category = @"\QueryObjectPropertiesObject\Output\Map options";
			propDef_QueryOutputRegion.DefaultValue = "id_WORLD";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_QueryOutputRegion.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idQueryOutputRegion", m_parentResolver, m_factory, false);
			propDef_QueryOutputRegion.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_QueryOutputRegion);

			// The country default "id_US" is set here regardless of the region default "id_WORLD"
			// above. Each enumerated property keeps its own default.
			PropDefinition propDef_QueryOutputCountry = new PropDefinition("idQueryOutputCountry", typeof (System.String).FullName);
			#region Resolvers
			propDef_QueryOutputCountry.DisplayName = "Country";
			propDef_QueryOutputCountry.Description = "The country map that will be displayed.";
			propDef_QueryOutputCountry.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_QueryOutputCountry.Category = @"\QueryObjectPropertiesObject\Output\Map options";
			propDef_QueryOutputCountry.DefaultValue = "id_US";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_QueryOutputCountry.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idQueryOutputCountry", m_parentResolver, m_factory, false);
			propDef_QueryOutputCountry.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_QueryOutputCountry);

			// Last map option. Its default identifier "id_NORTHAMERICA" is written as one word,
			// with no separator.
			PropDefinition propDef_QueryOutputContinent = new PropDefinition("idQueryOutputContinent", typeof (System.String).FullName);
			#region Resolvers
			propDef_QueryOutputContinent.DisplayName = "Continent";
			propDef_QueryOutputContinent.Description = "The continent map that will be displayed.";
			propDef_QueryOutputContinent.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_QueryOutputContinent.Category = @"\QueryObjectPropertiesObject\Output\Map options";
			propDef_QueryOutputContinent.DefaultValue = "id_NORTHAMERICA";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_QueryOutputContinent.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idQueryOutputContinent", m_parentResolver, m_factory, false);
			propDef_QueryOutputContinent.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_QueryOutputContinent);

			// This starts the "PivotTable and Table options" subgroup of five definitions. Paging
			// is a boolean and defaults to true.
			PropDefinition propDef_Paging = new PropDefinition("idPaging", typeof (System.Boolean).FullName);
			#region Resolvers
			propDef_Paging.DisplayName = "Paging";
			propDef_Paging.Description = "True to specify if the table or pivot table uses paging; False otherwise.";
			propDef_Paging.ConverterTypeName = "System.ComponentModel.BooleanConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_Paging.Category = @"\QueryObjectPropertiesObject\Output\PivotTable and Table options";
			propDef_Paging.DefaultValue = true;
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_Paging.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idPaging", m_parentResolver, m_factory, false);
			propDef_Paging.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_Paging);

			// Page size is typed as string with StringConverter, and its default is the text "20",
			// not the integer 20. Code reading it gets a string and has to parse it to use it as a
			// number.
			PropDefinition propDef_PageSize = new PropDefinition("idPageSize", typeof (System.String).FullName);
			#region Resolvers
			propDef_PageSize.DisplayName = "Page size";
			propDef_PageSize.Description = "Page size, when Paging is set to True.";
			propDef_PageSize.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_PageSize.Category = @"\QueryObjectPropertiesObject\Output\PivotTable and Table options";
			propDef_PageSize.DefaultValue = "20";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_PageSize.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idPageSize", m_parentResolver, m_factory, false);
			propDef_PageSize.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_PageSize);

			// Enumerated with default "id_COLUMNS". Its description limits its meaning to pivot
			// tables with two or more data elements, but the definition is registered in every
			// case.
			PropDefinition propDef_ShowDataLabelsIn = new PropDefinition("idShowDataLabelsIn", typeof (System.String).FullName);
			#region Resolvers
			propDef_ShowDataLabelsIn.DisplayName = "Show data labels in";
			propDef_ShowDataLabelsIn.Description = "Specifies whether the data labels for the data elements in a pivot table are shown in the Columns or Rows area. Only meaningful for two or more data elements.";
			propDef_ShowDataLabelsIn.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_ShowDataLabelsIn.Category = @"\QueryObjectPropertiesObject\Output\PivotTable and Table options";
			propDef_ShowDataLabelsIn.DefaultValue = "id_COLUMNS";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_ShowDataLabelsIn.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idShowDataLabelsIn", m_parentResolver, m_factory, false);
			propDef_ShowDataLabelsIn.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_ShowDataLabelsIn);

			// The row and column totals are built the same way and both default to "id_YES". They
			// differ only in key, display name and description.
			PropDefinition propDef_TotalForRows = new PropDefinition("idTotalForRows", typeof (System.String).FullName);
			#region Resolvers
			propDef_TotalForRows.DisplayName = "Total for rows";
			propDef_TotalForRows.Description = "Determines whether to show a total for the values in the rows of the pivot table. If you set Yes a total will be shown. If you set No the total won't appear at all.";
			propDef_TotalForRows.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_TotalForRows.Category = @"\QueryObjectPropertiesObject\Output\PivotTable and Table options";
			propDef_TotalForRows.DefaultValue = "id_YES";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_TotalForRows.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idTotalForRows", m_parentResolver, m_factory, false);
			propDef_TotalForRows.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_TotalForRows);

			// Last table option. The two security definitions that follow move to their own
			// "Integrated Security" category directly under the root.
			PropDefinition propDef_TotalForColumns = new PropDefinition("idTotalForColumns", typeof (System.String).FullName);
			#region Resolvers
			propDef_TotalForColumns.DisplayName = "Total for columns";
			propDef_TotalForColumns.Description = "Determines whether to show a total for the values in the columns of the pivot table. If you set Yes a total will be shown. If you set No the total won't appear at all.";
			propDef_TotalForColumns.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_TotalForColumns.Category = @"\QueryObjectPropertiesObject\Output\PivotTable and Table options";
			propDef_TotalForColumns.DefaultValue = "id_YES";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_TotalForColumns.Resolvers.SetResolvers("QueryObjectPropertiesObject", "idTotalForColumns", m_parentResolver, m_factory, false);
			propDef_TotalForColumns.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_TotalForColumns);

			// Like Name, this key has no "id" prefix. Unlike every definition above, neither
			// security definition assigns DefaultValue, so it keeps whatever value PropDefinition
			// starts with.
			PropDefinition propDef_IntegratedSecurityLevel = new PropDefinition("IntegratedSecurityLevel", typeof (System.String).FullName);

			#region Resolvers
			propDef_IntegratedSecurityLevel.DisplayName = "Integrated Security Level";
			// Joined from string literals into one constant at compile time. The \r\n and \t
			// escapes lay out the three value descriptions on separate, indented lines wherever
			// the text is shown as-is.
			propDef_IntegratedSecurityLevel.Description = "Establishes whether the object will have security enforced.\r\n" +
				"\t\tValues:\r\n" +
				"\t\tAuthentication-> Security will be enforced. Object security checks will be done automatically when retrieving data or metadata from the server, and only Authentication will be checked. This is the default value at Version level.\r\n" +
				"\t\tAuthorization-> Security will be enforced. Object security checks will be done automatically when retrieving data or metadata from the server. Authentication and Authorization will be automatically checked. Permissions will be generated in the GAM Database.\r\n" +
				"\t\tNone-> Security will not be enforced.";
			// Uses StandardValuesConverter like the other enumerated properties, so the level is
			// chosen from a fixed set of values rather than typed as free text.
			propDef_IntegratedSecurityLevel.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
			propDef_IntegratedSecurityLevel.Category = @"\QueryObjectPropertiesObject\Integrated Security";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_IntegratedSecurityLevel.Resolvers.SetResolvers("QueryObjectPropertiesObject", "IntegratedSecurityLevel", m_parentResolver, m_factory, false);
			propDef_IntegratedSecurityLevel.Attributes = Attributes.ToArray();
			#endregion
			properties.Add(propDef_IntegratedSecurityLevel);

			// Free-text security property, using StringConverter, with no default. Its key
			// likewise has no "id" prefix, and SetResolvers must repeat it exactly.
			PropDefinition propDef_IntegratedSecurityPermissionPrefix = new PropDefinition("IntegratedSecurityPermissionPrefix", typeof (System.String).FullName);

			#region Resolvers
			propDef_IntegratedSecurityPermissionPrefix.DisplayName = "Permission Prefix";
			propDef_IntegratedSecurityPermissionPrefix.Description = "Generates permissions automatically for the Application where the object belongs.";
			propDef_IntegratedSecurityPermissionPrefix.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
			propDef_IntegratedSecurityPermissionPrefix.Category = @"\QueryObjectPropertiesObject\Integrated Security";
			Attributes = new System.Collections.Generic.List<System.Attribute>();

			propDef_IntegratedSecurityPermissionPrefix.Resolvers.SetResolvers("QueryObjectPropertiesObject", "IntegratedSecurityPermissionPrefix", m_parentResolver, m_factory, false);
			propDef_IntegratedSecurityPermissionPrefix.Attributes = Attributes.ToArray();
			#endregion
			// This is the last Add. Once it runs, Accept returns with every definition appended to
			// the caller's collection.
			properties.Add(propDef_IntegratedSecurityPermissionPrefix);
		}
	}
}
