/*
 * Describes one cell of a layout table for Json.NET serialization. It covers cell type, row and
 * column span, alignment, flex sizing and limits, positioning flags, bounds, CSS style entries and
 * custom attributes. The data and image subclasses override CellType and add the cell's content,
 * so this base carries only placement and styling. The bounds, style and attribute members are
 * created with the cell, so they start empty rather than null.
 */
using System.Collections.Generic;
using System.Web.UI;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.Common.Collections;

using Jalnora.Generators.Tools;
using SolneTo.SmartDevices;
using SolneTo.SmartDevices.Extensions;

using Newtonsoft.Json;

using SolneTo.SmartDevices.Extensions.Transform.Layout;
using SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	[JsonObject]
	public class WWCellLayout : SolneTo.SmartDevices.Extensions.Transform.ProcessActionBar.AHeaderRowPatternCell, SolneTo.SmartDevices.Extensions.Transform.Layout.AWWCellLayout
	{
		#region Properties
		/// <summary>
		/// CellType is virtual and gets no value in this base. The subclasses override it and set
		/// it in their constructors, so a plain WWCellLayout leaves it null.
		/// </summary>
		[JsonProperty(PropertyName = "CellType")]
		public virtual string CellType { get; set; }

		/// <summary>
		/// RowSpan and ColSpan are ints with no initializer, so an absent key leaves 0 rather than
		/// 1.
		/// </summary>
		[JsonProperty(PropertyName = "@rowSpan")]
		public virtual int RowSpan { get; set; }

		[JsonProperty(PropertyName = "@colSpan")]
		public virtual int ColSpan { get; set; }

		[JsonProperty(PropertyName = "@hAlign")]
		public virtual string HAlign { get; set; }

		[JsonProperty(PropertyName = "@vAlign")]
		public virtual string VAlign { get; set; }

		/// <summary>
		/// The flex and min/max size values are strings, so units or keywords are stored as written
		/// and never checked here.
		/// </summary>
		[JsonProperty(PropertyName = "@flexGrow")]
		public virtual string FlexGrow { get; set; }

		[JsonProperty(PropertyName = "@flexShrink")]
		public virtual string FlexShrink { get; set; }

		[JsonProperty(PropertyName = "@alignSelf")]
		public virtual string AlignSelf { get; set; }

		[JsonProperty(PropertyName = "@flexWidth")]
		public virtual string FlexWidth { get; set; }

		[JsonProperty(PropertyName = "@flexHeight")]
		public virtual string FlexHeight { get; set; }

		[JsonProperty(PropertyName = "@minWidth")]
		public virtual string MinWidth { get; set; }

		[JsonProperty(PropertyName = "@minHeight")]
		public virtual string MinHeight { get; set; }

		[JsonProperty(PropertyName = "@maxWidth")]
		public virtual string MaxWidth { get; set; }

		[JsonProperty(PropertyName = "@maxHeight")]
		public virtual string MaxHeight { get; set; }

		[JsonProperty(PropertyName = "IsHeaderRowBreakpoint")]
		public virtual bool IsHeaderRowBreakpoint { get; set; }

		/// <summary>
		/// AbsolutePositioned and FlexPositioned are separate flags, and nothing here prevents both
		/// being true.
		/// </summary>
		[JsonProperty(PropertyName = "AbsolutePositioned")]
		public virtual bool AbsolutePositioned { get; set; }

		[JsonProperty(PropertyName = "FlexPositioned")]
		public virtual bool FlexPositioned { get; set; }

		[JsonProperty(PropertyName = "CellBounds")]
		public virtual WWCellBounds CellBounds { get { return _CellBounds; } set { _CellBounds = value; } }
		private WWCellBounds _CellBounds = new WWCellBounds();

		[JsonProperty(PropertyName = "AutoGrow")]
		public virtual bool AutoGrow { get; set; }

		/// <summary>
		/// StyleAttribute keeps CssValue entries in list order, and the same name may appear twice
		/// because a list does not reject duplicates.
		/// </summary>
		[JsonProperty(PropertyName = "styleAttribute")]
		public virtual List<CssValue> StyleAttribute { get { return _StyleAttribute; } set { _StyleAttribute = value; } }
		private List<CssValue> _StyleAttribute = new List<CssValue>();

		/// <summary>
		/// CustomAttributes uses the default case-sensitive string comparer, so 'Width' and 'width'
		/// are distinct keys.
		/// </summary>
		[JsonProperty(PropertyName = "customAttributes")]
		public virtual Dictionary<string, string> CustomAttributes { get { return _CustomAttributes; } set { _CustomAttributes = value; } }
		private Dictionary<string, string> _CustomAttributes = new Dictionary<string, string>();

		[JsonProperty(PropertyName = "ShowContentFade")]
		public virtual bool ShowContentFade { get; set; }

		[JsonProperty(PropertyName = "Collapses")]
		public virtual bool Collapses { get; set; }
		#endregion
	}
}
