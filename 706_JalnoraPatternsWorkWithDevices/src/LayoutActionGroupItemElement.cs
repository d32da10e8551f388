/*
 * Models one item of an action group in a device layout. It holds four string attributes
 * (priority, position, horizontal and vertical alignment), each paired with a flag that records
 * whether it still holds its default, and up to seven optional child elements of different kinds.
 * LoadFrom fills the item from a PatternInstanceElement of type "LayoutActionGroupItem" and builds
 * each child from its element name. SaveTo writes the item back, emitting only attributes that are
 * non-default and non-null. The child setters point each child's Parent back at this item so that
 * Instance can walk up the tree. GetElement follows a path of child segments downward, and Clone
 * copies the attributes and calls Clone on each child.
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
	public class LayoutActionGroupItemElement : IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Holds "&lt;Unknown&gt;" until LoadFrom copies the source element's Name. ToString
		/// returns it.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Holds extra properties that only SetPropertyValue adds. LoadFrom never reads them, and
		/// each Initialize replaces the dictionary with an empty one.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private string m_Priority;
		/// <summary>
		/// Each Is...Default flag stays true while its value comes from Initialize or the loaded
		/// attribute reports itself default. Any public setter clears the flag, and SaveAttribute
		/// skips the value while the flag is true.
		/// </summary>
		private bool m_IsPriorityDefault;
		private string m_Position;
		private bool m_IsPositionDefault;
		private string m_HAlign;
		private bool m_IsHAlignDefault;
		private string m_VAlign;
		private bool m_IsVAlignDefault;
		private LayoutActionItemElement m_Action;
		private LayoutActionGroupElement m_ActionGroup;
		private LayoutDataItemElement m_Data;
		private LayoutSearchElement m_Search;
		private LayoutTextblockElement m_Textblock;
		private LayoutImageElement m_Image;
		private LayoutUCWebItemElement m_Ucw;
		/// <summary>
		/// Assigned only through the internal setter, which the containing element's child setters
		/// call. It stays null for an item that was never attached.
		/// </summary>
		private IWorkWithDevicesInstanceElement m_Parent;
		private string m_InternalPath;

		public LayoutActionGroupItemElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets the name, x-properties, attributes and child slots, but leaves Parent and
		/// InternalPath alone. Because LoadFrom calls this, a reload discards any earlier children
		/// and x-properties.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Priority = LayoutActionGroupItemElement.PriorityValue.Normal;
			m_IsPriorityDefault = true;
			m_Position = "Default";
			m_IsPositionDefault = true;
			m_HAlign = LayoutActionGroupItemElement.HAlignValue.Left;
			m_IsHAlignDefault = true;
			m_VAlign = LayoutActionGroupItemElement.VAlignValue.Top;
			m_IsVAlignDefault = true;
			m_Action = null;
			m_ActionGroup = null;
			m_Data = null;
			m_Search = null;
			m_Textblock = null;
			m_Image = null;
			m_Ucw = null;
		}

		#region Instance

		/// <summary>
		/// Resolves through the parent chain, so it needs Parent to be set. On a detached item,
		/// reading Parent.Instance throws NullReferenceException.
		/// </summary>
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

		/// <summary>
		/// The dictionary indexer replaces an existing value for the same name instead of throwing.
		/// </summary>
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

		public static class PriorityValue
		{
			public const string High = "High";
			public const string Normal = "Normal";
			public const string Low = "Low";
		}

		public static class HAlignValue
		{
			public const string Left = "Left";
			public const string Center = "Center";
			public const string Right = "Right";
		}

		public static class VAlignValue
		{
			public const string Top = "Top";
			public const string Bottom = "Bottom";
		}

		/// <summary>
		/// The setter clears the default flag even when the new value equals the default. For
		/// example, assigning "Normal" makes SaveTo write priority="Normal".
		/// </summary>
		public string Priority
		{
			get { return m_Priority; }
			set { m_Priority = value; m_IsPriorityDefault = false; }
		}

		public string Position
		{
			get { return m_Position; }
			set { m_Position = value; m_IsPositionDefault = false; }
		}

		public string HAlign
		{
			get { return m_HAlign; }
			set { m_HAlign = value; m_IsHAlignDefault = false; }
		}

		public string VAlign
		{
			get { return m_VAlign; }
			set { m_VAlign = value; m_IsVAlignDefault = false; }
		}

		#endregion

		#region child elements

		/// <summary>
		/// Each child setter stores the value and, when it is non-null, sets the child's Parent to
		/// this item. Assigning null simply empties the slot.
		/// </summary>
		public LayoutActionItemElement Action
		{
			get { return m_Action; }
			set
			{
				m_Action = value;
				if (m_Action != null)
				{
					m_Action.Parent = this;
				}
			}
		}

		public LayoutActionGroupElement ActionGroup
		{
			get { return m_ActionGroup; }
			set
			{
				m_ActionGroup = value;
				if (m_ActionGroup != null)
				{
					m_ActionGroup.Parent = this;
				}
			}
		}

		public LayoutDataItemElement Data
		{
			get { return m_Data; }
			set
			{
				m_Data = value;
				if (m_Data != null)
				{
					m_Data.Parent = this;
				}
			}
		}

		public LayoutSearchElement Search
		{
			get { return m_Search; }
			set
			{
				m_Search = value;
				if (m_Search != null)
				{
					m_Search.Parent = this;
				}
			}
		}

		public LayoutTextblockElement Textblock
		{
			get { return m_Textblock; }
			set
			{
				m_Textblock = value;
				if (m_Textblock != null)
				{
					m_Textblock.Parent = this;
				}
			}
		}

		public LayoutImageElement Image
		{
			get { return m_Image; }
			set
			{
				m_Image = value;
				if (m_Image != null)
				{
					m_Image.Parent = this;
				}
			}
		}

		public LayoutUCWebItemElement Ucw
		{
			get { return m_Ucw; }
			set
			{
				m_Ucw = value;
				if (m_Ucw != null)
				{
					m_Ucw.Parent = this;
				}
			}
		}

		#endregion

		#region deserialization/serialization

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// The type check runs before Initialize. An element of the wrong type therefore throws
		/// PatternInstanceException without clearing the current attributes or children.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "LayoutActionGroupItem")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutActionGroupItem"));
			}

			Initialize();

			m_ElementName = element.Name;
			m_Priority = element.Attributes.GetPropertyValue<string>("priority");
			m_IsPriorityDefault = element.Attributes.IsPropertyDefault("priority");
			m_Position = element.Attributes.GetPropertyValue<string>("position");
			m_IsPositionDefault = element.Attributes.IsPropertyDefault("position");
			m_HAlign = element.Attributes.GetPropertyValue<string>("hAlign");
			m_IsHAlignDefault = element.Attributes.IsPropertyDefault("hAlign");
			m_VAlign = element.Attributes.GetPropertyValue<string>("vAlign");
			m_IsVAlignDefault = element.Attributes.IsPropertyDefault("vAlign");

			// Children are matched by Name rather than Type, and unknown names are ignored. If two
			// children share a name, the later one replaces the earlier one through the setter.
			foreach (PatternInstanceElement childElement in element.Children)
			{
				string type = childElement.Name;

				switch (type)
				{
					case "action":
						LayoutActionItemElement action = new LayoutActionItemElement();
						action.LoadFrom(childElement);
						Action = action;
						break;

					case "actionGroup":
						LayoutActionGroupElement actionGroup = new LayoutActionGroupElement();
						actionGroup.LoadFrom(childElement);
						ActionGroup = actionGroup;
						break;

					case "data":
						LayoutDataItemElement data = new LayoutDataItemElement();
						data.LoadFrom(childElement);
						Data = data;
						break;

					case "search":
						LayoutSearchElement search = new LayoutSearchElement();
						search.LoadFrom(childElement);
						Search = search;
						break;

					case "textblock":
						LayoutTextblockElement textblock = new LayoutTextblockElement();
						textblock.LoadFrom(childElement);
						Textblock = textblock;
						break;

					case "image":
						LayoutImageElement image = new LayoutImageElement();
						image.LoadFrom(childElement);
						Image = image;
						break;

					case "ucw":
						LayoutUCWebItemElement ucw = new LayoutUCWebItemElement();
						ucw.LoadFrom(childElement);
						Ucw = ucw;
						break;
				}
			}
		}

		/// <summary>
		/// Clears the target with element.Initialize before writing. The
		/// "PatternInstanceElementIsSerializing" attribute is set silently for the duration of the
		/// write and reset at the end.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "LayoutActionGroupItem")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutActionGroupItem"));
			}

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// X-properties are written first and passed as non-default, so every non-null
			// x-property is saved.
			foreach (var kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}

			SaveAttribute(element, "priority", m_Priority, m_IsPriorityDefault);
			SaveAttribute(element, "position", m_Position, m_IsPositionDefault);
			SaveAttribute(element, "hAlign", m_HAlign, m_IsHAlignDefault);
			SaveAttribute(element, "vAlign", m_VAlign, m_IsVAlignDefault);

			// Children are written in a fixed order (action, actionGroup, data, search, textblock,
			// image, ucw) whatever order they were loaded in.
			if (Action != null)
			{
				PatternInstanceElement child = element.Children.AddNewElement("action");
				Action.SaveTo(child);
			}
			if (ActionGroup != null)
			{
				PatternInstanceElement child = element.Children.AddNewElement("actionGroup");
				ActionGroup.SaveTo(child);
			}
			if (Data != null)
			{
				PatternInstanceElement child = element.Children.AddNewElement("data");
				Data.SaveTo(child);
			}
			if (Search != null)
			{
				PatternInstanceElement child = element.Children.AddNewElement("search");
				Search.SaveTo(child);
			}
			if (Textblock != null)
			{
				PatternInstanceElement child = element.Children.AddNewElement("textblock");
				Textblock.SaveTo(child);
			}
			if (Image != null)
			{
				PatternInstanceElement child = element.Children.AddNewElement("image");
				Image.SaveTo(child);
			}
			if (Ucw != null)
			{
				PatternInstanceElement child = element.Children.AddNewElement("ucw");
				Ucw.SaveTo(child);
			}
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only when the value is non-default and non-null. For example, a priority loaded
		/// with its default flag true is left out, so a later load sees the attribute's default
		/// again.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && (attValue != null))
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		/// <summary>
		/// Assigns through the public setters, so all four of the clone's default flags are false
		/// and its SaveTo writes all four attributes. The child setters re-parent the cloned
		/// children to the clone. The element name, x-properties, Parent and InternalPath are not
		/// copied.
		/// </summary>
		public LayoutActionGroupItemElement Clone()
		{
			LayoutActionGroupItemElement clone = new LayoutActionGroupItemElement();
			clone.Priority = this.Priority;
			clone.Position = this.Position;
			clone.HAlign = this.HAlign;
			clone.VAlign = this.VAlign;

			if (Action != null)
			{
				clone.Action = Action.Clone();
			}
			if (ActionGroup != null)
			{
				clone.ActionGroup = ActionGroup.Clone();
			}
			if (Data != null)
			{
				clone.Data = Data.Clone();
			}
			if (Search != null)
			{
				clone.Search = Search.Clone();
			}
			if (Textblock != null)
			{
				clone.Textblock = Textblock.Clone();
			}
			if (Image != null)
			{
				clone.Image = Image.Clone();
			}
			if (Ucw != null)
			{
				clone.Ucw = Ucw.Clone();
			}

			return clone;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Removes the first segment from the caller's list, so the list shrinks as the search
		/// descends. An empty path returns this item. For example, if the first segment parses to
		/// "search", the call goes to Search.GetElement with the remaining segments, or returns
		/// null when Search is empty. Any unrecognized type throws PatternInstanceException.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			object element = this;

			if (path.Count == 0)
			{
				return element;
			}

			string childType;
			int childIndex;
			WorkWithDevicesInstance.ParseChildPath(path[0], out childType, out childIndex);
			path.RemoveAt(0);

			switch (childType)
			{
				case "action":
					if (this.Action != null) element = this.Action.GetElement(path);
					else element = null;
					break;

				case "actionGroup":
					if (this.ActionGroup != null) element = this.ActionGroup.GetElement(path);
					else element = null;
					break;

				case "data":
					if (this.Data != null) element = this.Data.GetElement(path);
					else element = null;
					break;

				case "search":
					if (this.Search != null) element = this.Search.GetElement(path);
					else element = null;
					break;

				case "textblock":
					if (this.Textblock != null) element = this.Textblock.GetElement(path);
					else element = null;
					break;

				case "image":
					if (this.Image != null) element = this.Image.GetElement(path);
					else element = null;
					break;

				case "ucw":
					if (this.Ucw != null) element = this.Ucw.GetElement(path);
					else element = null;
					break;

				default:
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childType, GetType()));
			}

			return element;
		}

		public override string ToString()
		{
			return ElementName;
		}
	}
}
