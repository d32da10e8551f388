/*
 * Models one table-style layout container in a device pattern instance and produces the CSS
 * strings its renderer needs. Each persisted setting has a backing field and a flag that records
 * whether the setting is still at its default. LoadFrom first resets everything through
 * Initialize, then reads each attribute and its default flag from a PatternInstanceElement, builds
 * rows from children named "row", and finally calls OnLoadedFrom to fill in responsive defaults
 * and custom properties. SaveTo works the other way: it clears the target, writes only settings
 * that are non-default and non-null, and then writes one child per row. Rows keep a back-reference
 * to this table through the collection's ItemAdded handler, and GetElement walks a parsed path
 * down through them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Custom;



namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// A container whose children are LayoutTableRowElement rows. Several ST_ members turn its
	/// string-valued settings into flags and CSS text, and each of them reads the current property
	/// values whenever it is called.
	/// </summary>
	public class LayoutTableElement : LayoutBaseTableItemElement, ILayoutElement, IWorkWithDevicesInstanceElement
	{
		#region Constants

		/// <summary>
		/// Values accepted by TableType. ST_IsResponsive, ST_IsAbsolute, ST_IsFlex and
		/// ST_IsSmartTable compare TableType against these values exactly and case-sensitively.
		/// Initialize starts a table as Tabular. ST_IsStencil does not use this list; it reads
		/// IsStencil.
		/// </summary>
		public static class TableTypeValue
		{
			public const string Tabular	= "Tabular";
			public const string Responsive = "Responsive";
			public const string Absolute = "Absolute";
			public const string Flex = "Flex";
			public const string Stencil = "Stencil";
			public const string SmartTable = "SmartTable";
		}

		/// <summary>
		/// Display strings for OverflowBehavior; Initialize sets PlatformDefault. The string is
		/// stored and saved exactly as given.
		/// </summary>
		public static class OverflowBehaviorValue
		{
			public const string PlatformDefault	= "Platform Default";
			public const string ClipContent	= "Clip Content";
			public const string AddScroll	= "Add Scroll";
		}

		/// <summary>
		/// Values for InvisibleMode; Initialize starts with KeepSpace.
		/// </summary>
		public static class InvisibleModeValue
		{
			public const string KeepSpace	= "Keep Space";
			public const string CollapseSpace	= "Collapse Space";
		}

		/// <summary>
		/// Values for ExpandBounds; Initialize starts with BackgroundOnly.
		/// </summary>
		public static class ExpandBoundsValue
		{
			public const string BackgroundOnly	= "Background Only";
			public const string ContentBackground	= "Content & Background";
			public const string None	= "None";
		}

		/// <summary>
		/// Values for ExpandLimit; Initialize starts with BehindSystemBars.
		/// </summary>
		public static class ExpandLimitValue
		{
			public const string BehindSystemBars	= "Behind System Bars";
			public const string BehindApplicationBars	= "Behind Application Bars";
		}

		/// <summary>
		/// Display values for FlexDirection. GetFlexDirectionCss turns them into CSS keywords. Row,
		/// the default, maps to null so that no declaration is written.
		/// </summary>
		public static class FlexDirectionValue
		{
			public const string Row	= "Row";
			public const string RowReverse	= "Row Reverse";
			public const string Column	= "Column";
			public const string ColumnReverse	= "Column Reverse";
		}

		/// <summary>
		/// Display values for FlexWrap. NoWrap, the default, produces no CSS from GetFlexWrapCss.
		/// </summary>
		public static class FlexWrapValue
		{
			public const string NoWrap	= "No Wrap";
			public const string Wrap	= "Wrap";
			public const string WrapReverse	= "Wrap Reverse";
		}

		/// <summary>
		/// Display values for JustifyContent. FlexStart, the default, produces no CSS from
		/// GetFlexJustifyContentCss.
		/// </summary>
		public static class JustifyContentValue
		{
			public const string FlexStart	= "Flex Start";
			public const string FlexEnd	= "Flex End";
			public const string Center	= "Center";
			public const string SpaceBetween	= "Space Between";
			public const string SpaceAround	= "Space Around";
		}

		/// <summary>
		/// Display values for AlignItems. Stretch, the default, falls through to null in
		/// GetFlexAlignItemsCss.
		/// </summary>
		public static class AlignItemsValue
		{
			public const string Stretch	= "Stretch";
			public const string FlexStart	= "Flex Start";
			public const string FlexEnd	= "Flex End";
			public const string Center	= "Center";
			public const string Baseline	= "Baseline";
		}

		/// <summary>
		/// Display values for AlignContent. Stretch, the default, falls through to null in
		/// GetFlexAlignContentCss.
		/// </summary>
		public static class AlignContentValue
		{
			public const string Stretch	= "Stretch";
			public const string FlexStart	= "Flex Start";
			public const string FlexEnd	= "Flex End";
			public const string Center	= "Center";
			public const string SpaceBetween	= "Space Between";
			public const string SpaceAround	= "Space Around";
		}

		/// <summary>
		/// Values for AccessibleRole. Initialize sets AccessibleRole to a single space, which is
		/// not one of these values.
		/// </summary>
		public static class AccessibleRoleValue
		{
			public const string Article	= "Article";
			public const string Header	= "Header";
			public const string Complementary	= "Complementary";
			public const string Footer	= "Footer";
			public const string List	= "List";
			public const string Main	= "Main";
			public const string Region	= "Region";
		}

		/// <summary>
		/// Values for AccessibleName; Initialize starts with Custom.
		/// </summary>
		public static class AccessibleNameValue
		{
			public const string BasedOnControl	= "Based on Control";
			public const string Custom	= "Custom";
		}

		#endregion // Constants

		#region ILayoutElement

		/// <summary>
		/// Exposes the rows as the generic layout children, so code that walks ILayoutElement goes
		/// from a table straight to its rows.
		/// </summary>
		System.Collections.Generic.IEnumerable<ILayoutElement> ILayoutElement.Items
		{
			get { return Rows.ConvertEnumerable<ILayoutElement>(); }
		}

		/// <summary>
		/// Returns the stored reference without resolving it. Unlike the Background getter, reading
		/// this never loads the image from the model.
		/// </summary>
		public KBObjectReference ST_BackgroundReference
		{
			get { return m_BackgroundReference; }
		}

		/// <summary>
		/// True only when TableType equals the Responsive value exactly. Any other value, including
		/// null, gives false.
		/// </summary>
		public bool ST_IsResponsive
		{
			get { return TableType == TableTypeValue.Responsive; }
		}

		public bool ST_IsAbsolute
		{
			get { return TableType == TableTypeValue.Absolute; }
		}

		public bool ST_IsFlex
		{
			get { return TableType == TableTypeValue.Flex; }
		}

		/// <summary>
		/// True only when TableType equals SmartTable exactly. ST_SmartTableStyle supplies the grid
		/// CSS for that case.
		/// </summary>
		public bool ST_IsSmartTable
        {
            get { return TableType == TableTypeValue.SmartTable; }
        }
		
        /// <summary>
        /// Compares IsStencil with the exact string "True". Any other spelling or case gives false,
        /// and that includes the value Initialize assigns.
        /// </summary>
        public bool ST_IsStencil
		{
			get { return IsStencil == "True"; }
		}

		/// <summary>
		/// Maps FlexDirection to a CSS flex-direction keyword. Row and any unrecognized value
		/// return null, and ST_FlexStyle then writes nothing for this property.
		/// </summary>
		private string GetFlexDirectionCss()
		{
			switch (FlexDirection)
			{
				case FlexDirectionValue.RowReverse: return "row-reverse";
				case FlexDirectionValue.Column: return "column";
				case FlexDirectionValue.ColumnReverse: return "column-reverse";
				default: return null;
			}
		}

		/// <summary>
		/// Maps FlexWrap to CSS. NoWrap and unrecognized values return null, so no flex-wrap
		/// declaration is written.
		/// </summary>
		private string GetFlexWrapCss()
		{
			switch (FlexWrap)
			{
				case FlexWrapValue.Wrap: return "wrap";
				case FlexWrapValue.WrapReverse: return "wrap-reverse";
				default: return null;
			}
		}

		/// <summary>
		/// Maps JustifyContent to CSS. FlexStart and unrecognized values return null, so the
		/// declaration is skipped.
		/// </summary>
		private string GetFlexJustifyContentCss()
		{
			switch (JustifyContent)
			{
				case JustifyContentValue.FlexEnd: return "flex-end";
				case JustifyContentValue.Center: return "center";
				case JustifyContentValue.SpaceBetween: return "space-between";
				case JustifyContentValue.SpaceAround: return "space-around";
				default: return null;
			}
		}

		/// <summary>
		/// Maps AlignItems to CSS. Stretch and unrecognized values return null.
		/// </summary>
		private string GetFlexAlignItemsCss()
		{
			switch (AlignItems)
			{
				case AlignItemsValue.FlexStart: return "flex-start";
				case AlignItemsValue.FlexEnd: return "flex-end";
				case AlignItemsValue.Center: return "center";
				case AlignItemsValue.Baseline: return "baseline";
				default: return null;
			}
		}

		/// <summary>
		/// Maps AlignContent to CSS. Stretch and unrecognized values return null.
		/// </summary>
		private string GetFlexAlignContentCss()
		{
			switch (AlignContent)
			{
				case AlignContentValue.FlexStart: return "flex-start";
				case AlignContentValue.FlexEnd: return "flex-end";
				case AlignContentValue.Center: return "center";
				case AlignContentValue.SpaceBetween: return "space-between";
				case AlignContentValue.SpaceAround: return "space-around";
				default: return null;
			}
		}

		/// <summary>
		/// Builds the inline flex style from the five Flex settings, always in the order direction,
		/// wrap, justify-content, align-items, align-content. Example: FlexDirection Column and
		/// FlexWrap Wrap, with the other three at their defaults, gives
		/// "flex-direction:column;flex-wrap:wrap;". With every setting at its default the builder
		/// stays empty and the property returns null, not an empty string.
		/// </summary>
		public string ST_FlexStyle
		{
			get
			{
				StringBuilder stBuilder = new StringBuilder();

				// Appends "name:value;" only when the value is non-null. This is how the null
				// returned by the GetFlex* helpers turns into "leave this CSS property out".
				Action<string, string> addStyle = (name, value) =>
				{
					if (value != null)
					{
						stBuilder.Append(name + ":" + value + ";");
					}
				};

				addStyle("flex-direction", GetFlexDirectionCss());
				addStyle("flex-wrap", GetFlexWrapCss());
				addStyle("justify-content", GetFlexJustifyContentCss());
				addStyle("align-items", GetFlexAlignItemsCss());
				addStyle("align-content", GetFlexAlignContentCss());

				// An empty result becomes null, so callers can test for null to decide whether to
				// emit a style attribute.
				return (stBuilder.Length > 0) ? stBuilder.ToString() : null;
			}
		}
		
		/// <summary>
		/// Builds the grid style for a SmartTable. It adds column and row templates from
		/// ColumnsStyle and RowsStyle, gap declarations only for non-zero gaps, and then width and
		/// height. Entries whose conversion returns null are left out by addStyle. The result is
		/// null when nothing was appended.
		/// </summary>
		public string ST_SmartTableStyle
		{
			get
			{
				var stBuilder = new StringBuilder();

				Action<string, string> addStyle = (name, value) =>
				{
					if (value != null)
					{
						stBuilder.Append(name + ":" + value + ";");
					}
				};

				// Converts each ElementStyle in the collection with ElementStyleConverter and
				// joins the results with single spaces. Any "%" becomes "fr", so a column rendered
				// as 25% turns into 25fr and percentages act as grid fractions.
				Func<TableStyleCollection, string> toStyleString = (tableStyleCollection) =>
				{
					var styles = new List<string>();
					foreach (ElementStyle style in tableStyleCollection.Styles)
						styles.Add(ElementStyleConverter.ElementStyleToString(style, false)?.Replace("%", "fr"));

					return string.Join(" ", styles.ToArray());
				};

				addStyle("grid-template-columns", toStyleString(ColumnsStyle));
				addStyle("grid-template-rows", toStyleString(RowsStyle));
				// A gap is written only when the style exists and its Value is not zero. A gap of
				// 0 therefore produces no grid-column-gap declaration.
				if ((ColumnsGap != null) && (ColumnsGap?.Value != default(decimal)))
				{
					addStyle("grid-column-gap", ElementStyleConverter.ElementStyleToString(ColumnsGap, false));
				}
				// Same rule for rows: a null or zero RowsGap writes no grid-row-gap.
				if ((RowsGap != null) && (RowsGap?.Value != default(decimal)))
				{
					addStyle("grid-row-gap", ElementStyleConverter.ElementStyleToString(RowsGap, false));
				}
				// Width and height come after the grid declarations. If ElementStyleToString
				// returns null for either, that declaration is omitted.
				addStyle("width", ElementStyleConverter.ElementStyleToString(Width, false));
				addStyle("height", ElementStyleConverter.ElementStyleToString(Height, false));

				return (stBuilder.Length > 0) ? stBuilder.ToString() : null;
			}
		}

		/// <summary>
		/// For absolute tables only the element size is emitted. With neither Width nor Height
		/// producing text the result is null.
		/// </summary>
		public string ST_AbsoluteStyle
		{
			get
			{
				var stBuilder = new StringBuilder();

				Action<string, string> addStyle = (name, value) =>
				{
					if (value != null)
					{
						stBuilder.Append(name + ":" + value + ";");
					}
				};

				addStyle("width", ElementStyleConverter.ElementStyleToString(Width, false));
				addStyle("height", ElementStyleConverter.ElementStyleToString(Height, false));

				return (stBuilder.Length > 0) ? stBuilder.ToString() : null;
			}
		}

		/// <summary>
		/// Filled only by OnLoadedFrom from LayoutDataItemElement.ReadCustomProperties. Initialize
		/// and Clone do not touch it, so a new or cloned table starts with null here.
		/// </summary>
		public string ST_CustomProperties { get; private set; }

		#endregion

		#region Constructors

		/// <summary>
		/// Initialize has to run before any property is used, because it creates the row collection
		/// and sets every default flag.
		/// </summary>
		public LayoutTableElement()
		{
			Initialize();
		}

		/// <summary>
		/// Id is assigned after Initialize so that the reset does not overwrite it.
		/// </summary>
		public LayoutTableElement(string id)
		{
			Initialize();
			Id = id;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Restores each attribute to its built-in default and sets its default flag to true, so
		/// SaveTo would write none of them. base.Initialize runs first. Because the row collection
		/// is replaced at the end, calling this again (as LoadFrom does) detaches all existing
		/// rows.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			m_ControlName = "";
			m_IsControlNameDefault = true;

			m_ColumnsStyle = null;
			m_IsColumnsStyleDefault = true;

			m_RowsStyle = null;
			m_IsRowsStyleDefault = true;

			m_Width = null;
			m_IsWidthDefault = true;

			m_Height = null;
			m_IsHeightDefault = true;

			m_AutoGrow = true;
			m_IsAutoGrowDefault = true;

			m_OverflowBehavior = OverflowBehaviorValue.PlatformDefault;
			m_IsOverflowBehaviorDefault = true;

			m_Class = null;
			m_IsClassDefault = true;

			m_Background = null;
			m_BackgroundReference = null;
			m_IsBackgroundDefault = true;

			// The scroll factor starts at 1 and the zoom factor at 0. Both flags say default, so
			// neither is saved until it is assigned.
			m_ScrollFactor = 1m;
			m_IsScrollFactorDefault = true;

			m_ZoomFactor = 0m;
			m_IsZoomFactorDefault = true;

			m_ScrollAttachment = "Parent";
			m_IsScrollAttachmentDefault = true;

			m_Visible = true;
			m_IsVisibleDefault = true;

			m_InvisibleMode = InvisibleModeValue.KeepSpace;
			m_IsInvisibleModeDefault = true;

			m_Enabled = true;
			m_IsEnabledDefault = true;

			m_TableType = TableTypeValue.Tabular;
			m_IsTableTypeDefault = true;

			m_FormClass = null;
			m_IsFormClassDefault = true;

			m_EnableHeaderRowPattern = false;
			m_IsEnableHeaderRowPatternDefault = true;

			m_HeaderRowApplicationBarsClass = null;
			m_IsHeaderRowApplicationBarsClassDefault = true;

			m_ExpandBounds = ExpandBoundsValue.BackgroundOnly;
			m_IsExpandBoundsDefault = true;

			m_ExpandLimit = ExpandLimitValue.BehindSystemBars;
			m_IsExpandLimitDefault = true;

			m_ExpandDirection = null;
			m_IsExpandDirectionDefault = true;

			m_ResponsiveSizes = null;
			m_IsResponsiveSizesDefault = true;

			m_RowHeights = null;
			m_IsRowHeightsDefault = true;

			m_FlexDirection = FlexDirectionValue.Row;
			m_IsFlexDirectionDefault = true;

			m_FlexWrap = FlexWrapValue.NoWrap;
			m_IsFlexWrapDefault = true;

			m_JustifyContent = JustifyContentValue.FlexStart;
			m_IsJustifyContentDefault = true;

			m_AlignItems = AlignItemsValue.Stretch;
			m_IsAlignItemsDefault = true;

			m_AlignContent = AlignContentValue.Stretch;
			m_IsAlignContentDefault = true;

			m_AdjustContainerSize = false;
			m_IsAdjustContainerSizeDefault = true;

			m_ContainerSlotName = "";
			m_IsContainerSlotNameDefault = true;

			m_ColumnsGap = null;
			m_IsColumnsGapDefault = true;

			m_RowsGap = null;
			m_IsRowsGapDefault = true;

			m_IsSlot = false;
			m_IsIsSlotDefault = true;

			m_IsStencil = "false";
			m_IsIsStencilDefault = true;

			m_IgnoreInDevelopment = "New";
			m_IsIgnoreInDevelopmentDefault = true;

			m_StencilName = "New";
			m_IsStencilNameDefault = true;

			m_StencilRef = null;
			m_IsStencilRefDefault = true;

			m_StencilCache = "New";
			m_IsStencilCacheDefault = true;

			// A single space, not null or empty. It is kept as is and, while its flag stays
			// default, it is never saved.
			m_AccessibleRole = " ";
			m_IsAccessibleRoleDefault = true;

			m_AccessibleName = AccessibleNameValue.Custom;
			m_IsAccessibleNameDefault = true;

			m_AccessibleNameControl = null;
			m_IsAccessibleNameControlDefault = true;

			m_AccessibleNameCustom = "";
			m_IsAccessibleNameCustomDefault = true;

			// A fresh collection with Rows_ItemAdded attached, so every row added afterwards,
			// through any path, has its Parent set to this table.
			m_Rows = new BaseCollection<LayoutTableRowElement>();
			m_Rows.ItemAdded += Rows_ItemAdded;
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Every attribute follows this pattern: a backing field plus an m_Is...Default flag.
		/// Assigning through the setter always clears the flag, even when the new value equals the
		/// default. From then on SaveTo writes the value if it is non-null.
		/// </summary>
		string m_ControlName;
		bool m_IsControlNameDefault;
		public string ControlName
		{
			get { return m_ControlName; }
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}

		TableStyleCollection m_ColumnsStyle;
		bool m_IsColumnsStyleDefault;
		/// <summary>
		/// Column templates read by ST_SmartTableStyle. The getter returns the stored instance, so
		/// changing it in place also changes what this table saves.
		/// </summary>
		public TableStyleCollection ColumnsStyle
		{
			get { return m_ColumnsStyle; }
			set
			{
				m_ColumnsStyle = value;
				m_IsColumnsStyleDefault = false;
			}
		}

		TableStyleCollection m_RowsStyle;
		bool m_IsRowsStyleDefault;
		public TableStyleCollection RowsStyle
		{
			get { return m_RowsStyle; }
			set
			{
				m_RowsStyle = value;
				m_IsRowsStyleDefault = false;
			}
		}

		ElementStyle m_Width;
		bool m_IsWidthDefault;
		public ElementStyle Width
		{
			get { return m_Width; }
			set
			{
				m_Width = value;
				m_IsWidthDefault = false;
			}
		}

		ElementStyle m_Height;
		bool m_IsHeightDefault;
		public ElementStyle Height
		{
			get { return m_Height; }
			set
			{
				m_Height = value;
				m_IsHeightDefault = false;
			}
		}

		bool m_AutoGrow;
		bool m_IsAutoGrowDefault;
		public bool AutoGrow
		{
			get { return m_AutoGrow; }
			set
			{
				m_AutoGrow = value;
				m_IsAutoGrowDefault = false;
			}
		}

		string m_OverflowBehavior;
		bool m_IsOverflowBehaviorDefault;
		public string OverflowBehavior
		{
			get { return m_OverflowBehavior; }
			set
			{
				m_OverflowBehavior = value;
				m_IsOverflowBehaviorDefault = false;
			}
		}

		PatternThemeClassReference m_Class;
		bool m_IsClassDefault;
		/// <summary>
		/// Typed access to the theme class. Setting it clears the default flag directly, without
		/// going through Instance.Model as the string Class property does.
		/// </summary>
		public PatternThemeClassReference ClassReference
		{
			get { return m_Class; }
			set
			{
				m_Class = value;
				m_IsClassDefault = false;
			}
		}

		/// <summary>
		/// Text form of ClassReference. The getter renders the reference against Instance.Model and
		/// returns an empty string when there is none. The setter builds a new reference from the
		/// text and ignores null, so assigning null here leaves any existing class in place.
		/// </summary>
		public string Class
		{
			get { return (m_Class != null) ? m_Class.ToString(Instance.Model) : string.Empty; }
			set
			{
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(Instance.Model, value);
					m_IsClassDefault = false;
				}
			}
		}

		Image m_Background;
		KBObjectReference m_BackgroundReference;
		bool m_IsBackgroundDefault;
		/// <summary>
		/// The getter loads the Image from m_BackgroundReference against Instance.Model on first
		/// access and caches it in m_Background. The setter keeps both fields in step: a non-null
		/// image gets a fresh reference, and null clears both. LoadFrom reads only the reference,
		/// so the image is not fetched until this getter runs.
		/// </summary>
		public Image Background
		{
			get
			{
				if (m_Background == null && m_BackgroundReference != null)
				{
					m_Background = (Image)m_BackgroundReference.GetKBObject(Instance.Model);
				}
				return m_Background;
			}
			set
			{
				m_Background = value;
				m_BackgroundReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsBackgroundDefault = false;
			}
		}

		/// <summary>
		/// Reading this goes through the Background getter, so it may load the image from the
		/// model. It returns null when there is no background.
		/// </summary>
		public string BackgroundName
		{
			get { return (Background != null) ? Background.Name : null; }
		}

		decimal m_ScrollFactor;
		bool m_IsScrollFactorDefault;
		public decimal ScrollFactor
		{
			get { return m_ScrollFactor; }
			set
			{
				m_ScrollFactor = value;
				m_IsScrollFactorDefault = false;
			}
		}

		decimal m_ZoomFactor;
		bool m_IsZoomFactorDefault;
		public decimal ZoomFactor
		{
			get { return m_ZoomFactor; }
			set
			{
				m_ZoomFactor = value;
				m_IsZoomFactorDefault = false;
			}
		}

		string m_ScrollAttachment;
		bool m_IsScrollAttachmentDefault;
		public string ScrollAttachment
		{
			get { return m_ScrollAttachment; }
			set
			{
				m_ScrollAttachment = value;
				m_IsScrollAttachmentDefault = false;
			}
		}

		bool m_Visible;
		bool m_IsVisibleDefault;
		public bool Visible
		{
			get { return m_Visible; }
			set
			{
				m_Visible = value;
				m_IsVisibleDefault = false;
			}
		}

		string m_InvisibleMode;
		bool m_IsInvisibleModeDefault;
		public string InvisibleMode
		{
			get { return m_InvisibleMode; }
			set
			{
				m_InvisibleMode = value;
				m_IsInvisibleModeDefault = false;
			}
		}

		bool m_Enabled;
		bool m_IsEnabledDefault;
		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				m_Enabled = value;
				m_IsEnabledDefault = false;
			}
		}

		string m_TableType;
		bool m_IsTableTypeDefault;
		public string TableType
		{
			get { return m_TableType; }
			set
			{
				m_TableType = value;
				m_IsTableTypeDefault = false;
			}
		}

		PatternThemeClassReference m_FormClass;
		bool m_IsFormClassDefault;
		public PatternThemeClassReference FormClassReference
		{
			get { return m_FormClass; }
			set
			{
				m_FormClass = value;
				m_IsFormClassDefault = false;
			}
		}

		/// <summary>
		/// Text form of FormClassReference. As with Class, it is empty when unset, and assigning
		/// null is ignored.
		/// </summary>
		public string FormClass
		{
			get { return (m_FormClass != null) ? m_FormClass.ToString(Instance.Model) : string.Empty; }
			set
			{
				if (value != null)
				{
					m_FormClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsFormClassDefault = false;
				}
			}
		}

		bool m_EnableHeaderRowPattern;
		bool m_IsEnableHeaderRowPatternDefault;
		public bool EnableHeaderRowPattern
		{
			get { return m_EnableHeaderRowPattern; }
			set
			{
				m_EnableHeaderRowPattern = value;
				m_IsEnableHeaderRowPatternDefault = false;
			}
		}

		PatternThemeClassReference m_HeaderRowApplicationBarsClass;
		bool m_IsHeaderRowApplicationBarsClassDefault;
		public PatternThemeClassReference HeaderRowApplicationBarsClassReference
		{
			get { return m_HeaderRowApplicationBarsClass; }
			set
			{
				m_HeaderRowApplicationBarsClass = value;
				m_IsHeaderRowApplicationBarsClassDefault = false;
			}
		}

		/// <summary>
		/// Text form of HeaderRowApplicationBarsClassReference. It uses the same rules as Class:
		/// empty when unset, null assignments ignored, and a model lookup on every get.
		/// </summary>
		public string HeaderRowApplicationBarsClass
		{
			get { return (m_HeaderRowApplicationBarsClass != null) ? m_HeaderRowApplicationBarsClass.ToString(Instance.Model) : string.Empty; }
			set
			{
				if (value != null)
				{
					m_HeaderRowApplicationBarsClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsHeaderRowApplicationBarsClassDefault = false;
				}
			}
		}

		string m_ExpandBounds;
		bool m_IsExpandBoundsDefault;
		public string ExpandBounds
		{
			get { return m_ExpandBounds; }
			set
			{
				m_ExpandBounds = value;
				m_IsExpandBoundsDefault = false;
			}
		}

		string m_ExpandLimit;
		bool m_IsExpandLimitDefault;
		public string ExpandLimit
		{
			get { return m_ExpandLimit; }
			set
			{
				m_ExpandLimit = value;
				m_IsExpandLimitDefault = false;
			}
		}

		RectangleEdge m_ExpandDirection;
		bool m_IsExpandDirectionDefault;
		public RectangleEdge ExpandDirection
		{
			get { return m_ExpandDirection; }
			set
			{
				m_ExpandDirection = value;
				m_IsExpandDirectionDefault = false;
			}
		}

		/// <summary>
		/// Read back in OnLoadedFrom, where its PropagateDefaults receives the number of children
		/// of each child element.
		/// </summary>
		ResponsiveSizes m_ResponsiveSizes;
		bool m_IsResponsiveSizesDefault;
		public ResponsiveSizes ResponsiveSizes
		{
			get { return m_ResponsiveSizes; }
			set
			{
				m_ResponsiveSizes = value;
				m_IsResponsiveSizesDefault = false;
			}
		}

		RowHeightsCollection m_RowHeights;
		bool m_IsRowHeightsDefault;
		public RowHeightsCollection RowHeights
		{
			get { return m_RowHeights; }
			set
			{
				m_RowHeights = value;
				m_IsRowHeightsDefault = false;
			}
		}

		string m_FlexDirection;
		bool m_IsFlexDirectionDefault;
		public string FlexDirection
		{
			get { return m_FlexDirection; }
			set
			{
				m_FlexDirection = value;
				m_IsFlexDirectionDefault = false;
			}
		}

		string m_FlexWrap;
		bool m_IsFlexWrapDefault;
		public string FlexWrap
		{
			get { return m_FlexWrap; }
			set
			{
				m_FlexWrap = value;
				m_IsFlexWrapDefault = false;
			}
		}

		string m_JustifyContent;
		bool m_IsJustifyContentDefault;
		public string JustifyContent
		{
			get { return m_JustifyContent; }
			set
			{
				m_JustifyContent = value;
				m_IsJustifyContentDefault = false;
			}
		}

		string m_AlignItems;
		bool m_IsAlignItemsDefault;
		public string AlignItems
		{
			get { return m_AlignItems; }
			set
			{
				m_AlignItems = value;
				m_IsAlignItemsDefault = false;
			}
		}

		string m_AlignContent;
		bool m_IsAlignContentDefault;
		public string AlignContent
		{
			get { return m_AlignContent; }
			set
			{
				m_AlignContent = value;
				m_IsAlignContentDefault = false;
			}
		}

		bool m_AdjustContainerSize;
		bool m_IsAdjustContainerSizeDefault;
		public bool AdjustContainerSize
		{
			get { return m_AdjustContainerSize; }
			set
			{
				m_AdjustContainerSize = value;
				m_IsAdjustContainerSizeDefault = false;
			}
		}

		string m_ContainerSlotName;
		bool m_IsContainerSlotNameDefault;
		public string ContainerSlotName
		{
			get { return m_ContainerSlotName; }
			set
			{
				m_ContainerSlotName = value;
				m_IsContainerSlotNameDefault = false;
			}
		}

		/// <summary>
		/// Used by ST_SmartTableStyle only when non-null and non-zero. Clone shares the same
		/// instance between source and copy.
		/// </summary>
		ElementStyle m_ColumnsGap;
		bool m_IsColumnsGapDefault;
		public ElementStyle ColumnsGap
		{
			get { return m_ColumnsGap; }
			set
			{
				m_ColumnsGap = value;
				m_IsColumnsGapDefault = false;
			}
		}

		ElementStyle m_RowsGap;
		bool m_IsRowsGapDefault;
		public ElementStyle RowsGap
		{
			get { return m_RowsGap; }
			set
			{
				m_RowsGap = value;
				m_IsRowsGapDefault = false;
			}
		}

		bool m_IsSlot;
		bool m_IsIsSlotDefault;
		public bool IsSlot
		{
			get { return m_IsSlot; }
			set
			{
				m_IsSlot = value;
				m_IsIsSlotDefault = false;
			}
		}

		/// <summary>
		/// Stored as a string rather than a bool. ST_IsStencil treats only the exact text "True" as
		/// set.
		/// </summary>
		string m_IsStencil;
		bool m_IsIsStencilDefault;
		public string IsStencil
		{
			get { return m_IsStencil; }
			set
			{
				m_IsStencil = value;
				m_IsIsStencilDefault = false;
			}
		}

		string m_IgnoreInDevelopment;
		bool m_IsIgnoreInDevelopmentDefault;
		public string IgnoreInDevelopment
		{
			get { return m_IgnoreInDevelopment; }
			set
			{
				m_IgnoreInDevelopment = value;
				m_IsIgnoreInDevelopmentDefault = false;
			}
		}

		string m_StencilName;
		bool m_IsStencilNameDefault;
		public string StencilName
		{
			get { return m_StencilName; }
			set
			{
				m_StencilName = value;
				m_IsStencilNameDefault = false;
			}
		}

		StencilReference m_StencilRef;
		bool m_IsStencilRefDefault;
		public StencilReference StencilRef
		{
			get { return m_StencilRef; }
			set
			{
				m_StencilRef = value;
				m_IsStencilRefDefault = false;
			}
		}

		string m_StencilCache;
		bool m_IsStencilCacheDefault;
		public string StencilCache
		{
			get { return m_StencilCache; }
			set
			{
				m_StencilCache = value;
				m_IsStencilCacheDefault = false;
			}
		}

		string m_AccessibleRole;
		bool m_IsAccessibleRoleDefault;
		public string AccessibleRole
		{
			get { return m_AccessibleRole; }
			set
			{
				m_AccessibleRole = value;
				m_IsAccessibleRoleDefault = false;
			}
		}

		string m_AccessibleName;
		bool m_IsAccessibleNameDefault;
		public string AccessibleName
		{
			get { return m_AccessibleName; }
			set
			{
				m_AccessibleName = value;
				m_IsAccessibleNameDefault = false;
			}
		}

		string m_AccessibleNameControl;
		bool m_IsAccessibleNameControlDefault;
		public string AccessibleNameControl
		{
			get { return m_AccessibleNameControl; }
			set
			{
				m_AccessibleNameControl = value;
				m_IsAccessibleNameControlDefault = false;
			}
		}

		string m_AccessibleNameCustom;
		bool m_IsAccessibleNameCustomDefault;
		public string AccessibleNameCustom
		{
			get { return m_AccessibleNameCustom; }
			set
			{
				m_AccessibleNameCustom = value;
				m_IsAccessibleNameCustomDefault = false;
			}
		}

		/// <summary>
		/// The owned row collection. Rows returns this same instance, so adds through Rows also
		/// trigger Rows_ItemAdded.
		/// </summary>
		BaseCollection<LayoutTableRowElement> m_Rows;
		public IBaseCollection<LayoutTableRowElement> Rows
		{
			get { return m_Rows; }
		}

		/// <summary>
		/// Creates a row, adds it so that the ItemAdded handler sets its Parent to this table, and
		/// returns it for further setup.
		/// </summary>
		public LayoutTableRowElement AddLayoutTableRow()
		{
			LayoutTableRowElement layoutTableRowElement = new LayoutTableRowElement();
			m_Rows.Add(layoutTableRowElement);
			return layoutTableRowElement;
		}

		/// <summary>
		/// Same as the parameterless overload, except the new row is built with the given id.
		/// </summary>
		public LayoutTableRowElement AddLayoutTableRow(string id)
		{
			LayoutTableRowElement layoutTableRowElement = new LayoutTableRowElement(id);
			m_Rows.Add(layoutTableRowElement);
			return layoutTableRowElement;
		}

		/// <summary>
		/// Looks up a row whose Id equals the given id using string equality. The collection's Find
		/// decides which match is returned and what happens when there is none.
		/// </summary>
		public LayoutTableRowElement FindLayoutTableRow(string id)
		{
			return Rows.Find(layoutTableRowElement => layoutTableRowElement.Id == id);
		}
		/// <summary>
		/// Runs for every row added to m_Rows, from AddLayoutTableRow, LoadFrom or Clone, and
		/// points the row back at this table.
		/// </summary>
		private void Rows_ItemAdded(object sender, CollectionItemEventArgs<LayoutTableRowElement> e)
		{
			e.Data.Parent = this;
		}

		#endregion
		#region Load and Save

		#region LoadFrom

		/// <summary>
		/// Runs after all attributes and rows are loaded. It counts the children of each child
		/// element, for example two rows with 3 and 2 children give [3, 2], and passes that array
		/// to ResponsiveSizes.PropagateDefaults. Then it reads the custom properties string.
		/// </summary>
		private void OnLoadedFrom(PatternInstanceElement element)
		{
			// Every child of the element is counted here, not only those named "row".
			int[] columnsCount = element.Children.Select(rowElement => rowElement.Children.Count).ToArray();
			ResponsiveSizes.PropagateDefaults(columnsCount);

			ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
		}

		/// <summary>
		/// Initialize comes first so that earlier rows and flags are discarded, and then
		/// base.LoadFrom fills the inherited state. Each attribute below is read together with the
		/// source's own default flag, so a value still at its default stays unsaved after a
		/// load-and-save round trip.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			Initialize();
			base.LoadFrom(element);

			m_ElementName = element.Name;

			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");

			m_ColumnsStyle = element.Attributes.GetPropertyValue<TableStyleCollection>("columnsStyle");
			m_IsColumnsStyleDefault = element.Attributes.IsPropertyDefault("columnsStyle");

			m_RowsStyle = element.Attributes.GetPropertyValue<TableStyleCollection>("rowsStyle");
			m_IsRowsStyleDefault = element.Attributes.IsPropertyDefault("rowsStyle");

			m_Width = element.Attributes.GetPropertyValue<ElementStyle>("width");
			m_IsWidthDefault = element.Attributes.IsPropertyDefault("width");

			m_Height = element.Attributes.GetPropertyValue<ElementStyle>("height");
			m_IsHeightDefault = element.Attributes.IsPropertyDefault("height");

			m_AutoGrow = element.Attributes.GetPropertyValue<bool>("AutoGrow");
			m_IsAutoGrowDefault = element.Attributes.IsPropertyDefault("AutoGrow");

			m_OverflowBehavior = element.Attributes.GetPropertyValue<string>("overflowBehavior");
			m_IsOverflowBehaviorDefault = element.Attributes.IsPropertyDefault("overflowBehavior");

			m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
			m_IsClassDefault = element.Attributes.IsPropertyDefault("class");

			// Only the reference is loaded. m_Background stays null from Initialize, so the
			// Background getter resolves the image on demand.
			m_BackgroundReference = element.Attributes.GetPropertyValue<KBObjectReference>("backgroundReference");
			m_IsBackgroundDefault = element.Attributes.IsPropertyDefault("background");

			m_ScrollFactor = element.Attributes.GetPropertyValue<decimal>("ScrollFactor");
			m_IsScrollFactorDefault = element.Attributes.IsPropertyDefault("ScrollFactor");

			m_ZoomFactor = element.Attributes.GetPropertyValue<decimal>("ZoomFactor");
			m_IsZoomFactorDefault = element.Attributes.IsPropertyDefault("ZoomFactor");

			m_ScrollAttachment = element.Attributes.GetPropertyValue<string>("ScrollAttachment");
			m_IsScrollAttachmentDefault = element.Attributes.IsPropertyDefault("ScrollAttachment");

			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");

			m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
			m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");

			m_Enabled = element.Attributes.GetPropertyValue<bool>("enabled");
			m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");

			m_TableType = element.Attributes.GetPropertyValue<string>("tableType");
			m_IsTableTypeDefault = element.Attributes.IsPropertyDefault("tableType");

			m_FormClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("formClass");
			m_IsFormClassDefault = element.Attributes.IsPropertyDefault("formClass");

			m_EnableHeaderRowPattern = element.Attributes.GetPropertyValue<bool>("enableHeaderRowPattern");
			m_IsEnableHeaderRowPatternDefault = element.Attributes.IsPropertyDefault("enableHeaderRowPattern");
			
			m_HeaderRowApplicationBarsClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("headerRowApplicationBarsClass");
			m_IsHeaderRowApplicationBarsClassDefault = element.Attributes.IsPropertyDefault("headerRowApplicationBarsClass");

			m_ExpandBounds = element.Attributes.GetPropertyValue<string>("expandBounds");
			m_IsExpandBoundsDefault = element.Attributes.IsPropertyDefault("expandBounds");

			m_ExpandLimit = element.Attributes.GetPropertyValue<string>("expandLimit");
			m_IsExpandLimitDefault = element.Attributes.IsPropertyDefault("expandLimit");

			m_ExpandDirection = element.Attributes.GetPropertyValue<RectangleEdge>("expandDirection");
			m_IsExpandDirectionDefault = element.Attributes.IsPropertyDefault("expandDirection");

			m_ResponsiveSizes = element.Attributes.GetPropertyValue<ResponsiveSizes>("responsiveSizes");
			m_IsResponsiveSizesDefault = element.Attributes.IsPropertyDefault("responsiveSizes");

			m_RowHeights = element.Attributes.GetPropertyValue<RowHeightsCollection>("rowHeights");
			m_IsRowHeightsDefault = element.Attributes.IsPropertyDefault("rowHeights");

			m_FlexDirection = element.Attributes.GetPropertyValue<string>("flexDirection");
			m_IsFlexDirectionDefault = element.Attributes.IsPropertyDefault("flexDirection");

			m_FlexWrap = element.Attributes.GetPropertyValue<string>("flexWrap");
			m_IsFlexWrapDefault = element.Attributes.IsPropertyDefault("flexWrap");

			m_JustifyContent = element.Attributes.GetPropertyValue<string>("justifyContent");
			m_IsJustifyContentDefault = element.Attributes.IsPropertyDefault("justifyContent");

			m_AlignItems = element.Attributes.GetPropertyValue<string>("alignItems");
			m_IsAlignItemsDefault = element.Attributes.IsPropertyDefault("alignItems");

			m_AlignContent = element.Attributes.GetPropertyValue<string>("alignContent");
			m_IsAlignContentDefault = element.Attributes.IsPropertyDefault("alignContent");

			m_AdjustContainerSize = element.Attributes.GetPropertyValue<bool>("adjustContainerSize");
			m_IsAdjustContainerSizeDefault = element.Attributes.IsPropertyDefault("adjustContainerSize");

			m_ContainerSlotName = element.Attributes.GetPropertyValue<string>("containerSlotName");
			m_IsContainerSlotNameDefault = element.Attributes.IsPropertyDefault("containerSlotName");

			m_ColumnsGap = element.Attributes.GetPropertyValue<ElementStyle>("ColumnsGap");
			m_IsColumnsGapDefault = element.Attributes.IsPropertyDefault("ColumnsGap");

			m_RowsGap = element.Attributes.GetPropertyValue<ElementStyle>("RowsGap");
			m_IsRowsGapDefault = element.Attributes.IsPropertyDefault("RowsGap");

			m_IsSlot = element.Attributes.GetPropertyValue<bool>("IsSlot");
			m_IsIsSlotDefault = element.Attributes.IsPropertyDefault("IsSlot");

			m_IsStencil = element.Attributes.GetPropertyValue<string>("isStencil");
			m_IsIsStencilDefault = element.Attributes.IsPropertyDefault("isStencil");

			m_IgnoreInDevelopment = element.Attributes.GetPropertyValue<string>("ignoreInDevelopment");
			m_IsIgnoreInDevelopmentDefault = element.Attributes.IsPropertyDefault("ignoreInDevelopment");

			m_StencilName = element.Attributes.GetPropertyValue<string>("stencilName");
			m_IsStencilNameDefault = element.Attributes.IsPropertyDefault("stencilName");

			m_StencilRef = element.Attributes.GetPropertyValue<StencilReference>("stencilRef");
			m_IsStencilRefDefault = element.Attributes.IsPropertyDefault("stencilRef");

			m_StencilCache = element.Attributes.GetPropertyValue<string>("stencilCache");
			m_IsStencilCacheDefault = element.Attributes.IsPropertyDefault("stencilCache");

			m_AccessibleRole = element.Attributes.GetPropertyValue<string>("accessibleRole");
			m_IsAccessibleRoleDefault = element.Attributes.IsPropertyDefault("accessibleRole");

			m_AccessibleName = element.Attributes.GetPropertyValue<string>("accessibleName");
			m_IsAccessibleNameDefault = element.Attributes.IsPropertyDefault("accessibleName");

			m_AccessibleNameControl = element.Attributes.GetPropertyValue<string>("accessibleNameControl");
			m_IsAccessibleNameControlDefault = element.Attributes.IsPropertyDefault("accessibleNameControl");

			m_AccessibleNameCustom = element.Attributes.GetPropertyValue<string>("accessibleNameCustom");
			m_IsAccessibleNameCustomDefault = element.Attributes.IsPropertyDefault("accessibleNameCustom");

			// Only children named "row" become LayoutTableRowElement instances, in document order.
			// That order is what the indexes in GetElement refer to. Other children are skipped
			// here.
			foreach (PatternInstanceElement patternInstanceElement in element.Children)
			{
				if (patternInstanceElement.Name == "row")
				{
					LayoutTableRowElement layoutTableRowElement = new LayoutTableRowElement();
					layoutTableRowElement.LoadFrom(patternInstanceElement);
					Rows.Add(layoutTableRowElement);
				}
			}

			// Must come last because it reads the loaded ResponsiveSizes and the element's
			// children.
			OnLoadedFrom(element);
		}

		#endregion // LoadFrom

		#region SaveTo

		/// <summary>
		/// Writes this table into the element after clearing it with element.Initialize. The
		/// serializing marker is set silently at the start and reset at the end. Between those, it
		/// writes the extra properties, then each named attribute through SaveAttribute, then one
		/// "row" child per row, and finally copies back the element's InternalPath.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			element.Initialize();
			base.SaveTo(element);

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Entries from m_XProperties are written before the named attributes and are treated
			// as non-default, so every non-null one is saved.
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}

			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute(element, "columnsStyle", m_ColumnsStyle, m_IsColumnsStyleDefault);
			SaveAttribute(element, "rowsStyle", m_RowsStyle, m_IsRowsStyleDefault);
			SaveAttribute(element, "width", m_Width, m_IsWidthDefault);
			SaveAttribute(element, "height", m_Height, m_IsHeightDefault);
			SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
			SaveAttribute(element, "overflowBehavior", m_OverflowBehavior, m_IsOverflowBehaviorDefault);
			SaveAttribute(element, "class", m_Class, m_IsClassDefault);
			SaveAttribute(element, "backgroundReference", m_BackgroundReference, m_IsBackgroundDefault);
			SaveAttribute(element, "ScrollFactor", m_ScrollFactor, m_IsScrollFactorDefault);
			SaveAttribute(element, "ZoomFactor", m_ZoomFactor, m_IsZoomFactorDefault);
			SaveAttribute(element, "ScrollAttachment", m_ScrollAttachment, m_IsScrollAttachmentDefault);
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
			SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
			SaveAttribute(element, "tableType", m_TableType, m_IsTableTypeDefault);
			SaveAttribute(element, "formClass", m_FormClass, m_IsFormClassDefault);
			SaveAttribute(element, "enableHeaderRowPattern", m_EnableHeaderRowPattern, m_IsEnableHeaderRowPatternDefault);
			SaveAttribute(element, "headerRowApplicationBarsClass", m_HeaderRowApplicationBarsClass, m_IsHeaderRowApplicationBarsClassDefault);
			SaveAttribute(element, "expandBounds", m_ExpandBounds, m_IsExpandBoundsDefault);
			SaveAttribute(element, "expandLimit", m_ExpandLimit, m_IsExpandLimitDefault);
			SaveAttribute(element, "expandDirection", m_ExpandDirection, m_IsExpandDirectionDefault);
			SaveAttribute(element, "responsiveSizes", m_ResponsiveSizes, m_IsResponsiveSizesDefault);
			SaveAttribute(element, "rowHeights", m_RowHeights, m_IsRowHeightsDefault);
			SaveAttribute(element, "flexDirection", m_FlexDirection, m_IsFlexDirectionDefault);
			SaveAttribute(element, "flexWrap", m_FlexWrap, m_IsFlexWrapDefault);
			SaveAttribute(element, "justifyContent", m_JustifyContent, m_IsJustifyContentDefault);
			SaveAttribute(element, "alignItems", m_AlignItems, m_IsAlignItemsDefault);
			SaveAttribute(element, "alignContent", m_AlignContent, m_IsAlignContentDefault);
			SaveAttribute(element, "adjustContainerSize", m_AdjustContainerSize, m_IsAdjustContainerSizeDefault);
			SaveAttribute(element, "containerSlotName", m_ContainerSlotName, m_IsContainerSlotNameDefault);
			SaveAttribute(element, "ColumnsGap", m_ColumnsGap, m_IsColumnsGapDefault);
			SaveAttribute(element, "RowsGap", m_RowsGap, m_IsRowsGapDefault);
			SaveAttribute(element, "IsSlot", m_IsSlot, m_IsIsSlotDefault);
			SaveAttribute(element, "isStencil", m_IsStencil, m_IsIsStencilDefault);
			SaveAttribute(element, "ignoreInDevelopment", m_IgnoreInDevelopment, m_IsIgnoreInDevelopmentDefault);
			SaveAttribute(element, "stencilName", m_StencilName, m_IsStencilNameDefault);
			SaveAttribute(element, "stencilRef", m_StencilRef, m_IsStencilRefDefault);
			SaveAttribute(element, "stencilCache", m_StencilCache, m_IsStencilCacheDefault);
			SaveAttribute(element, "accessibleRole", m_AccessibleRole, m_IsAccessibleRoleDefault);
			SaveAttribute(element, "accessibleName", m_AccessibleName, m_IsAccessibleNameDefault);
			SaveAttribute(element, "accessibleNameControl", m_AccessibleNameControl, m_IsAccessibleNameControlDefault);
			SaveAttribute(element, "accessibleNameCustom", m_AccessibleNameCustom, m_IsAccessibleNameCustomDefault);

			// Each row is saved into its own new "row" child, in collection order, matching the
			// order LoadFrom reads them back.
			if (m_Rows != null)
			{
				foreach (LayoutTableRowElement layoutTableRowElement in Rows)
				{
					PatternInstanceElement rowElement = element.Children.AddNewElement("row");
					layoutTableRowElement.SaveTo(rowElement);
				}
			}

			// InternalPath is copied from the element after it has been filled, so it reflects the
			// saved structure.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes one attribute only when its flag says it was set and the value is not null.
		/// Example: AutoGrow explicitly set to true, the same as its default, is still saved
		/// because the setter cleared the flag. An untouched AutoGrow is not saved.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		#endregion // SaveTo

		#endregion

		#region IWorkWithDevicesInstanceElement

		/// <summary>
		/// Builds a new table and copies each setting through its public setter. Every default flag
		/// in the copy is therefore false, so the copy saves every non-null setting, even ones
		/// still at their default in the source. Reference-typed settings such as ColumnsStyle,
		/// ResponsiveSizes, ColumnsGap and StencilRef are the same instances as in the source. Rows
		/// are cloned one by one.
		/// </summary>
		public LayoutTableElement Clone()
		{
			LayoutTableElement clone = new LayoutTableElement();

			clone.Id = Id;

			clone.ControlName = ControlName;
			clone.ColumnsStyle = ColumnsStyle;
			clone.RowsStyle = RowsStyle;

			clone.Width = Width;
			clone.Height = Height;
			clone.AutoGrow = AutoGrow;
			clone.OverflowBehavior = OverflowBehavior;
			// The typed reference is copied, so no Instance.Model lookup is needed, unlike the
			// string Class property.
			clone.ClassReference = ClassReference;

			// Reading Background may load the image through the source's reference. The setter
			// then builds a fresh KBObjectReference for the copy.
			clone.Background = Background;
			clone.ScrollFactor = ScrollFactor;
			clone.ZoomFactor = ZoomFactor;
			clone.ScrollAttachment = ScrollAttachment;

			clone.Visible = Visible;
			clone.InvisibleMode = InvisibleMode;
			clone.Enabled = Enabled;
			clone.TableType = TableType;
			clone.FormClassReference = FormClassReference;
			clone.EnableHeaderRowPattern = EnableHeaderRowPattern;
			clone.HeaderRowApplicationBarsClassReference = HeaderRowApplicationBarsClassReference;

			clone.ExpandBounds = ExpandBounds;
			clone.ExpandLimit = ExpandLimit;
			clone.ExpandDirection = ExpandDirection;

			clone.ResponsiveSizes = ResponsiveSizes;
			clone.RowHeights = RowHeights;

			clone.FlexDirection = FlexDirection;
			clone.FlexWrap = FlexWrap;
			clone.JustifyContent = JustifyContent;
			clone.AlignItems = AlignItems;
			clone.AlignContent = AlignContent;
			clone.AdjustContainerSize = AdjustContainerSize;
			clone.ContainerSlotName = ContainerSlotName;
			clone.ColumnsGap = ColumnsGap;
			clone.RowsGap = RowsGap;

			clone.IsSlot = IsSlot;

			clone.IsStencil = IsStencil;
			clone.IgnoreInDevelopment = IgnoreInDevelopment;
			clone.StencilName = StencilName;
			clone.StencilRef = StencilRef;
			clone.StencilCache = StencilCache;

			clone.AccessibleRole = AccessibleRole;
			clone.AccessibleName = AccessibleName;
			clone.AccessibleNameControl = AccessibleNameControl;
			clone.AccessibleNameCustom = AccessibleNameCustom;

			// Each row is cloned through its own Clone and added to the copy's collection, whose
			// handler sets the row's Parent to the copy rather than to this table.
			foreach (LayoutTableRowElement row in Rows)
			{
				clone.Rows.Add(row.Clone());
			}

			return clone;
		}

		/// <summary>
		/// Explicit interface form that returns the strongly typed Clone result.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Resolves a path of child segments. The list is consumed in place: the first segment is
		/// removed before recursing, so the caller's list is changed. An empty path returns this
		/// table. A segment that parses to name "row" and index 1 selects the second row and passes
		/// on the rest of the path. An index outside the collection returns null, and any other
		/// name throws PatternInstanceException.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string name;
			int index;
			WorkWithDevicesInstance.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);

			if (name == "row")
			{
				if (Rows != null && index >= 0 && index < Rows.Count)
				{
					return Rows[index].GetElement(path);
				}
				return null;
			}

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, GetType()));
		}
		#endregion

		/// <summary>
		/// Uses ControlName as the display text. A null ControlName formats as an empty string.
		/// </summary>
		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
		}
	
	}
}
