// Written from its callers (no part holds it): a level of the Work With instance, whose selection
// (SelectionElement), view (ViewElement) and description attribute (DescriptionAttributeElement)
// name it as their parent; SettingsObjectsElement names the generated objects after its Name.
// In the style of this folder's elements and of 706's LevelElement.
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// One level of the instance: a name, its selection (the list), its view and the attribute
	/// that describes a record of it.
	/// </summary>
	public class LevelElement : IWorkWithInstanceElement
	{
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_Name;
		private bool m_IsNameDefault;
		private DescriptionAttributeElement m_DescriptionAttribute;
		private SelectionElement m_Selection;
		private ViewElement m_View;
		private WorkWithInstance m_Parent;
		private string m_InternalPath;

		public LevelElement()
		{
			Initialize();
		}

		public LevelElement(string name)
		{
			Initialize();
			Name = name;
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Name = "";
			m_IsNameDefault = true;
			// Each child stays absent, and unsaved, until it is assigned.
			m_DescriptionAttribute = null;
			m_Selection = null;
			m_View = null;
		}

		#region Properties

		public WorkWithInstance Instance
		{
			get { return m_Parent; }
		}

		public WorkWithInstance Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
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

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; m_IsNameDefault = false; }
		}

		public DescriptionAttributeElement DescriptionAttribute
		{
			get { return m_DescriptionAttribute; }
			set
			{
				m_DescriptionAttribute = value;
				if (m_DescriptionAttribute != null)
					m_DescriptionAttribute.Parent = this;
			}
		}

		public SelectionElement Selection
		{
			get { return m_Selection; }
			set
			{
				m_Selection = value;
				if (m_Selection != null)
					m_Selection.Parent = this;
			}
		}

		public ViewElement View
		{
			get { return m_View; }
			set
			{
				m_View = value;
				if (m_View != null)
					m_View.Parent = this;
			}
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		#endregion

		#region Serialization

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			this.InternalPath = element.InternalPath;
			if (element.Type != "Level")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Level"));

			Initialize();
			m_ElementName = element.Name;
			m_Name = element.Attributes.GetPropertyValue<string>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");

			foreach (PatternInstanceElement childElement in element.Children)
			{
				// Other child names are ignored.
				switch (childElement.Name)
				{
					case "descriptionAttribute":
						DescriptionAttributeElement descriptionAttribute = new DescriptionAttributeElement();
						descriptionAttribute.LoadFrom(childElement);
						this.DescriptionAttribute = descriptionAttribute;
						break;
					case "selection":
						SelectionElement selection = new SelectionElement();
						selection.LoadFrom(childElement);
						this.Selection = selection;
						break;
					case "view":
						ViewElement view = new ViewElement();
						view.LoadFrom(childElement);
						this.View = view;
						break;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Level")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Level"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			SaveAttribute(element, "name", m_Name, m_IsNameDefault);

			if (m_DescriptionAttribute != null)
				m_DescriptionAttribute.SaveTo(element.Children.AddNewElement("descriptionAttribute"));
			if (m_Selection != null)
				m_Selection.SaveTo(element.Children.AddNewElement("selection"));
			if (m_View != null)
				m_View.SaveTo(element.Children.AddNewElement("view"));

			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		public LevelElement Clone()
		{
			LevelElement cloned = new LevelElement();
			cloned.Name = this.Name;
			if (this.DescriptionAttribute != null)
				cloned.DescriptionAttribute = this.DescriptionAttribute.Clone();
			if (this.Selection != null)
				cloned.Selection = this.Selection.Clone();
			if (this.View != null)
				cloned.View = this.View.Clone();
			return cloned;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string name;
			int index;
			WorkWithInstance.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);
			switch (name)
			{
				case "descriptionAttribute":
					return DescriptionAttribute != null ? DescriptionAttribute.GetElement(path) : null;
				case "selection":
					return Selection != null ? Selection.GetElement(path) : null;
				case "view":
					return View != null ? View.GetElement(path) : null;
			}
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
		}

		#endregion

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "Level ({0})", this.Name);
		}
	}
}
