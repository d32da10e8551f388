/*
 * Holds the theme settings of one node in a work-with settings tree: a theme object and a fixed
 * set of theme class references, each paired with a flag that says whether it still has its
 * default value. LoadFrom fills the fields from a pattern instance element of type "Theme", and
 * SaveTo writes them back, skipping every value that is default or null. Between those calls, the
 * public properties let callers read and change the values. Every setter of a slot clears that
 * slot's default flag, so a value a caller assigns is written on the next save. Resolving a theme
 * or class name needs the owning settings' model, reached through Parent, so Parent must be set
 * before those getters or the string setters run.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// Implements IWorkWithSettingsElement, so the surrounding tree can ask this node for its
	/// parent and its settings and can clone it without knowing the concrete type.
	/// </summary>
	public class SettingsThemeElement : IWorkWithSettingsElement
	{
		/// <summary>
		/// Stays "&lt;Unknown&gt;" until LoadFrom copies the element's name; Clone does not carry
		/// it over, so a clone keeps the placeholder.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Free-form extra values keyed by name. SaveTo writes them before the named slots.
		/// Initialize empties the dictionary, and LoadFrom calls Initialize, so loading discards
		/// them. Clone does not copy them.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		/// <summary>
		/// Cache of the resolved theme object; while this is null and m_ThemeReference is not, the
		/// theme has simply not been looked up yet.
		/// </summary>
		KBObject m_Theme;
		/// <summary>
		/// Persisted form of the theme: LoadFrom reads it and SaveTo writes it, while m_Theme and
		/// m_ThemeName are derived from it on demand.
		/// </summary>
		KBObjectReference m_ThemeReference;
		/// <summary>
		/// Cached theme name, filled either by the Theme setter or lazily by the ThemeName getter.
		/// </summary>
		string m_ThemeName;
		/// <summary>
		/// True until the theme is assigned or loaded as non-default; while true, SaveTo leaves the
		/// theme out.
		/// </summary>
		bool m_IsThemeDefault;
		bool m_SetObjectTheme;
		bool m_IsSetObjectThemeDefault;
		/// <summary>
		/// Every class slot from here down is a reference plus an Is...Default flag. The flag
		/// starts true, either setter of that slot sets it false, and SaveTo writes the slot only
		/// when the flag is false and the reference is not null.
		/// </summary>
		PatternThemeClassReference m_Button;
		bool m_IsButtonDefault;
		PatternThemeClassReference m_Image;
		bool m_IsImageDefault;
		PatternThemeClassReference m_Subtitle;
		bool m_IsSubtitleDefault;
		PatternThemeClassReference m_TextToLink;
		bool m_IsTextToLinkDefault;
		PatternThemeClassReference m_PlainText;
		bool m_IsPlainTextDefault;
		PatternThemeClassReference m_Label;
		bool m_IsLabelDefault;
		PatternThemeClassReference m_ViewTable;
		bool m_IsViewTableDefault;
		PatternThemeClassReference m_Grid;
		bool m_IsGridDefault;
		PatternThemeClassReference m_Table100;
		bool m_IsTable100Default;
		PatternThemeClassReference m_TableGridContainer;
		bool m_IsTableGridContainerDefault;
		PatternThemeClassReference m_Separator;
		bool m_IsSeparatorDefault;
		PatternThemeClassReference m_ReadOnlyAttribute;
		bool m_IsReadOnlyAttributeDefault;
		PatternThemeClassReference m_ReadOnlyGridAttribute;
		bool m_IsReadOnlyGridAttributeDefault;
		PatternThemeClassReference m_ReadOnlyBlobAttribute;
		bool m_IsReadOnlyBlobAttributeDefault;
		PatternThemeClassReference m_ReadOnlyVideoAttribute;
		bool m_IsReadOnlyVideoAttributeDefault;
		PatternThemeClassReference m_ReadOnlyAudioAttribute;
		bool m_IsReadOnlyAudioAttributeDefault;
		PatternThemeClassReference m_ReadOnlyDownloadAttribute;
		bool m_IsReadOnlyDownloadAttributeDefault;
		PatternThemeClassReference m_ReadOnlyGridBlobAttribute;
		bool m_IsReadOnlyGridBlobAttributeDefault;
		PatternThemeClassReference m_OptionalColumn;
		bool m_IsOptionalColumnDefault;
		PatternThemeClassReference m_GridAction;
		bool m_IsGridActionDefault;
		
		/// <summary>
		/// Owning settings node, assigned only through the internal setter; every lookup that needs
		/// the model goes through it.
		/// </summary>
		WorkWithSettings m_Parent;
		/// <summary>
		/// Path of the element this object was last loaded from or saved to.
		/// </summary>
		string m_InternalPath;
		
		/// <summary>
		/// Runs Initialize, so a new instance starts with every slot null and marked default.
		/// </summary>
		public SettingsThemeElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets every slot to null with its flag set to true, and replaces the extra-property
		/// dictionary with an empty one. Parent and m_InternalPath are not touched, so LoadFrom can
		/// call this without losing the node's place in the tree.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Theme = null;
			m_ThemeReference = null;
			m_ThemeName = null;
			m_IsThemeDefault = true;
			m_SetObjectTheme = false;
			m_IsSetObjectThemeDefault = true;
			m_Button = null;
			m_IsButtonDefault = true;
			m_Image = null;
			m_IsImageDefault = true;
			m_Subtitle = null;
			m_IsSubtitleDefault = true;
			m_TextToLink = null;
			m_IsTextToLinkDefault = true;
			m_PlainText = null;
			m_IsPlainTextDefault = true;
			m_Label = null;
			m_IsLabelDefault = true;
			m_ViewTable = null;
			m_IsViewTableDefault = true;
			m_Grid = null;
			m_IsGridDefault = true;
			m_Table100 = null;
			m_IsTable100Default = true;
			m_TableGridContainer = null;
			m_IsTableGridContainerDefault = true;
			m_Separator = null;
			m_IsSeparatorDefault = true;
			m_ReadOnlyAttribute = null;
			m_IsReadOnlyAttributeDefault = true;
			m_ReadOnlyGridAttribute = null;
			m_IsReadOnlyGridAttributeDefault = true;
			m_ReadOnlyBlobAttribute = null;
			m_IsReadOnlyBlobAttributeDefault = true;
			m_ReadOnlyVideoAttribute = null;
			m_IsReadOnlyVideoAttributeDefault = true;
			m_ReadOnlyAudioAttribute = null;
			m_IsReadOnlyAudioAttributeDefault = true;
			m_ReadOnlyDownloadAttribute = null;
			m_IsReadOnlyDownloadAttributeDefault = true;
			m_ReadOnlyGridBlobAttribute = null;
			m_IsReadOnlyGridBlobAttributeDefault = true;
			m_OptionalColumn = null;
			m_IsOptionalColumnDefault = true;
			m_GridAction = null;
			m_IsGridActionDefault = true;
		}

		public WorkWithSettings Settings
		{
			get
			{
				// Delegates to the parent's own Settings, so the call walks up the tree toward the
				// shared settings; with Parent null it ends in a NullReferenceException.
				return ((IWorkWithSettingsElement)Parent).Settings;
			}
		}
		
		public WorkWithSettings Parent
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
		/// Explicit interface form that exposes the same parent typed as the interface, which lets
		/// generic tree code walk upward.
		/// </summary>
		IWorkWithSettingsElement IWorkWithSettingsElement.Parent
		{
			get
			{
				return Parent;
			}
		}

		internal string ElementName
		{
			get
			{
				return m_ElementName;
			}
		}

		/// <summary>
		/// Adds or overwrites the named value. A null value is stored but is never saved, because
		/// SaveAttribute skips nulls.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
		
		/// <summary>
		/// Looks only in the extra dictionary, not in the named slots. For example,
		/// TryGetPropertyValue("Button", out v) returns false unless SetPropertyValue("Button",
		/// ...) was called first.
		/// </summary>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public KBObject Theme
		{
			get
			{
				// Lazy resolution through the model. If the lookup yields null, the cache stays
				// empty and the lookup is repeated on the next get.
				if (m_Theme == null && m_ThemeReference != null)
				{
					m_Theme = m_ThemeReference.GetKBObject(Settings.Model);
				}
				return m_Theme;
			}
			// Keeps the cache, the reference and the name in step, so none of the lazy getters
			// needs the model afterwards. Assigning null clears all three but still marks the
			// theme as non-default.
			set
			{
				m_Theme = value;
				m_ThemeReference = (value != null) ? new KBObjectReference(value) : null;
				m_ThemeName = (value != null) ? value.Name : null;
				m_IsThemeDefault = false;
			}
		}

		public string ThemeName
		{
			get
			{
				// Resolves only the name, not the whole object, and caches it; after a direct
				// Theme assignment the name is already filled and no lookup happens.
				if (m_ThemeName == null && m_ThemeReference != null)
				{
					m_ThemeName = m_ThemeReference.GetName(Settings.Model);
				}
				return m_ThemeName;
			}
		}

		/// <summary>
		/// Plain flag with its own default marker; reading it never touches the model.
		/// </summary>
		public bool SetObjectTheme
		{
			get
			{
				return m_SetObjectTheme;
			}
			set
			{
				m_SetObjectTheme = value;
				m_IsSetObjectThemeDefault = false;
			}
		}

		/// <summary>
		/// Stores the reference exactly as given, null included, and marks the slot non-default;
		/// this is the setter Clone uses.
		/// </summary>
		public PatternThemeClassReference ButtonReference
		{
			get
			{
				return m_Button;
			}
			set
			{
				m_Button = value;
				m_IsButtonDefault = false;
			}
		}

		/// <summary>
		/// Text form of the same slot. The getter converts the reference through the model and
		/// returns string.Empty when no reference is held. The setter builds a new reference from
		/// the given name in the model and ignores null, leaving both slot and flag unchanged; an
		/// empty string is still passed on to the constructor.
		/// </summary>
		public string Button
		{
			get
			{
				if (m_Button != null)
					return m_Button.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Button = new PatternThemeClassReference(Settings.Model, value);
					m_IsButtonDefault = false;
				}
			}
		}

		/// <summary>
		/// Same reference-and-flag pattern as Button, for the image class.
		/// </summary>
		public PatternThemeClassReference ImageReference
		{
			get
			{
				return m_Image;
			}
			set
			{
				m_Image = value;
				m_IsImageDefault = false;
			}
		}

		/// <summary>
		/// As with Button, Image = null is ignored, whereas ImageReference = null really clears the
		/// slot.
		/// </summary>
		public string Image
		{
			get
			{
				if (m_Image != null)
					return m_Image.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Image = new PatternThemeClassReference(Settings.Model, value);
					m_IsImageDefault = false;
				}
			}
		}

		public PatternThemeClassReference SubtitleReference
		{
			get
			{
				return m_Subtitle;
			}
			set
			{
				m_Subtitle = value;
				m_IsSubtitleDefault = false;
			}
		}

		/// <summary>
		/// The text getter on this and every later slot needs Settings.Model as soon as a reference
		/// is held, so it needs a Parent then.
		/// </summary>
		public string Subtitle
		{
			get
			{
				if (m_Subtitle != null)
					return m_Subtitle.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Subtitle = new PatternThemeClassReference(Settings.Model, value);
					m_IsSubtitleDefault = false;
				}
			}
		}

		public PatternThemeClassReference TextToLinkReference
		{
			get
			{
				return m_TextToLink;
			}
			set
			{
				m_TextToLink = value;
				m_IsTextToLinkDefault = false;
			}
		}

		public string TextToLink
		{
			get
			{
				if (m_TextToLink != null)
					return m_TextToLink.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_TextToLink = new PatternThemeClassReference(Settings.Model, value);
					m_IsTextToLinkDefault = false;
				}
			}
		}

		public PatternThemeClassReference PlainTextReference
		{
			get
			{
				return m_PlainText;
			}
			set
			{
				m_PlainText = value;
				m_IsPlainTextDefault = false;
			}
		}

		public string PlainText
		{
			get
			{
				if (m_PlainText != null)
					return m_PlainText.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_PlainText = new PatternThemeClassReference(Settings.Model, value);
					m_IsPlainTextDefault = false;
				}
			}
		}

		public PatternThemeClassReference LabelReference
		{
			get
			{
				return m_Label;
			}
			set
			{
				m_Label = value;
				m_IsLabelDefault = false;
			}
		}

		/// <summary>
		/// The string setter replaces the whole reference object rather than changing the existing
		/// one.
		/// </summary>
		public string Label
		{
			get
			{
				if (m_Label != null)
					return m_Label.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Label = new PatternThemeClassReference(Settings.Model, value);
					m_IsLabelDefault = false;
				}
			}
		}

		public PatternThemeClassReference ViewTableReference
		{
			get
			{
				return m_ViewTable;
			}
			set
			{
				m_ViewTable = value;
				m_IsViewTableDefault = false;
			}
		}

		public string ViewTable
		{
			get
			{
				if (m_ViewTable != null)
					return m_ViewTable.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ViewTable = new PatternThemeClassReference(Settings.Model, value);
					m_IsViewTableDefault = false;
				}
			}
		}

		public PatternThemeClassReference GridReference
		{
			get
			{
				return m_Grid;
			}
			set
			{
				m_Grid = value;
				m_IsGridDefault = false;
			}
		}

		public string Grid
		{
			get
			{
				if (m_Grid != null)
					return m_Grid.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Grid = new PatternThemeClassReference(Settings.Model, value);
					m_IsGridDefault = false;
				}
			}
		}

		public PatternThemeClassReference Table100Reference
		{
			get
			{
				return m_Table100;
			}
			set
			{
				m_Table100 = value;
				m_IsTable100Default = false;
			}
		}

		/// <summary>
		/// Same pattern; the name is used as it stands.
		/// </summary>
		public string Table100
		{
			get
			{
				if (m_Table100 != null)
					return m_Table100.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Table100 = new PatternThemeClassReference(Settings.Model, value);
					m_IsTable100Default = false;
				}
			}
		}

		public PatternThemeClassReference TableGridContainerReference
		{
			get
			{
				return m_TableGridContainer;
			}
			set
			{
				m_TableGridContainer = value;
				m_IsTableGridContainerDefault = false;
			}
		}

		public string TableGridContainer
		{
			get
			{
				if (m_TableGridContainer != null)
					return m_TableGridContainer.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_TableGridContainer = new PatternThemeClassReference(Settings.Model, value);
					m_IsTableGridContainerDefault = false;
				}
			}
		}

		public PatternThemeClassReference SeparatorReference
		{
			get
			{
				return m_Separator;
			}
			set
			{
				m_Separator = value;
				m_IsSeparatorDefault = false;
			}
		}

		public string Separator
		{
			get
			{
				if (m_Separator != null)
					return m_Separator.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_Separator = new PatternThemeClassReference(Settings.Model, value);
					m_IsSeparatorDefault = false;
				}
			}
		}

		public PatternThemeClassReference ReadOnlyAttributeReference
		{
			get
			{
				return m_ReadOnlyAttribute;
			}
			set
			{
				m_ReadOnlyAttribute = value;
				m_IsReadOnlyAttributeDefault = false;
			}
		}

		/// <summary>
		/// The read-only slots that follow each keep their own reference and flag; none of them
		/// falls back to another slot.
		/// </summary>
		public string ReadOnlyAttribute
		{
			get
			{
				if (m_ReadOnlyAttribute != null)
					return m_ReadOnlyAttribute.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ReadOnlyAttribute = new PatternThemeClassReference(Settings.Model, value);
					m_IsReadOnlyAttributeDefault = false;
				}
			}
		}

		public PatternThemeClassReference ReadOnlyGridAttributeReference
		{
			get
			{
				return m_ReadOnlyGridAttribute;
			}
			set
			{
				m_ReadOnlyGridAttribute = value;
				m_IsReadOnlyGridAttributeDefault = false;
			}
		}

		public string ReadOnlyGridAttribute
		{
			get
			{
				if (m_ReadOnlyGridAttribute != null)
					return m_ReadOnlyGridAttribute.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ReadOnlyGridAttribute = new PatternThemeClassReference(Settings.Model, value);
					m_IsReadOnlyGridAttributeDefault = false;
				}
			}
		}

		public PatternThemeClassReference ReadOnlyBlobAttributeReference
		{
			get
			{
				return m_ReadOnlyBlobAttribute;
			}
			set
			{
				m_ReadOnlyBlobAttribute = value;
				m_IsReadOnlyBlobAttributeDefault = false;
			}
		}

		public string ReadOnlyBlobAttribute
		{
			get
			{
				if (m_ReadOnlyBlobAttribute != null)
					return m_ReadOnlyBlobAttribute.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ReadOnlyBlobAttribute = new PatternThemeClassReference(Settings.Model, value);
					m_IsReadOnlyBlobAttributeDefault = false;
				}
			}
		}

		public PatternThemeClassReference ReadOnlyVideoAttributeReference
		{
			get
			{
				return m_ReadOnlyVideoAttribute;
			}
			set
			{
				m_ReadOnlyVideoAttribute = value;
				m_IsReadOnlyVideoAttributeDefault = false;
			}
		}

		public string ReadOnlyVideoAttribute
		{
			get
			{
				if (m_ReadOnlyVideoAttribute != null)
					return m_ReadOnlyVideoAttribute.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ReadOnlyVideoAttribute = new PatternThemeClassReference(Settings.Model, value);
					m_IsReadOnlyVideoAttributeDefault = false;
				}
			}
		}

		public PatternThemeClassReference ReadOnlyAudioAttributeReference
		{
			get
			{
				return m_ReadOnlyAudioAttribute;
			}
			set
			{
				m_ReadOnlyAudioAttribute = value;
				m_IsReadOnlyAudioAttributeDefault = false;
			}
		}

		public string ReadOnlyAudioAttribute
		{
			get
			{
				if (m_ReadOnlyAudioAttribute != null)
					return m_ReadOnlyAudioAttribute.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ReadOnlyAudioAttribute = new PatternThemeClassReference(Settings.Model, value);
					m_IsReadOnlyAudioAttributeDefault = false;
				}
			}
		}

		public PatternThemeClassReference ReadOnlyDownloadAttributeReference
		{
			get
			{
				return m_ReadOnlyDownloadAttribute;
			}
			set
			{
				m_ReadOnlyDownloadAttribute = value;
				m_IsReadOnlyDownloadAttributeDefault = false;
			}
		}

		public string ReadOnlyDownloadAttribute
		{
			get
			{
				if (m_ReadOnlyDownloadAttribute != null)
					return m_ReadOnlyDownloadAttribute.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ReadOnlyDownloadAttribute = new PatternThemeClassReference(Settings.Model, value);
					m_IsReadOnlyDownloadAttributeDefault = false;
				}
			}
		}

		public PatternThemeClassReference ReadOnlyGridBlobAttributeReference
		{
			get
			{
				return m_ReadOnlyGridBlobAttribute;
			}
			set
			{
				m_ReadOnlyGridBlobAttribute = value;
				m_IsReadOnlyGridBlobAttributeDefault = false;
			}
		}

		/// <summary>
		/// Same pattern for the grid blob slot.
		/// </summary>
		public string ReadOnlyGridBlobAttribute
		{
			get
			{
				if (m_ReadOnlyGridBlobAttribute != null)
					return m_ReadOnlyGridBlobAttribute.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_ReadOnlyGridBlobAttribute = new PatternThemeClassReference(Settings.Model, value);
					m_IsReadOnlyGridBlobAttributeDefault = false;
				}
			}
		}

		public PatternThemeClassReference OptionalColumnReference
		{
			get
			{
				return m_OptionalColumn;
			}
			set
			{
				m_OptionalColumn = value;
				m_IsOptionalColumnDefault = false;
			}
		}

		public string OptionalColumn
		{
			get
			{
				if (m_OptionalColumn != null)
					return m_OptionalColumn.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_OptionalColumn = new PatternThemeClassReference(Settings.Model, value);
					m_IsOptionalColumnDefault = false;
				}
			}
		}

		public PatternThemeClassReference GridActionReference
		{
			get
			{
				return m_GridAction;
			}
			set
			{
				m_GridAction = value;
				m_IsGridActionDefault = false;
			}
		}

		/// <summary>
		/// Last class slot; SaveTo writes it last as well.
		/// </summary>
		public string GridAction
		{
			get
			{
				if (m_GridAction != null)
					return m_GridAction.ToString(Settings.Model);
				else
					return string.Empty;
			}
			set
			{
				if (value != null)
				{
					m_GridAction = new PatternThemeClassReference(Settings.Model, value);
					m_IsGridActionDefault = false;
				}
			}
		}

		/// <summary>
		/// Taken from the element in both LoadFrom and SaveTo, so it follows whichever element was
		/// used most recently.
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
		/// Replaces the whole state of this object with the contents of a "Theme" element; an
		/// element of any other type raises PatternInstanceException.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Theme")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "Theme"));

			// Clears the earlier state, including extra properties and the cached theme and name,
			// so the lazy getters resolve again from the newly loaded reference.
			Initialize();

			m_ElementName = element.Name;

			// Only the reference is loaded; the theme object and its name stay unresolved until
			// first accessed.
			m_ThemeReference = element.Attributes.GetPropertyValue<KBObjectReference>("ThemeReference");
			m_IsThemeDefault = element.Attributes.IsPropertyDefault("Theme");

			// The flag and its default marker are read as a pair, like every slot below.
			m_SetObjectTheme = element.Attributes.GetPropertyValue<bool>("SetObjectTheme");
			m_IsSetObjectThemeDefault = element.Attributes.IsPropertyDefault("SetObjectTheme");

			// Each slot takes its value and its default marker from the attribute of the same
			// name. A value that is present but marked default is kept in memory, yet SaveTo skips
			// it.
			m_Button = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Button");
			m_IsButtonDefault = element.Attributes.IsPropertyDefault("Button");

			m_Image = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Image");
			m_IsImageDefault = element.Attributes.IsPropertyDefault("Image");

			m_Subtitle = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Subtitle");
			m_IsSubtitleDefault = element.Attributes.IsPropertyDefault("Subtitle");

			m_TextToLink = element.Attributes.GetPropertyValue<PatternThemeClassReference>("TextToLink");
			m_IsTextToLinkDefault = element.Attributes.IsPropertyDefault("TextToLink");

			m_PlainText = element.Attributes.GetPropertyValue<PatternThemeClassReference>("PlainText");
			m_IsPlainTextDefault = element.Attributes.IsPropertyDefault("PlainText");

			m_Label = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Label");
			m_IsLabelDefault = element.Attributes.IsPropertyDefault("Label");

			m_ViewTable = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ViewTable");
			m_IsViewTableDefault = element.Attributes.IsPropertyDefault("ViewTable");

			m_Grid = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Grid");
			m_IsGridDefault = element.Attributes.IsPropertyDefault("Grid");

			m_Table100 = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Table100");
			m_IsTable100Default = element.Attributes.IsPropertyDefault("Table100");

			m_TableGridContainer = element.Attributes.GetPropertyValue<PatternThemeClassReference>("TableGridContainer");
			m_IsTableGridContainerDefault = element.Attributes.IsPropertyDefault("TableGridContainer");

			m_Separator = element.Attributes.GetPropertyValue<PatternThemeClassReference>("Separator");
			m_IsSeparatorDefault = element.Attributes.IsPropertyDefault("Separator");

			m_ReadOnlyAttribute = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ReadOnlyAttribute");
			m_IsReadOnlyAttributeDefault = element.Attributes.IsPropertyDefault("ReadOnlyAttribute");

			m_ReadOnlyGridAttribute = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ReadOnlyGridAttribute");
			m_IsReadOnlyGridAttributeDefault = element.Attributes.IsPropertyDefault("ReadOnlyGridAttribute");

			m_ReadOnlyBlobAttribute = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ReadOnlyBlobAttribute");
			m_IsReadOnlyBlobAttributeDefault = element.Attributes.IsPropertyDefault("ReadOnlyBlobAttribute");

			m_ReadOnlyVideoAttribute = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ReadOnlyVideoAttribute");
			m_IsReadOnlyVideoAttributeDefault = element.Attributes.IsPropertyDefault("ReadOnlyVideoAttribute");

			m_ReadOnlyAudioAttribute = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ReadOnlyAudioAttribute");
			m_IsReadOnlyAudioAttributeDefault = element.Attributes.IsPropertyDefault("ReadOnlyAudioAttribute");

			m_ReadOnlyDownloadAttribute = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ReadOnlyDownloadAttribute");
			m_IsReadOnlyDownloadAttributeDefault = element.Attributes.IsPropertyDefault("ReadOnlyDownloadAttribute");

			m_ReadOnlyGridBlobAttribute = element.Attributes.GetPropertyValue<PatternThemeClassReference>("ReadOnlyGridBlobAttribute");
			m_IsReadOnlyGridBlobAttributeDefault = element.Attributes.IsPropertyDefault("ReadOnlyGridBlobAttribute");

			m_OptionalColumn = element.Attributes.GetPropertyValue<PatternThemeClassReference>("OptionalColumn");
			m_IsOptionalColumnDefault = element.Attributes.IsPropertyDefault("OptionalColumn");

			m_GridAction = element.Attributes.GetPropertyValue<PatternThemeClassReference>("GridAction");
			m_IsGridActionDefault = element.Attributes.IsPropertyDefault("GridAction");
		}

		/// <summary>
		/// Writes this object's state into a "Theme" element; any other type raises
		/// PatternInstanceException. Slots that are default or null end up absent from the element.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Theme")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "Theme"));

			element.Initialize();
			// The serializing marker is set before any attribute is written and reset at the end,
			// after InternalPath has been copied.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extra properties go first and are passed as non-default, so each non-null one is
			// written. A named slot written later under the same key then replaces it.
			foreach (KeyValuePair<string, object> p in m_XProperties)
			{
				SaveAttribute(element, p.Key, p.Value, false);
			}

			// The theme is saved by its reference, not by the resolved object, so saving needs no
			// model lookup.
			SaveAttribute(element, "ThemeReference", m_ThemeReference, m_IsThemeDefault);
			SaveAttribute(element, "SetObjectTheme", m_SetObjectTheme, m_IsSetObjectThemeDefault);
			SaveAttribute(element, "Button", m_Button, m_IsButtonDefault);
			SaveAttribute(element, "Image", m_Image, m_IsImageDefault);
			SaveAttribute(element, "Subtitle", m_Subtitle, m_IsSubtitleDefault);
			SaveAttribute(element, "TextToLink", m_TextToLink, m_IsTextToLinkDefault);
			SaveAttribute(element, "PlainText", m_PlainText, m_IsPlainTextDefault);
			SaveAttribute(element, "Label", m_Label, m_IsLabelDefault);
			SaveAttribute(element, "ViewTable", m_ViewTable, m_IsViewTableDefault);
			SaveAttribute(element, "Grid", m_Grid, m_IsGridDefault);
			SaveAttribute(element, "Table100", m_Table100, m_IsTable100Default);
			SaveAttribute(element, "TableGridContainer", m_TableGridContainer, m_IsTableGridContainerDefault);
			SaveAttribute(element, "Separator", m_Separator, m_IsSeparatorDefault);
			SaveAttribute(element, "ReadOnlyAttribute", m_ReadOnlyAttribute, m_IsReadOnlyAttributeDefault);
			SaveAttribute(element, "ReadOnlyGridAttribute", m_ReadOnlyGridAttribute, m_IsReadOnlyGridAttributeDefault);
			SaveAttribute(element, "ReadOnlyBlobAttribute", m_ReadOnlyBlobAttribute, m_IsReadOnlyBlobAttributeDefault);
			SaveAttribute(element, "ReadOnlyVideoAttribute", m_ReadOnlyVideoAttribute, m_IsReadOnlyVideoAttributeDefault);
			SaveAttribute(element, "ReadOnlyAudioAttribute", m_ReadOnlyAudioAttribute, m_IsReadOnlyAudioAttributeDefault);
			SaveAttribute(element, "ReadOnlyDownloadAttribute", m_ReadOnlyDownloadAttribute, m_IsReadOnlyDownloadAttributeDefault);
			SaveAttribute(element, "ReadOnlyGridBlobAttribute", m_ReadOnlyGridBlobAttribute, m_IsReadOnlyGridBlobAttributeDefault);
			SaveAttribute(element, "OptionalColumn", m_OptionalColumn, m_IsOptionalColumnDefault);
			SaveAttribute(element, "GridAction", m_GridAction, m_IsGridActionDefault);

			// Read only after all writes, so it reflects the element as just written.
			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes one attribute only when it is non-default and non-null. For example, a slot never
		/// touched (flag true) and a slot set through ButtonReference = null (flag false, value
		/// null) both leave the attribute absent.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies through the public setters, so every slot in the clone, theme and SetObjectTheme
		/// included, is marked non-default even if it was default here. A default but non-null slot
		/// will therefore be written by the clone's SaveTo. The clone gets no Parent, no element
		/// name, no extra properties and no InternalPath. Reading this.Theme may resolve the theme
		/// through this instance's Settings.
		/// </summary>
		public SettingsThemeElement Clone()
		{
			SettingsThemeElement clone = new SettingsThemeElement
			{
				Theme = this.Theme,
				SetObjectTheme = this.SetObjectTheme,
				ButtonReference = this.ButtonReference,
				ImageReference = this.ImageReference,
				SubtitleReference = this.SubtitleReference,
				TextToLinkReference = this.TextToLinkReference,
				PlainTextReference = this.PlainTextReference,
				LabelReference = this.LabelReference,
				ViewTableReference = this.ViewTableReference,
				GridReference = this.GridReference,
				Table100Reference = this.Table100Reference,
				TableGridContainerReference = this.TableGridContainerReference,
				SeparatorReference = this.SeparatorReference,
				ReadOnlyAttributeReference = this.ReadOnlyAttributeReference,
				ReadOnlyGridAttributeReference = this.ReadOnlyGridAttributeReference,
				ReadOnlyBlobAttributeReference = this.ReadOnlyBlobAttributeReference,
				ReadOnlyVideoAttributeReference = this.ReadOnlyVideoAttributeReference,
				ReadOnlyAudioAttributeReference = this.ReadOnlyAudioAttributeReference,
				ReadOnlyDownloadAttributeReference = this.ReadOnlyDownloadAttributeReference,
				ReadOnlyGridBlobAttributeReference = this.ReadOnlyGridBlobAttributeReference,
				OptionalColumnReference = this.OptionalColumnReference,
				GridActionReference = this.GridActionReference
			};
			return clone;
		}

		/// <summary>
		/// Explicit interface form that returns the typed clone as the interface.
		/// </summary>
		IWorkWithSettingsElement IWorkWithSettingsElement.Clone() 
		{
			return Clone();
		}

		/// <summary>
		/// This node has no children: an empty path returns the node itself, and any other path
		/// throws. For example, a path of ["Grid"] throws "Child 'Grid' not found in ..." with this
		/// type's name.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string elementName = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
		}

		/// <summary>
		/// Returns the fixed text "Style" whatever the state, so display code shows every theme
		/// element the same way.
		/// </summary>
		public override string ToString()
		{
			return "Style";
		}
	}
}
