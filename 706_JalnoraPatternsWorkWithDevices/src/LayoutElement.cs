/*
 * Models one layout of a Work With Devices pattern instance: its mode, orientation, platform and
 * id, a table, an optional action bar and a list of action groups. Each scalar property carries a
 * flag that tells whether it still holds its default, and saving writes a property only when that
 * flag is cleared. LoadFrom rebuilds the object from a "Layout" pattern element and its children,
 * SaveTo writes it back, and Clone copies the tree. GetElement resolves a list of path segments to
 * a nested child object. Children point back to this object through Parent, which must be set
 * before Instance or ST_ThemeBaseCssLibrary are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutElement : ILayoutElement, IWorkWithDevicesInstanceElement
	{

		/// <summary>
		/// The first value of each constant class matches the default that Initialize gives
		/// Orientation and Type.
		/// </summary>
		public static class OrientationValue
		{
			public const string AnyOrientation = "Any Orientation";
			public const string Landscape = "Landscape";
			public const string Portrait = "Portrait";
		}

		public static class TypeValue
		{
			public const string AnyMode = "Any Mode";
			public const string View = "View";
			public const string Edit = "Edit";
		}

		/// <summary>
		/// Holds the element name read by LoadFrom; it stays "&lt;Unknown&gt;" until LoadFrom runs.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Holds extra name/value pairs set through SetPropertyValue; SaveTo writes every entry
		/// before the named properties.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#region Properties
		private string m_Id;
		private bool m_IsIdDefault;
		private string m_Type;
		private bool m_IsTypeDefault;
		private string m_Orientation;
		private bool m_IsOrientationDefault;
		private string m_Platform;
		private bool m_IsPlatformDefault;
		#endregion

		#region SubElements
		private LayoutTableElement m_Table;
		private LayoutActionBarElement m_ActionBar;
		private LayoutActionGroupsElement m_ActionGroups;
  
		#endregion

		#region ILayoutElement members
		/// <summary>
		/// The interface Id reports the mode (Type), such as "Edit", not the value held in m_Id.
		/// </summary>
		string ILayoutElement.Id { get { return Type; } }

		IEnumerable<ILayoutElement> ILayoutElement.Items
		{
			get
			{
				// Only the table is exposed as a child item; the action bar and the action groups
				// are not.
				if (Table != null)
					yield return Table;
			}
		}
		#endregion

		#region Constructors
		public LayoutElement()
		{
			Initialize();
		}

		/// <summary>
		/// Id is assigned after Initialize, so its default flag ends up false and SaveTo writes it.
		/// </summary>
		public LayoutElement(string id)
		{
			Initialize();
			Id = id;
		}
		#endregion

		/// <summary>
		/// Resets every field to its default and replaces the sub-elements. After this the layout
		/// has an empty table and no action groups, and ActionBar is null. LoadFrom calls it to
		/// discard any previous content.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Id = "";
			m_IsIdDefault = true;
			m_Type = "Any Mode";
			m_IsTypeDefault = true;
			m_Orientation = "Any Orientation";
			m_IsOrientationDefault = true;
			m_Platform = null;
			m_IsPlatformDefault = true;
			m_Table = new LayoutTableElement();
			m_Table.Parent = this;
			m_ActionBar = null;
			m_ActionGroups = new LayoutActionGroupsElement();
			m_ActionGroups.Parent = this;
			m_ActionGroups.ElementName = "actionGroups";
		}

		/// <summary>
		/// Delegates to the parent, so it needs Parent to be set first.
		/// </summary>
		public WorkWithDevicesInstance Instance { get { return Parent.Instance; } }

		private IWorkWithDevicesInstanceElement m_Parent;
		public IWorkWithDevicesInstanceElement Parent { 
			get { 
				return m_Parent; 
			} 
			internal set {
				m_Parent = value; 
			}
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent { 
			get { 
				return Parent; 
			} 
		}

		internal string ElementName { get { return m_ElementName; } }

		#region General properties

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}		

		public string Id
		{
			get { return m_Id; }
			// Any assignment clears the default flag, even one that stores the default value
			// again, so SaveTo will then write the attribute.
			set
			{
				m_Id = value;
				m_IsIdDefault = false;
			}			
		}


		public string Type
		{
			get { return m_Type; }
			set
			{
				m_Type = value;
				m_IsTypeDefault = false;
			}			
		}

		public string Orientation
		{
			get { return m_Orientation; }
			set
			{
				m_Orientation = value;
				m_IsOrientationDefault = false;
			}			
		}

		public string Platform
		{
			get { return m_Platform; }
			set
			{
				m_Platform = value;
				m_IsPlatformDefault = false;
			}			
		}

		/// <summary>
		/// Maps the parent panel's library id to a theme name: "idBootstrap" becomes "bootstrapv3",
		/// "idNone" becomes "none", and any other value passes through unchanged. It returns an
		/// empty string when the parent is not a PanelElement.
		/// </summary>
		public string ST_ThemeBaseCssLibrary
		{
			get
			{
				PanelElement panel = this.Parent as PanelElement;
				if (panel != null)
				{
					if (panel.ThemeBaseCssLibrary == "idBootstrap")
						return "bootstrapv3";
					else if (panel.ThemeBaseCssLibrary == "idNone")
						return "none";
					else
						return panel.ThemeBaseCssLibrary;
				}
				return "";
			}
		}

		#endregion

		#region Subelements
		public LayoutTableElement Table
		{
			get { return m_Table; }
			set
			{
				// Rejecting null keeps Table always set, which Clone and SaveTo rely on.
				if (value == null)
					throw new ArgumentNullException("value");
				m_Table = value;
				m_Table.Parent = this;
			}
		}

		public LayoutActionBarElement ActionBar
		{
			get { return m_ActionBar; }
			// Null is allowed here and means the layout has no action bar.
			set
			{
				m_ActionBar = value;
				if (m_ActionBar != null)
					m_ActionBar.Parent = this;
			}
		}

		public LayoutActionGroupsElement ActionGroups
		{
			get { return m_ActionGroups; }
		}

		#region Helper methods
		public LayoutActionGroupElement AddLayoutActionGroup()
		{
			LayoutActionGroupElement actionGroup = new LayoutActionGroupElement();
			m_ActionGroups.Add(actionGroup);
			return actionGroup;
		}

		#endregion

		#endregion

		#region Serialization

		private string m_InternalPath;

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

			if (element.Type != "Layout")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Layout"));

			// Runs after the type check, so an element of the wrong type leaves the current
			// content untouched.
			Initialize();

			m_ElementName = element.Name;

			// Properties
			m_Id = element.Attributes.GetPropertyValue<string>("id");
			m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
			m_Type = element.Attributes.GetPropertyValue<string>("Type");
			m_IsTypeDefault = element.Attributes.IsPropertyDefault("Type");
			m_Orientation = element.Attributes.GetPropertyValue<string>("Orientation");
			m_IsOrientationDefault = element.Attributes.IsPropertyDefault("Orientation");
			m_Platform = element.Attributes.GetPropertyValue<string>("Platform");
			m_IsPlatformDefault = element.Attributes.IsPropertyDefault("Platform");

			//SubElements
			foreach (PatternInstanceElement current in element.Children)
			{
				string name = current.Name;
				switch (name)
				{
					// Without a "table" child, the empty table created by Initialize remains. A
					// duplicate child name replaces the earlier table or bar, but action groups
					// accumulate.
					case "table":
						LayoutTableElement table = new LayoutTableElement();
						table.LoadFrom(current);
						Table = table;
						break;
					case "actionBar":
						LayoutActionBarElement actionBar = new LayoutActionBarElement();
						actionBar.LoadFrom(current);
						ActionBar = actionBar;
						break;
					case "actionGroups":
						foreach (PatternInstanceElement currentActionGroup in current.Children)
						{
							LayoutActionGroupElement actionGroup = new LayoutActionGroupElement();
							actionGroup.LoadFrom(currentActionGroup);
							ActionGroups.Add(actionGroup);
						}
						break;

				}
			}

		}
		
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Layout")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Layout"));

			// The element is cleared first, and the serializing flag stays set until the final
			// line resets it. The flag is written with the silent setter.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (var pair in m_XProperties)
			{
				// Extra properties are written before the named ones, so an extra entry named
				// "id", "Type", "Orientation" or "Platform" is overwritten whenever that named
				// property is not default.
				this.SaveAttribute(element, pair.Key, pair.Value, false);
			}
			
			// Properties
			this.SaveAttribute(element, "id", m_Id, m_IsIdDefault);
			this.SaveAttribute(element, "Type", m_Type, m_IsTypeDefault);
			this.SaveAttribute(element, "Orientation", m_Orientation, m_IsOrientationDefault);
			this.SaveAttribute(element, "Platform", m_Platform, m_IsPlatformDefault);
			
			// SubElements.
			if (m_Table != null)
			{
				// The table is written into the child returned by the "table" indexer, while
				// actionBar and actionGroups are added as new child elements.
				PatternInstanceElement subElementTable = element.Children["table"];
				m_Table.SaveTo(subElementTable);
			}
			if (m_ActionBar != null)
			{
				PatternInstanceElement subElementActionBar = element.Children.AddNewElement("actionBar");
				m_ActionBar.SaveTo(subElementActionBar);
			}
			if (m_ActionGroups != null)
			{
				// The "actionGroups" container is created only when there is at least one group.
				// With zero groups the loop below does not run, so the indexer on the next lines
				// is never reached.
				if (m_ActionGroups.Count > 0)
				{
					element.Children.AddNewElement("actionGroups");
				}
				foreach (var actionGroup in ActionGroups)
				{
					PatternInstanceElement subElementActionGroup = element.Children["actionGroups"].Children.AddNewElement("actionGroup");
					actionGroup.SaveTo(subElementActionGroup);
				}
			}

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
				
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// A value is omitted when it is still default or null. Platform, for example, defaults
			// to null and is skipped until it is set.
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}
		#endregion

		#region Clone
		/// <summary>
		/// Copies go through the public setters, so every default flag on the copy becomes false. A
		/// cloned Type of "Any Mode" is therefore written by SaveTo. Extra properties and
		/// ElementName are not copied.
		/// </summary>
		public LayoutElement Clone()
		{
			LayoutElement other = new LayoutElement();

			other.Id = this.Id;
			other.Type = this.Type;
			other.Orientation = this.Orientation;
			other.Platform = this.Platform;

			other.Table = this.Table.Clone();
			if (this.ActionBar != null)
			{
				other.ActionBar = this.ActionBar.Clone();
			}
			foreach (var actionGroup in this.ActionGroups)
			{
				other.ActionGroups.Add(actionGroup.Clone());
			}

			return other;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion

		/// <summary>
		/// Consumes the path list in place: each level removes its first segment and passes the
		/// rest down, so callers must not reuse the list. An empty path returns this layout.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int childIndex;
			WorkWithDevicesInstance.ParseChildPath(path[0], out childName, out childIndex);
			path.RemoveAt(0);
			
			// The index parsed from the first segment is not used here; only the name picks the
			// child. A missing action bar returns null through the final return.
			switch (childName)
			{
				case "table":
					if (this.Table != null)
						return this.Table.GetElement(path);
					break;
				case "actionBar":
					if (this.ActionBar != null)
						return this.ActionBar.GetElement(path);
					break;
				case "actionGroups":
					if (path.Count == 0)
						return this.ActionGroups;
					else
					{
						string childName2;
						int childIndex2;
						WorkWithDevicesInstance.ParseChildPath(path[0], out childName2, out childIndex2);
						// Under "actionGroups" the next segment must be named "actionGroup". An
						// index outside 0 to Count-1 yields null rather than an exception.
						if (childName2 != "actionGroup")
							throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName + "/" + childName2, this.GetType()));
						path.RemoveAt(0);
						if (this.ActionGroups != null && childIndex2 >= 0 && childIndex2 < this.ActionGroups.Count)
							return this.ActionGroups[childIndex2].GetElement(path);
						return null;
					}
				default:
					// An unknown first segment throws instead of returning null.
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, this.GetType()));
			}
			return null;
		}
		
		public override string ToString()
		{
			return "Layout";
		}
	}
}
