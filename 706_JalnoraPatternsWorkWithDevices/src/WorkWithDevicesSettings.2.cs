using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Platform customization element of the WorkWithDevices.xml file.
	/// </summary>
	public class SettingsPlatformElement : IWorkWithDevicesSettingsElement
	{
		#region Protected Members

		/// <summary>
		/// Stores the plugin element name as called by the designer.
		/// </summary>
		protected string m_ElementName;

		/// <summary>
		/// Stores a dictionary containing the optional properties of the element.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#endregion

		#region Private Members

		private string m_Name;
		private bool m_IsNameDefault;
		private string m_OS;
		private bool m_IsOSDefault;
		private string m_Version;
		private bool m_IsVersionDefault;
		private string m_DeviceKind;
		private bool m_IsDeviceKindDefault;
		private string m_Size;
		private bool m_IsSizeDefault;
		private KBObject m_Theme;
		private KBObjectReference m_ThemeReference;
		private string m_ThemeName;
		private bool m_IsThemeDefault;
		private KBObject m_AdditionalThemes;
		private KBObjectReferenceCollection m_AdditionalThemesReference;
		private bool m_IsAdditionalThemesDefault;
		private string m_NavigationStyle;
		private bool m_IsNavigationStyleDefault;
		private string m_DefaultLayoutOrientation;
		private bool m_IsDefaultLayoutOrientationDefault;
		private bool m_Predefined;
		private bool m_IsPredefinedDefault;
		private string m_BoundsName;
		private bool m_IsBoundsNameDefault;
		private int m_MinimumShortestBound;
		private bool m_IsMinimumShortestBoundDefault;
		private int m_MaximumShortestBound;
		private bool m_IsMaximumShortestBoundDefault;
		private int m_MinimumLongestBound;
		private bool m_IsMinimumLongestBoundDefault;
		private int m_MaximumLongestBound;
		private bool m_IsMaximumLongestBoundDefault;
		private string m_LabelPosition;
		private bool m_IsLabelPositionDefault;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the SettingsPlatformElement class.
		/// </summary>
		public SettingsPlatformElement()
		{
			Initialize();
		}
		
		/// <summary>
		/// Creates a new instance of the SettingsPlatformElement class.
		/// </summary>
		/// <param name="name">The name of the element.</param>
		public SettingsPlatformElement(string name)
		{
			Initialize();
			Name = name;
		} 
		
		#endregion

		#region Internal Integration

		private WorkWithDevicesSettings m_Parent;
		
		/// <summary>
		/// Gets the model the item belongs to.
		/// </summary>
		public WorkWithDevicesSettings Settings
		{
			// This goes through the interface cast on the parent, so it fails when Parent is null,
			// as it is after either constructor.
			get { return ((IWorkWithDevicesSettingsElement)Parent).Settings; }
		}
		
		/// <summary>
		/// Initializes the contents of the object.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			// These initial values are used when no pattern element has been loaded. The default
			// flags mark every property as unset, so SaveTo writes none of them.
			m_Name = "";
			m_IsNameDefault = true;
			m_OS = "Any Platform";
			m_IsOSDefault = true;
			m_Version = "";
			m_IsVersionDefault = true;
			m_DeviceKind = "Any Device Kind";
			m_IsDeviceKindDefault = true;
			m_Size = "Any Size";
			m_IsSizeDefault = true;
			m_Theme = null;
			m_ThemeReference = null;
			m_ThemeName = null;
			m_IsThemeDefault = true;
			m_AdditionalThemes = null;
			m_AdditionalThemesReference = null;
			m_IsAdditionalThemesDefault = true;
			m_NavigationStyle = "Default";
			m_IsNavigationStyleDefault = true;
			m_DefaultLayoutOrientation = "Any";
			m_IsDefaultLayoutOrientationDefault = true;
			m_Predefined = false;
			m_IsPredefinedDefault = true;
			m_BoundsName = "";
			m_IsBoundsNameDefault = true;
			m_MinimumShortestBound = 0;
			m_IsMinimumShortestBoundDefault = true;
			m_MaximumShortestBound = 0;
			m_IsMaximumShortestBoundDefault = true;
			m_MinimumLongestBound = 0;
			m_IsMinimumLongestBoundDefault = true;
			m_MaximumLongestBound = 0;
			m_IsMaximumLongestBoundDefault = true;
			m_LabelPosition = "None";
			m_IsLabelPositionDefault = true;
		}
		
		/// <summary>
		/// Gets the parent node of this item.
		/// </summary>
		public WorkWithDevicesSettings Parent
		{
			get
			{
				return m_Parent;
			}
			internal set
			{
				m_Parent = value;
			}
		}
		
		/// <summary>
		/// Gets the parent node of this item.
		/// </summary>
		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Parent
		{
			get
			{
				return this.Parent;
			}
		}

		/// <summary>
		/// Gets the element name of this item.
		/// </summary>
		internal string ElementName
		{
			get
			{
				return m_ElementName;
			}
		}

		/// <summary>
		/// Sets the property value.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="val">The property value.</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Tries to get the property value.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="val">The property value. If the property doesn't exists a null value is returned.</param>
		/// <returns>True if the property exists, false otherwise.</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary> 
		/// Gets or sets the property <c>Name</c> of this item.
		/// </summary>
		public string Name
		{
			get
			{
				return m_Name;
			}
			set
			{
				m_Name = value;
				// Any assignment, even one equal to the initial value, clears the default flag.
				// The value is then written on the next save.
				m_IsNameDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>OS</c> of this item.
		/// </summary>
		public string OS
		{
			get
			{
				return m_OS;
			}
			set
			{
				m_OS = value;
				m_IsOSDefault = false;
			}
		}

		/// <summary>
		/// List of known string values of the property <c>OS</c> of this item.
		/// </summary>
		public static class OSValue
		{
			/// <summary>
			/// Constant for the string value <c>Any Platform</c> of the property <c>OS</c> of this item.
			/// </summary>	
			public const string AnyPlatform = "Any Platform";

			/// <summary>
			/// Constant for the string value <c>Android</c> of the property <c>OS</c> of this item.
			/// </summary>	
			public const string Android = "Android";

			/// <summary>
			/// Constant for the string value <c>Apple</c> of the property <c>OS</c> of this item.
			/// </summary>	
			public const string Apple = "Apple";

			/// <summary>
			/// Constant for the string value <c>Windows</c> of the property <c>OS</c> of this item.
			/// </summary>	
			public const string Windows = "Windows";

			/// <summary>
			/// Constant for the string value <c>Web</c> of the property <c>OS</c> of this item.
			/// </summary>	
			public const string Web = "Web";
		}

		/// <summary> 
		/// Gets or sets the property <c>Version</c> of this item.
		/// </summary>
		public string Version
		{
			get
			{
				return m_Version;
			}
			set
			{
				m_Version = value;
				m_IsVersionDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>DeviceKind</c> of this item.
		/// </summary>
		public string DeviceKind
		{
			get
			{
				return m_DeviceKind;
			}
			set
			{
				m_DeviceKind = value;
				m_IsDeviceKindDefault = false;
			}
		}

		/// <summary>
		/// List of known string values of the property <c>DeviceKind</c> of this item.
		/// </summary>
		public static class DeviceKindValue
		{
			/// <summary>
			/// Constant for the string value <c>Any Device Kind</c> of the property <c>DeviceKind</c> of this item.
			/// </summary>	
			public const string AnyDeviceKind = "Any Device Kind";

			/// <summary>
			/// Constant for the string value <c>Phone or Tablet</c> of the property <c>DeviceKind</c> of this item.
			/// </summary>	
			public const string PhoneOrTablet = "Phone or Tablet";

			/// <summary>
			/// Constant for the string value <c>TV</c> of the property <c>DeviceKind</c> of this item.
			/// </summary>	
			public const string TV = "TV";

			/// <summary>
			/// Constant for the string value <c>Watch</c> of the property <c>DeviceKind</c> of this item.
			/// </summary>	
			public const string Watch = "Watch";
		}

		/// <summary> 
		/// Gets or sets the property <c>Size</c> of this item.
		/// </summary>
		public string Size
		{
			get
			{
				return m_Size;
			}
			set
			{
				m_Size = value;
				m_IsSizeDefault = false;
			}
		}

		/// <summary>
		/// List of known string values of the property <c>Size</c> of this item.
		/// </summary>
		public static class SizeValue
		{
			/// <summary>
			/// Constant for the string value <c>Any Size</c> of the property <c>Size</c> of this item.
			/// </summary>	
			public const string AnySize = "Any Size";

			/// <summary>
			/// Constant for the string value <c>Small</c> of the property <c>Size</c> of this item.
			/// </summary>	
			public const string Small = "Small";

			/// <summary>
			/// Constant for the string value <c>Medium</c> of the property <c>Size</c> of this item.
			/// </summary>	
			public const string Medium = "Medium";

			/// <summary>
			/// Constant for the string value <c>Large</c> of the property <c>Size</c> of this item.
			/// </summary>	
			public const string Large = "Large";
		}

		/// <summary> 
		/// Gets or sets the property <c>Theme</c> of this item.
		/// </summary>
		public KBObject Theme
		{
			get
			{
				if ((m_Theme == null) && (m_ThemeReference != null))
				{
					// The object is resolved once and cached. This needs Parent to be set, because
					// Settings goes through Parent to reach the model; with no parent this line
					// fails.
					m_Theme = m_ThemeReference.GetKBObject(Settings.Model);
				}

				return m_Theme;
			}
			set
			{
				m_Theme = value;
				// The object, reference and cached name are replaced together, so ThemeName and
				// the saved reference always follow the value assigned last. Assigning null clears
				// all three.
				m_ThemeReference = (value != null) ? new KBObjectReference(value) : null;
				m_ThemeName = (value != null) ? value.Name : null;
				m_IsThemeDefault = false;
			}
		}

		/// <summary>
		/// Gets the name of the object set in the reference property <c>Theme</c> of this item.
		/// </summary>
		public string ThemeName
		{
			get
			{
				if ((m_ThemeName == null) && (m_ThemeReference != null))
				{
					// The name is looked up from the reference only when no name is cached. A name
					// cached by the Theme setter is returned without going to the model.
					m_ThemeName = m_ThemeReference.GetName(Settings.Model);
				}

				return m_ThemeName;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>AdditionalThemes</c> of this item.
		/// </summary>
		public KBObject AdditionalThemes
		{
			get
			{
				return m_AdditionalThemes;
			}
			set
			{
				m_AdditionalThemes = value;
				m_IsAdditionalThemesDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>NavigationStyle</c> of this item.
		/// </summary>
		public string NavigationStyle
		{
			get
			{
				return m_NavigationStyle;
			}
			set
			{
				m_NavigationStyle = value;
				m_IsNavigationStyleDefault = false;
			}
		}

		/// <summary>
		/// List of known string values of the property <c>NavigationStyle</c> of this item.
		/// </summary>
		public static class NavigationStyleValue
		{
			/// <summary>
			/// Constant for the string value <c>Default</c> of the property <c>NavigationStyle</c> of this item.
			/// </summary>	
			public const string Default = "Default";

			/// <summary>
			/// Constant for the string value <c>Flip</c> of the property <c>NavigationStyle</c> of this item.
			/// </summary>	
			public const string Flip = "Flip";

			/// <summary>
			/// Constant for the string value <c>Split</c> of the property <c>NavigationStyle</c> of this item.
			/// </summary>	
			public const string Split = "Split";
		}

		/// <summary> 
		/// Gets or sets the property <c>DefaultLayoutOrientation</c> of this item.
		/// </summary>
		public string DefaultLayoutOrientation
		{
			get
			{
				return m_DefaultLayoutOrientation;
			}
			set
			{
				m_DefaultLayoutOrientation = value;
				m_IsDefaultLayoutOrientationDefault = false;
			}
		}

		/// <summary>
		/// List of known string values of the property <c>DefaultLayoutOrientation</c> of this item.
		/// </summary>
		public static class DefaultLayoutOrientationValue
		{
			/// <summary>
			/// Constant for the string value <c>Any</c> of the property <c>DefaultLayoutOrientation</c> of this item.
			/// </summary>	
			public const string Any = "Any";

			/// <summary>
			/// Constant for the string value <c>Landscape</c> of the property <c>DefaultLayoutOrientation</c> of this item.
			/// </summary>	
			public const string Landscape = "Landscape";

			/// <summary>
			/// Constant for the string value <c>Portrait</c> of the property <c>DefaultLayoutOrientation</c> of this item.
			/// </summary>	
			public const string Portrait = "Portrait";
		}

		/// <summary> 
		/// Gets or sets the property <c>Predefined</c> of this item.
		/// </summary>
		public bool Predefined
		{
			get
			{
				return m_Predefined;
			}
			set
			{
				m_Predefined = value;
				m_IsPredefinedDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>BoundsName</c> of this item.
		/// </summary>
		public string BoundsName
		{
			get
			{
				return m_BoundsName;
			}
			set
			{
				m_BoundsName = value;
				m_IsBoundsNameDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>MinimumShortestBound</c> of this item.
		/// </summary>
		public int MinimumShortestBound
		{
			get
			{
				return m_MinimumShortestBound;
			}
			set
			{
				m_MinimumShortestBound = value;
				m_IsMinimumShortestBoundDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>MaximumShortestBound</c> of this item.
		/// </summary>
		public int MaximumShortestBound
		{
			get
			{
				return m_MaximumShortestBound;
			}
			set
			{
				m_MaximumShortestBound = value;
				m_IsMaximumShortestBoundDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>MinimumLongestBound</c> of this item.
		/// </summary>
		public int MinimumLongestBound
		{
			get
			{
				return m_MinimumLongestBound;
			}
			set
			{
				m_MinimumLongestBound = value;
				m_IsMinimumLongestBoundDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>MaximumLongestBound</c> of this item.
		/// </summary>
		public int MaximumLongestBound
		{
			get
			{
				return m_MaximumLongestBound;
			}
			set
			{
				m_MaximumLongestBound = value;
				m_IsMaximumLongestBoundDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>LabelPosition</c> of this item.
		/// </summary>
		public string LabelPosition
		{
			get
			{
				return m_LabelPosition;
			}
			set
			{
				m_LabelPosition = value;
				m_IsLabelPositionDefault = false;
			}
		}

		/// <summary>
		/// List of known string values of the property <c>LabelPosition</c> of this item.
		/// </summary>
		public static class LabelPositionValue
		{
			/// <summary>
			/// Constant for the string value <c>None</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string None = "None";

			/// <summary>
			/// Constant for the string value <c>Left</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Left = "Left";

			/// <summary>
			/// Constant for the string value <c>Top</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Top = "Top";

			/// <summary>
			/// Constant for the string value <c>Right</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Right = "Right";

			/// <summary>
			/// Constant for the string value <c>Bottom</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Bottom = "Bottom";

			/// <summary>
			/// Constant for the string value <c>Float</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Float = "Float";
		}

		private string m_InternalPath;
		/// <summary>
		/// Gets the inner path of the element inside the pattern instance file. This property
		/// only has meaning for items obtained as the result of a call to one of the
		/// <see cref="Parser"/> methods.
		/// </summary>
		public string InternalPath
		{
			get
			{
				return m_InternalPath;
			}
			internal set
			{
				m_InternalPath = value;
			}
		}

		/// <summary>
		/// Loads the element from the specified <see cref="PatternInstanceElement"/>.
		/// </summary>
		/// <param name="element">Element to copy to the current element.</param>
		/// <exception cref="PatternInstanceException">If the <paramref name="element"/> does not have type '<c>Platform</c>'.</exception>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			// The type check comes before Initialize, so a mismatched element throws and leaves
			// the current values untouched.
			if (element.Type != "Platform")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Platform"));
			}

			// This resets every field and flag, and empties the extra-property dictionary, before
			// the attributes are read. Nothing from an earlier load or edit survives.
			Initialize();

			// Store element type name for future serialization.
			m_ElementName = element.Name;

			// Each value is paired with the element's own default flag. A later SaveTo then writes
			// back only the attributes the element held as non-default.
			m_Name = element.Attributes.GetPropertyValue<string>("Name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("Name");
			m_OS = element.Attributes.GetPropertyValue<string>("OS");
			m_IsOSDefault = element.Attributes.IsPropertyDefault("OS");
			m_Version = element.Attributes.GetPropertyValue<string>("Version");
			m_IsVersionDefault = element.Attributes.IsPropertyDefault("Version");
			m_DeviceKind = element.Attributes.GetPropertyValue<string>("DeviceKind");
			m_IsDeviceKindDefault = element.Attributes.IsPropertyDefault("DeviceKind");
			m_Size = element.Attributes.GetPropertyValue<string>("Size");
			m_IsSizeDefault = element.Attributes.IsPropertyDefault("Size");
			// Only the reference is loaded here; the Theme getter resolves the object lazily. The
			// default flag is read from "Theme", while the value comes from "ThemeReference".
			m_ThemeReference = element.Attributes.GetPropertyValue<KBObjectReference>("ThemeReference");
			m_IsThemeDefault = element.Attributes.IsPropertyDefault("Theme");
			// The reference collection is loaded, but m_AdditionalThemes stays null after
			// Initialize. The AdditionalThemes getter returns that field as it stands.
			m_AdditionalThemesReference = element.Attributes.GetPropertyValue<KBObjectReferenceCollection>("AdditionalThemesReference");
			m_IsAdditionalThemesDefault = element.Attributes.IsPropertyDefault("AdditionalThemes");
			m_NavigationStyle = element.Attributes.GetPropertyValue<string>("NavigationStyle");
			m_IsNavigationStyleDefault = element.Attributes.IsPropertyDefault("NavigationStyle");
			m_DefaultLayoutOrientation = element.Attributes.GetPropertyValue<string>("DefaultLayoutOrientation");
			m_IsDefaultLayoutOrientationDefault = element.Attributes.IsPropertyDefault("DefaultLayoutOrientation");
			m_Predefined = element.Attributes.GetPropertyValue<bool>("Predefined");
			m_IsPredefinedDefault = element.Attributes.IsPropertyDefault("Predefined");
			m_BoundsName = element.Attributes.GetPropertyValue<string>("BoundsName");
			m_IsBoundsNameDefault = element.Attributes.IsPropertyDefault("BoundsName");
			m_MinimumShortestBound = element.Attributes.GetPropertyValue<int>("MinimumShortestBound");
			m_IsMinimumShortestBoundDefault = element.Attributes.IsPropertyDefault("MinimumShortestBound");
			m_MaximumShortestBound = element.Attributes.GetPropertyValue<int>("MaximumShortestBound");
			m_IsMaximumShortestBoundDefault = element.Attributes.IsPropertyDefault("MaximumShortestBound");
			m_MinimumLongestBound = element.Attributes.GetPropertyValue<int>("MinimumLongestBound");
			m_IsMinimumLongestBoundDefault = element.Attributes.IsPropertyDefault("MinimumLongestBound");
			m_MaximumLongestBound = element.Attributes.GetPropertyValue<int>("MaximumLongestBound");
			m_IsMaximumLongestBoundDefault = element.Attributes.IsPropertyDefault("MaximumLongestBound");
			m_LabelPosition = element.Attributes.GetPropertyValue<string>("LabelPosition");
			m_IsLabelPositionDefault = element.Attributes.IsPropertyDefault("LabelPosition");
		}

		/// <summary>
		/// Saves the element to the specified <see cref="PatternInstanceElement"/> object.
		/// </summary>
		/// <param name="element">Element to save the contents of the element to.</param>
		/// <exception cref="PatternInstanceException">If the <paramref name="element"/> does not have type '<c>Platform</c>'.</exception>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			// The type check comes before element.Initialize, so a mismatched element is never
			// cleared.
			if (element.Type != "Platform")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Platform"));
			}

			// Initialize clears the target element first. Attributes that an earlier save stored
			// but that are now default are dropped, not left behind.
			element.Initialize();
			// This flag is raised for the whole write and reset once all attributes are stored.
			// The writes go through SilentSetPropertyValue, so the element sees one serialization
			// pass rather than a series of separate edits.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Optional properties.
			foreach (KeyValuePair<string, object> xProperty in m_XProperties)
			{
				// Extra properties are always treated as non-default, so each one is stored unless
				// its value is null.
				SaveAttribute(element, xProperty.Key, xProperty.Value, false);
			}

			SaveAttribute(element, "Name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "OS", m_OS, m_IsOSDefault);
			SaveAttribute(element, "Version", m_Version, m_IsVersionDefault);
			SaveAttribute(element, "DeviceKind", m_DeviceKind, m_IsDeviceKindDefault);
			SaveAttribute(element, "Size", m_Size, m_IsSizeDefault);
			SaveAttribute(element, "ThemeReference", m_ThemeReference, m_IsThemeDefault);
			SaveAttribute(element, "AdditionalThemesReference", m_AdditionalThemesReference, m_IsAdditionalThemesDefault);
			SaveAttribute(element, "NavigationStyle", m_NavigationStyle, m_IsNavigationStyleDefault);
			SaveAttribute(element, "DefaultLayoutOrientation", m_DefaultLayoutOrientation, m_IsDefaultLayoutOrientationDefault);
			SaveAttribute(element, "Predefined", m_Predefined, m_IsPredefinedDefault);
			SaveAttribute(element, "BoundsName", m_BoundsName, m_IsBoundsNameDefault);
			SaveAttribute(element, "MinimumShortestBound", m_MinimumShortestBound, m_IsMinimumShortestBoundDefault);
			SaveAttribute(element, "MaximumShortestBound", m_MaximumShortestBound, m_IsMaximumShortestBoundDefault);
			SaveAttribute(element, "MinimumLongestBound", m_MinimumLongestBound, m_IsMinimumLongestBoundDefault);
			SaveAttribute(element, "MaximumLongestBound", m_MaximumLongestBound, m_IsMaximumLongestBoundDefault);
			SaveAttribute(element, "LabelPosition", m_LabelPosition, m_IsLabelPositionDefault);

			// The path is taken from the element after the write, so InternalPath follows the
			// element this object was last saved to.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// An attribute is written only when its value was set explicitly and is not null. Anything
		/// skipped stays at the default that element.Initialize left, so a value that was never set
		/// is never stored, even if it differs from what this class's Initialize assigns.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clones the object.
		/// </summary>
		/// <returns>Cloned object.</returns>
		public SettingsPlatformElement Clone()
		{
			// Every property is assigned through its setter, so each default flag in the copy is
			// false. A cloned element therefore saves all its non-null values, including ones that
			// were default in the source. Parent, InternalPath and extra properties are not
			// copied.
			return new SettingsPlatformElement
				{
					Name = this.Name,
					OS = this.OS,
					Version = this.Version,
					DeviceKind = this.DeviceKind,
					Size = this.Size,
					Theme = this.Theme,
					AdditionalThemes = this.AdditionalThemes,
					NavigationStyle = this.NavigationStyle,
					DefaultLayoutOrientation = this.DefaultLayoutOrientation,
					Predefined = this.Predefined,
					BoundsName = this.BoundsName,
					MinimumShortestBound = this.MinimumShortestBound,
					MaximumShortestBound = this.MaximumShortestBound,
					MinimumLongestBound = this.MinimumLongestBound,
					MaximumLongestBound = this.MaximumLongestBound,
					LabelPosition = this.LabelPosition,
				};
		}

		/// <summary>
		/// Clones the object.
		/// </summary>
		/// <returns>Cloned object.</returns>
		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Gets the child object of this node that corresponds to the specified path.
		/// </summary>
		/// <param name="path">Path to the child node. This path does not include the path to this node.</param>
		/// <returns>Child node, if found; null otherwise.</returns>
		internal object GetElement(List<string> path)
		{
			// An empty path addresses this element. This element has no children, so any remaining
			// segment throws instead of returning null.
			if (path.Count == 0)
			{
				return this;
			}


			string name = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
		}
		#endregion

		/// <summary>
		/// Gets the string representation of the element.
		/// </summary>
		/// <returns>The element name.</returns>
		public override string ToString()
		{
			// An empty Name gives an empty string.
			return string.Format(CultureInfo.CurrentCulture, "{0}", this.Name);
		}
	}

	/// <summary>
	/// Labels customization element of the WorkWithDevices.xml file.
	/// </summary>
	public class SettingsLabelsElement : IWorkWithDevicesSettingsElement
	{
		#region Protected Members

		/// <summary>
		/// Stores the plugin element name as called by the designer.
		/// </summary>
		protected string m_ElementName;

		/// <summary>
		/// Stores a dictionary containing the optional properties of the element.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#endregion

		#region Private Members

		private string m_GeneralTab;
		private bool m_IsGeneralTabDefault;
		private string m_WorkWithTitle;
		private bool m_IsWorkWithTitleDefault;
		private string m_DetailDescription;
		private bool m_IsDetailDescriptionDefault;
		private string m_LabelPosition;
		private bool m_IsLabelPositionDefault;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the SettingsLabelsElement class.
		/// </summary>
		public SettingsLabelsElement()
		{
			Initialize();
		} 
		
		#endregion

		#region Internal Integration

		private WorkWithDevicesSettings m_Parent;
		
		/// <summary>
		/// Gets the model the item belongs to.
		/// </summary>
		public WorkWithDevicesSettings Settings
		{
			get { return ((IWorkWithDevicesSettingsElement)Parent).Settings; }
		}
		
		/// <summary>
		/// Initializes the contents of the object.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			// These texts are used when no element has been loaded. With every default flag true,
			// SaveTo writes none of them.
			m_GeneralTab = "General";
			m_IsGeneralTabDefault = true;
			m_WorkWithTitle = "Work With <Object>";
			m_IsWorkWithTitleDefault = true;
			m_DetailDescription = "<Object> Information";
			m_IsDetailDescriptionDefault = true;
			// "Platform Default" is an extra value for this element only; the platform element's
			// LabelPosition starts at "None".
			m_LabelPosition = "Platform Default";
			m_IsLabelPositionDefault = true;
		}
		
		/// <summary>
		/// Gets the parent node of this item.
		/// </summary>
		public WorkWithDevicesSettings Parent
		{
			get
			{
				return m_Parent;
			}
			internal set
			{
				m_Parent = value;
			}
		}
		
		/// <summary>
		/// Gets the parent node of this item.
		/// </summary>
		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Parent
		{
			get
			{
				return this.Parent;
			}
		}

		/// <summary>
		/// Gets the element name of this item.
		/// </summary>
		internal string ElementName
		{
			get
			{
				return m_ElementName;
			}
		}

		/// <summary>
		/// Sets the property value.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="val">The property value.</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Tries to get the property value.
		/// </summary>
		/// <param name="name">Name of the property.</param>
		/// <param name="val">The property value. If the property doesn't exists a null value is returned.</param>
		/// <returns>True if the property exists, false otherwise.</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary> 
		/// Gets or sets the property <c>GeneralTab</c> of this item.
		/// </summary>
		public string GeneralTab
		{
			get
			{
				return m_GeneralTab;
			}
			set
			{
				m_GeneralTab = value;
				m_IsGeneralTabDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>WorkWithTitle</c> of this item.
		/// </summary>
		public string WorkWithTitle
		{
			get
			{
				return m_WorkWithTitle;
			}
			set
			{
				m_WorkWithTitle = value;
				m_IsWorkWithTitleDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>DetailDescription</c> of this item.
		/// </summary>
		public string DetailDescription
		{
			get
			{
				return m_DetailDescription;
			}
			set
			{
				m_DetailDescription = value;
				m_IsDetailDescriptionDefault = false;
			}
		}

		/// <summary> 
		/// Gets or sets the property <c>LabelPosition</c> of this item.
		/// </summary>
		public string LabelPosition
		{
			get
			{
				return m_LabelPosition;
			}
			set
			{
				m_LabelPosition = value;
				m_IsLabelPositionDefault = false;
			}
		}

		/// <summary>
		/// List of known string values of the property <c>LabelPosition</c> of this item.
		/// </summary>
		public static class LabelPositionValue
		{
			/// <summary>
			/// Constant for the string value <c>Platform Default</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string PlatformDefault = "Platform Default";

			/// <summary>
			/// Constant for the string value <c>None</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string None = "None";

			/// <summary>
			/// Constant for the string value <c>Left</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Left = "Left";

			/// <summary>
			/// Constant for the string value <c>Top</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Top = "Top";

			/// <summary>
			/// Constant for the string value <c>Right</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Right = "Right";

			/// <summary>
			/// Constant for the string value <c>Bottom</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Bottom = "Bottom";

			/// <summary>
			/// Constant for the string value <c>Float</c> of the property <c>LabelPosition</c> of this item.
			/// </summary>	
			public const string Float = "Float";
		}

		private string m_InternalPath;
		/// <summary>
		/// Gets the inner path of the element inside the pattern instance file. This property
		/// only has meaning for items obtained as the result of a call to one of the
		/// <see cref="Parser"/> methods.
		/// </summary>
		public string InternalPath
		{
			get
			{
				return m_InternalPath;
			}
			internal set
			{
				m_InternalPath = value;
			}
		}

		/// <summary>
		/// Loads the element from the specified <see cref="PatternInstanceElement"/>.
		/// </summary>
		/// <param name="element">Element to copy to the current element.</param>
		/// <exception cref="PatternInstanceException">If the <paramref name="element"/> does not have type '<c>Labels</c>'.</exception>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			// The type check comes before Initialize, so a mismatched element throws and leaves
			// the current values untouched.
			if (element.Type != "Labels")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Labels"));
			}

			Initialize();

			// Store element type name for future serialization.
			m_ElementName = element.Name;

			// Each value is paired with the element's own default flag, so SaveTo writes back only
			// the attributes the element held as non-default.
			m_GeneralTab = element.Attributes.GetPropertyValue<string>("GeneralTab");
			m_IsGeneralTabDefault = element.Attributes.IsPropertyDefault("GeneralTab");
			m_WorkWithTitle = element.Attributes.GetPropertyValue<string>("WorkWithTitle");
			m_IsWorkWithTitleDefault = element.Attributes.IsPropertyDefault("WorkWithTitle");
			m_DetailDescription = element.Attributes.GetPropertyValue<string>("DetailDescription");
			m_IsDetailDescriptionDefault = element.Attributes.IsPropertyDefault("DetailDescription");
			m_LabelPosition = element.Attributes.GetPropertyValue<string>("LabelPosition");
			m_IsLabelPositionDefault = element.Attributes.IsPropertyDefault("LabelPosition");
		}

		/// <summary>
		/// Saves the element to the specified <see cref="PatternInstanceElement"/> object.
		/// </summary>
		/// <param name="element">Element to save the contents of the element to.</param>
		/// <exception cref="PatternInstanceException">If the <paramref name="element"/> does not have type '<c>Labels</c>'.</exception>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			// The type check comes before element.Initialize, so a mismatched element is never
			// cleared.
			if (element.Type != "Labels")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Labels"));
			}

			// The target element is cleared first, so attributes that are now default are not left
			// over from an earlier save.
			element.Initialize();
			// This flag stays raised while the attributes are written and is reset at the end of
			// the save.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Optional properties.
			foreach (KeyValuePair<string, object> xProperty in m_XProperties)
			{
				// Extra properties count as non-default and are written first. A named property
				// with the same key overwrites them when it is stored.
				SaveAttribute(element, xProperty.Key, xProperty.Value, false);
			}

			SaveAttribute(element, "GeneralTab", m_GeneralTab, m_IsGeneralTabDefault);
			SaveAttribute(element, "WorkWithTitle", m_WorkWithTitle, m_IsWorkWithTitleDefault);
			SaveAttribute(element, "DetailDescription", m_DetailDescription, m_IsDetailDescriptionDefault);
			SaveAttribute(element, "LabelPosition", m_LabelPosition, m_IsLabelPositionDefault);

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// An attribute is stored only when it was set explicitly and its value is not null.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clones the object.
		/// </summary>
		/// <returns>Cloned object.</returns>
		public SettingsLabelsElement Clone()
		{
			// Every property goes through its setter, so all default flags in the copy are false
			// and SaveTo stores every non-null value. Parent, InternalPath and extra properties
			// are not copied.
			return new SettingsLabelsElement
				{
					GeneralTab = this.GeneralTab,
					WorkWithTitle = this.WorkWithTitle,
					DetailDescription = this.DetailDescription,
					LabelPosition = this.LabelPosition,
				};
		}

		/// <summary>
		/// Clones the object.
		/// </summary>
		/// <returns>Cloned object.</returns>
		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Gets the child object of this node that corresponds to the specified path.
		/// </summary>
		/// <param name="path">Path to the child node. This path does not include the path to this node.</param>
		/// <returns>Child node, if found; null otherwise.</returns>
		internal object GetElement(List<string> path)
		{
			// An empty path addresses this element. Any further segment throws, since this element
			// has no children.
			if (path.Count == 0)
			{
				return this;
			}


			string name = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
		}
		#endregion

		/// <summary>
		/// Gets the string representation of the element.
		/// </summary>
		/// <returns>The element name.</returns>
		public override string ToString()
		{
			// The text is fixed, since this element has no name property.
			return "Labels";
		}
	}
}
