/*
 * Models a search element in a device layout: a control name, an invite message, a visibility flag
 * and an invisible mode, each paired with a default flag. LoadFrom reads these from a
 * PatternInstanceElement of type "LayoutSearch". SaveTo writes back every x-property plus only the
 * non-default, non-null attributes, between setting and resetting the serializing attribute. The
 * element has no children, so GetElement resolves only an empty path, and Instance comes through
 * the Parent that the containing element assigns.
 */
using System;
using System.Collections.Generic;

using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutSearchElement : IWorkWithDevicesInstanceElement
	{
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_ControlName;
		private bool m_IsControlNameDefault;
		private string m_InviteMessage;
		private bool m_IsInviteMessageDefault;
		/// <summary>
		/// Because m_Visible is a bool, SaveAttribute receives it boxed and never null. It is
		/// skipped only while m_IsVisibleDefault is true.
		/// </summary>
		private bool m_Visible;
		private bool m_IsVisibleDefault;
		private string m_InvisibleMode;
		private bool m_IsInvisibleModeDefault;
		private IWorkWithDevicesInstanceElement m_Parent;
		private string m_InternalPath;

		public LayoutSearchElement()
		{
			Initialize();
		}

		/// <summary>
		/// The defaults are empty strings for the control name and invite message, visible true,
		/// and "Keep Space" for the invisible mode. LoadFrom calls this method, which also empties
		/// the x-properties.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_InviteMessage = "";
			m_IsInviteMessageDefault = true;
			m_Visible = true;
			m_IsVisibleDefault = true;
			m_InvisibleMode = LayoutSearchElement.InvisibleModeValue.KeepSpace;
			m_IsInvisibleModeDefault = true;
		}

		#region Instance

		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		#endregion

		#region children and parent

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

		#region x-properties

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		#endregion

		#region attributes

		/// <summary>
		/// Lists the two text values used for invisibleMode. The field is a plain string, so the
		/// setter accepts any text.
		/// </summary>
		public static class InvisibleModeValue
		{
			public const string KeepSpace = "Keep Space";
			public const string CollapseSpace = "Collapse Space";
		}

		public string ControlName
		{
			get { return m_ControlName; }
			set { m_ControlName = value; m_IsControlNameDefault = false; }
		}

		public string InviteMessage
		{
			get { return m_InviteMessage; }
			set { m_InviteMessage = value; m_IsInviteMessageDefault = false; }
		}

		public bool Visible
		{
			get { return m_Visible; }
			set { m_Visible = value; m_IsVisibleDefault = false; }
		}

		public string InvisibleMode
		{
			get { return m_InvisibleMode; }
			set { m_InvisibleMode = value; m_IsInvisibleModeDefault = false; }
		}

		#endregion

		#region deserialization/serialization

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// There are no children to read, so only the four attributes are copied. Each default flag
		/// comes from IsPropertyDefault, which means a value loaded as default is left out again on
		/// save.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "LayoutSearch")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutSearch"));
			}

			Initialize();

			m_ElementName = element.Name;
			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");
			m_InviteMessage = element.Attributes.GetPropertyValue<string>("inviteMessage");
			m_IsInviteMessageDefault = element.Attributes.IsPropertyDefault("inviteMessage");
			// Read as a bool, unlike the three string attributes.
			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");
			m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
			m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "LayoutSearch")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutSearch"));
			}

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (var kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}

			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);
			SaveAttribute(element, "inviteMessage", m_InviteMessage, m_IsInviteMessageDefault);
			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);
			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		/// <summary>
		/// Every setter marks its value non-default, so a clone saves all four attributes. For
		/// example, an empty control name is written as "" because SaveAttribute tests only for
		/// null.
		/// </summary>
		public LayoutSearchElement Clone()
		{
			LayoutSearchElement clone = new LayoutSearchElement();
			clone.ControlName = this.ControlName;
			clone.InviteMessage = this.InviteMessage;
			clone.Visible = this.Visible;
			clone.InvisibleMode = this.InvisibleMode;

			return clone;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// This is a leaf element. An empty path returns this element, and any remaining segment
		/// throws PatternInstanceException naming the raw segment, without removing it from the
		/// list.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			object element = this;

			if (path.Count == 0)
			{
				return element;
			}

			string childType = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childType, GetType()));
		}

		/// <summary>
		/// Returns the fixed text "Search" rather than the loaded element name.
		/// </summary>
		public override string ToString()
		{
			return "Search";
		}
	}
}
