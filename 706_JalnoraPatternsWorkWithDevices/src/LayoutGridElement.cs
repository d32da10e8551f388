using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Specification;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.Globalization;
using Jalnora.Architecture.Language;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using Jalnora.Packages.Patterns;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.UI;
using System.Drawing.Design;
using LayoutReference = Jalnora.Architecture.Common.Objects.KBObjectReference;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Common.Helpers.Types;

namespace Jalnora.Patterns.WorkWithDevices
{
    /// <summary>
    /// This holds the layout grid's settings with a flag per property that records whether it was
    /// set explicitly. Only explicitly set, non-null values are written back to the design file.
    /// </summary>
    public class LayoutGridElement: ILayoutElement, IWorkWithDevicesInstanceElement
    {
        #region ILayoutElement

        IEnumerable<ILayoutElement> ILayoutElement.Items
        {
            // The named tables are exposed as the layout items of this grid.
            get { return Tables.ConvertEnumerable<ILayoutElement>(); }
        }

        #endregion

        #region Velocity Only Attributes

        public LayoutTableElement ST_Table
        {
            get
            {
                // Only the first named table is exposed to templates. When there are no tables
                // this returns null.
                if (m_Tables.Count > 0)
                {
                    return m_Tables[0];
                }
                return null;
            }
        }

        public KBObjectReference ST_DataSelectorReference
        {
            get { return m_DataSelectorReference; }
        }

        public bool ST_IsResponsive
        {
            // This reads RenderingMode from the element kept at load time, not from a field of
            // this class.
            get { return m_Element.Attributes.GetPropertyValue<string>("RenderingMode") == "Responsive"; }
        }

        /// <summary>
        /// A null or empty collection yields null. Otherwise the value is first rendered in the
        /// Java form by LayoutGridCollectionTypeConverter, then parsed by SDTLevelConverter against
        /// the instance's owner object, and converted back to its StringStorage form for templates.
        /// </summary>
        public static string ConvertCollection( PatternInstanceElement element, StringValue collection)
        {
            if (collection == null || collection.ToString() == string.Empty)
                return null;

            string stringCollection = new LayoutGridCollectionTypeConverter().ToString(element, null, CustomTypeConversion.Java, collection.ToString());
            TypeDescriptorContext context = new TypeDescriptorContext(null, element.Instance.OwnerObject);
            TypeConverter converter = new SDTLevelConverter();
            object collectionObj = converter.ConvertFrom(context, CultureInfo.InvariantCulture, stringCollection);
            return converter.ConvertTo(context, CultureInfo.InvariantCulture, collectionObj, typeof(StringStorage)).ToString();
        }

        public string ST_Collection
        {
            get
            {
                return ConvertCollection(m_Element, Collection);
            }
        }

        public string ST_CustomProperties { get; private set; }

        public string ST_Rows
        {
            // The unlimited marker maps to "0" for templates. Other values, including "<default>",
            // pass through unchanged.
            get { return (Rows == "<unlimited>") ? "0" : Rows; }
        }

        #endregion

        #region Constructors

        public LayoutGridElement()
        {
            Initialize();
        }

        public LayoutGridElement(string id)
        {
            Initialize();
            Id = id;
        }

        /// <summary>
        /// Every property starts at its default value with its default flag set. The setters clear
        /// the flag, and SaveAttribute then skips any property whose flag is still set.
        /// </summary>
        public void Initialize()
        {
            m_ElementName = "<Unknown>";
            m_XProperties = new Dictionary<string, object>();

            m_Id = "";
            m_IsIdDefault = true;

            m_ControlName = "";
            m_IsControlNameDefault = true;

            m_ControlType = null;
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

            m_Tables = new BaseCollection<LayoutNamedTableElement>();
            // The handler sets each added table's Parent to this grid. It applies to tables added
            // through Tables, AddLayoutNamedTable, LoadFrom and Clone alike.
            m_Tables.ItemAdded += new EventHandler<CollectionItemEventArgs<LayoutNamedTableElement>>(Tables_ItemAdded);
        }

        #endregion

        #region Instance Tree

        public WorkWithDevicesInstance Instance
        {
            // Parent must be set before this is read. Class, the class-reference string properties
            // and the lazy object getters all go through it.
            get { return Parent.Instance; }
        }

        public IWorkWithDevicesInstanceElement Parent
        {
            get { return m_Parent; }
            internal set { m_Parent = value; }
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
        {
            get { return Parent; }
        }

        internal string ElementName
        {
            get { return m_ElementName; }
        }
        #endregion

        #region Properties

        public void SetPropertyValue(string name, object val)
        {
            m_XProperties[name] = val;
        }

        public bool TryGetPropertyValue(string name, out object val)
        {
            return m_XProperties.TryGetValue(name, out val);
        }

        // Id: Identifies the layout element within the layout. The value can be used in the Pattern-Model to control the layout and can be exposed to the rules.
        public string Id
        {
            get { return m_Id; }
            set { m_Id = value; m_IsIdDefault = false; }
        }

        // ControlName: Name to be used when rendering the control
        public string ControlName
        {
            get { return m_ControlName; }
            set { m_ControlName = value; m_IsControlNameDefault = false; }
        }

        // ControlType: Control type to use for rendering
        public StringValue ControlType
        {
            get { return m_ControlType; }
            set { m_ControlType = value; m_IsControlTypeDefault = false; }
        }

        // AutoGrow: When False (the default), the control will be rendered with a fixed width, when True, it will have 100% width
        public bool AutoGrow
        {
            get { return m_AutoGrow; }
            set { m_AutoGrow = value; m_IsAutoGrowDefault = false; }
        }

        // Class: Class to use when rendering the control
        public PatternThemeClassReference ClassReference
        {
            get { return m_Class; }
            set { m_Class = value; m_IsClassDefault = false; }
        }

        public string Class
        {
            // An unset class reads as an empty string rather than null.
            get { return (m_Class != null) ? m_Class.ToString(Instance.Model) : String.Empty; }
            set
            {
                // A null value is ignored and leaves both the class and its default flag
                // unchanged, so this setter cannot clear the class. Clearing has to go through
                // ClassReference.
                if (value != null)
                {
                    m_Class = new PatternThemeClassReference(Instance.Model, value);
                    m_IsClassDefault = false;
                }
            }
        }

        // Visible: When False, the control will not be rendered (unless "Keep Space" is the invisible mode, in which case the space occupied by the control will remain empty). The visibility can also be affected via rules.
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; m_IsVisibleDefault = false; }
        }

        // InvisibleMode: Specifies if the space will be maintained or removed if the control is invisible.
        public string InvisibleMode
        {
            get { return m_InvisibleMode; }
            set { m_InvisibleMode = value; m_IsInvisibleModeDefault = false; }
        }

        // Enabled: When False, the control will be disabled (not allowing to be selected). The enabled state can also be affected via rules.
        public bool Enabled
        {
            get { return m_Enabled; }
            set { m_Enabled = value; m_IsEnabledDefault = false; }
        }

        // Collection: Source of data for the table
        public StringValue Collection
        {
            get { return m_Collection; }
            set { m_Collection = value; m_IsCollectionDefault = false; }
        }

        // Rows: Number of rows per page of the collection
        public string Rows
        {
            get { return m_Rows; }
            set { m_Rows = value; m_IsRowsDefault = false; }
        }

        // DefaultAction: Default action to be executed on selection. The secondary action menu will only be displayed if this property is empty
        public GxEventReference DefaultAction
        {
            get { return m_DefaultAction; }
            set { m_DefaultAction = value; m_IsDefaultActionDefault = false; }
        }

        // DefaultActionObject: Web panel object to be called if selection launches object (DefaultAction is "Launch Object").
        public WeakKBObjectReference DefaultActionObject
        {
            get { return m_DefaultActionObject; }
            set { m_DefaultActionObject = value; m_IsDefaultActionObjectDefault = false; }
        }

        // SelectionType: Specifies how a selection is represented.
        public string SelectionType
        {
            get { return m_SelectionType; }
            set { m_SelectionType = value; m_IsSelectionTypeDefault = false; }
        }

        // EnableMultipleSelection: Allow the selection of multple items (Selection type is Checkbox-based selection)?
        public bool EnableMultipleSelection
        {
            get { return m_EnableMultipleSelection; }
            set { m_EnableMultipleSelection = value; m_IsEnableMultipleSelectionDefault = false; }
        }

        // ShowSelector: Allow the selection of items (Selection type is Checkbox-based selection)?
        public string ShowSelector
        {
            get { return m_ShowSelector; }
            set { m_ShowSelector = value; m_IsShowSelectorDefault = false; }
        }

        // SelectionFlag: An attribute or variable of type boolean that indicates if a record is selected. The calculated value will be set by the run time.
        public ControlAttVarReference SelectionFlag
        {
            get { return m_SelectionFlag; }
            set { m_SelectionFlag = value; m_IsSelectionFlagDefault = false; }
        }

        // SelectionFlagFieldSpecifier: An attribute or variable that is part of the data provider or a record identifier. It must identify the "selected" status of the data provider's records and is set by the generated code
        public StringValue SelectionFlagFieldSpecifier
        {
            get { return m_SelectionFlagFieldSpecifier; }
            set { m_SelectionFlagFieldSpecifier = value; m_IsSelectionFlagFieldSpecifierDefault = false; }
        }

        // DataSelector: Object name of the variable that controls state and distribution of data. If this property is empty, it is not possible to configure the application behavior around this table (e.g. sort the table).
        private DataSelector m_DataSelector;
        public DataSelector DataSelector
        {
            get
            {
                // The object is resolved from the stored reference on first read and cached. Later
                // changes to the reference alone are not picked up once the object is cached.
                if (m_DataSelector == null && m_DataSelectorReference != null)
                {
                    m_DataSelector = (DataSelector)m_DataSelectorReference.GetKBObject(Instance.Model);
                }
                return m_DataSelector;
            }
            set
            {
                m_DataSelector = value;
                // The reference is rebuilt from the object so that SaveTo, which writes only the
                // reference, stays in step with the object.
                m_DataSelectorReference = (value != null) ? new KBObjectReference(value) : null;
                m_IsDataSelectorDefault = false;
            }
        }

        public string DataSelectorName
        {
            get { return (DataSelector != null) ? DataSelector.Name : null; }
        }

        // DataSelectorParameters: Parameters.
        public string DataSelectorParameters
        {
            get { return m_DataSelectorParameters; }
            set { m_DataSelectorParameters = value; m_IsDataSelectorParametersDefault = false; }
        }

        // EmptyDataSetBackground: Background image to render when the result set is empty
        private Image m_EmptyDataSetBackground;
        public Image EmptyDataSetBackground
        {
            get
            {
                // The background image is resolved lazily and cached in the same way as
                // DataSelector.
                if (m_EmptyDataSetBackground == null && m_EmptyDataSetBackgroundReference != null)
                {
                    m_EmptyDataSetBackground = (Image)m_EmptyDataSetBackgroundReference.GetKBObject(Instance.Model);
                }
                return m_EmptyDataSetBackground;
            }
            set
            {
                m_EmptyDataSetBackground = value;
                m_EmptyDataSetBackgroundReference = (value != null) ? new KBObjectReference(value) : null;
                m_IsEmptyDataSetBackgroundDefault = false;
            }
        }

        public string EmptyDataSetBackgroundName
        {
            get { return (EmptyDataSetBackground != null) ? EmptyDataSetBackground.Name : null; }
        }
        // EmptyDataSetBackgroundClass: Class to use when rendering the Empty Dataset Background
        public PatternThemeClassReference EmptyDataSetBackgroundClassReference
        {
            get { return m_EmptyDataSetBackgroundClass; }
            set { m_EmptyDataSetBackgroundClass = value; m_IsEmptyDataSetBackgroundClassDefault = false; }
        }

        public string EmptyDataSetBackgroundClass
        {
            get { return (m_EmptyDataSetBackgroundClass != null) ? m_EmptyDataSetBackgroundClass.ToString(Instance.Model) : String.Empty; }
            set
            {
                // A null value is ignored, as in the Class setter.
                if (value != null)
                {
                    m_EmptyDataSetBackgroundClass = new PatternThemeClassReference(Instance.Model, value);
                    m_IsEmptyDataSetBackgroundClassDefault = false;
                }
            }
        }

        // EmptyDataSetText: Text to render when the result set is empty
        public string EmptyDataSetText
        {
            get { return m_EmptyDataSetText; }
            set { m_EmptyDataSetText = value; m_IsEmptyDataSetTextDefault = false; }
        }

        // EmptyDataSetTextClass: Class to use when rendering the empty data set text
        public PatternThemeClassReference EmptyDataSetTextClassReference
        {
            get { return m_EmptyDataSetTextClass; }
            set { m_EmptyDataSetTextClass = value; m_IsEmptyDataSetTextClassDefault = false; }
        }

        public string EmptyDataSetTextClass
        {
            get { return (m_EmptyDataSetTextClass != null) ? m_EmptyDataSetTextClass.ToString(Instance.Model) : String.Empty; }
            set
            {
                // A null value is ignored, as in the Class setter.
                if (value != null)
                {
                    m_EmptyDataSetTextClass = new PatternThemeClassReference(Instance.Model, value);
                    m_IsEmptyDataSetTextClassDefault = false;
                }
            }
        }

        // DefaultTable: Default table id to be used if the current breakpoint does not define a table
        public string DefaultTable
        {
            get { return m_DefaultTable; }
            set { m_DefaultTable = value; m_IsDefaultTableDefault = false; }
        }

        // PullToRefresh: When true, the pattern will offer built in pull to refresh capability.
        public bool PullToRefresh
        {
            get { return m_PullToRefresh; }
            set { m_PullToRefresh = value; m_IsPullToRefreshDefault = false; }
        }

        // InverseLoad
        public bool InverseLoad
        {
            get { return m_InverseLoad; }
            set { m_InverseLoad = value; m_IsInverseLoadDefault = false; }
        }

        // DefaultSelectedItemLayout: Layout of the layout for selected items.
        // If a value is specified, the pattern will support multiple row selection
        // and will ignore the SelectionType and ShowSelector properties.
        public string DefaultSelectedItemLayout
        {
            get { return m_DefaultSelectedItemLayout; }
            set { m_DefaultSelectedItemLayout = value; m_IsDefaultSelectedItemLayoutDefault = false; }
        }
		
		// ExpandBounds
        public string ExpandBounds
        {
            get { return m_ExpandBounds; }
            set { m_ExpandBounds = value; m_IsExpandBoundsDefault = false; }
        }
        // ExpandLimit
        public string ExpandLimit
        {
            get { return m_ExpandLimit; }
            set { m_ExpandLimit = value; m_IsExpandLimitDefault = false; }
        }

        // ExpandDirection
        public RectangleEdge ExpandDirection
        {
            get { return m_ExpandDirection; }
            set { m_ExpandDirection = value; m_IsExpandDirectionDefault = false; }
        }

        // AccessibleName
        public string AccessibleName
        {
            get { return m_AccessibleName; }
            set { m_AccessibleName = value; m_IsAccessibleNameDefault = false; }
        }

        // AccessibleNameControl
        public string AccessibleNameControl
        {
            get { return m_AccessibleNameControl; }
            set { m_AccessibleNameControl = value; m_IsAccessibleNameControlDefault = false; }
        }

        // AccessibleNameCustom
        public string AccessibleNameCustom
        {
            get { return m_AccessibleNameCustom; }
            set { m_AccessibleNameCustom = value; m_IsAccessibleNameCustomDefault = false; }
        }

        public IBaseCollection<LayoutNamedTableElement> Tables
        {
            get { return m_Tables; }
        }

        public LayoutNamedTableElement AddLayoutNamedTable()
        {
            LayoutNamedTableElement layoutNamedTableElement = new LayoutNamedTableElement();
            m_Tables.Add(layoutNamedTableElement);
            return layoutNamedTableElement;
        }

        public LayoutNamedTableElement AddLayoutNamedTable(string id)
        {
            LayoutNamedTableElement layoutNamedTableElement = new LayoutNamedTableElement(id);
            m_Tables.Add(layoutNamedTableElement);
            return layoutNamedTableElement;
        }

        public LayoutNamedTableElement FindLayoutNamedTable(string id)
        {
            // This returns the first table whose Id equals id. Duplicate ids are not prevented.
            return Tables.Find(delegate(LayoutNamedTableElement layoutNamedTableElement)
            {
                return (layoutNamedTableElement.Id == id);
            });
        }

        private void Tables_ItemAdded(object sender, CollectionItemEventArgs<LayoutNamedTableElement> e)
        {
            e.Data.Parent = this;
        }
        #endregion

        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

        #region Load/Save

        internal void LoadFrom(PatternInstanceElement element)
        {
            // InternalPath is read from element before the null check, so a null element fails
            // here with a NullReferenceException rather than the ArgumentNullException below.
            InternalPath = element.InternalPath;
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "LayoutGrid")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutGrid"));

            // Initialize resets every field and gives a fresh, empty table collection, so loading
            // into an instance that already holds tables does not append to the old ones. It also
            // rewires the ItemAdded handler, so tables added below get this grid as their Parent.
            Initialize();
            m_ElementName = element.Name;

            m_Id = element.Attributes.GetPropertyValue<string>("id");
            m_IsIdDefault = element.Attributes.IsPropertyDefault("id");

            m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
            m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");

            m_ControlType = element.Attributes.GetPropertyValue<StringValue>("ControlType");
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

            // Only the reference is loaded here. The DataSelector object itself stays null until
            // the DataSelector getter resolves it through Instance.Model, so that getter needs a
            // Parent chain that reaches an instance.
            m_DataSelectorReference = element.Attributes.GetPropertyValue<KBObjectReference>("dataSelectorReference");
            // The value is read from "dataSelectorReference" but the default flag is checked under
            // "dataSelector", and SaveTo writes only "dataSelectorReference". Renaming either key
            // changes whether a stored reference survives a save.
            m_IsDataSelectorDefault = element.Attributes.IsPropertyDefault("dataSelector");

            m_DataSelectorParameters = element.Attributes.GetPropertyValue<string>("dataSelectorParameters");
            m_IsDataSelectorParametersDefault = element.Attributes.IsPropertyDefault("dataSelectorParameters");

            m_EmptyDataSetBackgroundReference = element.Attributes.GetPropertyValue<KBObjectReference>("emptyDataSetBackgroundReference");
            // The same split applies as for the data selector: the value comes from
            // "emptyDataSetBackgroundReference" while the default flag comes from
            // "emptyDataSetBackground".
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

            // Only children named "table" become tables. Any other child name is dropped without
            // an error and is not written back by SaveTo.
            foreach (PatternInstanceElement child in element.Children)
            {
                switch (child.Name)
                {
                    case "table":
                        LayoutNamedTableElement layoutNamedTableElement = new LayoutNamedTableElement();
                        layoutNamedTableElement.LoadFrom(child);
                        Tables.Add(layoutNamedTableElement);
                        break;
                }
            }

            // The source element is kept only after all fields and tables are loaded.
            // ST_IsResponsive reads m_Element, so it throws a NullReferenceException on a grid
            // that was built or cloned and never loaded.
            OnLoadedFrom(element);
        }

        private void OnLoadedFrom(PatternInstanceElement element)
        {
            // Custom properties are captured as a string at load time. Later changes to the
            // element are not reflected until the next load.
            this.ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
            m_Element = element;
        }

        internal void SaveTo(PatternInstanceElement element)
        {
            if (element == null)
                throw new ArgumentNullException("element");
            if (element.Type != "LayoutGrid")
                throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutGrid"));

            // The target element is cleared first, so anything not written below, such as unknown
            // child elements, is lost on save.
            element.Initialize();

            // The serializing marker is set silently around the writes and reset at the end. If
            // any SaveAttribute or table SaveTo throws, the reset below is never reached and the
            // marker stays on the element.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

            // Unrecognised properties are written before the known ones. A key that matches a
            // known attribute name is therefore overwritten by the known value when that value is
            // not default.
            foreach (KeyValuePair<string, object> xProperty in m_XProperties)
                SaveAttribute(element, xProperty.Key, xProperty.Value, false);

            SaveAttribute(element, "id", m_Id, m_IsIdDefault);
            SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
            SaveAttribute(element, "ControlType", m_ControlType, m_IsControlTypeDefault);
            SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
            SaveAttribute(element, "class", m_Class, m_IsClassDefault);
            SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
            SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
            SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
            SaveAttribute(element, "collection", m_Collection, m_IsCollectionDefault);
            SaveAttribute(element, "rows", m_Rows, m_IsRowsDefault);
            SaveAttribute(element, "defaultAction", m_DefaultAction, m_IsDefaultActionDefault);
            SaveAttribute(element, "defaultActionObject", m_DefaultActionObject, m_IsDefaultActionObjectDefault);
            SaveAttribute(element, "selectionType", m_SelectionType, m_IsSelectionTypeDefault);
            SaveAttribute(element, "enableMultipleSelection", m_EnableMultipleSelection, m_IsEnableMultipleSelectionDefault);
            SaveAttribute(element, "showSelector", m_ShowSelector, m_IsShowSelectorDefault);
            SaveAttribute(element, "selectionFlag", m_SelectionFlag, m_IsSelectionFlagDefault);
            SaveAttribute(element, "selectionFlagFieldSpecifier", m_SelectionFlagFieldSpecifier, m_IsSelectionFlagFieldSpecifierDefault);
            SaveAttribute(element, "dataSelectorReference", m_DataSelectorReference, m_IsDataSelectorDefault);
            SaveAttribute(element, "dataSelectorParameters", m_DataSelectorParameters, m_IsDataSelectorParametersDefault);
            SaveAttribute(element, "emptyDataSetBackgroundReference", m_EmptyDataSetBackgroundReference, m_IsEmptyDataSetBackgroundDefault);
            SaveAttribute(element, "emptyDataSetBackgroundClass", m_EmptyDataSetBackgroundClass, m_IsEmptyDataSetBackgroundClassDefault);
            SaveAttribute(element, "emptyDataSetText", m_EmptyDataSetText, m_IsEmptyDataSetTextDefault);
            SaveAttribute(element, "emptyDataSetTextClass", m_EmptyDataSetTextClass, m_IsEmptyDataSetTextClassDefault);
            SaveAttribute(element, "defaultTable", m_DefaultTable, m_IsDefaultTableDefault);
            SaveAttribute(element, "pullToRefresh", m_PullToRefresh, m_IsPullToRefreshDefault);
            SaveAttribute(element, "inverseLoad", m_InverseLoad, m_IsInverseLoadDefault);
            SaveAttribute(element, "defaultSelectedItemLayout", m_DefaultSelectedItemLayout, m_IsDefaultSelectedItemLayoutDefault);
            SaveAttribute(element, "expandBounds", m_ExpandBounds, m_IsExpandBoundsDefault);
            SaveAttribute(element, "expandLimit", m_ExpandLimit, m_IsExpandLimitDefault);
            SaveAttribute(element, "expandDirection", m_ExpandDirection, m_IsExpandDirectionDefault);
            SaveAttribute(element, "accessibleName", m_AccessibleName, m_IsAccessibleNameDefault);
            SaveAttribute(element, "accessibleNameControl", m_AccessibleNameControl, m_IsAccessibleNameControlDefault);
            SaveAttribute(element, "accessibleNameCustom", m_AccessibleNameCustom, m_IsAccessibleNameCustomDefault);
            // This is guarded against null although Initialize always creates m_Tables. Each table
            // is saved as a new "table" child in collection order, which is the order LoadFrom
            // rebuilds.
            if (m_Tables != null)
            {
                foreach (LayoutNamedTableElement item in Tables)
                {
                    PatternInstanceElement newItemChild = element.Children.AddNewElement("table");
                    item.SaveTo(newItemChild);
                }
            }
            // InternalPath is taken from the element after its children have been added, so it
            // reflects the element as saved.
            InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

        /// <summary>
        /// An attribute is written only when it was explicitly set and is non-null. A default
        /// value, or an explicit null, leaves the attribute absent, so it reloads as whatever the
        /// element reports for a missing property.
        /// </summary>
        private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
        {
            if (!isAttDefault && attValue != null)
            {
                element.Attributes.SilentSetPropertyValue(attName, attValue);
            }
        }
        #endregion

        #region Clone

        /// <summary>
        /// The clone assigns through the public setters, so every copied property is marked
        /// non-default even if it was default in the source. Saving a clone therefore writes every
        /// non-null value out explicitly. Reference-type values are shared with the source, tables
        /// are cloned one by one, and m_XProperties, m_Element, Parent and InternalPath are not
        /// copied.
        /// </summary>
        public LayoutGridElement Clone()
        {
            LayoutGridElement clone = new LayoutGridElement();
            clone.Id = Id;
            clone.ControlName = ControlName;
            clone.ControlType = ControlType;
            clone.AutoGrow = AutoGrow;
            clone.ClassReference = ClassReference;
            clone.Visible = Visible;
            clone.InvisibleMode = InvisibleMode;
            clone.Enabled = Enabled;
            clone.Collection = Collection;
            clone.Rows = Rows;
            clone.DefaultAction = DefaultAction;
            clone.DefaultActionObject = DefaultActionObject;
            clone.SelectionType = SelectionType;
            clone.EnableMultipleSelection = EnableMultipleSelection;
            clone.ShowSelector = ShowSelector;
            clone.SelectionFlag = SelectionFlag;
            clone.SelectionFlagFieldSpecifier = SelectionFlagFieldSpecifier;
            // The DataSelector getter runs here, so cloning an unresolved reference needs
            // Instance.Model to be reachable through Parent.
            clone.DataSelector = DataSelector;
            clone.DataSelectorParameters = DataSelectorParameters;
            // The EmptyDataSetBackground getter also runs here and resolves the image through
            // Instance.Model, with the same Parent requirement as the data selector.
            clone.EmptyDataSetBackground = EmptyDataSetBackground;
            clone.EmptyDataSetBackgroundClassReference = EmptyDataSetBackgroundClassReference;
            clone.EmptyDataSetText = EmptyDataSetText;
            clone.EmptyDataSetTextClassReference = EmptyDataSetTextClassReference;
            clone.DefaultTable = DefaultTable;
            clone.PullToRefresh = PullToRefresh;
            clone.InverseLoad = InverseLoad;
            clone.DefaultSelectedItemLayout = DefaultSelectedItemLayout;
            clone.ExpandBounds = ExpandBounds;
            clone.ExpandLimit = ExpandLimit;
            clone.ExpandDirection = ExpandDirection;
            clone.AccessibleName = AccessibleName;
            clone.AccessibleNameControl = AccessibleNameControl;
            clone.AccessibleNameCustom = AccessibleNameCustom;
            foreach (LayoutNamedTableElement item in Tables)
                clone.Tables.Add(item.Clone());
            return clone;
        }

        IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
        {
            return Clone();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// path is consumed from the front and mutated in place, so callers must pass a list they
        /// do not need afterwards. An empty path returns this grid.
        /// </summary>
        internal object GetElement(List<string> path)
        {
            if (path.Count == 0)
                return this;
            string elementName;
            int index;
            WorkWithDevicesInstance.ParseChildPath(path[0], out elementName, out index);
            path.RemoveAt(0);
            switch (elementName)
            {
                case "table":
                    // A table index out of range yields null rather than throwing, while an
                    // unknown child name throws a PatternInstanceException.
                    if ((Tables != null) && (index >= 0 && index < Tables.Count))
                        return Tables[index].GetElement(path);
                    return null;
                default:
                    throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
            }
        }
        #endregion

        #region ToString Override

        public override string ToString()
        {
            // ControlName is empty by default, so an unnamed grid prints as an empty string.
            return String.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
        }
        #endregion

        #region Attributes

        public static class AccessibleNameValue
        {
            // Constant value for AccessibleNameBasedOnControl
            public const string BasedOnControl = "Based on Control";

            // Constant value for AccessibleNameCustom
            public const string Custom = "Custom";
        }



        public static class ExpandBoundsValue
        {
            // Constant value for ExpandBoundsBackgroundOnly
            public const string BackgroundOnly = "Background Only";
            // Constant value for ExpandBoundsContentBackground
            public const string ContentBackground = "Content & Background";
            // Constant value for ExpandBoundsNone
            public const string None = "None";
        }

        public static class ExpandLimitValue
        {
            // Constant value for ExpandLimitBehindSystemBars
            public const string BehindSystemBars = "Behind System Bars";
            // Constant value for ExpandLimitBehindApplicationBars
            public const string BehindApplicationBars = "Behind Application Bars";
        }
        #region Invisible Mode

        public static class InvisibleModeValue
        {
            // Constant value for KeepSpace
            public const string KeepSpace = "Keep Space";
            // Constant value for CollapseSpace
            public const string CollapseSpace = "Collapse Space";
        }
        #endregion

        #region Rows

        public static class RowsValue
        {
            // Constant value for Default
            public const string Default = "<default>";

            // Constant value for Unlimited
            public const string Unlimited = "<unlimited>";
        }
        #endregion

        #region Selection Type

        public static class SelectionTypeValue
        {
            // Constant value for PlatformDefault
            public const string PlatformDefault = "Platform Default";
            // Constant value for NoSelection
            public const string NoSelection = "No selection";
            // Constant value for KeepSelectionWhileExecuting
            public const string KeepSelectionWhileExecuting = "Keep selection while executing";
            // Constant value for KeepUntilNewSelection
            public const string KeepUntilNewSelection = "Keep until new selection";
        }
        #endregion

        #region Show Selector

        public static class ShowSelectorValue
        {
            // Constant value for Always
            public const string Always = "Always";
            // Constant value for OnAction
            public const string OnAction = "On Action";
            // Constant value for PlatformDefault
            public const string PlatformDefault = "Platform Default";
        }
        #endregion
        #endregion


        #region Variables

        // Element in Design file
        private PatternInstanceElement m_Element;

        // Element name
        protected string m_ElementName;
        // Properties that were not recognized by the tool (name and value)
        protected IDictionary<string, object> m_XProperties;
        // The value of property Id
        private string m_Id;
        // True see above when property Id holds its default value
        private bool m_IsIdDefault;
        // The value of property ControlName
        private string m_ControlName;
        // True see above when property ControlName holds its default value
        private bool m_IsControlNameDefault;
        // The value of property ControlType
        private StringValue m_ControlType;
        // True see above when property ControlType holds its default value
        private bool m_IsControlTypeDefault;
        // The value of property AutoGrow
        private bool m_AutoGrow;
        // True see above when property AutoGrow holds its default value
        private bool m_IsAutoGrowDefault;
        // The value of property Class
        private PatternThemeClassReference m_Class;
        // True see above when property Class holds its default value
        private bool m_IsClassDefault;
        // The value of property Visible
        private bool m_Visible;
        // True see above when property Visible holds its default value
        private bool m_IsVisibleDefault;
        // The value of property InvisibleMode
        private string m_InvisibleMode;
        // True see above when property InvisibleMode holds its default value
        private bool m_IsInvisibleModeDefault;
        // The value of property Enabled
        private bool m_Enabled;
        // True see above when property Enabled holds its default value
        private bool m_IsEnabledDefault;
        // The value of property Collection
        private StringValue m_Collection;
        // True see above when property Collection holds its default value
        private bool m_IsCollectionDefault;
        // The value of property Rows
        private string m_Rows;
        // True see above when property Rows holds its default value
        private bool m_IsRowsDefault;
        // The value of property DefaultAction
        private GxEventReference m_DefaultAction;
        // True see above when property DefaultAction holds its default value
        private bool m_IsDefaultActionDefault;
        // The value of property DefaultActionObject
        private WeakKBObjectReference m_DefaultActionObject;
        // True see above when property DefaultActionObject holds its default value
        private bool m_IsDefaultActionObjectDefault;
        // The value of property SelectionType
        private string m_SelectionType;
        // True see above when property SelectionType holds its default value
        private bool m_IsSelectionTypeDefault;
        // The value of property EnableMultipleSelection
        private bool m_EnableMultipleSelection;
        // True see above when property EnableMultipleSelection holds its default value
        private bool m_IsEnableMultipleSelectionDefault;
        // The value of property ShowSelector
        private string m_ShowSelector;
        // True see above when property ShowSelector holds its default value
        private bool m_IsShowSelectorDefault;
        // The value of property SelectionFlag
        private ControlAttVarReference m_SelectionFlag;
        // True see above when property SelectionFlag holds its default value
        private bool m_IsSelectionFlagDefault;
        // The value of property SelectionFlagFieldSpecifier
        private StringValue m_SelectionFlagFieldSpecifier;
        // True see above when property SelectionFlagFieldSpecifier holds its default value
        private bool m_IsSelectionFlagFieldSpecifierDefault;
        // The value of property DataSelector
        private KBObjectReference m_DataSelectorReference;
        // True see above when property DataSelector holds its default value
        private bool m_IsDataSelectorDefault;
        // The value of property DataSelectorParameters
        private string m_DataSelectorParameters;
        // True see above when property DataSelectorParameters holds its default value
        private bool m_IsDataSelectorParametersDefault;
        // The value of property EmptyDataSetBackground
        private KBObjectReference m_EmptyDataSetBackgroundReference;
        // True see above when property EmptyDataSetBackground holds its default value
        private bool m_IsEmptyDataSetBackgroundDefault;
        // The value of property EmptyDataSetBackgroundClass
        private PatternThemeClassReference m_EmptyDataSetBackgroundClass;
        // True see above when property EmptyDataSetBackgroundClass holds its default value
        private bool m_IsEmptyDataSetBackgroundClassDefault;
        // The value of property EmptyDataSetText
        private string m_EmptyDataSetText;
        // True see above when property EmptyDataSetText holds its default value
        private bool m_IsEmptyDataSetTextDefault;
        // The value of property EmptyDataSetTextClass
        private PatternThemeClassReference m_EmptyDataSetTextClass;
        // True see above when property EmptyDataSetTextClass holds its default value
        private bool m_IsEmptyDataSetTextClassDefault;
        // The value of property DefaultTable
        private string m_DefaultTable;
        // True see above when property DefaultTable holds its default value
        private bool m_IsDefaultTableDefault;
        // The value of property PullToRefresh
        private bool m_PullToRefresh;
        // True see above when property PullToRefresh holds its default value
        private bool m_IsPullToRefreshDefault;
        // The value of property InverseLoad
        private bool m_InverseLoad;
        // True see above when property InverseLoad holds its default value
        private bool m_IsInverseLoadDefault;
        // The value of property DefaultSelectedItemLayout
        private string m_DefaultSelectedItemLayout;
        // True see above when property DefaultSelectedItemLayout holds its default value
        private bool m_IsDefaultSelectedItemLayoutDefault;
        // The value of property ExpandBounds
        private string m_ExpandBounds;
        // True see above when property ExpandBounds holds its default value
        private bool m_IsExpandBoundsDefault;
        // The value of property ExpandLimit
        private string m_ExpandLimit;
        // True see above when property ExpandLimit holds its default value
        private bool m_IsExpandLimitDefault;
        // The value of property ExpandDirection
        private RectangleEdge m_ExpandDirection;
        // True see above when property ExpandDirection holds its default value
        private bool m_IsExpandDirectionDefault;
        // The value of property AccessibleName
        private string m_AccessibleName;
        // True see above when property AccessibleName holds its default value
        private bool m_IsAccessibleNameDefault;
        // The value of property AccessibleNameControl
        private string m_AccessibleNameControl;
        // True see above when property AccessibleNameControl holds its default value
        private bool m_IsAccessibleNameControlDefault;
        // The value of property AccessibleNameCustom
        private string m_AccessibleNameCustom;
        // True see above when property AccessibleNameCustom holds its default value
        private bool m_IsAccessibleNameCustomDefault;
        // Collection of Table
        private BaseCollection<LayoutNamedTableElement> m_Tables;

        // Parent element of this element
        private IWorkWithDevicesInstanceElement m_Parent;

        // Internal path of this element
        private string m_InternalPath;
        #endregion
    }
}
