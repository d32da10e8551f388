/*
 * Holds the settings and tab items of a tab layout element in a device pattern instance, and moves
 * them to and from a PatternInstanceElement. Each setting has a value field and an "is default"
 * flag. Initialize and LoadFrom set both, public setters clear the flag, and SaveTo writes only
 * settings whose flag is clear. Image settings keep a KBObjectReference for saving and resolve the
 * Image lazily through Instance.Model, which needs a Parent chain that reaches an instance. Child
 * tab items are owned through a collection whose ItemAdded handler points every added item back to
 * this element. GetElement walks a parsed path down into those items.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;



namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Implements ILayoutElement and IWorkWithDevicesInstanceElement, so layout code can walk its
	/// items and instance code can reach its parent, clone it and resolve paths through it.
	/// </summary>
	public class LayoutTabElement : ILayoutElement, IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Allowed texts for InvisibleMode; KeepSpace matches the value Initialize assigns.
		/// </summary>
		public static class InvisibleModeValue
		{
			public const string KeepSpace = "Keep Space";
			public const string CollapseSpace = "Collapse Space";
		}

		/// <summary>
		/// Allowed texts for TabsBehavior; PlatformDefault matches the value Initialize assigns.
		/// </summary>
		public static class TabsBehaviorValue
		{
			public const string PlatformDefault = "Platform Default";
			public const string FixedSize = "Fixed Size";
			public const string Scroll = "Scroll";
		}

		/// <summary>
		/// Allowed texts for TabsNavigation, kept as strings rather than booleans so a third,
		/// platform-default choice fits.
		/// </summary>
		public static class TabsNavigationValue
		{
			public const string PlatformDefault = "Platform Default";
			public const string True = "True";
			public const string False = "False";
		}

		/// <summary>
		/// Allowed texts for ExpandBounds; BackgroundOnly matches the value Initialize assigns.
		/// </summary>
		public static class ExpandBoundsValue
		{
			public const string BackgroundOnly = "Background Only";
			public const string ContentBackground = "Content & Background";
			public const string None = "None";
		}

		/// <summary>
		/// Allowed texts for ExpandLimit; BehindSystemBars matches the value Initialize assigns.
		/// </summary>
		public static class ExpandLimitValue
		{
			public const string BehindSystemBars = "Behind System Bars";
			public const string BehindApplicationBars = "Behind Application Bars";
		}


		/// <summary>
		/// Allowed texts for AccessibleName. Custom is the value Initialize assigns, and it pairs
		/// with AccessibleNameCustom, while BasedOnControl pairs with AccessibleNameControl.
		/// </summary>
		public static class AccessibleNameValue
		{
			public const string BasedOnControl = "Based on Control";
			public const string Custom = "Custom";
		}


		// Element description
		protected string m_ElementName;
		/// <summary>
		/// Extra name/value pairs set through SetPropertyValue. SaveTo writes them before the named
		/// attributes, always as non-default, and skips entries whose value is null.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		// Element properties
		private string m_Id;
		/// <summary>
		/// Each m_Is...Default flag below tells SaveTo whether to skip its value. It is true after
		/// Initialize, takes the loaded attribute's default state in LoadFrom, and becomes false on
		/// any public set, even when the same value is assigned again.
		/// </summary>
		private bool m_IsIdDefault;
		private string m_ControlName;
		private bool m_IsControlNameDefault;
		private bool m_AutoGrow;
		private bool m_IsAutoGrowDefault;
		private PatternThemeClassReference m_Class;
		private bool m_IsClassDefault;
		private bool m_Visible;
		private bool m_IsVisibleDefault;
		private string m_InvisibleMode;
		private bool m_IsInvisibleModeDefault;
		private bool m_Enabled;
		private bool m_IsEnabledDefault;
		private string m_TabsBehavior;
		private bool m_IsTabsBehaviorDefault;
		private string m_TabsNavigation;
		private bool m_IsTabsNavigationDefault;
		private Image m_MoreButtonSelectedImage;
		/// <summary>
		/// Persisted form of the image. SaveTo writes this reference, not the Image, and the getter
		/// rebuilds the Image from it on first use.
		/// </summary>
		private KBObjectReference m_MoreButtonSelectedImageReference;
		private bool m_IsMoreButtonSelectedImageDefault;
		private Image m_MoreButtonUnselectedImage;
		private KBObjectReference m_MoreButtonUnselectedImageReference;
		private bool m_IsMoreButtonUnselectedImageDefault;
		private Image m_ScrollLeftIndicator;
		private KBObjectReference m_ScrollLeftIndicatorReference;
		private bool m_IsScrollLeftIndicatorDefault;
		private Image m_ScrollRightIndicator;
		private KBObjectReference m_ScrollRightIndicatorReference;
		private bool m_IsScrollRightIndicatorDefault;
		private bool m_HistoryManagement;
		private bool m_IsHistoryManagementDefault;
		private string m_ExpandBounds;
		private bool m_IsExpandBoundsDefault;
		private string m_ExpandLimit;
		private bool m_IsExpandLimitDefault;
		private RectangleEdge m_ExpandDirection;
		private bool m_IsExpandDirectionDefault;
		private string m_AccessibleName;
		private bool m_IsAccessibleNameDefault;
		private string m_AccessibleNameControl;
		private bool m_IsAccessibleNameControlDefault;
		private string m_AccessibleNameCustom;
		private bool m_IsAccessibleNameCustomDefault;



		// Element children
		private BaseCollection<LayoutTabItemElement> m_Items;


		// Element internals      
		private IWorkWithDevicesInstanceElement m_Parent;
		/// <summary>
		/// Path of the backing PatternInstanceElement, copied from it by LoadFrom and by SaveTo.
		/// </summary>
		private string m_InternalPath;

		/// <summary>
		/// Explicit interface view of Items, exposed as layout elements for code that walks layouts
		/// generically.
		/// </summary>
		IEnumerable<ILayoutElement> ILayoutElement.Items => Items.ConvertEnumerable<ILayoutElement>();

		/// <summary>
		/// Template name for rendering. It climbs Parent links to the nearest LayoutElement
		/// ancestor. If that ancestor's ST_ThemeBaseCssLibrary is exactly "none", the result is
		/// "BasicTab". With any other library, or with no such ancestor, the result is "Tab".
		/// </summary>
		public string ST_RenderName
		{
			get
			{
				// Starts at the parent, not at this element, so the search only ever looks at
				// ancestors.
				IWorkWithDevicesInstanceElement obj = Parent;
				while (!(obj is LayoutElement) && obj != null)
					obj = obj.Parent;
				var obj1 = obj as LayoutElement;
				if (obj1 != null)
					if (obj1.ST_ThemeBaseCssLibrary == "none")
						return "BasicTab";
				return "Tab";
			}
		}


		/// <summary>
		/// Builds an element that holds only default values and has no parent. Setting Parent is
		/// left to the owning collection or caller.
		/// </summary>
		public LayoutTabElement()
		{
			Initialize();
		}

		/// <summary>
		/// Sets Id through the public setter, so the id counts as non-default and SaveTo will write
		/// it.
		/// </summary>
		public LayoutTabElement(string id)
		{
			Initialize();
			Id = id;
		}


		/// <summary>
		/// Resets every setting to its default value and flag, clears the extra properties and
		/// creates a new empty item collection. Any items held before are dropped, and the new
		/// collection is hooked to Items_ItemAdded. LoadFrom calls it so that loading twice does
		/// not mix old and new state.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Id = "";
			m_IsIdDefault = true;
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_AutoGrow = false;
			m_IsAutoGrowDefault = true;
			m_Class = null;
			m_IsClassDefault = true;
			m_Visible = true;
			m_IsVisibleDefault = true;
			// These string defaults equal the constants declared above. If a default changes here,
			// the matching constant should stay in step.
			m_InvisibleMode = "Keep Space";
			m_IsInvisibleModeDefault = true;
			m_Enabled = true;
			m_IsEnabledDefault = true;
			m_TabsBehavior = "Platform Default";
			m_IsTabsBehaviorDefault = true;
			m_TabsNavigation = "Platform Default";
			m_IsTabsNavigationDefault = true;
			m_MoreButtonSelectedImage = null;
			m_MoreButtonSelectedImageReference = null;
			m_IsMoreButtonSelectedImageDefault = true;
			m_MoreButtonUnselectedImage = null;
			m_MoreButtonUnselectedImageReference = null;
			m_IsMoreButtonUnselectedImageDefault = true;
			m_ScrollLeftIndicator = null;
			m_ScrollLeftIndicatorReference = null;
			m_IsScrollLeftIndicatorDefault = true;
			m_ScrollRightIndicator = null;
			m_ScrollRightIndicatorReference = null;
			m_IsScrollRightIndicatorDefault = true;
			m_HistoryManagement = false;
			m_IsHistoryManagementDefault = true;
			m_ExpandBounds = "Background Only";
			m_IsExpandBoundsDefault = true;
			m_ExpandLimit = "Behind System Bars";
			m_IsExpandLimitDefault = true;
			// No expand edge by default; ExpandDirection can return null until a value is set or
			// loaded.
			m_ExpandDirection = null;
			m_IsExpandDirectionDefault = true;
			m_AccessibleName = "Custom";
			m_IsAccessibleNameDefault = true;
			// Starts as null rather than an empty string, so SaveTo skips it even after the flag
			// is cleared unless a non-null value is set.
			m_AccessibleNameControl = null;
			m_IsAccessibleNameControlDefault = true;
			m_AccessibleNameCustom = "";
			m_IsAccessibleNameCustomDefault = true;

			// The handler must be attached before any item is added. Otherwise items added later
			// would keep a null Parent and could not reach Instance.
			m_Items = new BaseCollection<LayoutTabItemElement>();
			m_Items.ItemAdded += Items_ItemAdded;
		}

		/// <summary>
		/// Delegates to the parent, so it throws when Parent is null. Class and the image getters
		/// depend on it.
		/// </summary>
		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		public IWorkWithDevicesInstanceElement Parent
		{
			get { return m_Parent; }
			// Internal setter: only this assembly, for example the owning collection's add
			// handler, attaches the element to a parent.
			internal set { m_Parent = value; }
		}



		/// <summary>
		/// Explicit implementation that forwards to the public Parent, so both views always agree.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return Parent; }
		}


		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Adds or overwrites an extra property by name. SaveTo then writes it as a non-default
		/// attribute of the element.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Looks up only the extra properties set through SetPropertyValue, not the named settings
		/// such as Id or Visible.
		/// </summary>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// id (PString), default=""
		/// </summary>
		public string Id
		{
			get { return m_Id; }
			set
			{
				m_Id = value;
				m_IsIdDefault = false;
			}
		}

		/// <summary>
		/// controlName (PString), default=""
		/// </summary>
		public string ControlName
		{
			get { return m_ControlName; }
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}

		/// <summary>
		/// AutoGrow (PBoolean), default=False
		/// </summary>
		public bool AutoGrow
		{
			get { return m_AutoGrow; }
			set
			{
				m_AutoGrow = value;
				m_IsAutoGrowDefault = false;
			}
		}

		/// <summary>
		/// Raw theme class reference. Unlike the Class string property, its setter needs no
		/// Instance, so Clone can copy it on an element that has no parent.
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
		/// class (PThemeClass), default=None
		/// </summary>
		public string Class
		{
			// Turns the reference into text against Instance.Model. A null reference yields an
			// empty string without touching Instance.
			get { return m_Class == null ? string.Empty : m_Class.ToString(Instance.Model); }
			set
			{
				// A null value is ignored: the current class and its default flag stay as they
				// are. Any other string is resolved against Instance.Model, so a parent chain is
				// needed.
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(Instance.Model, value);
					m_IsClassDefault = false;
				}
			}
		}

		/// <summary>
		/// visible (Boolean), default=True
		/// </summary>
		public bool Visible
		{
			get { return m_Visible; }
			set
			{
				m_Visible = value;
				m_IsVisibleDefault = false;
			}
		}

		/// <summary>
		/// invisibleMode (StringOptions), default=Keep Space
		/// </summary>
		public string InvisibleMode
		{
			get { return m_InvisibleMode; }
			set
			{
				m_InvisibleMode = value;
				m_IsInvisibleModeDefault = false;
			}
		}

		/// <summary>
		/// enabled (Boolean), default=True
		/// </summary>
		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				m_Enabled = value;
				m_IsEnabledDefault = false;
			}
		}

		/// <summary>
		/// TabsBehavior (StringOptions), default=Platform Default
		/// </summary>
		public string TabsBehavior
		{
			get { return m_TabsBehavior; }
			set
			{
				m_TabsBehavior = value;
				m_IsTabsBehaviorDefault = false;
			}
		}

		/// <summary>
		/// TabsNavigation (StringOptions), default=Platform Default
		/// </summary>
		public string TabsNavigation
		{
			get { return m_TabsNavigation; }
			set
			{
				m_TabsNavigation = value;
				m_IsTabsNavigationDefault = false;
			}
		}

		/// <summary>
		/// MoreButtonSelectedImage (Image), default=
		/// </summary>
		public Image MoreButtonSelectedImage
		{
			get
			{
				// Lazy resolution: the Image is fetched from the model only when the cached object
				// is null and a reference exists. The lookup result is cast with as, so a
				// reference to a non-Image object yields null, and the lookup is tried again on
				// the next get.
				if ((m_MoreButtonSelectedImage == null) && (m_MoreButtonSelectedImageReference != null))
				{
					m_MoreButtonSelectedImage = m_MoreButtonSelectedImageReference.GetKBObject(Instance.Model) as Image;
				}

				return m_MoreButtonSelectedImage;
			}
			set
			{
				m_MoreButtonSelectedImage = value;
				// Keeps the cached Image and its saved reference in step. Assigning null clears
				// both, yet still marks the setting as non-default.
				m_MoreButtonSelectedImageReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsMoreButtonSelectedImageDefault = false;
			}
		}

		public string MoreButtonSelectedImageName
		{
			// Reads through the getter, so asking for the name can trigger the model lookup. The
			// result is null when no image is set.
			get { return MoreButtonSelectedImage == null ? null : MoreButtonSelectedImage.Name; }
		}

		/// <summary>
		/// MoreButtonUnselectedImage (Image), default=
		/// </summary>
		public Image MoreButtonUnselectedImage
		{
			get
			{
				// Same lazy resolution as MoreButtonSelectedImage, for the unselected state's
				// image.
				if ((m_MoreButtonUnselectedImage == null) && (m_MoreButtonUnselectedImageReference != null))
				{
					m_MoreButtonUnselectedImage = m_MoreButtonUnselectedImageReference.GetKBObject(Instance.Model) as Image;
				}

				return m_MoreButtonUnselectedImage;
			}
			set
			{
				m_MoreButtonUnselectedImage = value;
				m_MoreButtonUnselectedImageReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsMoreButtonUnselectedImageDefault = false;
			}
		}

		public string MoreButtonUnselectedImageName
		{
			get { return MoreButtonUnselectedImage == null ? null : MoreButtonUnselectedImage.Name; }
		}

		/// <summary>
		/// ScrollLeftIndicator (Image), default=
		/// </summary>
		public Image ScrollLeftIndicator
		{
			get
			{
				// Same lazy resolution as MoreButtonSelectedImage, for the left scroll indicator.
				if ((m_ScrollLeftIndicator == null) && (m_ScrollLeftIndicatorReference != null))
				{
					m_ScrollLeftIndicator = m_ScrollLeftIndicatorReference.GetKBObject(Instance.Model) as Image;
				}

				return m_ScrollLeftIndicator;
			}
			set
			{
				m_ScrollLeftIndicator = value;
				m_ScrollLeftIndicatorReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsScrollLeftIndicatorDefault = false;
			}
		}

		public string ScrollLeftIndicatorName
		{
			get { return ScrollLeftIndicator == null ? null : ScrollLeftIndicator.Name; }
		}

		/// <summary>
		/// ScrollRightIndicator (Image), default=
		/// </summary>
		public Image ScrollRightIndicator
		{
			get
			{
				// Same lazy resolution as MoreButtonSelectedImage, for the right scroll indicator.
				if ((m_ScrollRightIndicator == null) && (m_ScrollRightIndicatorReference != null))
				{
					m_ScrollRightIndicator = m_ScrollRightIndicatorReference.GetKBObject(Instance.Model) as Image;
				}

				return m_ScrollRightIndicator;
			}
			set
			{
				m_ScrollRightIndicator = value;
				m_ScrollRightIndicatorReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsScrollRightIndicatorDefault = false;
			}
		}

		public string ScrollRightIndicatorName
		{
			get { return ScrollRightIndicator == null ? null : ScrollRightIndicator.Name; }
		}

		/// <summary>
		/// HistoryManagement (Boolean), default=False
		/// </summary>
		public bool HistoryManagement
		{
			get { return m_HistoryManagement; }
			set
			{
				m_HistoryManagement = value;
				m_IsHistoryManagementDefault = false;
			}
		}

		/// <summary>
		/// ExpandBounds (StringOptions), default=Background Only
		/// </summary>
		public string ExpandBounds
		{
			get { return m_ExpandBounds; }
			set
			{
				m_ExpandBounds = value;
				m_IsExpandBoundsDefault = false;
			}
		}

		/// <summary>
		/// ExpandLimit (StringOptions), default=Behind System Bars
		/// </summary>
		public string ExpandLimit
		{
			get { return m_ExpandLimit; }
			set
			{
				m_ExpandLimit = value;
				m_IsExpandLimitDefault = false;
			}
		}

		/// <summary>
		/// ExpandDirection (RectangleEdge), default=None
		/// </summary>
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
		/// AccessibleName (StringOptions), default=Custom
		/// </summary>
		public string AccessibleName
		{
			get { return m_AccessibleName; }
			set
			{
				m_AccessibleName = value;
				m_IsAccessibleNameDefault = false;
			}
		}

		/// <summary>
		/// AccessibleNameControl (String), default=""
		/// </summary>
		public string AccessibleNameControl
		{
			get { return m_AccessibleNameControl; }
			set
			{
				m_AccessibleNameControl = value;
				m_IsAccessibleNameControlDefault = false;
			}
		}

		/// <summary>
		/// AccessibleNameCustom (String), default=""
		/// </summary>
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
		/// items
		/// </summary>
		public IBaseCollection<LayoutTabItemElement> Items
		{
			get { return m_Items; }
		}

		/// <summary>
		/// Adding through m_Items raises ItemAdded, so the new item's Parent is this element before
		/// it is returned.
		/// </summary>
		public LayoutTabItemElement AddLayoutTabItem()
		{
			var layoutTabItemElement = new LayoutTabItemElement();
			m_Items.Add(layoutTabItemElement);
			return layoutTabItemElement;
		}

		public LayoutTabItemElement AddLayoutTabItem(string id)
		{
			var layoutTabItemElement = new LayoutTabItemElement(id);
			m_Items.Add(layoutTabItemElement);
			return layoutTabItemElement;
		}

		public LayoutTabItemElement FindLayoutTabItem(string id)
		{
			// Compares Id with ==, an ordinal, case-sensitive match. When several items share an
			// id, the result depends on BaseCollection.Find.
			return Items.Find(layoutTabItemElement => layoutTabItemElement.Id == id);
		}

		/// <summary>
		/// Runs for every add to Items, including LoadFrom and Clone, so every child can reach
		/// Instance through this element.
		/// </summary>
		private void Items_ItemAdded(object sender, CollectionItemEventArgs<LayoutTabItemElement> e)
		{
			e.Data.Parent = this;
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Fills this element from a PatternInstanceElement of type "LayoutTab". It resets through
		/// Initialize, then reads each attribute's value and default state. Image attributes are
		/// read as references under the names ending in "Reference"; the cached Image objects stay
		/// null until first get. Children are then rebuilt.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
  // ATTENTION: No usar element.SName, usar element.Name en su lugar!
			this.InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != ("LayoutTab"))
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutTab"));

			// Reset happens after the type check, so a wrong element type throws and leaves the
			// current state unchanged.
			Initialize();
			m_ElementName = element.Name;
			m_Id = element.Attributes.GetPropertyValue<string>("id");
			m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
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
			m_TabsBehavior = element.Attributes.GetPropertyValue<string>("tabsBehavior");
			m_IsTabsBehaviorDefault = element.Attributes.IsPropertyDefault("tabsBehavior");
			m_TabsNavigation = element.Attributes.GetPropertyValue<string>("tabsNavigation");
			m_IsTabsNavigationDefault = element.Attributes.IsPropertyDefault("tabsNavigation");
			m_MoreButtonSelectedImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("moreButtonSelectedImageReference");
			m_IsMoreButtonSelectedImageDefault = element.Attributes.IsPropertyDefault("moreButtonSelectedImage");
			m_MoreButtonUnselectedImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("moreButtonUnselectedImageReference");
			m_IsMoreButtonUnselectedImageDefault = element.Attributes.IsPropertyDefault("moreButtonUnselectedImage");
			m_ScrollLeftIndicatorReference = element.Attributes.GetPropertyValue<KBObjectReference>("scrollLeftIndicatorReference");
			m_IsScrollLeftIndicatorDefault = element.Attributes.IsPropertyDefault("scrollLeftIndicator");
			m_ScrollRightIndicatorReference = element.Attributes.GetPropertyValue<KBObjectReference>("scrollRightIndicatorReference");
			m_IsScrollRightIndicatorDefault = element.Attributes.IsPropertyDefault("scrollRightIndicator");
			m_HistoryManagement = element.Attributes.GetPropertyValue<bool>("historyManagement");
			m_IsHistoryManagementDefault = element.Attributes.IsPropertyDefault("historyManagement");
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

			// Only children named "item" become tab items, kept in document order, and any other
			// child is skipped. Adding through Items sets each child's Parent.
			foreach (PatternInstanceElement child in element.Children)
			{
                if (child.Name == "item")
				{
				                    LayoutTabItemElement newChild = new LayoutTabItemElement();
					newChild.LoadFrom(child);
					Items.Add(newChild);
				}
			}
		}

		/// <summary>
		/// Writes this element into a PatternInstanceElement of type "LayoutTab": extra properties
		/// first, then named settings, then one "item" child per tab item in collection order. A
		/// "PatternInstanceElementIsSerializing" attribute is set while writing and cleared at the
		/// end, and InternalPath is taken back from the element.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != ("LayoutTab"))
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutTab"));

			// Clears the target element so that values from an earlier save do not survive.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (var kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			SaveAttribute(element, "id", m_Id, m_IsIdDefault);
			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
			SaveAttribute(element, "class", m_Class, m_IsClassDefault);
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
			SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
			SaveAttribute(element, "tabsBehavior", m_TabsBehavior, m_IsTabsBehaviorDefault);
			SaveAttribute(element, "tabsNavigation", m_TabsNavigation, m_IsTabsNavigationDefault);
			// The reference is saved, not the Image. An image that was never resolved is still
			// written from the reference kept by LoadFrom.
			SaveAttribute(element, "moreButtonSelectedImageReference", m_MoreButtonSelectedImageReference, m_IsMoreButtonSelectedImageDefault);
			SaveAttribute(element, "moreButtonUnselectedImageReference", m_MoreButtonUnselectedImageReference, m_IsMoreButtonUnselectedImageDefault);
			SaveAttribute(element, "scrollLeftIndicatorReference", m_ScrollLeftIndicatorReference, m_IsScrollLeftIndicatorDefault);
			SaveAttribute(element, "scrollRightIndicatorReference", m_ScrollRightIndicatorReference, m_IsScrollRightIndicatorDefault);
			SaveAttribute(element, "historyManagement", m_HistoryManagement, m_IsHistoryManagementDefault);
			SaveAttribute(element, "expandBounds", m_ExpandBounds, m_IsExpandBoundsDefault);
			SaveAttribute(element, "expandLimit", m_ExpandLimit, m_IsExpandLimitDefault);
			SaveAttribute(element, "expandDirection", m_ExpandDirection, m_IsExpandDirectionDefault);
			SaveAttribute(element, "accessibleName", m_AccessibleName, m_IsAccessibleNameDefault);
			SaveAttribute(element, "accessibleNameControl", m_AccessibleNameControl, m_IsAccessibleNameControlDefault);
			SaveAttribute(element, "accessibleNameCustom", m_AccessibleNameCustom, m_IsAccessibleNameCustomDefault);
			if (m_Items != null)
			{
				foreach (LayoutTabItemElement item in Items)
				{
					// Each item gets a fresh child element named "item", the same name LoadFrom
					// filters on, so a save followed by a load keeps the items.
					PatternInstanceElement itemElement = element.Children.AddNewElement("item");
					item.SaveTo(itemElement);
				}
			}

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");

		}

		/// <summary>
		/// Writes one attribute only when it is non-default and non-null. Example: after Visible =
		/// true the flag is false, so "visible" is written even though true is the default. A
		/// freshly initialized element writes none of the named settings.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if ((!isAttDefault) && (attValue != null))
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Builds a copy through the public setters, so on the clone every named setting counts as
		/// non-default and will be saved. Image getters run here, so cloning an element whose image
		/// references are not yet resolved needs Instance. The clone starts without a parent; its
		/// items are cloned one by one and receive the clone as Parent through ItemAdded.
		/// </summary>
		public LayoutTabElement Clone()
		{
			LayoutTabElement clonedElement = new LayoutTabElement();
			clonedElement.Id = Id;
			clonedElement.ControlName = ControlName;
			clonedElement.AutoGrow = AutoGrow;
			clonedElement.ClassReference = ClassReference;
			clonedElement.Visible = Visible;
			clonedElement.InvisibleMode = InvisibleMode;
			clonedElement.Enabled = Enabled;
			clonedElement.TabsBehavior = TabsBehavior;
			clonedElement.TabsNavigation = TabsNavigation;
			clonedElement.MoreButtonSelectedImage = MoreButtonSelectedImage;
			clonedElement.MoreButtonUnselectedImage = MoreButtonUnselectedImage;
			clonedElement.ScrollLeftIndicator = ScrollLeftIndicator;
			clonedElement.ScrollRightIndicator = ScrollRightIndicator;
			clonedElement.HistoryManagement = HistoryManagement;
			clonedElement.ExpandBounds = ExpandBounds;
			clonedElement.ExpandLimit = ExpandLimit;
			clonedElement.ExpandDirection = ExpandDirection;
			clonedElement.AccessibleName = AccessibleName;
			clonedElement.AccessibleNameControl = AccessibleNameControl;
			clonedElement.AccessibleNameCustom = AccessibleNameCustom;



			foreach (LayoutTabItemElement item in Items)
			{
				clonedElement.Items.Add(item.Clone());
			}

			return clonedElement;
		}

		/// <summary>
		/// Interface version that returns the same copy as the public Clone.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}


		/// <summary>
		/// Resolves a child path. An empty list returns this element. Otherwise the first segment
		/// is split into a name and an index by WorkWithDevicesInstance.ParseChildPath, and the
		/// rest is passed on. The caller's list is shortened in place, one segment per level.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string name;
			int index;
			WorkWithDevicesInstance.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);

			// "item" is the only child name known here. An index outside 0..Count-1 returns null,
			// while any other name throws PatternInstanceException.
			if (name == "item")
			{
				if ((Items != null) && (index >= 0) && (index < Items.Count))
					return Items[index].GetElement(path);
				else
					return null;
			}
			else
			    throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, GetType()));
		}

		/// <summary>
		/// Shows ControlName formatted with the current culture. A null ControlName gives an empty
		/// string, since string.Format writes null arguments as empty text.
		/// </summary>
		public override string ToString()
		{
			return string.Format((IFormatProvider)CultureInfo.CurrentCulture, "{0}", (object)ControlName);
		}
	}
}
