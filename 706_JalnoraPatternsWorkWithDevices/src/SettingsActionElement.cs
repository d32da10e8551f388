/*
 * Holds the settings of one action element (caption, default mode, enabled and disabled images,
 * plus free-form extra properties) and tracks, for each standard setting, whether it still has its
 * default value. LoadFrom fills the fields from a PatternInstanceElement of type "Action". Setters
 * mark a value as explicitly set, and SaveTo writes back only values that are explicitly set and
 * non-null. Images are kept as KBObjectReference and are turned into objects and names on first
 * read through Parent's Settings.Model, so Parent must be assigned before those getters run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class SettingsActionElement : IWorkWithDevicesSettingsElement
	{
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		private string m_Caption;
		private bool m_IsCaptionDefault;

		private bool m_DefaultMode;
		private bool m_IsDefaultModeDefault;

		private Image m_Image;
		private KBObjectReference m_ImageReference;
		private string m_ImageName;
		private bool m_IsImageDefault;

		private Image m_DisabledImage;
		private KBObjectReference m_DisabledImageReference;
		private string m_DisabledImageName;
		private bool m_IsDisabledImageDefault;

		private SettingsStandardActionsElement m_Parent;

        private string m_InternalPath;

		public SettingsActionElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets every setting to its default and clears the extra properties; Parent and
		/// InternalPath are left as they are. LoadFrom calls this so that values from an earlier
		/// load do not survive.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Caption = "";
			m_IsCaptionDefault = true;

			m_DefaultMode = true;
			m_IsDefaultModeDefault = true;

			m_Image = null;
			m_ImageReference = null;
			m_ImageName = null;
			m_IsImageDefault = true;

			m_DisabledImage = null;
			m_DisabledImageReference = null;
			m_DisabledImageName = null;
			m_IsDisabledImageDefault = true;
		}

		/// <summary>
		/// Reached only through Parent, which the lazy image getters rely on to find the model.
		/// </summary>
		public WorkWithDevicesSettings Settings
		{
			get { return ((IWorkWithDevicesSettingsElement)Parent).Settings; }
		}

		public SettingsStandardActionsElement Parent
		{
			get { return m_Parent; }
            internal set { m_Parent = value; }
		}

		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public string Caption
		{
			get { return m_Caption; }
			// Any assignment, even of the current value or an empty string, marks the caption as
			// set so that SaveTo writes it.
			set
			{
				m_Caption = value;
				m_IsCaptionDefault = false;
			}
		}

		public bool DefaultMode
		{
			get { return m_DefaultMode; }
			set
			{
				m_DefaultMode = value;
				m_IsDefaultModeDefault = false;
			}
		}

		public Image Image
		{
			get
			{
				if (m_Image == null && m_ImageReference != null)
				{
					m_Image = (Image)m_ImageReference.GetKBObject(Settings.Model);
				}
				return m_Image;
			}
			set
			{
				// The reference and name are updated together so the lazy getters never return an
				// old value. Assigning null clears both and still marks the image as set, but
				// SaveTo then skips it because the reference is null.
				m_Image = value;
				m_ImageReference = (m_Image != null) ? new KBObjectReference(m_Image) : null;
				m_ImageName = (m_Image != null) ? m_Image.Name : null;
				m_IsImageDefault = false;
			}
		}

		public string ImageName
		{
			get
			{
				// The name is looked up once from the reference and cached; later reads reuse it
				// until the setter changes it.
				if (m_ImageName == null && m_ImageReference != null)
				{
					m_ImageName = m_ImageReference.GetName(Settings.Model);
				}
				return m_ImageName;
			}
		}

		public Image DisabledImage
		{
			get
			{
				if (m_DisabledImage == null && m_DisabledImageReference != null)
				{
					m_DisabledImage = (Image)m_DisabledImageReference.GetKBObject(Settings.Model);
				}
				return m_DisabledImage;
			}
			set
			{
				m_DisabledImage = value;
				m_DisabledImageReference = (m_DisabledImage != null) ? new KBObjectReference(m_DisabledImage) : null;
				m_DisabledImageName = (m_DisabledImage != null) ? m_DisabledImage.Name : null;
				m_IsDisabledImageDefault = false;
			}
		}

		public string DisabledImageName
		{
			get
			{
				if (m_DisabledImageName == null && m_DisabledImageReference != null)
				{
					m_DisabledImageName = m_DisabledImageReference.GetName(Settings.Model);
				}
				return m_DisabledImageName;
			}
		}

        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

		internal void LoadFrom(PatternInstanceElement element)
		{
            InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Action")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Action"));

			// Loaded images stay null and only their references are kept, so Image and
			// DisabledImage resolve them on first read.
			Initialize();
			m_ElementName = element.Name;

			m_Caption = element.Attributes.GetPropertyValue<string>("Caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("Caption");

			m_DefaultMode = element.Attributes.GetPropertyValue<bool>("DefaultMode");
			m_IsDefaultModeDefault = element.Attributes.IsPropertyDefault("DefaultMode");

			m_ImageReference=element.Attributes.GetPropertyValue<KBObjectReference>("ImageReference");
			m_IsImageDefault = element.Attributes.IsPropertyDefault("Image");

			m_DisabledImageReference=element.Attributes.GetPropertyValue<KBObjectReference>("DisabledImageReference");
			m_IsDisabledImageDefault = element.Attributes.IsPropertyDefault("DisabledImage");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Action")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Action"));

			// Clearing the element first means that attributes not written below fall back to the
			// element's own defaults.
			element.Initialize();

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extra properties are written first, so a standard setting of the same name written
			// later wins. For example, an extra "Caption" of "A" with a set caption "B" saves "B",
			// but the saved value stays "A" if the caption is still default.
			foreach (KeyValuePair<string, object> pair in m_XProperties)
			{
				SaveAttribute(element, pair.Key, pair.Value, false);
			}

			// Properties of the element
			SaveAttribute(element, "Caption", m_Caption, m_IsCaptionDefault);

			SaveAttribute(element, "DefaultMode", m_DefaultMode, m_IsDefaultModeDefault);

			SaveAttribute(element, "ImageReference", m_ImageReference, m_IsImageDefault);
			SaveAttribute(element, "DisabledImageReference", m_DisabledImageReference, m_IsDisabledImageDefault);

            InternalPath = element.InternalPath;

            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		public SettingsActionElement Clone()
		{
			// Values are copied through the setters, so every copied setting counts as explicitly
			// set. Element name, extra properties, Parent and InternalPath are not copied.
			return new SettingsActionElement
			{
				Caption = this.Caption,
				DefaultMode = this.DefaultMode,
				Image = this.Image,
				DisabledImage = this.DisabledImage,
			};
		}

		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Clone()
		{
			return Clone();
		}

		internal object GetElement(List<String> path)
		{
			// An action has no children: an empty path selects this element, and any other path
			// throws, naming its first segment.
			if (path.Count == 0)
				return this;

			String espTerminal = path[0];

			throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", espTerminal, GetType()));
		}

		public override string ToString()
		{
			// Shows "<Unknown>" until LoadFrom supplies a name.
			return String.Format(CultureInfo.CurrentCulture, "{0}", this.ElementName);
		}
	}
}
