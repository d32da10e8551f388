/*
 * Models a text block control in a work-with-devices layout: control name, caption, auto-grow,
 * theme class, visibility, invisible mode, enabled state, format and control type. Each value has
 * a paired default flag. Setters clear the flag, LoadFrom copies it from a "LayoutTextblock"
 * PatternInstanceElement, and SaveTo checks it so that only values that are non-default and
 * non-null become attributes. The element has no children, so GetElement resolves only the empty
 * path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.WorkWithDevices.Parts;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutTextblockElement
		: IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// String values for Format; Initialize sets Text as the default.
		/// </summary>
		public static class FormatValue
		{
			public const string Text = "Text";
			public const string HTML = "HTML";
		}

		/// <summary>
		/// String values for InvisibleMode; Initialize sets KeepSpace as the default.
		/// </summary>
		public static class InvisibleModeValue
		{
			public const string KeepSpace = "Keep Space";
			public const string CollapseSpace = "Collapse Space";
		}

		protected string m_ElementName;
		/// <summary>
		/// Extension properties set by SetPropertyValue; SaveTo writes every non-null entry before
		/// the named attributes.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		/// <summary>
		/// Custom property text filled by OnLoadedFrom; null until LoadFrom runs.
		/// </summary>
		public string ST_CustomProperties
		{
			get;
			private set;
		}

		private string m_ControlName;
		private bool m_IsControlNameDefault;
		private string m_Caption;
		private bool m_IsCaptionDefault;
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
		private string m_Format;
		private bool m_IsFormatDefault;
		private StringValue m_ControlType;
		private bool m_IsControlTypeDefault;
		public LayoutTextblockElement()
		{
			Initialize();
		}

		/// <summary>
		/// Restores every field to its default and marks every value as default. Visible and
		/// Enabled start true, AutoGrow starts false, Class and ControlType start null, and the
		/// strings start empty or at the KeepSpace and Text constants. LoadFrom calls it before
		/// reading attributes.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_Caption = "";
			m_IsCaptionDefault = true;
			m_AutoGrow = false;
			m_IsAutoGrowDefault = true;
			m_Class = null;
			m_IsClassDefault = true;
			m_Visible = true;
			m_IsVisibleDefault = true;
			m_InvisibleMode = InvisibleModeValue.KeepSpace;
			m_IsInvisibleModeDefault = true;
			m_Enabled = true;
			m_IsEnabledDefault = true;
			m_Format = FormatValue.Text;
			m_IsFormatDefault = true;
			m_ControlType = null;
			m_IsControlTypeDefault = true;
		}

		/// <summary>
		/// Reached through the Parent chain, so Parent must be set first.
		/// </summary>
		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		private IWorkWithDevicesInstanceElement m_Parent;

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


		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}


		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public string ControlName
		{
			get { return m_ControlName; }

			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}

		public string Caption
		{
			get { return m_Caption; }

			set
			{
				m_Caption = value;
				m_IsCaptionDefault = false;
			}
		}

		public bool AutoGrow
		{
			get { return m_AutoGrow; }

			set
			{
				m_AutoGrow = value;
				m_IsAutoGrowDefault = false;
			}
		}

		[TypeConverter(typeof(PatternThemeClassReferenceConverter))]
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
		/// Text form of ClassReference, resolved against Instance.Model, so it needs a parent when
		/// a class is set or assigned. The getter returns an empty string when no class is set.
		/// Assigning null is ignored and leaves the class and its flag unchanged.
		/// </summary>
		public string Class
		{
			get { return m_Class != null ? m_Class.ToString(Instance.Model) : string.Empty; }
			set
			{
				if (value != null)
				{
					m_Class = new PatternThemeClassReference(Instance.Model, value);
					m_IsClassDefault = false;
				}
			}
		}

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
		/// Any string is accepted; the setter does not check it against InvisibleModeValue.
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
		/// Any string is accepted; the setter does not check it against FormatValue.
		/// </summary>
		public string Format
		{
			get { return m_Format; }

			set
			{
				m_Format = value;
				m_IsFormatDefault = false;
			}
		}
		
		/// <summary>
		/// Null by default. SaveTo skips it while it is null, even after a setter has cleared the
		/// default flag.
		/// </summary>
		public StringValue ControlType
		{
			get { return m_ControlType; }

			set
			{
				m_ControlType = value;
				m_IsControlTypeDefault = false;
			}
		}

		private string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// After the type check, Initialize resets state, and then each of the nine attributes and
		/// its default flag are read from the element. The names differ in case, for example
		/// "AutoGrow" and "ControlType" against "caption" and "visible", and must match SaveTo.
		/// Custom properties are read last.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "LayoutTextblock")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutTextblock"));

			Initialize();
			m_ElementName = element.Name;
			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			m_Caption = element.Attributes.GetPropertyValue<string>("caption");
			m_IsCaptionDefault = element.Attributes.IsPropertyDefault("caption");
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
			m_Format = element.Attributes.GetPropertyValue<string>("format");
			m_IsFormatDefault = element.Attributes.IsPropertyDefault("format");
			m_ControlType = element.Attributes.GetPropertyValue<StringValue>("ControlType");
			m_IsControlTypeDefault = element.Attributes.IsPropertyDefault("ControlType");

			OnLoadedFrom(element);
		}

		private void OnLoadedFrom(PatternInstanceElement element)
		{
			ST_CustomProperties = LayoutDataItemElement.ReadCustomProperties(element);
		}



		/// <summary>
		/// Clears the element and sets the serializing mark. It then writes the extension
		/// properties and the nine named attributes, records InternalPath and resets the mark. A
		/// value left at its default, such as Visible true after Initialize, produces no attribute.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "LayoutTextblock")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutTextblock"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (KeyValuePair<string, object> pair in m_XProperties)
			{
				SaveAttribute(element, pair.Key, pair.Value, false);
			}

			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute(element, "caption", m_Caption, m_IsCaptionDefault);
			SaveAttribute(element, "AutoGrow", m_AutoGrow, m_IsAutoGrowDefault);
			SaveAttribute(element, "class", m_Class, m_IsClassDefault);
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
			SaveAttribute(element, "enabled", m_Enabled, m_IsEnabledDefault);
			SaveAttribute(element, "format", m_Format, m_IsFormatDefault);
			SaveAttribute(element, "ControlType", m_ControlType, m_IsControlTypeDefault);
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Skips values that are marked default or null. Bool values arrive boxed and are never
		/// null, so for them only the flag decides.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Copies the nine values through the setters, so each one is flagged non-default in the
		/// copy and SaveTo writes every one that is non-null. Parent, element name, extension
		/// properties and custom properties are not carried over.
		/// </summary>
		public LayoutTextblockElement Clone()
		{
			return new LayoutTextblockElement()
				       {
					       ControlName = ControlName,
					       Caption = Caption,
					       AutoGrow = AutoGrow,
					       ClassReference = ClassReference,
					       Visible = Visible,
					       InvisibleMode = InvisibleMode,
					       Enabled = Enabled,
					       Format = Format,
					       ControlType = ControlType
				       };
		}


		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}


		/// <summary>
		/// There are no child paths. An empty path returns this element, and any other path throws,
		/// naming its first segment; the list is left unchanged.
		/// </summary>
		[SuppressMessage("Gx.Analyzers", "MA0057", Justification = "The path parameter will be modified by child calls.")]
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0) return this;
			string pName = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", pName, GetType()));
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
		}

	}
}
