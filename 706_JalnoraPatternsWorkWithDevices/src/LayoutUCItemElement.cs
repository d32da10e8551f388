/*
 * Models a user-control item layout element: a control name, an integer control type, a visibility
 * flag and an invisible mode, plus a collection of tables. Each value is paired with a flag that
 * records whether it still holds its default. LoadFrom rebuilds the state from a
 * PatternInstanceElement of type "LayoutUCItem", reading each value with its default flag and
 * loading the "table" children. SaveTo writes back only values that were explicitly set and are
 * not null, plus one "table" child per table. Tables added to the collection receive this element
 * as Parent, and Instance is resolved through the parent chain.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutUCItemElement : IWorkWithDevicesInstanceElement
	{
		public LayoutUCItemElement()
		{
			Initialize();
		}

		/// <summary>
		/// Defaults are an empty control name, type 0, visible, and invisible mode "Keep Space",
		/// all marked as default. A new table collection with its ItemAdded handler replaces the
		/// old one, so previously held tables are dropped.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_ControlName = "";
			m_IsControlNameDefault = true;
			m_ControlType = 0;
			m_IsControlTypeDefault = true;
			m_Visible = true;
			m_IsVisibleDefault = true;
			m_InvisibleMode = InvisibleModeValue.KeepSpace;
			m_IsInvisibleModeDefault = true;
			m_Tables = new BaseCollection<LayoutTableElement>();
			m_Tables.ItemAdded += new EventHandler<CollectionItemEventArgs<LayoutTableElement>>(Tables_ItemAdded);
		}

		#region IWorkWithDevicesInstanceElement members

		private IWorkWithDevicesInstanceElement m_Parent;

		public WorkWithDevicesInstance Instance
		{
			get { return Parent.Instance; }
		}

		public IWorkWithDevicesInstanceElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return this.Parent; }
		}

		#endregion

		/// <summary>
		/// Text values used for InvisibleMode; the property itself accepts any string.
		/// </summary>
		public static class InvisibleModeValue
		{
			public const string KeepSpace = "Keep Space";
			public const string CollapseSpace = "Collapse Space";
		}
		protected string m_ElementName;

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Extension values set by callers; SaveTo writes every entry before the named attributes.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		private string m_ControlName;
		private bool m_IsControlNameDefault;



		public string ControlName
		{
			get { return m_ControlName; }
			set
			{
				m_ControlName = value;
				m_IsControlNameDefault = false;
			}
		}

		private int m_ControlType;
		private bool m_IsControlTypeDefault;



		public int ControlType
		{
			get { return m_ControlType; }
			set
			{
				m_ControlType = value;
				m_IsControlTypeDefault = false;
			}
		}

		private bool m_Visible;
		private bool m_IsVisibleDefault;



		/// <summary>
		/// A bool is never null, so SaveTo writes this value whenever it was set explicitly, even
		/// when it is true.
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

		private string m_InvisibleMode;
		private bool m_IsInvisibleModeDefault;

		public string InvisibleMode
		{
			get { return m_InvisibleMode; }
			set
			{
				m_InvisibleMode = value;
				m_IsInvisibleModeDefault = false;
			}
		}




		private BaseCollection<LayoutTableElement> m_Tables;

		public IBaseCollection<LayoutTableElement> Tables
		{
			get { return this.m_Tables; }
		}

		/// <summary>
		/// Adding the table fires ItemAdded, which sets its Parent to this element before the table
		/// is returned.
		/// </summary>
		public LayoutTableElement AddLayoutTable()
		{
			LayoutTableElement obj = new LayoutTableElement();
			this.m_Tables.Add(obj);
			return obj;
		}

		public LayoutTableElement AddLayoutTable(string id)
		{
			LayoutTableElement obj = new LayoutTableElement(id);
			this.m_Tables.Add(obj);
			return obj;
		}

		/// <summary>
		/// Matches tables whose Id equals id by string equality, using the collection's Find.
		/// </summary>
		public LayoutTableElement FindLayoutTable(string id)
		{
			return this.Tables.Find(delegate(LayoutTableElement layoutTableElement)
									{
										return layoutTableElement.Id == id;
									});
		}

		private void Tables_ItemAdded(object sender, CollectionItemEventArgs<LayoutTableElement> e)
		{
			e.Data.Parent = this;
		}

		private string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Initialize runs after the type check, so a wrong type leaves the current values and
		/// tables untouched. Each value comes with its default flag from the element's attributes.
		/// Tables are loaded before they are added, so their Parent is set only after their own
		/// LoadFrom.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutUCItem")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutUCItem"));

			Initialize();
			m_ElementName = element.Name;

			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");

			m_ControlType = element.Attributes.GetPropertyValue<int>("controlType");
			m_IsControlTypeDefault = element.Attributes.IsPropertyDefault("controlType");

			m_Visible = element.Attributes.GetPropertyValue<bool>("visible");
			m_IsVisibleDefault = element.Attributes.IsPropertyDefault("visible");

			m_InvisibleMode = element.Attributes.GetPropertyValue<string>("invisibleMode");
			m_IsInvisibleModeDefault = element.Attributes.IsPropertyDefault("invisibleMode");




			foreach (PatternInstanceElement child in element.Children)
			{
				if (child.Name == "table")
				{
					LayoutTableElement table = new LayoutTableElement();
					table.LoadFrom(child);
					this.Tables.Add(table);
				}

			}
		}

		/// <summary>
		/// Writes the extension properties, then the four named values, then the "table" children,
		/// all under the serializing marker. Example: on a new element where only Visible = false
		/// was assigned, only visible=false is written, because controlName, controlType and
		/// invisibleMode are still default.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutUCItem")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutUCItem"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}

			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);

			SaveAttribute(element, "controlType", m_ControlType, m_IsControlTypeDefault);

			SaveAttribute(element, "visible", m_Visible, m_IsVisibleDefault);

			SaveAttribute(element, "invisibleMode", m_InvisibleMode, m_IsInvisibleModeDefault);




			if (this.m_Tables != null)
			{
				foreach (LayoutTableElement table in Tables)
				{
					PatternInstanceElement childElement =
							element.Children.AddNewElement("table");
					table.SaveTo(childElement);
				}
			}
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null) element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Copies through the setters, so all four values count as explicitly set; a clone of a
		/// fresh element therefore saves controlName "" and controlType 0 as well. Tables are
		/// deep-cloned, and adding them makes the clone their Parent.
		/// </summary>
		public LayoutUCItemElement Clone()
		{
			var result = new LayoutUCItemElement();
			result.ControlName = this.ControlName;
			result.ControlType = this.ControlType;
			result.Visible = this.Visible;
			result.InvisibleMode = this.InvisibleMode;

			foreach (LayoutTableElement table in this.Tables)
				result.Tables.Add(table.Clone());

			return result;
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Removes the first segment from path in place; an empty path means this element. With two
		/// tables, index 1 forwards the remaining path to the second table, index 2 or a negative
		/// index returns null, and any name other than "table" throws.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0) return this;

			string elementName;
			int elementIndex;
			WorkWithDevicesInstance.ParseChildPath(path[0], out elementName, out elementIndex);
			path.RemoveAt(0);

			if (elementName == "table")
			{
				if (this.Tables != null && elementIndex >= 0 && elementIndex < this.Tables.Count)
					return this.Tables[elementIndex].GetElement(path);
				return null;
			}

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
		}

		/// <summary>
		/// Returns ControlName formatted as a string; a null name gives an empty string.
		/// </summary>
		public override string ToString()
		{
			return String.Format(CultureInfo.CurrentCulture, "{0}", ControlName);
		}
	}
}
