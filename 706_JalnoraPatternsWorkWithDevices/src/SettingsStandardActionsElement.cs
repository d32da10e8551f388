/*
 * Holds the standard-actions settings of the work-with-devices pattern: how disabled actions
 * appear, plus four fixed child actions (Insert, Update, Delete and Search). The four children are
 * never null: Initialize creates them, the setters reject null, and both point the child's Parent
 * back to this object. LoadFrom and SaveTo mirror each other. They read or write
 * DisabledAppearance with its default flag and hand each child to its own element under a fixed
 * name. GetElement resolves a path by naming one of the four children and passing the remaining
 * path to it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class SettingsStandardActionsElement : IWorkWithDevicesSettingsElement
	{
		public SettingsStandardActionsElement ()
		{
			Initialize ();
		}

		/// <summary>
		/// Resets to defaults with fresh child actions. LoadFrom relies on this so that children
		/// missing from the element still exist.
		/// </summary>
		public void Initialize ()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object> ();
			// The default matches DisabledAppearanceValue.Disabled and is marked as default, so it
			// is not saved unless changed.
			m_DisabledAppearance = "Disabled";
			m_IsDisabledAppearanceDefault = true;
			m_Insert = new SettingsActionElement();
			m_Insert.Parent = this;
			m_Update = new SettingsActionElement();
			m_Update.Parent = this;
			m_Delete = new SettingsActionElement();
			m_Delete.Parent = this;
			m_Search = new SettingsActionElement();
			m_Search.Parent = this;
		}

		#region member fields

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_DisabledAppearance;
		private bool m_IsDisabledAppearanceDefault;
		private SettingsActionElement m_Insert;
		private SettingsActionElement m_Update;
		private SettingsActionElement m_Delete;
		private SettingsActionElement m_Search;
		private WorkWithDevicesSettings m_Parent;
		private string m_InternalPath;
		#endregion

		/// <summary>
		/// Known values for DisabledAppearance. The property is a plain string, so other values are
		/// accepted unchecked.
		/// </summary>
		public static class DisabledAppearanceValue
		{
			public const string Disabled = "Disabled";
			public const string Hidden = "Hidden";
		}

		/// <summary>
		/// Maps "Insert", "Update" and "Delete" to the current child objects; any other name,
		/// including "Search", yields null.
		/// </summary>
		internal SettingsActionElement FindAction(string name)
		{
			switch (name)
			{
				case "Insert":
					return Insert;
				case "Update":
					return Update;
				case "Delete":
					return Delete;
				default:
					return null;
			}
		}

		/// <summary>
		/// Uses == against the current Update and Delete objects, so it is true only for those two
		/// actions.
		/// </summary>
		internal bool IsInGrid(SettingsActionElement action)
		{
			return action == Update || action == Delete;
		}

		#region properties support

		/// <summary>
		/// Reads through Parent, so Parent must be set first.
		/// </summary>
		public WorkWithDevicesSettings Settings =>
			((IWorkWithDevicesSettingsElement)Parent).Settings;

		public WorkWithDevicesSettings Parent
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

		public void SetPropertyValue (string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue (string name, out object val)
		{
			return m_XProperties.TryGetValue (name, out val);
		}

		#endregion

		#region properties

		public string DisabledAppearance
		{
			get { return m_DisabledAppearance; }
			set { m_DisabledAppearance = value; m_IsDisabledAppearanceDefault = false; }
		}

		public SettingsActionElement Insert
		{
			get { return m_Insert; }
			// Each action setter rejects null and re-parents the new action, keeping every child
			// linked back to this element.
			set { if (value == null) { throw new ArgumentNullException("value"); } m_Insert = value; m_Insert.Parent = this;}
		}

		public SettingsActionElement Update
		{
			get { return m_Update; }
			set { if (value == null) { throw new ArgumentNullException("value"); } m_Update = value; m_Update.Parent = this;}
		}

		public SettingsActionElement Delete
		{
			get { return m_Delete; }
			set { if (value == null) { throw new ArgumentNullException("value"); } m_Delete = value; m_Delete.Parent = this;}
		}

		public SettingsActionElement Search
		{
			get { return m_Search; }
			set { if (value == null) { throw new ArgumentNullException("value"); } m_Search = value; m_Search.Parent = this;}
		}

		#endregion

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

		// loading and saving support

		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "StandardActions")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "StandardActions"));
			}

			// Initialize runs first, so a child absent from the element keeps a fresh default
			// action. Present children replace it through the setters, which also set Parent.
			Initialize();

			// *** loading element properties ***

			m_ElementName = element.Name;

			m_DisabledAppearance = element.Attributes.GetPropertyValue<string>("DisabledAppearance");
			m_IsDisabledAppearanceDefault = element.Attributes.IsPropertyDefault("DisabledAppearance");


			// *** load child elements ***

			foreach (PatternInstanceElement child in element.Children)
			{
				// Child names other than the four actions are ignored.
				switch (child.Name)
				{
					case "Insert":
						SettingsActionElement insert = new SettingsActionElement();
						insert.LoadFrom(child);
						Insert = insert;
						break;
					case "Update":
						SettingsActionElement update = new SettingsActionElement();
						update.LoadFrom(child);
						Update = update;
						break;
					case "Delete":
						SettingsActionElement delete = new SettingsActionElement();
						delete.LoadFrom(child);
						Delete = delete;
						break;
					case "Search":
						SettingsActionElement search = new SettingsActionElement();
						search.LoadFrom(child);
						Search = search;
						break;
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "StandardActions")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "StandardActions"));
			}
			// Clears the target and sets the serializing marker silently; it is reset after all
			// writes.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// save X properties

			foreach (KeyValuePair<string, object> pair in m_XProperties)
			{
				// Extension properties pass false as the default flag, so every non-null entry is
				// written.
				SaveAttribute(element, pair.Key, pair.Value, false);
			}


			// *** save simple attributes ***

			SaveAttribute(element, "DisabledAppearance", m_DisabledAppearance, m_IsDisabledAppearanceDefault);


			// Each action is saved into the child that the Children indexer returns for its fixed
			// name, rather than into a newly added element.
			if (m_Insert != null)
			{
				PatternInstanceElement child = element.Children["Insert"];
				m_Insert.SaveTo(child);
			}
			if (m_Update != null)
			{
				PatternInstanceElement child = element.Children["Update"];
				m_Update.SaveTo(child);
			}
			if (m_Delete != null)
			{
				PatternInstanceElement child = element.Children["Delete"];
				m_Delete.SaveTo(child);
			}
			if (m_Search != null)
			{
				PatternInstanceElement child = element.Children["Search"];
				m_Search.SaveTo(child);
			}
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element,
			string attName, object attValue, bool isAttDefault)
		{
			// Skips values that are default or null.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// The object initializer goes through the setters, so DisabledAppearance becomes
		/// non-default in the clone. Each action is cloned and re-parented to the new object.
		/// </summary>
		public SettingsStandardActionsElement Clone()
		{
			return new SettingsStandardActionsElement
			{
				DisabledAppearance = DisabledAppearance,
				Insert = Insert.Clone(),
				Update = Update.Clone(),
				Delete = Delete.Clone(),
				Search = Search.Clone()

			};
		}

		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Removes the first path segment, parses it into a child name, and passes the rest of the
		/// path to the matching action. Unknown names throw.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childElementsName;
			int index;
			WorkWithDevicesSettings.ParseChildPath(path[0], out childElementsName, out index);
			path.RemoveAt(0);

			switch (childElementsName)
			{
				case "Insert":
					return Insert == null ? null : Insert.GetElement(path);
				case "Update":
					return Update == null ? null : Update.GetElement(path);
				case "Delete":
					return Delete == null ? null : Delete.GetElement(path);
				case "Search":
					return Search == null ? null : Search.GetElement(path);
			}
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childElementsName, GetType()));
		}

		public override string ToString()
		{
			return "Standard Actions";
		}
	}
}
