/*
 * Holds the standard action settings of a work-with configuration: six action elements (Insert,
 * Update, Delete, Display, Export, Search), a disabled-appearance mode and a bag of extra
 * properties, under a WorkWithSettings parent. Initialize builds a default child for each action,
 * and each child points back to this object. Every action setter keeps that back-link by refusing
 * null and re-parenting the new value. LoadFrom rebuilds the state from a StandardActions pattern
 * element, SaveTo writes it back as attributes plus one child element per action, and GetElement
 * walks a split path down into the matching action.
 */
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	public class SettingsStandardActionsElement : IWorkWithSettingsElement
	{
		/// <summary>
		/// The two named values for DisabledAppearance; Initialize assigns Disabled as the default.
		/// </summary>
		public static class DisabledAppearanceValue
		{
			public const string Disabled = "Disabled";
			public const string Hidden   = "Hidden" ;
		}


		#region Private Fields

		protected string                 m_ElementName;
		protected IDictionary<string, object>  m_XProperties;

		/// <summary>
		/// Paired with m_IsDisabledAppearanceDefault: while that flag is true, SaveTo leaves the
		/// DisabledAppearance attribute unwritten.
		/// </summary>
		private   string m_DisabledAppearance;
		private   bool   m_IsDisabledAppearanceDefault;

		private SettingsActionElement    m_Insert;
		private SettingsActionElement    m_Update;
		private SettingsActionElement    m_Delete;
		private SettingsActionElement    m_Display;
		private SettingsExportActionElement m_Export;
		private SettingsActionElement    m_Search;
		private WorkWithSettings         m_Parent;

		/// <summary>
		/// Internal path of the pattern element this object was last loaded from or saved to, set
		/// by LoadFrom and SaveTo.
		/// </summary>
		private string                   m_InternalPath;

		#endregion
		/// <summary>
		/// Maps an action name, using the SettingsActionElement.ElementName constants, to the
		/// element currently held for it; any other name gives null instead of an exception.
		/// </summary>
		internal SettingsActionElement FindAction(string name)
		{
			switch (name)
			{
				case SettingsActionElement.ElementName.Insert: return Insert;
				case SettingsActionElement.ElementName.Update: return Update;
				case SettingsActionElement.ElementName.Delete: return Delete;
				case SettingsActionElement.ElementName.Display: return Display;
				case SettingsActionElement.ElementName.Export: return Export;
				case SettingsActionElement.ElementName.Search: return Search;
				default: return null;
			}
		}

		/// <summary>
		/// True only when the argument is the element currently held as Update, Delete or Display;
		/// the Insert, Export and Search elements give false.
		/// </summary>
		internal bool IsInGrid(SettingsActionElement action)
		{
			return action == Update || action == Delete || action == Display;
		}

		#region Constructors

		public SettingsStandardActionsElement()
		{
			Initialize();
		}

		/// <summary>
		/// Resets every field: name "&lt;Unknown&gt;", an empty extra-property dictionary, Disabled
		/// appearance flagged as default, and six new actions parented to this. LoadFrom calls it
		/// first, so sections missing from the loaded element keep these defaults.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_DisabledAppearance = DisabledAppearanceValue.Disabled;
			m_IsDisabledAppearanceDefault = true;

			m_Insert = new SettingsActionElement();
			m_Insert.Parent = this;

			m_Update = new SettingsActionElement();
			m_Update.Parent = this;

			m_Delete = new SettingsActionElement();
			m_Delete.Parent = this;

			m_Display = new SettingsActionElement();
			m_Display.Parent = this;

			m_Export = new SettingsExportActionElement();
			m_Export.Parent = this;

			m_Search = new SettingsActionElement();
			m_Search.Parent = this;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Climbs to the owning WorkWithSettings, whose explicit Settings returns itself; Parent
		/// must already be assigned, or the call fails with a null reference.
		/// </summary>
		public WorkWithSettings Settings
		{
			get { return ((IWorkWithSettingsElement)Parent).Settings; }
		}

		public WorkWithSettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Setting an existing name overwrites its value; SaveTo writes each non-null value as an
		/// attribute.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public string DisabledAppearance
		{
			get { return m_DisabledAppearance; }
			// Stores any string as given and clears the default flag, so SaveTo writes the
			// attribute even when the value equals Disabled.
			set
			{
				m_DisabledAppearance = value;
				m_IsDisabledAppearanceDefault = false;
			}
		}

		public SettingsActionElement Insert
		{
			get { return m_Insert; }
			// Null is refused, so the action fields stay non-null after Initialize, and the new
			// value is re-parented to this; the other action setters follow the same rule.
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Insert = value;
				m_Insert.Parent = this;
			}
		}

		public SettingsActionElement Update
		{
			get { return m_Update; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Update = value;
				m_Update.Parent = this;
			}
		}

		public SettingsActionElement Delete
		{
			get { return m_Delete; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Delete = value;
				m_Delete.Parent = this;
			}
		}

		public SettingsActionElement Display
		{
			get { return m_Display; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Display = value;
				m_Display.Parent = this;
			}
		}

		public SettingsExportActionElement Export
		{
			get
			{
				return m_Export;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Export = value;
				m_Export.Parent = this;
			}
		}

		public SettingsActionElement Search
		{
			get { return m_Search; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Search = value;
				m_Search.Parent = this;
			}
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		#endregion

		#region Serialization

		#region Load

		/// <summary>
		/// Requires an element of type StandardActions; InternalPath is taken before the type
		/// check, so it is updated even when the check throws.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			InternalPath = element.InternalPath;
			if (element.Type != SettingsElementName.StandardActions)
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, SettingsElementName.StandardActions));
			}

			// Clears previous state, including the extra properties, so only what the element
			// carries replaces the defaults.
			Initialize();

			m_ElementName = element.Name;
			// Reads both the value and whether it is still the attribute default, so an unchanged
			// default stays unwritten on the next SaveTo.
			m_DisabledAppearance = element.Attributes.GetPropertyValue<string>("DisabledAppearance");
			m_IsDisabledAppearanceDefault = element.Attributes.IsPropertyDefault("DisabledAppearance");

			// Each recognised child name gets a fresh action, loaded and then assigned through the
			// setter so its Parent is set; unrecognised names are skipped, and for a repeated name
			// the last one wins.
			foreach (PatternInstanceElement subElement in element.Children)
			{
				switch (subElement.Name)
				{
					case SettingsActionElement.ElementName.Insert:
						SettingsActionElement insert = new SettingsActionElement();
						insert.LoadFrom(subElement);
						Insert = insert;
						break;


					case SettingsActionElement.ElementName.Update:
						SettingsActionElement update = new SettingsActionElement();
						update.LoadFrom(subElement);
						Update = update;
						break;


					case SettingsActionElement.ElementName.Delete:
						SettingsActionElement delete = new SettingsActionElement();
						delete.LoadFrom(subElement);
						Delete = delete;
						break;


					case SettingsActionElement.ElementName.Display:
						SettingsActionElement display = new SettingsActionElement();
						display.LoadFrom(subElement);
						Display = display;
						break;


					case SettingsActionElement.ElementName.Export:
						SettingsExportActionElement export = new SettingsExportActionElement();
						export.LoadFrom(subElement);
						Export = export;
						break;


					case SettingsActionElement.ElementName.Search:
						SettingsActionElement search = new SettingsActionElement();
						search.LoadFrom(subElement);
						Search = search;
						break;


				}
			}
		}

		#endregion

		#region Save

		/// <summary>
		/// Writes into an element of type StandardActions: the target is initialized first, then
		/// each action is written into the child fetched from Children by its SettingsElementName
		/// constant.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != SettingsElementName.StandardActions)
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, SettingsElementName.StandardActions));
			}

			element.Initialize();
			// This attribute is set silently here and reset at the end, bracketing all the writes
			// in between.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extra properties are written first and passed as non-default, so only their null
			// values are skipped.
			foreach (KeyValuePair<string, object> pair in m_XProperties)
			{
				SaveAttribute(element, pair.Key, pair.Value, false);
			}

			SaveAttribute(element, "DisabledAppearance", m_DisabledAppearance, m_IsDisabledAppearanceDefault);
			
			if (m_Insert != null)
			{
				PatternInstanceElement insertElement = element.Children[SettingsElementName.Insert];
				m_Insert.SaveTo(insertElement);
			}

			if (m_Update != null)
			{
				PatternInstanceElement updateElement = element.Children[SettingsElementName.Update];
				m_Update.SaveTo(updateElement);
			}

			if (m_Delete != null)
			{
				PatternInstanceElement deleteElement = element.Children[SettingsElementName.Delete];
				m_Delete.SaveTo(deleteElement);
			}

			if (m_Display != null)
			{
				PatternInstanceElement displayElement = element.Children[SettingsElementName.Display];
				m_Display.SaveTo(displayElement);
			}

			if (m_Export != null)
			{
				PatternInstanceElement exportElement = element.Children[SettingsElementName.Export];
				m_Export.SaveTo(exportElement);
			}

			if (m_Search != null)
			{
				PatternInstanceElement searchElement = element.Children[SettingsElementName.Search];
				m_Search.SaveTo(searchElement);
			}

			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes an attribute only when it is both non-default and non-null; for example, a
		/// DisabledAppearance still at its loaded default is left out.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion
		#endregion
		#region Clone

		/// <summary>
		/// The new object's constructor sets the defaults, then the appearance and a clone of each
		/// action are assigned through the setters, so every cloned action is parented to the new
		/// object.
		/// </summary>
		public SettingsStandardActionsElement Clone()
		{
			return new SettingsStandardActionsElement
			{
				DisabledAppearance = DisabledAppearance,
				Insert = Insert.Clone(),
				Update = Update.Clone(),
				Delete = Delete.Clone(),
				Display = Display.Clone(),
				Export = Export.Clone(),
				Search = Search.Clone(),
			};
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return Clone();
		}

		#endregion

		/// <summary>
		/// Consumes the path list in place: the first segment is parsed and removed, and the rest
		/// goes to the matching action. An empty list returns this object, an unknown name throws,
		/// and a known name whose child is null returns null. For example, ["Export"] delegates to
		/// Export.GetElement with an empty list.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string childName;
			int childIndex;
			WorkWithSettings.ParseChildPath(path[0], out childName, out childIndex);
			path.RemoveAt(0);
			switch (childName)
			{
				case SettingsElementName.Insert:
					if (Insert != null)
					{
						return Insert.GetElement(path);
					}
					break;
				case SettingsElementName.Update:
					if (Update != null)
					{
						return Update.GetElement(path);
					}
					break;
				case SettingsElementName.Delete:
					if (Delete != null)
					{
						return Delete.GetElement(path);
					}
					break;
				case SettingsElementName.Display:
					if (Display != null)
					{
						return Display.GetElement(path);
					}
					break;
				case SettingsElementName.Export:
					if (Export != null)
					{
						return Export.GetElement(path);
					}
					break;
				case SettingsElementName.Search:
					if (Search != null)
					{
						return Search.GetElement(path);
					}
					break;
				default:
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
			}
			
			return null;
		}

		#region Utilities

		public override string ToString()
		{
			return "Standard Actions";
		}

		#endregion
	}
}
