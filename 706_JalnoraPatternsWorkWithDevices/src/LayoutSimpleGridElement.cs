using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Represents a LayoutSimpleGridElement element in a Pattern instance.
	/// </summary>
	public class LayoutSimpleGridElement : IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Specifies possible values of the AccessibleName property.
		/// </summary>
		public static class AccessibleNameValue
		{
			public const string BasedOnControl = "Based on Control";

			public const string Custom = "Custom";
		}

		/// <summary>
		/// Specifies possible values of the ExpandBounds property.
		/// </summary>
		public static class ExpandBoundsValue
		{
			public const string BackgroundOnly = "Background Only";

			public const string ContentBackground = "Content & Background";

			public const string None = "None";
		}

		/// <summary>
		/// Specifies possible values of the ExpandLimit property.
		/// </summary>
		public static class ExpandLimitValue
		{
			public const string BehindSystemBars = "Behind System Bars";

			public const string BehindApplicationBars = "Behind Application Bars";
		}

		/// <summary>
		/// Specifies possible values of the InvisibleMode property.
		/// </summary>
		public static class InvisibleModeValue
		{
			public const string KeepSpace = "Keep Space";

			public const string CollapseSpace = "Collapse Space";
		}

		/// <summary>
		/// Specifies possible values of the PagingControls property.
		/// </summary>
		public static class PagingControlsValue
		{
			public const string NavigationButtons = "Navigation buttons";

			public const string PagesButtons = "Pages buttons";

			public const string NavigationAndPagesButtons = "Navigation and Pages buttons";
		}

		/// <summary>
		/// Specifies possible values of the Paging property.
		/// </summary>
		public static class PagingValue
		{
			public const string OnePageAtATime = "One page at a time";

			public const string InfiniteScrolling = "Infinite scrolling";
		}

		/// <summary>
		/// Specifies possible values of the Rows property.
		/// </summary>
		public static class RowsValue
		{
			public const string Default = "<default>";

			public const string Unlimited = "<unlimited>";
		}

		/// <summary>
		/// Specifies possible values of the SelectionType property.
		/// </summary>
		public static class SelectionTypeValue
		{
			public const string PlatformDefault = "Platform Default";

			public const string NoSelection = "No selection";

			public const string KeepSelectionWhileExecuting = "Keep selection while executing";

			public const string KeepUntilNewSelection = "Keep until new selection";
		}

		/// <summary>
		/// Specifies possible values of the ShowSelector property.
		/// </summary>
		public static class ShowSelectorValue
		{
			public const string Always = "Always";

			public const string OnAction = "On Action";

			public const string PlatformDefault = "Platform Default";
		}

        /// <summary>
        /// Specifies the object containing the node element data.
        /// </summary>
        private Jalnora.Packages.Patterns.Objects.PatternInstanceElement m_Element;

        /// <summary>
		/// Specifies the element name.
		/// </summary>
		protected string m_ElementName;

        /// <summary>
        /// Specifies extended properties.
        /// </summary>
        protected System.Collections.Generic.IDictionary<string, object> m_XProperties;

		/// <summary>
		/// Id.
		/// </summary>
		private string m_Id;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.Id"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsIdDefault;

		/// <summary>
		/// ControlName.
		/// </summary>
		private string m_ControlName;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.ControlName"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsControlNameDefault;

		/// <summary>
		/// ControlType.
		/// </summary>
		private string m_ControlType;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.ControlType"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsControlTypeDefault;

		/// <summary>
		/// AutoGrow.
		/// </summary>
		private bool m_AutoGrow;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.AutoGrow"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsAutoGrowDefault;

		/// <summary>
		/// Class.
		/// </summary>
		private PatternThemeClassReference m_Class;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.Class"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsClassDefault;

		/// <summary>
		/// Visible.
		/// </summary>
		private bool m_Visible;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.Visible"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsVisibleDefault;

		/// <summary>
		/// InvisibleMode.
		/// </summary>
		private string m_InvisibleMode;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.InvisibleMode"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsInvisibleModeDefault;

		/// <summary>
		/// Enabled.
		/// </summary>
		private bool m_Enabled;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.Enabled"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsEnabledDefault;

		/// <summary>
		/// Collection.
		/// </summary>
		private StringValue m_Collection;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.Collection"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsCollectionDefault;

		/// <summary>
		/// Rows.
		/// </summary>
		private string m_Rows;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.Rows"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsRowsDefault;

		/// <summary>
		/// Paging.
		/// </summary>
		private string m_Paging;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.Paging"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsPagingDefault;

		/// <summary>
		/// PagingControls.
		/// </summary>
		private string m_PagingControls;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.PagingControls"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsPagingControlsDefault;

		/// <summary>
		/// DefaultAction.
		/// </summary>
		private GxEventReference m_DefaultAction;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.DefaultAction"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsDefaultActionDefault;

		/// <summary>
		/// DefaultActionObject.
		/// </summary>
		private WeakKBObjectReference m_DefaultActionObject;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.DefaultActionObject"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsDefaultActionObjectDefault;

		/// <summary>
		/// SelectionType.
		/// </summary>
		private string m_SelectionType;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.SelectionType"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsSelectionTypeDefault;

		/// <summary>
		/// EnableMultipleSelection.
		/// </summary>
		private bool m_EnableMultipleSelection;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.EnableMultipleSelection"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsEnableMultipleSelectionDefault;

		/// <summary>
		/// ShowSelector.
		/// </summary>
		private string m_ShowSelector;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.ShowSelector"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsShowSelectorDefault;

		/// <summary>
		/// SelectionFlag.
		/// </summary>
		private ControlAttVarReference m_SelectionFlag;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.SelectionFlag"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsSelectionFlagDefault;

		/// <summary>
		/// SelectionFlagFieldSpecifier.
		/// </summary>
		private StringValue m_SelectionFlagFieldSpecifier;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.SelectionFlagFieldSpecifier"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsSelectionFlagFieldSpecifierDefault;

		/// <summary>
		/// DataSelector.
		/// </summary>
		private DataSelector m_DataSelector;

		/// <summary>
		/// DataSelector (part of a KBObjectReference so we can ignore submodules).
		/// </summary>
		private Jalnora.Architecture.Common.Objects.KBObjectReference m_DataSelectorReference;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.DataSelector"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsDataSelectorDefault;

		/// <summary>
		/// DataSelectorParameters.
		/// </summary>
		private string m_DataSelectorParameters;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.DataSelectorParameters"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsDataSelectorParametersDefault;

		/// <summary>
		/// EmptyDataSetBackground.
		/// </summary>
		private Image m_EmptyDataSetBackground;

		/// <summary>
		/// EmptyDataSetBackground (part of a KBObjectReference so we can ignore submodules).
		/// </summary>
		private Jalnora.Architecture.Common.Objects.KBObjectReference m_EmptyDataSetBackgroundReference;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.EmptyDataSetBackground"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsEmptyDataSetBackgroundDefault;

		/// <summary>
		/// EmptyDataSetBackgroundClass.
		/// </summary>
		private PatternThemeClassReference m_EmptyDataSetBackgroundClass;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.EmptyDataSetBackgroundClass"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsEmptyDataSetBackgroundClassDefault;

		/// <summary>
		/// EmptyDataSetText.
		/// </summary>
		private string m_EmptyDataSetText;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.EmptyDataSetText"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsEmptyDataSetTextDefault;

		/// <summary>
		/// EmptyDataSetTextClass.
		/// </summary>
		private PatternThemeClassReference m_EmptyDataSetTextClass;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.EmptyDataSetTextClass"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsEmptyDataSetTextClassDefault;

		/// <summary>
		/// DefaultTable.
		/// </summary>
		private string m_DefaultTable;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.DefaultTable"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsDefaultTableDefault;

		/// <summary>
		/// PullToRefresh.
		/// </summary>
		private bool m_PullToRefresh;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.PullToRefresh"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsPullToRefreshDefault;

		/// <summary>
		/// InverseLoad.
		/// </summary>
		private bool m_InverseLoad;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.InverseLoad"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsInverseLoadDefault;

		/// <summary>
		/// DefaultSelectedItemLayout.
		/// </summary>
		private string m_DefaultSelectedItemLayout;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.DefaultSelectedItemLayout"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsDefaultSelectedItemLayoutDefault;

		/// <summary>
		/// ExpandBounds.
		/// </summary>
		private string m_ExpandBounds;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.ExpandBounds"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsExpandBoundsDefault;

		/// <summary>
		/// ExpandLimit.
		/// </summary>
		private string m_ExpandLimit;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.ExpandLimit"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsExpandLimitDefault;

		/// <summary>
		/// ExpandDirection.
		/// </summary>
		private RectangleEdge m_ExpandDirection;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.ExpandDirection"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsExpandDirectionDefault;

		/// <summary>
		/// AccessibleName.
		/// </summary>
		private string m_AccessibleName;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.AccessibleName"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsAccessibleNameDefault;

		/// <summary>
		/// AccessibleNameControl.
		/// </summary>
		private string m_AccessibleNameControl;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.AccessibleNameControl"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsAccessibleNameControlDefault;

		/// <summary>
		/// AccessibleNameCustom.
		/// </summary>
		private string m_AccessibleNameCustom;

		/// <summary>
		/// <c>True</c> if <see cref="P:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement.AccessibleNameCustom"/> is not set in the pattern instance (hence,
		/// will be controlled by the pattern).
		/// </summary>
		private bool m_IsAccessibleNameCustomDefault;

		/// <summary>
		/// Items.
		/// </summary>
		private BaseCollection<LayoutSimpleGridItemElement> m_Items;

		/// <summary>
		/// SDCollection cannot be converted to CodeGen, so we generate it in this property.
		/// </summary>
		public string ST_Collection => LayoutGridElement.ConvertCollection(m_Element, Collection);

		public string ST_CustomProperties { get; private set; }

		/// <summary>
		/// Initializes a new instance of <see cref="T:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement"/> with default values.
		/// </summary>
		public LayoutSimpleGridElement()
		{
			Initialize();
		}

		/// <summary>
		///  Initializes a new instance of <see cref="T:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement"/> .
		/// </summary>
		/// <param name="id"> Id <span class='ParamTypeClart'> String </span></param>
		public LayoutSimpleGridElement(string id)
		{
			Initialize();
			Id = id;
		}

		/// <summary>
		/// Initializes the properties of <see cref="T:Jalnora.Patterns.WorkWithDevices.LayoutSimpleGridElement"/>.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();
            // The initial values below hold only while the matching default flag is true. SaveTo
            // does not write them, so the pattern's own defaults apply instead.
            m_Id = "";
			m_IsIdDefault = true;
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_ControlType = "SDTableGrid";
			m_IsControlTypeDefault = true;
			m_AutoGrow = false;
			m_IsAutoGrowDefault = true;
			m_Class = null;
			m_IsClassDefault = true;
			m_Visible = true;
			m_IsVisibleDefault = true;
			m_InvisibleMode = "Keep Space";
			m_IsInvisibleModeDefault = true;
			m_Enabled = true;
			m_IsEnabledDefault = true;
			m_Collection = null;
			m_IsCollectionDefault = true;
			m_Rows = "<default>";
			m_IsRowsDefault = true;
			m_Paging = "One page at a time";
			m_IsPagingDefault = true;
			m_PagingControls = "Navigation and Pages buttons";
			m_IsPagingControlsDefault = true;
			m_DefaultAction = null;
			m_IsDefaultActionDefault = true;
			m_DefaultActionObject = null;
			m_IsDefaultActionObjectDefault = true;
			m_SelectionType = "Platform Default";
			m_IsSelectionTypeDefault = true;
			m_EnableMultipleSelection = false;
			m_IsEnableMultipleSelectionDefault = true;
			m_ShowSelector = "Platform Default";
			m_IsShowSelectorDefault = true;
			m_SelectionFlag = null;
			m_IsSelectionFlagDefault = true;
			m_SelectionFlagFieldSpecifier = null;
			m_IsSelectionFlagFieldSpecifierDefault = true;
			m_DataSelector = null;
			m_DataSelectorReference = null;
			m_IsDataSelectorDefault = true;
			m_DataSelectorParameters = "";
			m_IsDataSelectorParametersDefault = true;
			m_EmptyDataSetBackground = null;
			m_EmptyDataSetBackgroundReference = null;
			m_IsEmptyDataSetBackgroundDefault = true;
			m_EmptyDataSetBackgroundClass = null;
			m_IsEmptyDataSetBackgroundClassDefault = true;
			m_EmptyDataSetText = "";
			m_IsEmptyDataSetTextDefault = true;
			m_EmptyDataSetTextClass = null;
			m_IsEmptyDataSetTextClassDefault = true;
			m_DefaultTable = "";
			m_IsDefaultTableDefault = true;
			m_PullToRefresh = false;
			m_IsPullToRefreshDefault = true;
			m_InverseLoad = false;
			m_IsInverseLoadDefault = true;
			m_DefaultSelectedItemLayout = "(none)";
			m_IsDefaultSelectedItemLayoutDefault = true;
			m_ExpandBounds = "Background Only";
			m_IsExpandBoundsDefault = true;
			m_ExpandLimit = "Behind System Bars";
			m_IsExpandLimitDefault = true;
			m_ExpandDirection = null;
			m_IsExpandDirectionDefault = true;
			m_AccessibleName = "Custom";
			m_IsAccessibleNameDefault = true;
			m_AccessibleNameControl = null;
			m_IsAccessibleNameControlDefault = true;
			m_AccessibleNameCustom = "";
			m_IsAccessibleNameCustomDefault = true;

			m_Items = new BaseCollection<LayoutSimpleGridItemElement>();
			// The handler is attached to each new collection, so items added after any reset still
			// get their Parent set.
			m_Items.ItemAdded += Items_ItemAdded;
		}

		/// <summary>
		/// Gets the <see cref="T:Jalnora.Patterns.WorkWithDevices.WorkWithDevicesInstance"/> that owns this element.
		/// </summary>
		/// <value>
		/// The instance.
		/// </value>
		public WorkWithDevicesInstance Instance => Parent.Instance;

        /// <summary>
        /// Gets the parent element.
        /// </summary>
        /// <value>The parent.</value>
	    public IWorkWithDevicesInstanceElement Parent { get; internal set; }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent => Parent;

        internal string ElementName => m_ElementName;

	    /// <summary>
        /// Allows setting a custom property.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="val">The value.</param>
        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        /// <summary>
        /// Attempts to read a custom property.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="val">The value.</param>
        /// <returns>True if the value was found; otherwise false</returns>
        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

		/// <summary>
		/// Id.
		/// </summary>
		public string Id
		{
			get { return m_Id; }
			// Every setter also clears the matching default flag, which makes SaveTo write the
			// value even when it equals the initial one.
			set { m_Id = value; m_IsIdDefault = false; }
		}

		/// <summary>
		/// ControlName.
		/// </summary>
		public string ControlName
		{
			get { return m_ControlName; }
			set { m_ControlName = value; m_IsControlNameDefault = false; }
		}

		/// <summary>
		/// ControlType.
		/// </summary>
		public string ControlType
		{
			get { return m_ControlType; }
			set { m_ControlType = value; m_IsControlTypeDefault = false; }
		}

		/// <summary>
		/// AutoGrow.
		/// </summary>
		public bool AutoGrow
		{
			get { return m_AutoGrow; }
			set { m_AutoGrow = value; m_IsAutoGrowDefault = false; }
		}

		/// <summary>
		/// Class.
		/// </summary>
		public PatternThemeClassReference ClassReference
		{
			get { return m_Class; }
			set { m_Class = value; m_IsClassDefault = false; }
		}

		/// <summary>
		/// Class.
		/// </summary>
		public string Class
		{
			// A null reference reads as an empty string. Both the getter and the setter use
			// Instance.Model, so they need a Parent chain that reaches an instance.
			get { return (m_Class == null) ? string.Empty : m_Class.ToString(Instance.Model); }
			set
			{
				// Assigning null is ignored: the existing class and its default flag stay as they
				// are. To clear the class, set ClassReference to null.
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(Instance.Model, value);
					m_IsClassDefault = false;
				}
			}
		}

		/// <summary>
		/// Visible.
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; m_IsVisibleDefault = false; }
		}

		/// <summary>
		/// InvisibleMode.
		/// </summary>
		public string InvisibleMode
		{
			get { return m_InvisibleMode; }
			set { m_InvisibleMode = value; m_IsInvisibleModeDefault = false; }
		}

		/// <summary>
		/// Enabled.
		/// </summary>
		public bool Enabled
		{
			get { return m_Enabled; }
			set { m_Enabled = value; m_IsEnabledDefault = false; }
		}

		/// <summary>
		/// Collection.
		/// </summary>
		public StringValue Collection
		{
			get { return m_Collection; }
			set { m_Collection = value; m_IsCollectionDefault = false; }
		}

		/// <summary>
		/// Rows.
		/// </summary>
		public string Rows
		{
			get { return m_Rows; }
			set { m_Rows = value; m_IsRowsDefault = false; }
		}

		/// <summary>
		/// Paging.
		/// </summary>
		public string Paging
		{
			get { return m_Paging; }
			set { m_Paging = value; m_IsPagingDefault = false; }
		}

		/// <summary>
		/// PagingControls.
		/// </summary>
		public string PagingControls
		{
			get { return m_PagingControls; }
			set { m_PagingControls = value; m_IsPagingControlsDefault = false; }
		}

		/// <summary>
		/// DefaultAction.
		/// </summary>
		public GxEventReference DefaultAction
		{
			get { return m_DefaultAction; }
			set { m_DefaultAction = value; m_IsDefaultActionDefault = false; }
		}

		/// <summary>
		/// DefaultActionObject.
		/// </summary>
		public WeakKBObjectReference DefaultActionObject
		{
			get { return m_DefaultActionObject; }
			set { m_DefaultActionObject = value; m_IsDefaultActionObjectDefault = false; }
		}

		/// <summary>
		/// SelectionType.
		/// </summary>
		public string SelectionType
		{
			get { return m_SelectionType; }
			set { m_SelectionType = value; m_IsSelectionTypeDefault = false; }
		}

		/// <summary>
		/// EnableMultipleSelection.
		/// </summary>
		public bool EnableMultipleSelection
		{
			get { return m_EnableMultipleSelection; }
			set { m_EnableMultipleSelection = value; m_IsEnableMultipleSelectionDefault = false; }
		}

		/// <summary>
		/// ShowSelector.
		/// </summary>
		public string ShowSelector
		{
			get { return m_ShowSelector; }
			set { m_ShowSelector = value; m_IsShowSelectorDefault = false; }
		}

		/// <summary>
		/// SelectionFlag.
		/// </summary>
		public ControlAttVarReference SelectionFlag
		{
			get { return m_SelectionFlag; }
			set { m_SelectionFlag = value; m_IsSelectionFlagDefault = false; }
		}

		/// <summary>
		/// SelectionFlagFieldSpecifier.
		/// </summary>
		public StringValue SelectionFlagFieldSpecifier
		{
			get { return m_SelectionFlagFieldSpecifier; }
			set { m_SelectionFlagFieldSpecifier = value; m_IsSelectionFlagFieldSpecifierDefault = false; }
		}

        /// <summary>
        /// DataSelector.
        /// </summary>
        public DataSelector DataSelector
        {
            get
            {
                if (m_DataSelector == null && m_DataSelectorReference != null)
                {
                    // The referenced object is resolved on first read and cached. A reference that
                    // is present but resolves to null is looked up again on every read.
                    m_DataSelector = (DataSelector)m_DataSelectorReference.GetKBObject(Instance.Model);
                }
                return m_DataSelector;
            }
            set
            {
                m_DataSelector = value;
                // The object and its reference are kept in step, because SaveTo writes only the
                // reference.
                m_DataSelectorReference = value != null ? new Jalnora.Architecture.Common.Objects.KBObjectReference(value) : null;
                m_IsDataSelectorDefault = false;
            }
        }

        /// <summary>
        /// DataSelectorName.
        /// </summary>
        public string DataSelectorName
        {
            get { return (DataSelector != null) ? DataSelector.Name : null; }
        }

        /// <summary>
		/// DataSelectorParameters.
		/// </summary>
		public string DataSelectorParameters
		{
			get { return m_DataSelectorParameters; }
			set { m_DataSelectorParameters = value; m_IsDataSelectorParametersDefault = false; }
		}

        /// <summary>
        /// EmptyDataSetBackground.
        /// </summary>
        public Image EmptyDataSetBackground
        {
            get
            {
                if (m_EmptyDataSetBackground == null && m_EmptyDataSetBackgroundReference != null)
                {
                    // The image is resolved lazily and cached, in the same way as DataSelector.
                    m_EmptyDataSetBackground = (Image)m_EmptyDataSetBackgroundReference.GetKBObject(Instance.Model);
                }
                return m_EmptyDataSetBackground;
            }
            set
            {
                m_EmptyDataSetBackground = value;
                m_EmptyDataSetBackgroundReference = value != null ? new Jalnora.Architecture.Common.Objects.KBObjectReference(value) : null;
                m_IsEmptyDataSetBackgroundDefault = false;
            }
        }

        /// <summary>
        /// EmptyDataSetBackgroundName.
        /// </summary>
        public string EmptyDataSetBackgroundName
        {
            get { return (EmptyDataSetBackground != null) ? EmptyDataSetBackground.Name : null; }
        }

		/// <summary>
		/// EmptyDataSetBackgroundClass.
		/// </summary>
		public PatternThemeClassReference EmptyDataSetBackgroundClassReference
		{
			get { return m_EmptyDataSetBackgroundClass; }
			set { m_EmptyDataSetBackgroundClass = value; m_IsEmptyDataSetBackgroundClassDefault = false; }
		}

		/// <summary>
		/// EmptyDataSetBackgroundClass.
		/// </summary>
		public string EmptyDataSetBackgroundClass
		{
			get { return (m_EmptyDataSetBackgroundClass == null) ? string.Empty : m_EmptyDataSetBackgroundClass.ToString(Instance.Model); }
			set
			{
				// Null is ignored here, as in the Class setter.
				if (value != null)
				{
					m_EmptyDataSetBackgroundClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsEmptyDataSetBackgroundClassDefault = false;
				}
			}
		}

		/// <summary>
		/// EmptyDataSetText.
		/// </summary>
		public string EmptyDataSetText
		{
			get { return m_EmptyDataSetText; }
			set { m_EmptyDataSetText = value; m_IsEmptyDataSetTextDefault = false; }
		}

		/// <summary>
		/// EmptyDataSetTextClass.
		/// </summary>
		public PatternThemeClassReference EmptyDataSetTextClassReference
		{
			get { return m_EmptyDataSetTextClass; }
			set { m_EmptyDataSetTextClass = value; m_IsEmptyDataSetTextClassDefault = false; }
		}

		/// <summary>
		/// EmptyDataSetTextClass.
		/// </summary>
		public string EmptyDataSetTextClass
		{
			get { return (m_EmptyDataSetTextClass == null) ? string.Empty : m_EmptyDataSetTextClass.ToString(Instance.Model); }
			set
			{
				// Null is ignored here, as in the Class setter.
				if (value != null)
				{
					m_EmptyDataSetTextClass = new PatternThemeClassReference(Instance.Model, value);
					m_IsEmptyDataSetTextClassDefault = false;
				}
			}
		}

		/// <summary>
		/// DefaultTable.
		/// </summary>
		public string DefaultTable
		{
			get { return m_DefaultTable; }
			set { m_DefaultTable = value; m_IsDefaultTableDefault = false; }
		}

		/// <summary>
		/// PullToRefresh.
		/// </summary>
		public bool PullToRefresh
		{
			get { return m_PullToRefresh; }
			set { m_PullToRefresh = value; m_IsPullToRefreshDefault = false; }
		}

		/// <summary>
		/// InverseLoad.
		/// </summary>
		public bool InverseLoad
		{
			get { return m_InverseLoad; }
			set { m_InverseLoad = value; m_IsInverseLoadDefault = false; }
		}

		/// <summary>
		/// DefaultSelectedItemLayout.
		/// </summary>
		public string DefaultSelectedItemLayout
		{
			get { return m_DefaultSelectedItemLayout; }
			set { m_DefaultSelectedItemLayout = value; m_IsDefaultSelectedItemLayoutDefault = false; }
		}

		/// <summary>
		/// ExpandBounds.
		/// </summary>
		public string ExpandBounds
		{
			get { return m_ExpandBounds; }
			set { m_ExpandBounds = value; m_IsExpandBoundsDefault = false; }
		}

		/// <summary>
		/// ExpandLimit.
		/// </summary>
		public string ExpandLimit
		{
			get { return m_ExpandLimit; }
			set { m_ExpandLimit = value; m_IsExpandLimitDefault = false; }
		}

		/// <summary>
		/// ExpandDirection.
		/// </summary>
		public RectangleEdge ExpandDirection
		{
			get { return m_ExpandDirection; }
			set { m_ExpandDirection = value; m_IsExpandDirectionDefault = false; }
		}

		/// <summary>
		/// AccessibleName.
		/// </summary>
		public string AccessibleName
		{
			get { return m_AccessibleName; }
			set { m_AccessibleName = value; m_IsAccessibleNameDefault = false; }
		}

		/// <summary>
		/// AccessibleNameControl.
		/// </summary>
		public string AccessibleNameControl
		{
			get { return m_AccessibleNameControl; }
			set { m_AccessibleNameControl = value; m_IsAccessibleNameControlDefault = false; }
		}

		/// <summary>
		/// AccessibleNameCustom.
		/// </summary>
		public string AccessibleNameCustom
		{
			get { return m_AccessibleNameCustom; }
			set { m_AccessibleNameCustom = value; m_IsAccessibleNameCustomDefault = false; }
		}

		/// <summary>
		/// Returns <see cref="LayoutSimpleGridItemElement"/> objects in Items.
		/// </summary>
		public IBaseCollection<LayoutSimpleGridItemElement> Items => m_Items;

        /// <summary>
        /// Adds a new LayoutSimpleGridItemElement.
        /// </summary>
        /// <returns><see cref="LayoutSimpleGridItemElement"/></returns>
        public LayoutSimpleGridItemElement AddLayoutSimpleGridItem()
		{
			LayoutSimpleGridItemElement layoutSimpleGridItemElement = new LayoutSimpleGridItemElement();
			m_Items.Add(layoutSimpleGridItemElement);
			return layoutSimpleGridItemElement;
		}

        /// <summary>
        /// Adds a LayoutSimpleGridItemElement with a given Id.
        /// Example of use: AddLayoutSimpleGridItem( "child" );
        /// </summary>
        /// <param name="id">Id <span class='ParamTypeClart'> String </span></param>
        /// <returns><see cref="LayoutSimpleGridItemElement"/></returns>
        public LayoutSimpleGridItemElement AddLayoutSimpleGridItem( string id)
		{
			LayoutSimpleGridItemElement layoutSimpleGridItemElement = new LayoutSimpleGridItemElement( id);
			m_Items.Add(layoutSimpleGridItemElement);
			return layoutSimpleGridItemElement;
		}
		/// <summary>
		/// Locates the LayoutSimpleGridItemElement with a given Id.
		/// </summary>
		/// <param name="id">Id <span class='ParamTypeClart'> String </span></param>
		/// <returns><see cref="LayoutSimpleGridItemElement"/></returns>
		public LayoutSimpleGridItemElement FindLayoutSimpleGridItem(string id)
		{
			// Returns the first item whose Id matches, so duplicate Ids hide any later items with
			// the same Id.
			return Items.Find((LayoutSimpleGridItemElement layoutSimpleGridItemElement) => layoutSimpleGridItemElement.Id == id);
		}

        /// <summary>
        /// Sets the parent of the added element to _this_.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Jalnora.Common.Collections.CollectionItemEventArgs{InputElement}"/> instance containing the event data.</param>
        private void Items_ItemAdded(object sender, Jalnora.Common.Collections.CollectionItemEventArgs<LayoutSimpleGridItemElement> e)
        {
            // This handler keeps the rule that every item in Items has this element as its Parent,
            // however the item was added.
            e.Data.Parent = this;
        }

        /// <summary>
        /// Represents the path of the element in the original instance.
        /// </summary>
        private string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Loads the object from a PatternInstanceElement.
		/// </summary>
		/// <param name="element">Element to be loaded.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// InternalPath is read from element before the null check below, so a null element
			// fails here with a NullReferenceException rather than the ArgumentNullException
			// thrown a few lines later.
			InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "LayoutSimpleGrid")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutSimpleGrid"));
			}

			// Initialize resets every field and builds a new Items collection before any attribute
			// is read, so loading into a used instance never keeps old values or old children.
			Initialize();
			m_ElementName = element.Name;
			m_Id = element.Attributes.GetPropertyValue<string>("id");
			m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			m_ControlType = element.Attributes.GetPropertyValue<string>("ControlType");
			m_IsControlTypeDefault = element.Attributes.IsPropertyDefault("ControlType");
			m_AutoGrow = element.Attributes.GetPropertyValue<bool>("AutoGrow");
			m_IsAutoGrowDefault = element.Attributes.IsPropertyDefault("AutoGrow");
			m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
			m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
			m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
			m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
			m_Enabled = element.Attributes.GetPropertyValue<bool>("enabled");
			m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");
			m_Collection = element.Attributes.GetPropertyValue<StringValue>("collection");
			m_IsCollectionDefault = element.Attributes.IsPropertyDefault("collection");
			m_Rows = element.Attributes.GetPropertyValue<string>("rows");
			m_IsRowsDefault = element.Attributes.IsPropertyDefault("rows");
			m_Paging = element.Attributes.GetPropertyValue<string>("Paging");
			m_IsPagingDefault = element.Attributes.IsPropertyDefault("Paging");
			m_PagingControls = element.Attributes.GetPropertyValue<string>("PagingControls");
			m_IsPagingControlsDefault = element.Attributes.IsPropertyDefault("PagingControls");
			m_DefaultAction = element.Attributes.GetPropertyValue<GxEventReference>("defaultAction");
			m_IsDefaultActionDefault = element.Attributes.IsPropertyDefault("defaultAction");
			m_DefaultActionObject = element.Attributes.GetPropertyValue<WeakKBObjectReference>("defaultActionObject");
			m_IsDefaultActionObjectDefault = element.Attributes.IsPropertyDefault("defaultActionObject");
			m_SelectionType = element.Attributes.GetPropertyValue<string>("selectionType");
			m_IsSelectionTypeDefault = element.Attributes.IsPropertyDefault("selectionType");
			m_EnableMultipleSelection = element.Attributes.GetPropertyValue<bool>("enableMultipleSelection");
			m_IsEnableMultipleSelectionDefault = element.Attributes.IsPropertyDefault("enableMultipleSelection");
			m_ShowSelector = element.Attributes.GetPropertyValue<string>("showSelector");
			m_IsShowSelectorDefault = element.Attributes.IsPropertyDefault("showSelector");
			m_SelectionFlag = element.Attributes.GetPropertyValue<ControlAttVarReference>("selectionFlag");
			m_IsSelectionFlagDefault = element.Attributes.IsPropertyDefault("selectionFlag");
			m_SelectionFlagFieldSpecifier = element.Attributes.GetPropertyValue<StringValue>("selectionFlagFieldSpecifier");
			m_IsSelectionFlagFieldSpecifierDefault = element.Attributes.IsPropertyDefault("selectionFlagFieldSpecifier");
            // The data selector is loaded only as a KBObjectReference under
            // "dataSelectorReference", while its default flag is read from "dataSelector". The
            // DataSelector object itself stays null until the property getter resolves it against
            // Instance.Model.
            m_DataSelectorReference = element.Attributes.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("dataSelectorReference");
            m_IsDataSelectorDefault = element.Attributes.IsPropertyDefault("dataSelector");
			m_DataSelectorParameters = element.Attributes.GetPropertyValue<string>("dataSelectorParameters");
			m_IsDataSelectorParametersDefault = element.Attributes.IsPropertyDefault("dataSelectorParameters");
            // Like the data selector, the empty-data-set image is kept as a reference under
            // "emptyDataSetBackgroundReference", with its default flag read from
            // "emptyDataSetBackground". It is resolved lazily on first read.
            m_EmptyDataSetBackgroundReference = element.Attributes.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>("emptyDataSetBackgroundReference");
            m_IsEmptyDataSetBackgroundDefault = element.Attributes.IsPropertyDefault("emptyDataSetBackground");
			m_EmptyDataSetBackgroundClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("emptyDataSetBackgroundClass");
			m_IsEmptyDataSetBackgroundClassDefault = element.Attributes.IsPropertyDefault("emptyDataSetBackgroundClass");
			m_EmptyDataSetText = element.Attributes.GetPropertyValue<string>("emptyDataSetText");
			m_IsEmptyDataSetTextDefault = element.Attributes.IsPropertyDefault("emptyDataSetText");
			m_EmptyDataSetTextClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("emptyDataSetTextClass");
			m_IsEmptyDataSetTextClassDefault = element.Attributes.IsPropertyDefault("emptyDataSetTextClass");
			m_DefaultTable = element.Attributes.GetPropertyValue<string>("defaultTable");
			m_IsDefaultTableDefault = element.Attributes.IsPropertyDefault("defaultTable");
			m_PullToRefresh = element.Attributes.GetPropertyValue<bool>("pullToRefresh");
			m_IsPullToRefreshDefault = element.Attributes.IsPropertyDefault("pullToRefresh");
			m_InverseLoad = element.Attributes.GetPropertyValue<bool>("inverseLoad");
			m_IsInverseLoadDefault = element.Attributes.IsPropertyDefault("inverseLoad");
			m_DefaultSelectedItemLayout = element.Attributes.GetPropertyValue<string>("defaultSelectedItemLayout");
			m_IsDefaultSelectedItemLayoutDefault = element.Attributes.IsPropertyDefault("defaultSelectedItemLayout");
			m_ExpandBounds = element.Attributes.GetPropertyValue<string>("expandBounds");
			m_IsExpandBoundsDefault = element.Attributes.IsPropertyDefault("expandBounds");
			m_ExpandLimit = element.Attributes.GetPropertyValue<string>("expandLimit");
			m_IsExpandLimitDefault = element.Attributes.IsPropertyDefault("expandLimit");
			m_ExpandDirection = element.Attributes.GetPropertyValue<RectangleEdge>("expandDirection");
			m_IsExpandDirectionDefault = element.Attributes.IsPropertyDefault("expandDirection");
			m_AccessibleName = element.Attributes.GetPropertyValue<string>("accessibleName");
			m_IsAccessibleNameDefault = element.Attributes.IsPropertyDefault("accessibleName");
			m_AccessibleNameControl = element.Attributes.GetPropertyValue<string>("accessibleNameControl");
			m_IsAccessibleNameControlDefault = element.Attributes.IsPropertyDefault("accessibleNameControl");
			m_AccessibleNameCustom = element.Attributes.GetPropertyValue<string>("accessibleNameCustom");
			m_IsAccessibleNameCustomDefault = element.Attributes.IsPropertyDefault("accessibleNameCustom");
			// Only children named "item" become grid items; children with any other name are
			// skipped. Items.Add raises ItemAdded, which sets each child's Parent to this element.
			foreach (PatternInstanceElement child2 in element.Children)
			{
				if (child2.Name == "item")
				{
					LayoutSimpleGridItemElement child = new LayoutSimpleGridItemElement();
					child.LoadFrom(child2);
					Items.Add(child);
				}
			}
			// This must run last, because OnLoadedFrom stores element as m_Element, which
			// ST_Collection later uses.
			OnLoadedFrom(element);
		}

        /// <summary>
        /// Called when [loaded from].
        /// </summary>
        /// <param name="element">The element.</param>
        private void OnLoadedFrom(PatternInstanceElement element)
        {
            // Custom properties are read with the helper on LayoutDataItemElement, so both element
            // kinds read them the same way.
            ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);

            m_Element = element;
        }

        /// <summary>
        /// Serializes the object to the <paramref name="element"/>
        /// </summary>
        /// <param name="element">Element where the object will save its state.</param>
        internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
	
			if (element.Type != "LayoutSimpleGrid")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutSimpleGrid"));
			}
	
			// make sure we won't be adding attributes that were previously set
			element.Initialize();    
		
			// always keep while serializing
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
            
            // Store custom properties
            foreach (var kvp in m_XProperties)
            {
                // Custom properties are written first and are never treated as default. A custom
                // property with a null value is still skipped, and one whose name matches a
                // built-in attribute is overwritten by the lines below.
                SaveAttribute(element, kvp.Key, kvp.Value, false);
            }

			SaveAttribute( element, "id", m_Id, m_IsIdDefault);
			SaveAttribute( element, "controlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute( element, "ControlType", m_ControlType, m_IsControlTypeDefault);
			SaveAttribute( element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
			SaveAttribute( element, "class", m_Class, m_IsClassDefault);
			SaveAttribute( element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute( element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
			SaveAttribute( element, "enabled", m_Enabled, m_IsEnabledDefault);
			SaveAttribute( element, "collection", m_Collection, m_IsCollectionDefault);
			SaveAttribute( element, "rows", m_Rows, m_IsRowsDefault);
			SaveAttribute( element, "Paging", m_Paging, m_IsPagingDefault);
			SaveAttribute( element, "PagingControls", m_PagingControls, m_IsPagingControlsDefault);
			SaveAttribute( element, "defaultAction", m_DefaultAction, m_IsDefaultActionDefault);
			SaveAttribute( element, "defaultActionObject", m_DefaultActionObject, m_IsDefaultActionObjectDefault);
			SaveAttribute( element, "selectionType", m_SelectionType, m_IsSelectionTypeDefault);
			SaveAttribute( element, "enableMultipleSelection", m_EnableMultipleSelection, m_IsEnableMultipleSelectionDefault);
			SaveAttribute( element, "showSelector", m_ShowSelector, m_IsShowSelectorDefault);
			SaveAttribute( element, "selectionFlag", m_SelectionFlag, m_IsSelectionFlagDefault);
			SaveAttribute( element, "selectionFlagFieldSpecifier", m_SelectionFlagFieldSpecifier, m_IsSelectionFlagFieldSpecifierDefault);
            // The reference is saved, not the DataSelector object, which pairs with LoadFrom
            // reading "dataSelectorReference".
            SaveAttribute(element, "dataSelectorReference", m_DataSelectorReference, m_IsDataSelectorDefault);
            SaveAttribute( element, "dataSelectorParameters", m_DataSelectorParameters, m_IsDataSelectorParametersDefault);
            SaveAttribute(element, "emptyDataSetBackgroundReference", m_EmptyDataSetBackgroundReference, m_IsEmptyDataSetBackgroundDefault);
			SaveAttribute( element, "emptyDataSetBackgroundClass", m_EmptyDataSetBackgroundClass, m_IsEmptyDataSetBackgroundClassDefault);
			SaveAttribute( element, "emptyDataSetText", m_EmptyDataSetText, m_IsEmptyDataSetTextDefault);
			SaveAttribute( element, "emptyDataSetTextClass", m_EmptyDataSetTextClass, m_IsEmptyDataSetTextClassDefault);
			SaveAttribute( element, "defaultTable", m_DefaultTable, m_IsDefaultTableDefault);
			SaveAttribute( element, "pullToRefresh", m_PullToRefresh, m_IsPullToRefreshDefault);
			SaveAttribute( element, "inverseLoad", m_InverseLoad, m_IsInverseLoadDefault);
			SaveAttribute( element, "defaultSelectedItemLayout", m_DefaultSelectedItemLayout, m_IsDefaultSelectedItemLayoutDefault);
			SaveAttribute( element, "expandBounds", m_ExpandBounds, m_IsExpandBoundsDefault);
			SaveAttribute( element, "expandLimit", m_ExpandLimit, m_IsExpandLimitDefault);
			SaveAttribute( element, "expandDirection", m_ExpandDirection, m_IsExpandDirectionDefault);
			SaveAttribute( element, "accessibleName", m_AccessibleName, m_IsAccessibleNameDefault);
			SaveAttribute( element, "accessibleNameControl", m_AccessibleNameControl, m_IsAccessibleNameControlDefault);
			SaveAttribute( element, "accessibleNameCustom", m_AccessibleNameCustom, m_IsAccessibleNameCustomDefault);
			
			// m_Items is created in Initialize and never set to null in the shown code. Each child
			// is saved into a new "item" element, which is the same name LoadFrom looks for.
			if (m_Items != null)
			{
				foreach (LayoutSimpleGridItemElement child in Items)
				{
					PatternInstanceElement patternInstanceElement = element.Children.AddNewElement("item");
					child.SaveTo(patternInstanceElement);
				}
			}
			// InternalPath is taken from the target element, so after a save it points at the
			// element just written.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Saves a custom attribute to the pattern instance.
		/// </summary>
		/// <param name="element">Element where state will be stored.</param>
		/// <param name="attName">Attribute name.</param>
		/// <param name="attValue">Attribute value.</param>
		/// <param name="isAttDefault">Specifies whether the attribute is being controlled by the pattern (default v
		/// alue).</param>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// A value is stored only when it was set explicitly and is not null. For example, Rows
			// set to "<unlimited>" is written, but the initial "<default>" with m_IsRowsDefault
			// true is not. Because of this, a load followed by a save keeps which values the
			// pattern still controls.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns><see cref="LayoutSimpleGridElement"/></returns>
		public LayoutSimpleGridElement Clone()
		{
			// Every value is copied through its public setter, so each one is marked as not
			// default in the clone, even if it was default in this instance. Reference-type values
			// such as ClassReference, Collection and DefaultAction are shared between the two
			// instances, not deep-copied.
			LayoutSimpleGridElement layoutSimpleGridElement = new LayoutSimpleGridElement();
			layoutSimpleGridElement.Id = Id;
			layoutSimpleGridElement.ControlName = ControlName;
			layoutSimpleGridElement.ControlType = ControlType;
			layoutSimpleGridElement.AutoGrow = AutoGrow;
			layoutSimpleGridElement.ClassReference = ClassReference;
			layoutSimpleGridElement.Visible = Visible;
			layoutSimpleGridElement.InvisibleMode = InvisibleMode;
			layoutSimpleGridElement.Enabled = Enabled;
			layoutSimpleGridElement.Collection = Collection;
			layoutSimpleGridElement.Rows = Rows;
			layoutSimpleGridElement.Paging = Paging;
			layoutSimpleGridElement.PagingControls = PagingControls;
			layoutSimpleGridElement.DefaultAction = DefaultAction;
			layoutSimpleGridElement.DefaultActionObject = DefaultActionObject;
			layoutSimpleGridElement.SelectionType = SelectionType;
			layoutSimpleGridElement.EnableMultipleSelection = EnableMultipleSelection;
			layoutSimpleGridElement.ShowSelector = ShowSelector;
			layoutSimpleGridElement.SelectionFlag = SelectionFlag;
			layoutSimpleGridElement.SelectionFlagFieldSpecifier = SelectionFlagFieldSpecifier;
			// Reading DataSelector here can resolve the reference through Instance.Model, which
			// requires Parent to be set on this instance.
			layoutSimpleGridElement.DataSelector = DataSelector;
			layoutSimpleGridElement.DataSelectorParameters = DataSelectorParameters;
			layoutSimpleGridElement.EmptyDataSetBackground = EmptyDataSetBackground;
			layoutSimpleGridElement.EmptyDataSetBackgroundClassReference = EmptyDataSetBackgroundClassReference;
			layoutSimpleGridElement.EmptyDataSetText = EmptyDataSetText;
			layoutSimpleGridElement.EmptyDataSetTextClassReference = EmptyDataSetTextClassReference;
			layoutSimpleGridElement.DefaultTable = DefaultTable;
			layoutSimpleGridElement.PullToRefresh = PullToRefresh;
			layoutSimpleGridElement.InverseLoad = InverseLoad;
			layoutSimpleGridElement.DefaultSelectedItemLayout = DefaultSelectedItemLayout;
			layoutSimpleGridElement.ExpandBounds = ExpandBounds;
			layoutSimpleGridElement.ExpandLimit = ExpandLimit;
			layoutSimpleGridElement.ExpandDirection = ExpandDirection;
			layoutSimpleGridElement.AccessibleName = AccessibleName;
			layoutSimpleGridElement.AccessibleNameControl = AccessibleNameControl;
			layoutSimpleGridElement.AccessibleNameCustom = AccessibleNameCustom;
			// Items are cloned one by one. Adding them to the clone sets each clone's Parent to
			// the new element through ItemAdded.
			foreach (LayoutSimpleGridItemElement item in Items)
			{
				layoutSimpleGridElement.Items.Add(item.Clone());
			}
			return layoutSimpleGridElement;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Navigates the specified path looking for an internal element.
		/// </summary>
		/// <param name="path">The path.</param>
		/// <returns>An unknown element.</returns>
		internal object GetElement(List<string> path)
		{
			// An empty path means this element itself is the target. GetElement consumes path as
			// it goes, so the caller's list is changed.
			if (path.Count == 0)
			{
				return this;
			}
			string name;
			int index;
			// The first segment is split into a child name and an index, and removed before the
			// lookup continues down the tree.
			WorkWithDevicesInstance.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);
			if (!(name == "item"))
			{
				throw new PatternInstanceException($"Child '{name}' not found in '{GetType()}'.");
			}
			// An index outside the item range returns null rather than throwing; only an unknown
			// child name throws.
			return ((Items != null) && (index >= 0) && (index < Items.Count) ? Items[index].GetElement(path) : null);
		}

        ///<summary>
		///  Returns a String that represents the LayoutSimpleGridElement
		/// </summary>
		public override string ToString()
		{
			// ControlName is used as the display text, with the current culture.
			return string.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
		}
	}
}
