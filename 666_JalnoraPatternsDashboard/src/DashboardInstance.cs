/*
 * Holds the settings of a dashboard pattern instance in typed fields, each paired with a flag that
 * says whether it still holds its default, and moves them to and from a PatternInstanceElement
 * tree whose root has type "Dashboard". Building from a PatternInstance runs Initialize and then
 * LoadFrom, which reads the known attributes and the "notifications" and "items" children. SaveTo
 * writes back only attributes that are non-default and non-null, then rebuilds the children. Every
 * public setter clears its default flag. The path functions map an element's InternalPath back to
 * the matching object inside this instance.
 */
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Specification;
using System.Text.RegularExpressions;

namespace Jalnora.Patterns.Dashboard
{
	/// <summary>
	/// Root of the element tree: the explicit IDashboardInstanceElement members return itself as
	/// Instance and null as Parent.
	/// </summary>
	public class DashboardInstance : IDashboardInstanceElement
	{
		private readonly KBModel m_Model;
		/// <summary>
		/// Starts as the model's root module and is replaced by the instance's module in
		/// LoadFrom(PatternInstance).
		/// </summary>
		private Module m_Module;
		/// <summary>
		/// Id and name are filled only by LoadFrom(PatternInstance); an instance built from a bare
		/// model keeps Id 0 and a null Name.
		/// </summary>
		private int m_Id;
		private string m_Name;

		#region PatternInstanceElementCommonMembers

		protected string m_ElementName;
		/// <summary>
		/// Extra properties saved by SaveTo before the known attributes, so a known attribute with
		/// the same key that is non-default and non-null overwrites the extra value.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#endregion

		// Properties

		private string m_Title;
		/// <summary>
		/// Each m_IsXDefault flag stays true until its setter runs or the loaded element marks the
		/// property as non-default; SaveTo skips the attribute while the flag is true.
		/// </summary>
		private bool m_IsTitleDefault;
		private Image m_Background;
		/// <summary>
		/// The image is cached next to its KBObjectReference; loading fills only the reference, and
		/// the getter resolves the image on first use.
		/// </summary>
		private KBObjectReference m_BackgroundReference;
		private bool m_IsBackgroundDefault;
		private Image m_Header;
		private KBObjectReference m_HeaderReference;
		private bool m_IsHeaderDefault;
		private PatternThemeClassReference m_Class;
		private bool m_IsClassDefault;
		private string m_Control;
		private bool m_IsControlDefault;
		private string m_TabsBehavior;
		private bool m_IsTabsBehaviorDefault;
		private string m_ImagePosition;
		private bool m_IsImagePositionDefault;
		private bool m_ShowApplicationBars;
		private bool m_IsShowApplicationBarsDefault;
		private PatternThemeClassReference m_ApplicationBarsClass;
		private bool m_IsApplicationBarsClassDefault;
		private bool m_ShowAds;
		private bool m_IsShowAdsDefault;
		private string m_AdsPosition;
		private bool m_IsAdsPositionDefault;

		// Child Elements

		private NotificationsElement m_Notifications;
		private ItemsElement m_Items;

		public DashboardInstance(KBModel model)
		{
			// The root module is a placeholder until LoadFrom supplies the instance's own module.
			m_Model = model;
			m_Module = model.RootModule;
			Initialize();
		}

		/// <summary>
		/// The chained constructor has already run Initialize once, and LoadFrom runs it again, so
		/// the loaded state starts from clean defaults.
		/// </summary>
		public DashboardInstance(PatternInstance instance) : this(instance.Model)
		{
			LoadFrom(instance);
		}
		
		#region Initialize

		/// <summary>
		/// Resets every property to its default and creates new child collections, discarding any
		/// earlier actions and items; Id, Name, Module and InternalPath are left untouched.
		/// </summary>
		public void Initialize()
		{
			#region PatternInstanceElementCommonMembers

			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			#endregion
			
			// Properties

			m_Title = "";
			m_IsTitleDefault = true;

			m_Background = null;
			m_BackgroundReference =  null;
			m_IsBackgroundDefault = true;

			m_Header = null;
			m_HeaderReference =  null;
			m_IsHeaderDefault = true;

			m_Class = null;
			m_IsClassDefault = true;

			// Defaults are "Platform Default" for Control, TabsBehavior and ImagePosition, true
			// for both Show flags, and Bottom for AdsPosition.
			m_Control = DashboardInstance.ControlValue.PlatformDefault;
			m_IsControlDefault = true;

			m_TabsBehavior = DashboardInstance.TabsBehaviorValue.PlatformDefault;
			m_IsTabsBehaviorDefault = true;

			m_ImagePosition = DashboardInstance.ImagePositionValue.PlatformDefault;
			m_IsImagePositionDefault = true;

			m_ShowApplicationBars = true;
			m_IsShowApplicationBarsDefault = true;

			m_ApplicationBarsClass = null;
			m_IsApplicationBarsClassDefault = true;

			m_ShowAds = true;
			m_IsShowAdsDefault = true;

			m_AdsPosition = DashboardInstance.AdsPositionValue.Bottom;
			m_IsAdsPositionDefault = true;

			// Child Elements

			m_Notifications = new NotificationsElement();
			// The parent has to be set before any action is added, because the collection's
			// ItemAdded handler throws while Parent is null.
			m_Notifications.Parent = this;
			m_Notifications.ElementName="notifications";
			
			m_Items = new ItemsElement();
			m_Items.Parent = this;
			
		}

		#endregion

		#region PatternInstanceElementCommonMembers

		public KBModel Model
		{
			get { return m_Model; }
		}

		public Module Module
		{
			get { return m_Module; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public string Name
		{
			get { return m_Name; }
			internal set { m_Name = value; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		public void SetPropertyValue(string name, object val)
		{
			// The indexer adds a new key or overwrites an existing one, so setting a name twice
			// keeps the last value.
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		#endregion
		
		// Properties
		
		public string Title
		{
			get { return m_Title; }
			set
			{
				m_Title = value;
				m_IsTitleDefault = false;
			}
		}
		
		public Image Background
		{
			get
			{
				// Resolves the reference only once; after that the cached image is returned even
				// if the reference would now resolve to something else.
				if ((m_Background == null) && (m_BackgroundReference != null))
				{
					m_Background = (Image)m_BackgroundReference.GetKBObject( Model );
				}
				return m_Background;
			}
			set
			{
				m_Background = value;
				// Setting null clears both fields, so the getter returns null; the property counts
				// as non-default, but SaveAttribute skips the null reference.
				m_BackgroundReference = value != null ? new KBObjectReference(value) : null;
				m_IsBackgroundDefault = false;
			}
		}
	
		public string BackgroundName
		{
			get
			{
				return Background != null ? Background.Name : null;
			}
		}

		public Image Header
		{
			get
			{
				if ((m_Header == null) && (m_HeaderReference != null))
				{
					m_Header = (Image)m_HeaderReference.GetKBObject( Model );
				}
				return m_Header;
			}
			set
			{
				m_Header = value;
				m_HeaderReference = value != null ? new KBObjectReference(value) : null;
				m_IsHeaderDefault = false;
			}
		}
	
		public string HeaderName
		{
			get
			{
				return Header != null ? Header.Name : null;
			}
		}

		public PatternThemeClassReference ClassReference
		{
			get { return m_Class; }
			set
			{
				m_Class = value;
				m_IsClassDefault = false;
			}
		}

		public string Class
		{
			// With no class set, the string form is empty rather than null.
			get { return m_Class != null ? m_Class.ToString( Model ) : string.Empty; }
			set
			{
				// A null string leaves the class and its default flag as they are, whereas the
				// ClassReference setter accepts null.
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(Model, value);
					m_IsClassDefault = false;
				}
			}
		}
		
		public string Control
		{
			get { return m_Control; }
			set
			{
				m_Control = value;
				m_IsControlDefault = false;
			}
		}
		
		public string TabsBehavior
		{
			get { return m_TabsBehavior; }
			set
			{
				m_TabsBehavior = value;
				m_IsTabsBehaviorDefault = false;
			}
		}
		
		public string ImagePosition
		{
			get { return m_ImagePosition; }
			set
			{
				m_ImagePosition = value;
				m_IsImagePositionDefault = false;
			}
		}
		
		public bool ShowApplicationBars
		{
			get { return m_ShowApplicationBars; }
			set
			{
				m_ShowApplicationBars = value;
				m_IsShowApplicationBarsDefault = false;
			}
		}

		public PatternThemeClassReference ApplicationBarsClassReference
		{
			get { return m_ApplicationBarsClass; }
			set
			{
				m_ApplicationBarsClass = value;
				m_IsApplicationBarsClassDefault = false;
			}
		}

		public string ApplicationBarsClass
		{
			get { return m_ApplicationBarsClass != null ? m_ApplicationBarsClass.ToString( Model ) : string.Empty; }
			set
			{
				if (value != null)
				{
					m_ApplicationBarsClass = new PatternThemeClassReference(Model, value);
					m_IsApplicationBarsClassDefault = false;
				}
			}
		}
		
		public bool ShowAds
		{
			get { return m_ShowAds; }
			set
			{
				m_ShowAds = value;
				m_IsShowAdsDefault = false;
			}
		}
		
		public string AdsPosition
		{
			get { return m_AdsPosition; }
			set
			{
				m_AdsPosition = value;
				m_IsAdsPositionDefault = false;
			}
		}

		
		// Child Elements

		public NotificationsElement Notifications
		{
			get { return m_Notifications; }
		}
		
		public ItemsElement Items
		{
			get { return m_Items; }
			set
			{
				// Replacing the items re-parents the new element to this instance; null is
				// rejected so the items element always exists.
				if (value == null) throw new ArgumentNullException("value");
				m_Items = value;
				m_Items.Parent = this;
			}
		}

		public ActionElement AddAction()
		{
			// The action's Parent is assigned by the notifications collection's ItemAdded handler,
			// not here.
			ActionElement aElement = new ActionElement();
			m_Notifications.Add( aElement );
			return aElement;
		}

		public ActionElement AddAction( string name )
		{
			ActionElement aElement = new ActionElement(name);
			m_Notifications.Add( aElement );
			return aElement;
		}

		#region FindElements

		public ActionElement FindAction( string name )
		{
			// Matches on Name with ordinary string equality and returns the first action found.
			return Notifications.Find( delegate( ActionElement actionElement )
			{
				return (actionElement.Name == name);
			});
		}

		#endregion

		#region LoadFrom/SaveTo Implementation

		/// <summary>
		/// Id, Name and Module are set after Initialize and survive the second Initialize in
		/// LoadFrom(element), because that method does not reset them.
		/// </summary>
		private void LoadFrom(PatternInstance instance)
		{
			// Initialize
			Initialize();

			// Get name and id
			m_Id = instance.Id;
			m_Name = instance.Name;

			// Get module
			m_Module = instance.Module;

			// Get element
			LoadFrom( instance.PatternPart.RootElement );
		}

		public void SaveTo(PatternInstance instance)
		{
			// Get element
			SaveTo( instance.PatternPart.RootElement );
		}

		private string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// InternalPath is taken before the type check, but every other field is reset only after
		/// the check passes, so a wrong element type leaves the loaded values as they were.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// Check it
			if (element == null)
				throw new ArgumentNullException("element");

			// Get Internal Path
			InternalPath = element.InternalPath;

			if (element.Type != "Dashboard")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Dashboard"));

			// Initialize
			Initialize();

			// Common members
			m_ElementName = element.Name;

			// Get all known attributes
			m_Title = element.Attributes.GetPropertyValue<string>( "Title" );
			m_IsTitleDefault = element.Attributes.IsPropertyDefault( "Title" );

			// m_Background stays null, so the Background getter resolves this reference lazily;
			// the reference is read under "BackgroundReference" while its default flag comes from
			// the "Background" property.
			m_BackgroundReference = element.Attributes.GetPropertyValue<KBObjectReference>("BackgroundReference");
			m_IsBackgroundDefault = element.Attributes.IsPropertyDefault( "Background" );

			m_HeaderReference = element.Attributes.GetPropertyValue<KBObjectReference>("HeaderReference");
			m_IsHeaderDefault = element.Attributes.IsPropertyDefault( "Header" );

			m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>( "Class" );
			m_IsClassDefault = element.Attributes.IsPropertyDefault( "Class" );

			m_Control = element.Attributes.GetPropertyValue<string>( "Control" );
			m_IsControlDefault = element.Attributes.IsPropertyDefault( "Control" );

			m_TabsBehavior = element.Attributes.GetPropertyValue<string>( "TabsBehavior" );
			m_IsTabsBehaviorDefault = element.Attributes.IsPropertyDefault( "TabsBehavior" );

			m_ImagePosition = element.Attributes.GetPropertyValue<string>( "ImagePosition" );
			m_IsImagePositionDefault = element.Attributes.IsPropertyDefault( "ImagePosition" );

			// From here on the attribute names start in lower case; SaveTo writes the same names,
			// and both lists must stay in step.
			m_ShowApplicationBars = element.Attributes.GetPropertyValue<bool>( "showApplicationBars" );
			m_IsShowApplicationBarsDefault = element.Attributes.IsPropertyDefault( "showApplicationBars" );

			m_ApplicationBarsClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>( "applicationBarsClass" );
			m_IsApplicationBarsClassDefault = element.Attributes.IsPropertyDefault( "applicationBarsClass" );

			m_ShowAds = element.Attributes.GetPropertyValue<bool>( "showAds" );
			m_IsShowAdsDefault = element.Attributes.IsPropertyDefault( "showAds" );

			m_AdsPosition = element.Attributes.GetPropertyValue<string>( "adsPosition" );
			m_IsAdsPositionDefault = element.Attributes.IsPropertyDefault( "adsPosition" );


			// Get all child elements
			foreach (PatternInstanceElement patternElement in element.Children)
			{
				// Children are dispatched by Name, and any name other than "notifications" or
				// "items" is ignored.
				string sChildElementType = patternElement.Name;
				switch(sChildElementType)
				{
				case "notifications":
					foreach( PatternInstanceElement patternItemElement in patternElement.Children )
					{
						// Every child of "notifications" becomes an action, whatever its own name;
						// adding it through Notifications sets its parent.
						ActionElement aElement = new ActionElement();
						aElement.LoadFrom( patternItemElement );
						Notifications.Add( aElement );
					}
					break;

				case "items":
					ItemsElement aItems = new ItemsElement();
					aItems.LoadFrom( patternElement );
					// Going through the Items setter attaches the loaded element to this instance.
					Items = aItems;
					break;
					
				default:
					// ignored
					break;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			// Check it
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Dashboard")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Dashboard"));

			// Initialize
			element.Initialize();
			// The "PatternInstanceElementIsSerializing" marker brackets the writes and is reset at
			// the end of the method.
			element.Attributes.SilentSetPropertyValue( "PatternInstanceElementIsSerializing", true );

			// Save extended attributes
			foreach (KeyValuePair<string, object> attribute in m_XProperties)
				SaveAttribute( element, attribute.Key, attribute.Value, false );
			
			// Save known attributes
			SaveAttribute( element, "Title", m_Title, m_IsTitleDefault );	

			// The reference is saved rather than the image; an image assigned through the setter
			// reaches storage through the reference built there.
			SaveAttribute( element, "BackgroundReference", m_BackgroundReference, m_IsBackgroundDefault );

			SaveAttribute( element, "HeaderReference", m_HeaderReference, m_IsHeaderDefault );
			
			SaveAttribute( element, "Class", m_Class, m_IsClassDefault );	
			
			SaveAttribute( element, "Control", m_Control, m_IsControlDefault );	
			
			SaveAttribute( element, "TabsBehavior", m_TabsBehavior, m_IsTabsBehaviorDefault );	
			
			SaveAttribute( element, "ImagePosition", m_ImagePosition, m_IsImagePositionDefault );	
			
			SaveAttribute( element, "showApplicationBars", m_ShowApplicationBars, m_IsShowApplicationBarsDefault );	

			SaveAttribute( element, "applicationBarsClass", m_ApplicationBarsClass, m_IsApplicationBarsClassDefault );	
			
			SaveAttribute( element, "showAds", m_ShowAds, m_IsShowAdsDefault );	
			
			SaveAttribute( element, "adsPosition", m_AdsPosition, m_IsAdsPositionDefault );	
			
			
			// Save child parts
			if (m_Notifications != null)
			{
				// The "notifications" container is created only when there is at least one action;
				// with none, the loop below does not run, so the lookup by name never happens.
				if (m_Notifications.Count > 0)
					element.Children.AddNewElement( "notifications" );
				foreach (ActionElement notef in Notifications)
				{
					// Each action goes under a child named "Action", the same name GetElement
					// expects when it walks a notifications path.
					PatternInstanceElement patternNotifElement = element.Children["notifications"].Children.AddNewElement("Action");
					notef.SaveTo( patternNotifElement );
				}
			}
			
			if (m_Items != null)
			{
				// Unlike notifications, the "items" child is fetched through the indexer rather
				// than added.
				PatternInstanceElement patternItemElement = element.Children["items"];
				m_Items.SaveTo( patternItemElement );
			}

			// Save Internal Path
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty( "PatternInstanceElementIsSerializing" );
		}

		/// <summary>
		/// Saves an attribute when it is not default and has a value
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Save an attribute only if:
			// Flag is false
			// AND value is not null
			if ( !isAttDefault && (attValue != null) )
			{
				// Example: a Title set to "" is saved as an empty string, while a Header set to
				// null is not written at all.
				element.Attributes.SilentSetPropertyValue( attName, attValue );
			}
		}
		#endregion

		#region Clone & DisposeChildren

		public DashboardInstance Clone()
		{
			// Clones the entire instance:

			DashboardInstance clone = new DashboardInstance(Model);

			// Copying through the setters turns every default flag in the clone to false, so a
			// later SaveTo writes every property that is non-null, even ones that were default
			// here.
			clone.Title = Title;
			// The getter resolves the source's image, and the setter builds a new reference for
			// the clone.
			clone.Background = Background;
			clone.Header = Header;
			clone.ClassReference = ClassReference;
			clone.Control = Control;
			clone.TabsBehavior = TabsBehavior;
			clone.ImagePosition = ImagePosition;
			clone.ShowApplicationBars = ShowApplicationBars;
			clone.ApplicationBarsClassReference = ApplicationBarsClassReference;
			clone.ShowAds = ShowAds;
			clone.AdsPosition = AdsPosition;

			foreach (ActionElement notef in Notifications)
			{
				// Actions are cloned one by one, and adding each clone to the clone's collection
				// sets its parent to the clone.
				clone.Notifications.Add( notef.Clone() );
			}

            // The Items setter re-parents the cloned items to the clone.
            clone.Items = Items.Clone();

			return clone;
		}

        DashboardInstance IDashboardInstanceElement.Instance
        {
            get { return this; }
        }

        IDashboardInstanceElement IDashboardInstanceElement.Parent
        {
            get { return null; }
        }

        IDashboardInstanceElement IDashboardInstanceElement.Clone()
        {
            return Clone();
        }

		#endregion
		#region Path related Functions

		/// <summary>
		/// Example: the InternalPath "Dashboard/notifications/Action[2]" splits into three
		/// segments; "Dashboard" is checked and dropped, and the rest resolves to the second
		/// action. The result is null when nothing matches, and an exception is thrown when the
		/// match has the wrong type.
		/// </summary>
		public TElement GetElement<TElement>(PatternInstanceElement element) where TElement : class
		{
			if (element == null)
				throw new ArgumentNullException("element");

			string patternElementPath = element.InternalPath;

			List<string> path = new List<string>( patternElementPath.Split(new char[] {'/'}, StringSplitOptions.RemoveEmptyEntries) );

			if (path.Count < 1 || path[0] != "Dashboard")
				throw new PatternInstanceException(string.Format("Element with path {0} not found in instance", element.Path));

			path.RemoveAt( 0 );

			object value = GetElement( path );

			if (value != null && !(value is TElement))
				throw new PatternInstanceException(string.Format("Element with path {0} is not of type {1}", patternElementPath, typeof(TElement).FullName));

			return (TElement)value;
		}

        /// <summary>
        /// Captures a run of word characters as the name, optionally followed by a bracketed
        /// decimal index.
        /// </summary>
        static Regex ms_Regex = new Regex( @"(?<name>\w*)(\[(?<index>[0-9]+)\])?");

        /// <summary>
        /// Converts the 1-based index in the path to 0-based: "Action[3]" gives "Action" and 2, and
        /// "items" gives index 0. "[0]" gives -1, which the range check in GetElement rejects. A
        /// number too large for int makes TryParse fail and leave 0.
        /// </summary>
        internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
        {
            Match match = ms_Regex.Match(childPath);

            childName = childPath;
            if (match.Groups["name"].Length > 0)
                childName = match.Groups["name"].Value;

            childIndex = 0;
            if (match.Groups["index"].Length > 0 && int.TryParse(match.Groups["index"].Value, out childIndex))
                childIndex--;
        }

		/// <summary>
		/// Consumes segments from the front of the caller's list, so the list is shortened as the
		/// walk proceeds, and the remaining list is passed on to the child.
		/// </summary>
		internal object GetElement( List<string> path )
		{
			if (path.Count == 0)
				return this;

			string childName;
			int childIndex;

			ParseChildPath( path[0], out childName, out childIndex );
			path.RemoveAt( 0 );

			switch( childName )
			{
				case "notifications" :
					// A path that ends at "notifications" returns the whole collection.
					if (path.Count == 0)
						return Notifications;
					// Only the index on the "Action" segment is used; any index written on
					// "notifications" is overwritten here.
					ParseChildPath( path[0], out childName, out childIndex );

					if (childName != "Action")
						throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", "notifications/" + childName, GetType()));

					path.RemoveAt( 0 );

                    // An index out of range falls through to return null rather than throwing.
                    if (Notifications != null && childIndex >= 0 && childIndex < Notifications.Count)
						return (Notifications[childIndex]).GetElement( path );

					break;

				case "items":
					if (Items != null)
						return Items.GetElement( path );
					break;

				default :
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
			}

			return null;
		}

		#endregion

        public override string ToString()
        {
        	// This is the display text for the instance.
        	return "Menu";
        }

		#region Enums

		/// <summary>
		/// The constant classes hold the stored string values for the string properties; Initialize
		/// takes its defaults from them.
		/// </summary>
		public static class AdsPositionValue
		{
			public const string Top = "Top";
			public const string Bottom = "Bottom";
		}

		public static class ControlValue
		{
			/// <summary>
			/// "Platform Default" is the same text in ControlValue, ImagePositionValue and
			/// TabsBehaviorValue.
			/// </summary>
			public const string PlatformDefault = "Platform Default";
			public const string List = "List";
			public const string Table = "Table";
			public const string Tabs = "Tabs";
		}

		public static class ImagePositionValue
		{
			public const string PlatformDefault = "Platform Default";
			public const string AboveText = "Above Text";
			public const string BelowText = "Below Text";
			public const string BeforeText = "Before Text";
			public const string AfterText = "After Text";
			public const string BehindText = "Behind Text";
		}

		public static class TabsBehaviorValue
		{
			public const string PlatformDefault = "Platform Default";
			public const string FixedSize = "Fixed Size";
			public const string Scroll = "Scroll";
		}

		#endregion
    }
}
