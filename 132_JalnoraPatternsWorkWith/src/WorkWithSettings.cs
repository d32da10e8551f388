/*
 * Root of the work-with pattern configuration for a KB model. It owns nine settings sections
 * (template, objects, theme, labels, grid, master pages, standard actions, context variables and
 * security), each parented back to it. Get keeps one instance per model, cached as a model
 * property and rebuilt when the PatternSettings version changes. Loading reads the PatternSettings
 * root element of type Config into each section's LoadFrom, and SaveTo writes each section back
 * into a named child. GetElement<TElement> resolves an element's internal path by walking down the
 * sections, with ParseChildPath splitting segments such as Name[n].
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWith
{
	public class WorkWithSettings : IWorkWithSettingsElement
	{
		#region Private Fields

		private int m_VersionId;
		private readonly KBModel m_Model;
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		private SettingsTemplateElement m_Template;
		private SettingsObjectsElement m_Objects;
		private SettingsThemeElement m_Theme;
		private SettingsLabelsElement m_Labels;
		private SettingsGridElement m_Grid;
		private SettingsMasterPagesElement m_MasterPages;
		private SettingsStandardActionsElement m_StandardActions;
		private SettingsContextElement m_Context;
		private SettingsSecurityElement m_Security;

		private string m_InternalPath;

		#endregion

		#region Singleton and caching

		/// <summary>
		/// Cache key stored on the model and built from the pattern definition name, so Get and
		/// ResetCache use the same slot for a given model.
		/// </summary>
		private static string MODEL_CACHE_PROPERTY
		{
			get { return string.Format("Model::{0}::Settings", WorkWithPattern.Definition.Name); }
		}

		/// <summary>
		/// Returns the cached instance when its VersionId matches the current PatternSettings.
		/// Otherwise it builds a new instance from those settings, stamps the version and stores
		/// it, so a caller after a settings change gets a fresh copy and never the stale one.
		/// </summary>
		public static WorkWithSettings Get(KBModel model)
		{
			PatternSettings item = PatternSettings.Get(model, WorkWithPattern.Definition);
			WorkWithSettings res = model.GetPropertyValue<WorkWithSettings>(MODEL_CACHE_PROPERTY);
			if (res == null || res.VersionId != item.VersionId)
			{
				res = new WorkWithSettings(item);
				res.VersionId = item.VersionId;
				model.SilentSetPropertyValue(MODEL_CACHE_PROPERTY, res);
			}
			return res;
		}

		/// <summary>
		/// Drops the cached instance, so the next Get rebuilds it whatever the version.
		/// </summary>
		internal static void ResetCache(KBModel model)
		{
			model.ResetProperty(MODEL_CACHE_PROPERTY);
		}

		/// <summary>
		/// Version of the PatternSettings this instance was built from; only Get sets it.
		/// </summary>
		internal int VersionId
		{
			get { return m_VersionId; }
			private set { m_VersionId = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes new settings for the KB.
		/// </summary>
		/// <param name="model">The KB the settings applies.</param>
		public WorkWithSettings(KBModel model)
		{
			m_Model = model;

			Initialize();
		}

		/// <summary>
		/// Initializes new settings from a <see cref="PatternSettings"/> in the model.
		/// </summary>
		/// <param name="settings">Patterns settings.</param>
		public WorkWithSettings(PatternSettings settings)
			: this(settings.Model)
		{
			LoadFrom(settings);
		}

		/// <summary>
		/// Replaces every section with a new default one parented to this and empties the extra
		/// properties; Context is the only section given an element name here. Both loading paths
		/// call this first.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Template = new SettingsTemplateElement();
			m_Template.Parent = this;

			m_Objects = new SettingsObjectsElement();
			m_Objects.Parent = this;

			m_Theme = new SettingsThemeElement();
			m_Theme.Parent = this;

			m_Labels = new SettingsLabelsElement();
			m_Labels.Parent = this;

			m_Grid = new SettingsGridElement();
			m_Grid.Parent = this;

			m_MasterPages = new SettingsMasterPagesElement();
			m_MasterPages.Parent = this;

			m_StandardActions = new SettingsStandardActionsElement();
			m_StandardActions.Parent = this;

			m_Context = new SettingsContextElement();
			m_Context.Parent = this;
			m_Context.ElementName = SettingsElementName.Context;

			m_Security = new SettingsSecurityElement();
			m_Security.Parent = this;
		}

		#endregion

		#region Properties

		public KBModel Model
		{
			get { return m_Model; }
		}

		/// <summary>
		/// The root answers its own Settings and reports no parent, which ends the climb made by
		/// the children's Settings properties.
		/// </summary>
		WorkWithSettings IWorkWithSettingsElement.Settings
		{
			get { return this; }
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Parent
		{
			get { return null; }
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

		/// <summary>
		/// Gets or sets the settings related to the template patterns.
		/// </summary>
		/// <value>The template settings an empty collection by default.</value>
		public SettingsTemplateElement Template
		{
			get { return m_Template; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Template = value;
				m_Template.Parent = this;
			}
		}

		/// <summary>
		/// Gets or sets the settings related to the objects the pattern will be applicated to.
		/// </summary>
		/// <value>The objects settings an empty collection by default.</value>
		public SettingsObjectsElement Objects
		{
			get { return m_Objects; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Objects = value;
				m_Objects.Parent = this;
			}
		}

		public SettingsThemeElement Theme
		{
			get { return m_Theme; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Theme = value;
				m_Theme.Parent = this;
			}
		}

		public SettingsLabelsElement Labels
		{
			get { return m_Labels; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Labels = value;
				m_Labels.Parent = this;
			}
		}

		public SettingsGridElement Grid
		{
			get { return m_Grid; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Grid = value;
				m_Grid.Parent = this;
			}
		}

		public SettingsMasterPagesElement MasterPages
		{
			get { return m_MasterPages; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_MasterPages = value;
				m_MasterPages.Parent = this;
			}
		}

		public SettingsStandardActionsElement StandardActions
		{
			get { return m_StandardActions; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_StandardActions = value;
				m_StandardActions.Parent = this;
			}
		}

		/// <summary>
		/// Read-only: variables are appended to the existing collection by AddContextVariable and
		/// LoadFrom, and the collection itself is never replaced.
		/// </summary>
		public SettingsContextElement Context
		{
			get { return m_Context; }
		}

		public SettingsSecurityElement Security
		{
			get { return m_Security; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_Security = value;
				m_Security.Parent = this;
			}
		}

		#endregion

		#region Utilities

		/// <summary>
		/// Adds a new <see cref="SettingsContextVariableElement"/> with a default name and default properties.
		/// </summary>
		/// <returns>The newly generated context variable.</returns>
		public SettingsContextVariableElement AddContextVariable()
		{
			SettingsContextVariableElement contextVariableElement = new SettingsContextVariableElement();
			// The new variable goes to the end of Context, which fixes the ContextVariable[n]
			// index GetElement will use for it.
			m_Context.Add(contextVariableElement);
			return contextVariableElement;
		}

		/// <summary>
		/// Adds a new <see cref="SettingsContextVariableElement"/> with the specified name and default properties.
		/// </summary>
		/// <param name="name">The variable name.</param>
		/// <returns>The newly generated context variable.</returns>
		public SettingsContextVariableElement AddContextVariable(string name)
		{
			SettingsContextVariableElement contextVariableElement = new SettingsContextVariableElement(name);
			m_Context.Add(contextVariableElement);
			return contextVariableElement;
		}

		/// <summary>
		/// Finds the context variable with the specified name.
		/// </summary>
		/// <param name="name">The name of the context variable.</param>
		/// <returns>The context variable with the given name or null otherwise.</returns>
		public SettingsContextVariableElement FindContextVariable(string name)
		{
			// Names are compared with string ==, which is exact and case-sensitive.
			return Context.Find(delegate(SettingsContextVariableElement contextVariableElement) { return contextVariableElement.Name == name; });
		}

		/// <summary>
		/// Initialize runs here and again inside LoadFrom(element); the source is the root element
		/// of the settings' pattern part.
		/// </summary>
		private void LoadFrom(PatternSettings settings)
		{
			Initialize();
			LoadFrom(settings.PatternPart.RootElement);
		}

		public void SaveTo(PatternSettings settings)
		{
			SaveTo(settings.PatternPart.RootElement);
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		#endregion

		#region Serialization

		#region Loading

		/// <summary>
		/// Requires the Config element, and InternalPath is recorded before the type check.
		/// Sections missing from the element keep their Initialize defaults, unknown child names
		/// are skipped, and for a repeated section name the last one wins.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			InternalPath = element.InternalPath;
			if (element.Type != "Config")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Config"));
			}

			Initialize();
			m_ElementName = element.Name;

			foreach (PatternInstanceElement subElement in element.Children)
			{
				switch (subElement.Name)
				{
					case SettingsElementName.Template:
						SettingsTemplateElement template = new SettingsTemplateElement();
						template.LoadFrom(subElement);
						Template = template;
						break;
					case SettingsElementName.Objects:
						SettingsObjectsElement objects = new SettingsObjectsElement();
						objects.LoadFrom(subElement);
						Objects = objects;
						break;
					case SettingsElementName.Theme:
						SettingsThemeElement theme = new SettingsThemeElement();
						theme.LoadFrom(subElement);
						Theme = theme;
						break;
					case SettingsElementName.Labels:
						SettingsLabelsElement labels = new SettingsLabelsElement();
						labels.LoadFrom(subElement);
						Labels = labels;
						break;
					case SettingsElementName.Grid:
						SettingsGridElement grid = new SettingsGridElement();
						grid.LoadFrom(subElement);
						Grid = grid;
						break;
					case SettingsElementName.MasterPages:
						SettingsMasterPagesElement masterPages = new SettingsMasterPagesElement();
						masterPages.LoadFrom(subElement);
						MasterPages = masterPages;
						break;
					case SettingsElementName.StandardActions:
						SettingsStandardActionsElement standardActions = new SettingsStandardActionsElement();
						standardActions.LoadFrom(subElement);
						StandardActions = standardActions;
						break;
					// Context has no setter, so each child of the Context element is loaded as a
					// variable and appended in document order to the collection that Initialize
					// created.
					case SettingsElementName.Context:
						foreach (PatternInstanceElement contextVariableSubElement in subElement.Children)
						{
							SettingsContextVariableElement contextVariable = new SettingsContextVariableElement();
							contextVariable.LoadFrom(contextVariableSubElement);
							Context.Add(contextVariable);
						}
						break;
					case SettingsElementName.Security:
						SettingsSecurityElement security = new SettingsSecurityElement();
						security.LoadFrom(subElement);
						Security = security;
						break;
				}
			}
		}

		#endregion

		#region Saving

		/// <summary>
		/// Writes into a Config element after initializing it; each section goes into the child
		/// named by its SettingsElementName constant, in the order below.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "Config")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Config"));
			}

			element.Initialize();

			if (m_Template != null)
			{
				PatternInstanceElement templateElement = element.Children[SettingsElementName.Template];
				m_Template.SaveTo(templateElement);
			}

			if (m_Objects != null)
			{
				PatternInstanceElement objectsElement = element.Children[SettingsElementName.Objects];
				m_Objects.SaveTo(objectsElement);
			}

			if (m_Theme != null)
			{
				PatternInstanceElement themeElement = element.Children[SettingsElementName.Theme];
				m_Theme.SaveTo(themeElement);
			}

			if (m_Labels != null)
			{
				PatternInstanceElement labelsElement = element.Children[SettingsElementName.Labels];
				m_Labels.SaveTo(labelsElement);
			}

			if (m_Grid != null)
			{
				PatternInstanceElement gridElement = element.Children[SettingsElementName.Grid];
				m_Grid.SaveTo(gridElement);
			}

			if (m_MasterPages != null)
			{
				PatternInstanceElement masterPagesElement = element.Children[SettingsElementName.MasterPages];
				m_MasterPages.SaveTo(masterPagesElement);
			}

			if (m_StandardActions != null)
			{
				PatternInstanceElement standardActionsElement = element.Children[SettingsElementName.StandardActions];
				m_StandardActions.SaveTo(standardActionsElement);
			}

			if (m_Context != null)
			{
				// Each variable gets its own new ContextVariable element under the Context child,
				// so their order in the saved tree follows the collection order that GetElement
				// indexes by.
				foreach (SettingsContextVariableElement contextVariable in this.Context)
				{
					PatternInstanceElement contextVariableElement = element.Children[SettingsElementName.Context].Children.AddNewElement(SettingsElementName.ContextVariable);
					contextVariable.SaveTo(contextVariableElement);
				}
			}

			if (m_Security != null)
			{
				PatternInstanceElement securityElement = element.Children[SettingsElementName.Security];
				m_Security.SaveTo(securityElement);
			}

			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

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
		/// Copies each section through its Clone and the setters, so each copy is parented to the
		/// new instance; Context variables are cloned one by one because Context has no setter.
		/// </summary>
		public WorkWithSettings Clone()
		{
			WorkWithSettings clone = new WorkWithSettings(Model)
			{
				Template = Template.Clone(),
				Objects = Objects.Clone(),
				Theme = Theme.Clone(),
				Labels = Labels.Clone(),
				Grid = Grid.Clone(),
				MasterPages = MasterPages.Clone(),
				StandardActions = StandardActions.Clone(),
			};

			foreach (SettingsContextVariableElement contextVariable in Context)
			{
				clone.Context.Add(contextVariable.Clone());
			}

			clone.Security = Security.Clone();

			return clone;
		}

		IWorkWithSettingsElement IWorkWithSettingsElement.Clone()
		{
			return Clone();
		}

		#endregion
		#region Generic API

		/// <summary>
		/// Maps a pattern element back to the settings object it stores. For example, internal path
		/// "/Config/StandardActions/Insert" splits, without empty entries, into [Config,
		/// StandardActions, Insert]; Config is checked and removed, and GetElement(List) then walks
		/// StandardActions down to Insert. A path not starting with Config throws. A null result is
		/// returned as null, while a non-null result of another type throws.
		/// </summary>
		public TElement GetElement<TElement>(PatternInstanceElement element) where TElement : class
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			string path = element.InternalPath;
			List<string> pathElements = new List<string>(path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
			if (pathElements.Count < 1 || pathElements[0] != "Config")
			{
				throw new PatternInstanceException(string.Format("Element with path {0} not found in settings", element.Path));
			}
			pathElements.RemoveAt(0);
			object res = GetElement(pathElements);
			if (res != null && !(res is TElement))
			{
				throw new PatternInstanceException(string.Format("Element with path {0} is not of type {1}", path, typeof(TElement).FullName));
			}
			return (TElement)res;
		}

		/// <summary>
		/// Captures a word-character name and an optional bracketed digit index, as in
		/// "ContextVariable[3]".
		/// </summary>
		private static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");

		/// <summary>
		/// The bracket index is one-based in the path and returned zero-based: "ContextVariable[3]"
		/// gives name ContextVariable and index 2, and "[0]" gives -1. With no bracket the index is
		/// 0, and a digit run too large for int also gives 0 because TryParse fails. When the name
		/// group is empty, as for "[3]", childName keeps the whole segment.
		/// </summary>
		internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
		{
			Match match = ms_Regex.Match(childPath);
			childName = childPath;
			if (match.Groups["name"].Length > 0)
			{
				childName = match.Groups["name"].Value;
			}
			childIndex = 0;
			if (match.Groups["index"].Length > 0)
			{
				if (int.TryParse(match.Groups["index"].Value, out childIndex))
				{
					childIndex = childIndex - 1;
				}
			}
		}

		/// <summary>
		/// Follows the same contract as the section-level GetElement: it consumes the first segment
		/// in place and delegates the rest. An empty list returns this, unknown names throw, and a
		/// null section returns null.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string childName;
			int childIndex;
			ParseChildPath(path[0], out childName, out childIndex);
			path.RemoveAt(0);
			switch (childName)
			{
				case SettingsElementName.Template:
					if (Template != null)
					{
						return Template.GetElement(path);
					}
					break;
				case SettingsElementName.Objects:
					if (Objects != null)
					{
						return Objects.GetElement(path);
					}
					break;
				case SettingsElementName.Theme:
					if (Theme != null)
					{
						return Theme.GetElement(path);
					}
					break;
				case SettingsElementName.Labels:
					if (Labels != null)
					{
						return Labels.GetElement(path);
					}
					break;
				case SettingsElementName.Grid:
					if (Grid != null)
					{
						return Grid.GetElement(path);
					}
					break;
				case SettingsElementName.MasterPages:
					if (MasterPages != null)
					{
						return MasterPages.GetElement(path);
					}
					break;
				case SettingsElementName.StandardActions:
					if (StandardActions != null)
					{
						return StandardActions.GetElement(path);
					}
					break;
				case SettingsElementName.Context:
					// Context alone has a second level. With nothing left, the whole collection is
					// returned. Otherwise the next segment must be ContextVariable, its index
					// picks the variable, and the remaining path goes to that variable. For
					// example, Context/ContextVariable[2] reaches Context[1], while an index
					// outside the collection, including -1 from [0], returns null.
					if (path.Count == 0)
					{
						return Context;
					}
					else
					{
						string contextVariableElement;
						int contextVariableElementIndex;
						ParseChildPath(path[0], out contextVariableElement, out contextVariableElementIndex);
						if (contextVariableElement != SettingsElementName.ContextVariable)
						{
							throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName + "/" + contextVariableElement, GetType()));
						}
						path.RemoveAt(0);
						if (Context != null && contextVariableElementIndex >= 0 && contextVariableElementIndex < Context.Count)
						{
							return Context[contextVariableElementIndex].GetElement(path);
						}
					}
					break;
				case SettingsElementName.Security:
					if (Security != null)
					{
						return Security.GetElement(path);
					}
					break;
				default:
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
			}
			return null;
		}

		#endregion

		#region Utilities

		public override string ToString()
		{
			return "WW Configuration";
		}

		#endregion
	}
}
