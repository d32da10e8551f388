/*
 * Models an application-bar layout element: a control name, a show flag and a theme class
 * reference, plus an ordered collection of action group items. Each of the three values is paired
 * with a flag that records whether it still holds its default. LoadFrom rebuilds this state from a
 * PatternInstanceElement of type "LayoutActionBar", and SaveTo writes it back, emitting only
 * values that were explicitly set and are not null. Items added to the collection get this element
 * as their Parent, and Instance is resolved up the parent chain, so Parent must be set before
 * Instance or ApplicationBarsClass is used.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutActionBarElement : IWorkWithDevicesInstanceElement
	{
		public LayoutActionBarElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets every value to its default and marks each one as default. It also replaces the
		/// item collection with a new, empty one and hooks ItemAdded on it, so any items held
		/// before a reset are dropped from this element.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_ControlName = "ApplicationBar";
			m_IsControlNameDefault = true;
			m_ShowApplicationBars = true;
			m_IsShowApplicationBarsDefault = true;
			m_ApplicationBarsClass = null;
			m_IsApplicationBarsClassDefault = true;
			m_Items = new BaseCollection<LayoutActionGroupItemElement>();
			// Without this handler, items added through Items would have no Parent and could not
			// resolve Instance.
			m_Items.ItemAdded += new EventHandler<CollectionItemEventArgs<LayoutActionGroupItemElement>>(Items_ItemAdded);
		}

		#region IWorkWithDevicesInstanceElement members

		private LayoutElement m_Parent;

		public WorkWithDevicesInstance Instance
		{
			// Asks the parent for its instance, so this throws when Parent has not been set.
			get { return ((IWorkWithDevicesInstanceElement)Parent).Instance; }
		}

		public LayoutElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return this.Parent; }
		}

		#endregion

		protected string m_ElementName;

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		protected IDictionary<string, object> m_XProperties;

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		/// <summary>
		/// Each Is...Default flag records whether its value was explicitly set, and SaveTo skips
		/// values still flagged as default. Every setter below clears the flag, even when the value
		/// assigned equals the default.
		/// </summary>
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

		private bool m_ShowApplicationBars;
		private bool m_IsShowApplicationBarsDefault;



		public bool ShowApplicationBars
		{
			get { return m_ShowApplicationBars; }
			set
			{
				m_ShowApplicationBars = value;
				m_IsShowApplicationBarsDefault = false;
			}
		}

		private PatternThemeClassReference m_ApplicationBarsClass;
		private bool m_IsApplicationBarsClassDefault;

		public PatternThemeClassReference ApplicationBarsClassReference
		{
			get { return m_ApplicationBarsClass; }
			set
			{
				m_ApplicationBarsClass = value;
				m_IsApplicationBarsClassDefault = false;
			}
		}

		/// <summary>
		/// Text form of the class reference, converted using the owning instance's model; returns
		/// an empty string when no reference is held.
		/// </summary>
		public string ApplicationBarsClass
		{
			get
			{
				if (m_ApplicationBarsClass != null)
					return m_ApplicationBarsClass.ToString(this.Instance.Model);
				return string.Empty;
			}
			set
			{
				// A null assignment is ignored and leaves both the reference and its default flag
				// unchanged; assigning ApplicationBarsClassReference to null is what clears the
				// reference.
				if (value != null)
				{
					this.m_ApplicationBarsClass = new PatternThemeClassReference(this.Instance.Model, value);
					this.m_IsApplicationBarsClassDefault = false;
				}
			}
		}



		private BaseCollection<LayoutActionGroupItemElement> m_Items;

		public IBaseCollection<LayoutActionGroupItemElement> Items
		{
			get { return this.m_Items; }
		}

		/// <summary>
		/// Adding the new item fires ItemAdded, which sets its Parent before it is returned to the
		/// caller to fill in.
		/// </summary>
		public LayoutActionGroupItemElement AddLayoutActionGroupItem()
		{
			LayoutActionGroupItemElement obj = new LayoutActionGroupItemElement();
			this.m_Items.Add(obj);
			return obj;
		}

		private void Items_ItemAdded(object sender, CollectionItemEventArgs<LayoutActionGroupItemElement> e)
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
		/// Initialize runs only after the type check, so a wrong element type leaves the current
		/// attributes and items in place. Values and their default flags are read from the
		/// element's attributes. Each child named "item" is loaded before it is added, so its
		/// Parent is set only after its own LoadFrom returns.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutActionBar")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutActionBar"));

			Initialize();
			m_ElementName = element.Name;

			m_ControlName = element.Attributes.GetPropertyValue<string>("controlName");
			m_IsControlNameDefault = element.Attributes.IsPropertyDefault("controlName");

			m_ShowApplicationBars = element.Attributes.GetPropertyValue<bool>("showApplicationBars");
			m_IsShowApplicationBarsDefault = element.Attributes.IsPropertyDefault("showApplicationBars");

			m_ApplicationBarsClass = element.Attributes.GetPropertyValue<PatternThemeClassReference>("applicationBarsClass");
			m_IsApplicationBarsClassDefault = element.Attributes.IsPropertyDefault("applicationBarsClass");




			foreach (PatternInstanceElement child in element.Children)
			{
				if (child.Name == "item")
				{
					LayoutActionGroupItemElement item = new LayoutActionGroupItemElement();
					item.LoadFrom(child);
					this.Items.Add(item);
				}

			}
		}

		/// <summary>
		/// Clears element, then writes the extension properties, then the three named attributes,
		/// then one "item" child per entry in collection order, all while the serializing marker is
		/// set; the marker is reset last. Example: on a new element where only ShowApplicationBars
		/// = false was assigned, just showApplicationBars=false is written, because ControlName and
		/// the class reference still hold their defaults.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutActionBar")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutActionBar"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}

			SaveAttribute(element, "controlName", m_ControlName, m_IsControlNameDefault);

			SaveAttribute(element, "showApplicationBars", m_ShowApplicationBars, m_IsShowApplicationBarsDefault);

			SaveAttribute(element, "applicationBarsClass", m_ApplicationBarsClass, m_IsApplicationBarsClassDefault);




			if (this.m_Items != null)
			{
				foreach (LayoutActionGroupItemElement item in Items)
				{
					PatternInstanceElement childElement =
							element.Children.AddNewElement("item");
					item.SaveTo(childElement);
				}
			}
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only values that are explicitly set and not null, so a null class reference is
		/// never written even when its flag says it was set.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null) element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Copies the settings through the public setters, so every copied value counts as
		/// explicitly set and will be saved. Items are cloned one by one, and adding them makes the
		/// clone their Parent. The clone's own Parent, name and extension properties start fresh.
		/// </summary>
		public LayoutActionBarElement Clone()
		{
			var result = new LayoutActionBarElement();
			result.ControlName = this.ControlName;
			result.ShowApplicationBars = this.ShowApplicationBars;
			result.ApplicationBarsClassReference = this.ApplicationBarsClassReference;

			foreach (LayoutActionGroupItemElement item in this.Items)
				result.Items.Add(item.Clone());

			return result;
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Removes the first segment from path in place, so the caller's list gets shorter; an
		/// empty path means this element itself. Only "item" children exist: an index outside
		/// 0..Count-1 yields null (with two items, index 2 returns null), and any other name
		/// throws.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0) return this;

			string elementName;
			int elementIndex;
			WorkWithDevicesInstance.ParseChildPath(path[0], out elementName, out elementIndex);
			path.RemoveAt(0);

			if (elementName == "item")
			{
				if (this.Items != null && elementIndex >= 0 && elementIndex < this.Items.Count)
					return this.Items[elementIndex].GetElement(path);
				return null;
			}

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
		}

		public override string ToString()
		{
			return "Application Bar";
		}
	}
}
