using System.Collections.Generic;
using System.Globalization;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.Dashboard
{
	/// <summary>
	/// Base for actions and links
	/// </summary>
	///
	public class BaseItemElement : IDashboardInstanceElement
	{
		#region Properties

		/// <summary>
		/// The ElementName field is written only by Initialize and by the LoadFrom overrides, so an
		/// element that was never loaded shows "&lt;Unknown&gt;" from ToString.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Array of properties that have an XML-serializable value, but are not based-on get/set properties of this object.
		/// These properties are set by resolvers that are not of any specific data type of this object -e.g., IsDefault resolvers.
		/// This cannot return null.
		/// This is an internal array and properties may be added at any time. Callers are responsible to check for existence and deal with default values.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private string m_Name;
		/// <summary>
		/// Each Is...Default flag tells SaveTo to leave that attribute unwritten. The setters clear
		/// it even when they are given the default value.
		/// </summary>
		private bool m_IsNameDefault;
		private string m_Description;
		private bool m_IsDescriptionDefault;
		private Image m_Image;
		private KBObjectReference m_ImageReference;
		private bool m_IsImageDefault;
		private Image m_UnselectedImage;
		private KBObjectReference m_UnselectedImageReference;
		private bool m_IsUnselectedImageDefault;
		private PatternThemeClassReference m_Class;
		private bool m_IsClassDefault;
		private IDashboardInstanceElement m_Parent;
		private string m_InternalPath;
		#endregion

		#region ctor

		public BaseItemElement()
		{
			Initialize();
		}

		public virtual void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Name = "";
			m_IsNameDefault = true;
			m_Description = "";
			m_IsDescriptionDefault = true;
			m_Image = null;
			m_ImageReference = null;
			m_IsImageDefault = true;
			m_UnselectedImage = null;
			m_UnselectedImageReference = null;
			m_IsUnselectedImageDefault = true;
			m_Class = null;
			m_IsClassDefault = true;
		}
		#endregion

		#region Source model properties
		/// <summary>
		/// Instance of the pattern.
		/// </summary>
		public DashboardInstance Instance
		{
			// Image, UnselectedImage and Class resolve through Instance.Model, which needs a
			// parent chain that reaches a DashboardInstance.
			get { return Parent.Instance; }
		}

		/// <summary>
		/// Parent element in the model instance.
		/// </summary>
		public IDashboardInstanceElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Parent element in the model instance.
		/// </summary>
		IDashboardInstanceElement IDashboardInstanceElement.Parent
		{
			get { return Parent; }
		}


		internal string ElementName { get { return m_ElementName; } }
		#endregion

		#region Properties set by resolvers
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Gets the property for the specified name.
		/// Returns true if the property is found, in this case 'val' will hold the property value.
		/// Otherwise returns false.
		/// </summary>
		/// <param name="name">Property name.</param>
		/// <param name="val">Returned value.</param>
		/// <returns>True if the property was found and its value returned.</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion

		#region Name
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; m_IsNameDefault = false; }
		}
		#endregion

		#region Description
		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; m_IsDescriptionDefault = false; }
		}
		#endregion

		#region Image

		/// <summary>
		/// Resolved lazily from the stored reference on first read and then cached; a reference
		/// loaded from storage is only looked up when something reads it.
		/// </summary>
		public Image Image
		{
			get
			{
				if (m_Image == null && m_ImageReference!=null)
				{
					m_Image = (Image)m_ImageReference.GetKBObject(Instance.Model);
				}
				return m_Image;
			}
			set
			{
				m_Image = value;
				// Keeps the reference in step with the object, because only the reference is
				// persisted.
				m_ImageReference = value != null ? new KBObjectReference(value) : null;
				m_IsImageDefault = false;
			}
		}
		public string ImageName { get { return Image != null ? Image.Name : null; } }

		#endregion


		#region UnselectedImage

		public Image UnselectedImage
		{
			get
			{
				if (m_UnselectedImage == null && m_UnselectedImageReference != null)
				{
					m_UnselectedImage = (Image)m_UnselectedImageReference.GetKBObject(Instance.Model);
				}
				return m_UnselectedImage;
			}
			set
			{
				m_UnselectedImage = value;
				m_UnselectedImageReference = value != null ? new KBObjectReference(value) : null;
				m_IsUnselectedImageDefault = false;
			}
		}
		public string UnselectedImageName { get { return UnselectedImage != null ? UnselectedImage.Name : null; } }

		#endregion


		#region Class

		/// <summary>
		/// Get the class reference (to be able to produce the string and look up the theme class in the model)
		/// </summary>
		/// <value>reference to the class to use</value>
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
			get
			{
				if (m_Class != null)
					return m_Class.ToString(Instance.Model); 
				return string.Empty;
			}
			// A null value is ignored and keeps the previous class. It needs Instance.Model, so it
			// throws on an element that has no parent.
			set
			{
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(Instance.Model, value);
					m_IsClassDefault = false;
				}
			}
		}

		#endregion


		#region Serialization
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		internal virtual void LoadFrom(PatternInstanceElement element)
		{
			// As in the subclasses, this dereferences element before the null check.
			InternalPath = element.InternalPath;
			if (element == null)
				throw new System.ArgumentNullException("element");
			Initialize();
			m_ElementName = element.Name;
			m_Name = element.Attributes.GetPropertyValue<string>("Name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("Name");
			m_Description = element.Attributes.GetPropertyValue<string>("Description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("Description");
			m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("ImageReference");
			// The default flag is read from "Image" while the value is read from "ImageReference",
			// so the two keys differ on purpose; the same holds for UnselectedImage.
			m_IsImageDefault = element.Attributes.IsPropertyDefault("Image");
			m_UnselectedImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("UnselectedImageReference");
			m_IsUnselectedImageDefault = element.Attributes.IsPropertyDefault("UnselectedImage");
			m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Class");
			m_IsClassDefault = element.Attributes.IsPropertyDefault("Class");
		}

		internal virtual void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new System.ArgumentNullException("element");
			element.Initialize();
            // Marks the attribute bag as being serialized while the writes below run, and is reset
            // at the end.
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (System.Collections.Generic.KeyValuePair<string, object> prop in m_XProperties)
			{
				// Resolver-set XProperties are written first, so a regular property with the same
				// key overwrites them.
				SaveAttribute(element, prop.Key, prop.Value, false);
			}

			// Attribute values that were set by resolvers are stored persistently.
			// They are declared as "XProperties".
			// Attribute values set by the user are stored persistently
			// They are declared just as regular properties.
			SaveAttribute(element, "Name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "Description", m_Description, m_IsDescriptionDefault);
			SaveAttribute(element, "ImageReference", m_ImageReference, m_IsImageDefault);
			SaveAttribute(element, "UnselectedImageReference", m_UnselectedImageReference, m_IsUnselectedImageDefault);
			SaveAttribute(element, "Class", m_Class, m_IsClassDefault);		
			InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault) 
		{
			if (isAttDefault) 
			{
			}
			else if (attValue != null) 
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone
		public BaseItemElement Clone()
		{
			// Copies through the setters, so every default flag on the copy becomes false and all
			// non-null values are saved as explicit. XProperties and the parent are not copied.
			return new BaseItemElement()
			{
				Name = Name,
				Description = Description,
				Image = Image,
				UnselectedImage = UnselectedImage,
				ClassReference = ClassReference
			};
		}

		IDashboardInstanceElement IDashboardInstanceElement.Clone()
		{
			return Clone();
		}
		#endregion

		#region GetElement
		/// <summary>
		/// Items are leaves, so any segment that is left over throws.
		/// </summary>
		internal virtual object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childType = path[0];
			throw new PatternInstanceException(string.Format(CultureInfo.InvariantCulture, "Child '{0}' not found in '{1}'.", childType, this.GetType()));
		}
		#endregion

		public override string ToString()
		{
			return ElementName;
		}
    }
}
