/*
 * Declares parameterless attribute classes that each bind a member to a resolver by passing three
 * values to CustomResolverAttribute: an assembly name, the resolver's full type name as a string,
 * and the same resolver as a Type. The attributes hold no state or logic of their own, so whatever
 * a resolver does is reached only through the base class. They are grouped into chart, map, pivot
 * table and table fonts, plus a general font attribute, a Length attribute and an Opacity
 * attribute whose resolver lives in another assembly.
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Resolvers;

namespace Jalnora.GXplorer.Common.CustomAttributes
{
	/// <summary>
	/// General font attribute, kept outside the regions; its constructor is split over lines but
	/// passes the same three kinds of values as the others.
	/// </summary>
	public class QVFont : CustomResolverAttribute
	{
		/// <summary>
		/// The type-name string and the typeof argument must name the same class, and nothing here
		/// checks that they agree, so renaming or moving a resolver means editing both.
		/// </summary>
		public QVFont()
			: base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVFontResolver", typeof(QVFontResolver))
		{ }
	}


	#region Chart Resolvers

	/// <summary>
	/// Chart fonts: seven attributes, each tied to its own resolver, for timeline controls, title,
	/// axes title, axes labels, series labels, tooltip and legend.
	/// </summary>
	public class QVChartTimelineControlsFont : CustomResolverAttribute
	{
		/// <summary>
		/// The string follows a fixed pattern: for QVChartTitleFont it is
		/// "Jalnora.GXplorer.Common.Resolvers." plus "QVChartTitleFontResolver", the attribute name
		/// with "Resolver" appended.
		/// </summary>
		public QVChartTimelineControlsFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVChartTimelineControlsFontResolver", typeof(QVChartTimelineControlsFontResolver)) { }
	}

	public class QVChartTitleFont : CustomResolverAttribute
	{
		/// <summary>
		/// Every attribute in this file passes "Jalnora.GXplorer.Common" as the assembly name; only
		/// Opacity at the end names a different assembly.
		/// </summary>
		public QVChartTitleFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVChartTitleFontResolver", typeof(QVChartTitleFontResolver)) { }
	}

	public class QVChartAxesTitleFont : CustomResolverAttribute
	{
		public QVChartAxesTitleFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVChartAxesTitleFontResolver", typeof(QVChartAxesTitleFontResolver)) { }
	}

	public class QVChartAxesLabelsFont : CustomResolverAttribute
	{
		public QVChartAxesLabelsFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVChartAxesLabelsFontResolver", typeof(QVChartAxesLabelsFontResolver)) { }
	}

	public class QVChartSeriesLabelsFont : CustomResolverAttribute
	{
		public QVChartSeriesLabelsFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVChartSeriesLabelsFontResolver", typeof(QVChartSeriesLabelsFontResolver)) { }
	}

	public class QVChartTooltipFont : CustomResolverAttribute
	{
		public QVChartTooltipFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVChartTooltipFontResolver", typeof(QVChartTooltipFontResolver)) { }
	}

	public class QVChartLegendFont : CustomResolverAttribute
	{
		/// <summary>
		/// When adding a chart font, copy one of these lines and change both the string and the
		/// typeof to the new resolver, or the two will point at different classes.
		/// </summary>
		public QVChartLegendFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVChartLegendFontResolver", typeof(QVChartLegendFontResolver)) { }
	}

	#endregion

	#region Map Resolvers

	/// <summary>
	/// Map fonts: four attributes for title, series labels, tooltip and legend; maps get no
	/// timeline or axes counterparts here.
	/// </summary>
	public class QVMapTitleFont : CustomResolverAttribute
	{
		public QVMapTitleFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVMapTitleFontResolver", typeof(QVMapTitleFontResolver)) { }
	}

	public class QVMapSeriesLabelsFont : CustomResolverAttribute
	{
		public QVMapSeriesLabelsFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVMapSeriesLabelsFontResolver", typeof(QVMapSeriesLabelsFontResolver)) { }
	}

	public class QVMapTooltipFont : CustomResolverAttribute
	{
		public QVMapTooltipFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVMapTooltipFontResolver", typeof(QVMapTooltipFontResolver)) { }
	}

	public class QVMapLegendFont : CustomResolverAttribute
	{
		public QVMapLegendFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVMapLegendFontResolver", typeof(QVMapLegendFontResolver)) { }
	}

	#endregion

	#region Table Pivot Resolvers

	/// <summary>
	/// Pivot table fonts: ten attributes, split into title, header, footer and dialog, plus
	/// separate title, values and total attributes for the axes and for the data area.
	/// </summary>
	public class QVPivotTableTitleFont : CustomResolverAttribute
	{
		public QVPivotTableTitleFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableTitleFontResolver", typeof(QVPivotTableTitleFontResolver)) { }
	}

	public class QVPivotTableHeaderFont : CustomResolverAttribute
	{
		public QVPivotTableHeaderFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableHeaderFontResolver", typeof(QVPivotTableHeaderFontResolver)) { }
	}

	public class QVPivotTableAxesTitleFont : CustomResolverAttribute
	{
		/// <summary>
		/// Axes attributes cover the row and column headings, while the DataTitle, DataValues and
		/// DataTotal attributes below cover the cell area, each with its own resolver.
		/// </summary>
		public QVPivotTableAxesTitleFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableAxesTitleFontResolver", typeof(QVPivotTableAxesTitleFontResolver)) { }
	}

	public class QVPivotTableAxesValuesFont : CustomResolverAttribute
	{
		public QVPivotTableAxesValuesFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableAxesValuesFontResolver", typeof(QVPivotTableAxesValuesFontResolver)) { }
	}

	public class QVPivotTableAxesTotalFont : CustomResolverAttribute
	{
		public QVPivotTableAxesTotalFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableAxesTotalFontResolver", typeof(QVPivotTableAxesTotalFontResolver)) { }
	}

	public class QVPivotTableDataTitleFont : CustomResolverAttribute
	{
		public QVPivotTableDataTitleFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableDataTitleFontResolver", typeof(QVPivotTableDataTitleFontResolver)) { }
	}

	public class QVPivotTableDataValuesFont : CustomResolverAttribute
	{
		public QVPivotTableDataValuesFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableDataValuesFontResolver", typeof(QVPivotTableDataValuesFontResolver)) { }
	}

	public class QVPivotTableDataTotalFont : CustomResolverAttribute
	{
		public QVPivotTableDataTotalFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableDataTotalFontResolver", typeof(QVPivotTableDataTotalFontResolver)) { }
	}

	public class QVPivotTableFooterFont : CustomResolverAttribute
	{
		public QVPivotTableFooterFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableFooterFontResolver", typeof(QVPivotTableFooterFontResolver)) { }
	}

	/// <summary>
	/// Dialog font for pivot tables; the table region below has its own dialog attribute bound to a
	/// separate resolver.
	/// </summary>
	public class QVPivotTableDialogFont : CustomResolverAttribute
	{
		public QVPivotTableDialogFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVPivotTableDialogFontResolver", typeof(QVPivotTableDialogFontResolver)) { }
	}

	#endregion

	#region Table Resolvers

	/// <summary>
	/// Table fonts: six attributes for title, column headers, odd body rows, even body rows, footer
	/// and dialog.
	/// </summary>
	public class QVTableTitleFont : CustomResolverAttribute
	{
		public QVTableTitleFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVTableTitleFontResolver", typeof(QVTableTitleFontResolver)) { }
	}

	public class QVTableColumnHeadersFont : CustomResolverAttribute
	{
		public QVTableColumnHeadersFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVTableColumnHeadersFontResolver", typeof(QVTableColumnHeadersFontResolver)) { }
	}

	/// <summary>
	/// Odd and even body rows use two attributes, each bound to a distinct resolver, so the
	/// alternating rows can be resolved separately.
	/// </summary>
	public class QVTableBodyOddFont : CustomResolverAttribute
	{
		public QVTableBodyOddFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVTableBodyOddFontResolver", typeof(QVTableBodyOddFontResolver)) { }
	}

	public class QVTableBodyEvenFont : CustomResolverAttribute
	{
		public QVTableBodyEvenFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVTableBodyEvenFontResolver", typeof(QVTableBodyEvenFontResolver)) { }
	}

	public class QVTableFooterFont : CustomResolverAttribute
	{
		public QVTableFooterFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVTableFooterFontResolver", typeof(QVTableFooterFontResolver)) { }
	}

	/// <summary>
	/// Last attribute in the table region, again following the naming pattern with
	/// QVTableDialogFontResolver.
	/// </summary>
	public class QVTableDialogFont : CustomResolverAttribute
	{
		public QVTableDialogFont() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.QVTableDialogFontResolver", typeof(QVTableDialogFontResolver)) { }
	}

	#endregion


	/// <summary>
	/// Not a font attribute and kept outside the regions, but it uses the same assembly and the
	/// same naming pattern as the font attributes.
	/// </summary>
	public class Length : CustomResolverAttribute
	{
		/// <summary>
		/// The string and the typeof both resolve to LengthResolver in the
		/// Jalnora.GXplorer.Common.Resolvers namespace imported above, unlike Opacity, which must
		/// qualify its resolver type.
		/// </summary>
		public Length() : base("Jalnora.GXplorer.Common", "Jalnora.GXplorer.Common.Resolvers.LengthResolver", typeof(LengthResolver)) { }
	}


	/// <summary>
	/// Unlike the others, this attribute names the Jalnora.Elderen.Common assembly and its
	/// OpacityPropertyValidResolver, so the assembly string and the namespace string must change
	/// together.
	/// </summary>
	public class Opacity : CustomResolverAttribute
	{
		/// <summary>
		/// The resolver type is qualified as Elderen.Common.Resolvers because it is not in the
		/// Jalnora.GXplorer.Common.Resolvers namespace imported at the top of the file.
		/// </summary>
		public Opacity() : base("Jalnora.Elderen.Common", "Jalnora.Elderen.Common.Resolvers.OpacityPropertyValidResolver", typeof(Elderen.Common.Resolvers.OpacityPropertyValidResolver)) { }
	}
}
