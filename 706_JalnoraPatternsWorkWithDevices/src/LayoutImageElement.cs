/*
 * Holds the editable settings of one image placed in a layout, pairing each setting with a flag
 * that stays true while the setting still has its default value. Setters clear the flag, LoadFrom
 * reads values and flags from a pattern instance element, and SaveTo writes back only settings
 * whose flag is false and whose value is not null, after first writing any extension values stored
 * through SetPropertyValue. The image is stored as a reference and resolved into an object on
 * first read through the parent's instance model, so Parent must be set before Image, ImageName or
 * Class is read on a loaded element. GetElement ends path navigation here because an image has no
 * children.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Packages.Patterns.Objects;
	using Jalnora.Packages.Patterns.Specification;
	using System.Globalization;

	public class LayoutImageElement : IWorkWithDevicesInstanceElement
	{
		#region Model

		/// <summary>
		/// Resolved through the parent chain, so reading it with Parent unset fails with a null
		/// reference.
		/// </summary>
		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		public IWorkWithDevicesInstanceElement Parent
		{
			get { return m_Parent; }
			internal set
			{
				m_Parent = value;
			}
		}

		/// <summary>
		/// The explicit interface implementation exposes the parent read-only, while the public
		/// property also keeps an internal setter used by the owning element.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return this.Parent; }
		}

		#endregion

		/// <summary>
		/// Name of the source element; it stays "&lt;Unknown&gt;" until LoadFrom copies the
		/// element's name.
		/// </summary>
		protected string m_ElementName;

		#region Element Name

		// This property is required for Editor framework.
		internal string ElementName
		{
			get { return m_ElementName; }
		}

		#endregion

		#region Extended properties

		// These members are used internally by Pattern Works (i.e. design-time support).

		protected IDictionary<string, Object> m_XProperties;

		/// <summary>
		/// Adds or overwrites an extension value by name. SaveTo writes every entry before the
		/// regular settings, so an entry whose key matches a regular attribute name is overwritten
		/// whenever that setting is non-default, and survives when it is default.
		/// </summary>
		public void SetPropertyValue(String name, Object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Returns false and leaves val null when no extension value with that name exists.
		/// </summary>
		public bool TryGetPropertyValue(String name, out Object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		#endregion

		#region Variables

		// ControlName
		private String m_ControlName;
		/// <summary>
		/// Every Is...Default flag is true after Initialize and becomes false when the matching
		/// setter runs; LoadFrom sets it from the element's own default state, and SaveTo skips
		/// attributes whose flag is true.
		/// </summary>
		private bool m_IsControlNameDefault;
		// Image
		private Image m_Image;
		/// <summary>
		/// Persisted form of the image; m_Image is only a cache filled from this reference on the
		/// first read of Image.
		/// </summary>
		private KBObjectReference m_ImageReference;
		private bool m_IsImageDefault;
		// AutoGrow
		private bool m_AutoGrow;
		private bool m_IsAutoGrowDefault;
		// Class
		private PatternThemeClassReference m_Class;
		private bool m_IsClassDefault;
		// Visible
		private bool m_Visible;
		private bool m_IsVisibleDefault;
		// InvisibleMode
		private String m_InvisibleMode;
		private bool m_IsInvisibleModeDefault;
		// Enabled
		private bool m_Enabled;
		private bool m_IsEnabledDefault;
		// AccessibleName
		private String m_AccessibleName;
		private bool m_IsAccessibleNameDefault;
		// AccessibleNameControl
		private String m_AccessibleNameControl;
		private bool m_IsAccessibleNameControlDefault;
		// AccessibleNameCustom
		private String m_AccessibleNameCustom;
		private bool m_IsAccessibleNameCustomDefault;

		#endregion
	
		#region Automatic properties

		/// <summary>
		/// Returns the stored reference without resolving it, so it does not need Parent or a
		/// model.
		/// </summary>
		public Jalnora.Architecture.Common.Objects.KBObjectReference ST_ImageReference
		{
			get { return m_ImageReference; }
		}
		/// <summary>
		/// Filled only by OnLoadedFrom, so it stays null on elements built in code or produced by
		/// Clone.
		/// </summary>
		public string ST_CustomProperties { get; private set; }

		#endregion

		#region Constructor

		public LayoutImageElement()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs first so the following assignment is not reset; the assignment also
		/// marks ControlName as non-default.
		/// </summary>
		public LayoutImageElement(string controlName)
		{
			Initialize();
			ControlName = controlName;
		}

		/// <summary>
		/// Resets every setting to its default, marks all flags true and replaces the extension
		/// dictionary, so calling it on a live element discards values added through
		/// SetPropertyValue.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, Object>();

			// ControlName
			m_ControlName = "";
			m_IsControlNameDefault = true;
			// Image
			m_Image = null;
			m_ImageReference = null;
			m_IsImageDefault = true;
			// AutoGrow
			m_AutoGrow = false;
			m_IsAutoGrowDefault = true;
			// Class
			m_Class = null;
			m_IsClassDefault = true;
			// Visible
			m_Visible = true;
			m_IsVisibleDefault = true;
			// InvisibleMode
			m_InvisibleMode = "Keep Space";
			m_IsInvisibleModeDefault = true;
			// Enabled
			m_Enabled = true;
			m_IsEnabledDefault = true;
			// AccessibleName
			m_AccessibleName = "Custom";
			m_IsAccessibleNameDefault = true;
			// AccessibleNameControl
			m_AccessibleNameControl = null;
			m_IsAccessibleNameControlDefault = true;
			// AccessibleNameCustom
			m_AccessibleNameCustom = "";
			m_IsAccessibleNameCustomDefault = true;
		}
		#endregion

		#region ControlName

		public String ControlName
		{
			get { return m_ControlName; }
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}

		#endregion
		#region Image

		public Image Image
		{
			get
			{
				// The lookup only runs when the cache is empty and a reference exists; if the
				// lookup yields null the cache stays empty and the next read tries again.
				if (m_Image == null && m_ImageReference != null)
				{
					m_Image = (Image)m_ImageReference.GetKBObject(this.Instance.Model);
				}
				return m_Image;
			}
			set
			{
				m_Image = value;
				// Keeps the reference in step with the object; assigning null clears both but
				// still marks the image non-default, and SaveTo then writes nothing for it because
				// the value is null.
				m_ImageReference = (m_Image != null) ? new KBObjectReference(value) : null;
				m_IsImageDefault = false;
			}
		}

		public String ImageName
		{
			get
			{
				// Reads Image, so this can trigger the lazy lookup and needs Parent set.
				if (Image != null)
					return Image.Name;
				else
					return null;
			}
		}

		#endregion

		#region AutoGrow

		public bool AutoGrow
		{
			get { return m_AutoGrow; }
			set
			{
				m_AutoGrow = value;
				m_IsAutoGrowDefault = false;
			}
		}

		#endregion
		#region Class

		public PatternThemeClassReference ClassReference
		{
			get { return m_Class; }
			set
			{
				m_Class = value;
				m_IsClassDefault = false;
			}
		}
		public String Class
		{
			get 
			{ 
				// Without a class reference this returns an empty string rather than null.
				if (m_Class != null)
					return m_Class.ToString(this.Instance.Model);
				else					
					return string.Empty;
			}
			set
			{
				// A null assignment is ignored and keeps the previous reference and flag;
				// otherwise the name is turned into a reference through the instance model, which
				// needs Parent set.
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(this.Instance.Model, value);
					m_IsClassDefault = false;
				}
			}
		}

		#endregion

		#region Visible

		public bool Visible
		{
			get { return m_Visible; }
			set
			{
				m_Visible = value;
				m_IsVisibleDefault = false;
			}
		}
		#endregion
		#region InvisibleMode

		public String InvisibleMode
		{
			get { return m_InvisibleMode; }
			set
			{
				m_InvisibleMode = value;
				m_IsInvisibleModeDefault = false;
			}
		}

		#endregion

		#region Enabled

		public bool Enabled
		{
			get { return m_Enabled; }
			set
			{
				m_Enabled = value;
				m_IsEnabledDefault = false;
			}
		}

		#endregion
		#region AccessibleName

		public String AccessibleName
		{
			get { return m_AccessibleName; }
			set
			{
				m_AccessibleName = value;
				m_IsAccessibleNameDefault = false;
			}
		}

		#endregion
		#region AccessibleNameControl

		public String AccessibleNameControl
		{
			get { return m_AccessibleNameControl; }
			set
			{
				m_AccessibleNameControl = value;
				m_IsAccessibleNameControlDefault = false;
			}
		}

		#endregion
		#region AccessibleNameCustom

		public String AccessibleNameCustom
		{
			get { return m_AccessibleNameCustom; }
			set
			{
				m_AccessibleNameCustom = value;
				m_IsAccessibleNameCustomDefault = false;
			}
		}

		#endregion

		#region Serialization

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		private IWorkWithDevicesInstanceElement m_Parent;
		private string m_InternalPath;

		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;	// normally will be added automatically, but this should do just-in-time added.
			if (element == null)
				throw new ArgumentNullException("element");

			// Only elements of type "LayoutImage" are accepted; the check runs before Initialize,
			// so a rejected element leaves the current settings in place.
			if (element.Type != "LayoutImage")
			{
				throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "LayoutImage"));
			}

			// Initialize all values to the undefined state.
			this.Initialize();

			m_ElementName = element.Name;
			// ControlName
			m_ControlName = element.Attributes.GetPropertyValue<String>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			// Image
			m_ImageReference = element.Attributes.GetPropertyValue<KBObjectReference>("imageReference");
			m_IsImageDefault = element.Attributes.IsPropertyDefault("image");
			// AutoGrow
			m_AutoGrow = element.Attributes.GetPropertyValue<bool>("AutoGrow");
			m_IsAutoGrowDefault = element.Attributes.IsPropertyDefault("AutoGrow");
			// Class
			m_Class = element.Attributes.GetPropertyValue<PatternThemeClassReference>("class");
			m_IsClassDefault = element.Attributes.IsPropertyDefault("class");
			// Visible
			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
			// InvisibleMode
			m_InvisibleMode = element.Attributes.GetPropertyValue<String>("invisibleMode");
			m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
			// Enabled
			m_Enabled = element.Attributes.GetPropertyValue<bool>("enabled");
			m_IsEnabledDefault = element.Attributes.IsPropertyDefault("enabled");
			// AccessibleName
			m_AccessibleName = element.Attributes.GetPropertyValue<String>("accessibleName");
			m_IsAccessibleNameDefault = element.Attributes.IsPropertyDefault("accessibleName");
			// AccessibleNameControl
			m_AccessibleNameControl = element.Attributes.GetPropertyValue<String>("accessibleNameControl");
			m_IsAccessibleNameControlDefault = element.Attributes.IsPropertyDefault("accessibleNameControl");
			// AccessibleNameCustom
			m_AccessibleNameCustom = element.Attributes.GetPropertyValue<String>("accessibleNameCustom");
			m_IsAccessibleNameCustomDefault = element.Attributes.IsPropertyDefault("accessibleNameCustom");
			
			// Custom properties are read after the regular settings, from the same element.
			OnLoadedFrom(element);

		}

		private void OnLoadedFrom(PatternInstanceElement element)
		{
			// The shared reader's result is what ST_CustomProperties later returns.
			ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
		}


		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "LayoutImage")
			{
				throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "LayoutImage"));
			}

			element.Initialize();

			// This allows to avoid firing of events
			// when performing deserialization,
			// and thus avoid problems when object
			// model is not fully deserialized yet.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// We support extensions here for this type.
			foreach (var pair in m_XProperties)
			{
				// Extension values are passed as non-default, so every entry is written unless its
				// value is null.
				SaveAttribute(element, pair.Key, pair.Value, false);
			}

			// ControlName
			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			// Image
			SaveAttribute(element, "imageReference", m_ImageReference, m_IsImageDefault);
			// AutoGrow
			SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
			// Class
			SaveAttribute(element, "class", m_Class, m_IsClassDefault);
			// Visible
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			// InvisibleMode
			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
			// Enabled
			SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
			// AccessibleName
			SaveAttribute(element, "accessibleName", m_AccessibleName, m_IsAccessibleNameDefault);
			// AccessibleNameControl
			SaveAttribute(element, "accessibleNameControl", m_AccessibleNameControl, m_IsAccessibleNameControlDefault);
			// AccessibleNameCustom
			SaveAttribute(element, "accessibleNameCustom", m_AccessibleNameCustom, m_IsAccessibleNameCustomDefault);

			// Records the path of the element just written so later saves can refer to it.
			this.InternalPath = element.InternalPath;				// this will be used by DataItemElement next time it is called to SaveTo (like while saving).

			// Clears the marker set before writing, once every attribute has been written.
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only when the value is non-default and not null. Example: a new element with
		/// AutoGrow false has its flag true and is skipped, while one whose AutoGrow was explicitly
		/// set to false has its flag false and boxed false is not null, so "AutoGrow" is written.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		#endregion

		#region Cloning

		/// <summary>
		/// Copies through the public setters, so every copied setting is non-default in the clone
		/// and all of them are written by its SaveTo. Parent, element name, extension values and
		/// ST_CustomProperties are not carried over, and reading Image here may resolve the
		/// reference, which needs Parent set on this element.
		/// </summary>
		public LayoutImageElement Clone()
		{
			LayoutImageElement clone = new LayoutImageElement();
			clone.ControlName = ControlName;
			clone.Image = Image;
			clone.AutoGrow = AutoGrow;
			clone.ClassReference = this.ClassReference;
			clone.Visible = Visible;
			clone.InvisibleMode = InvisibleMode;
			clone.Enabled = Enabled;
			clone.AccessibleName = AccessibleName;
			clone.AccessibleNameControl = AccessibleNameControl;
			clone.AccessibleNameCustom = AccessibleNameCustom;

			return clone;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion

		#region GetElement

		/// <summary>
		/// An empty path means this element is the target; any remaining segment throws, because an
		/// image has no children to descend into.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childType = path[0];
			throw new Jalnora.Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childType, this.GetType()));
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			// Shows the control name; a null ControlName formats as an empty string.
			return string.Format(CultureInfo.CurrentCulture, "{0}", this.ControlName);
		}

		#endregion

		#region Related Configurations

		/// <summary>
		/// Accepted AccessibleName values; Initialize starts the setting at the Custom value.
		/// </summary>
		public static class AccessibleNameValue
		{
			public const string BasedOnControl = "Based on Control";
			public const string Custom = "Custom";
		}

		/// <summary>
		/// Accepted InvisibleMode values; Initialize starts the setting at the KeepSpace value.
		/// </summary>
		public static class InvisibleModeValue
		{
			public const string KeepSpace = "Keep Space";
			public const string CollapseSpace = "Collapse Space";
		}

		#endregion
	}
}
