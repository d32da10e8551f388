using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;

namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Settings for Work With Configuration pattern.
	/// </summary>
	public class WorkWithDevicesSettings : IWorkWithDevicesSettingsElement
	{
		#region Attributes

		private int m_VersionId;
		private readonly KBModel m_Model;

		protected string m_ElementName;
		protected IDictionary<string, Object> m_XProperties;
		private SettingsTemplateElement m_Template;
		private SettingsPlatformsElement m_Platforms;
		private SettingsLabelsElement m_Labels;
		private SettingsStandardActionsElement m_StandardActions;
		private static string MODEL_CACHE_PROPERTY
		{
			get { return string.Format("Model::{0}::Settings", WorkWithDevicesPattern.Definition.Name); }
		}

		#endregion Attributes

		/// <summary>
		/// Obtains an instance of <see cref="WorkWithDevicesSettings"/> from the specified model.
		/// </summary>
		/// <remarks>
		/// This method caches and returns an unique instance of <see cref="WorkWithDevicesSettings"/> for each model.
		/// </remarks>
		/// <param name="model">Model to get the settings from.</param>
		/// <returns>Settings for Work With Configuration pattern.</returns>
		public static WorkWithDevicesSettings Get(KBModel model)
		{
			// The cached object is rebuilt whenever the stored settings report a different
			// VersionId, so edits saved through PatternSettings invalidate the cache without an
			// explicit reset.
			PatternSettings mySettings = PatternSettings.Get(model, WorkWithDevicesPattern.Definition);
			WorkWithDevicesSettings mySettingsObject = model.GetPropertyValue<WorkWithDevicesSettings>(MODEL_CACHE_PROPERTY);
			if (mySettingsObject == null || mySettingsObject.VersionId != mySettings.VersionId)
			{
				mySettingsObject = new WorkWithDevicesSettings(mySettings);
				mySettingsObject.VersionId = mySettings.VersionId;

				// Stored silently on the model so caching the settings does not itself raise a
				// property change.
				model.SilentSetPropertyValue(MODEL_CACHE_PROPERTY, mySettingsObject);
			}
			return mySettingsObject;
		}
		/// <summary>
		/// Forces the next Get to rebuild the settings from the model regardless of VersionId.
		/// </summary>
		internal static void ResetCache(KBModel model)
		{
			model.ResetProperty(MODEL_CACHE_PROPERTY);
		}
		internal int VersionId
		{
			get { return m_VersionId; }
			private set { m_VersionId = value; }
		}

		/// <summary>
		/// Initializes a new instance of <see cref="WorkWithDevicesSettings"/> for the given model.
		/// </summary>
		/// <param name="model">Model where the settings are located.</param>
		public WorkWithDevicesSettings(KBModel model)
		{
			m_Model = model;
			// Every element starts non-null and parented to this object; setters and LoadFrom keep
			// that rule.
			Initialize();
		}

		/// <summary>
		/// Initializes a new instance of <see cref="WorkWithDevicesSettings"/> containing the information in the given model settings.
		/// </summary>
		/// <param name="settings">Source model settings.</param>
		public WorkWithDevicesSettings(PatternSettings settings)
			: this(settings.Model)
		{
			// LoadFrom calls Initialize again, so anything set up by the chained constructor is
			// replaced.
			LoadFrom(settings);
		}
		/// <summary>
		/// Initializes a new instance of <see cref="WorkWithDevicesSettings"/>.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";

			// Extra properties are not loaded, saved or cloned; they live only in this instance.
			m_XProperties = new Dictionary<string, Object>();
			m_Template = new SettingsTemplateElement();
			m_Template.Parent = this;
			m_Platforms = new SettingsPlatformsElement();
			m_Platforms.Parent = this;
			m_Platforms.ElementName = "Platforms";
			m_Labels = new SettingsLabelsElement();
			m_Labels.Parent = this;
			m_StandardActions = new SettingsStandardActionsElement();
			m_StandardActions.Parent = this;
		}

		public KBModel Model
		{
			get { return m_Model; }
		}
		WorkWithDevicesSettings IWorkWithDevicesSettingsElement.Settings
		{
			get { return this; }
		}

		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Parent
		{
			get { return null; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		public void SetPropertyValue(string name, Object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out Object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public SettingsTemplateElement Template
		{
			get { return m_Template; }
			set
			{
				// Null is rejected so Template, Labels and StandardActions are never null after
				// construction, and each assigned element is re-parented to this object.
				if (value == null)
					throw new ArgumentNullException("value");
				m_Template = value;
				m_Template.Parent = this;
			}
		}

		public SettingsPlatformsElement Platforms
		{
			get { return m_Platforms; }
		}

		public SettingsLabelsElement Labels
		{
			get { return m_Labels; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				m_Labels = value;
				m_Labels.Parent = this;
			}
		}

		public SettingsStandardActionsElement StandardActions
		{
			get { return m_StandardActions; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				m_StandardActions = value;
				m_StandardActions.Parent = this;
			}
		}

		/// <summary>
		/// Platforms keeps insertion order, which is the order saved and the order the 1-based
		/// index in element paths refers to.
		/// </summary>
		public SettingsPlatformElement AddPlatform()
		{
			SettingsPlatformElement platform = new SettingsPlatformElement();
			m_Platforms.Add(platform);
			return platform;
		}

		public SettingsPlatformElement AddPlatform(string name)
		{
			SettingsPlatformElement platform = new SettingsPlatformElement(name);
			m_Platforms.Add(platform);
			return platform;
		}
		public SettingsPlatformElement FindPlatform(string name)
		{
			// Returns the first platform whose name matches exactly, case-sensitive, or the Find
			// result when none does.
			return Platforms.Find(platformElement => platformElement.Name == name);
		}

		private void LoadFrom(PatternSettings settings)
		{
			Initialize();
			LoadFrom(settings.PatternPart.RootElement);
		}
		public void SaveTo(PatternSettings settings)
		{
			SaveTo(settings.PatternPart.RootElement);
		}

		private string m_InternalPath;
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		/// <summary>
		/// Loads the settings from a pattern instance element.
		/// </summary>
		/// <param name="element">Pattern instance element.</param>
		/// <exception cref="ArgumentNullException"><paramref name="element"/> is a null reference.</exception>
		/// <exception cref="PatternInstanceException"><paramref name="element"/> is not valid. This means it is
		/// not passed a pattern instance element of the expected type.</exception>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// This reads element before the null check below, so a null element fails here rather
			// than with ArgumentNullException.
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Config")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Config"));

			// Resets all children first so sections missing from the element keep their defaults
			// instead of old values; unknown child names are ignored.
			Initialize();
			m_ElementName = element.Name;

			foreach (PatternInstanceElement childElement in element.Children)
			{
				switch (childElement.Name)
				{
					case "Template":
						SettingsTemplateElement template = new SettingsTemplateElement();
						template.LoadFrom(childElement);
						Template = template;
						break;
					case "Platforms":
						// Platforms are appended, not replaced, relying on Initialize above having
						// emptied the list.
						foreach (PatternInstanceElement platformsChildElement in childElement.Children)
						{
							SettingsPlatformElement platformsChild = new SettingsPlatformElement();
							platformsChild.LoadFrom(platformsChildElement);

							Platforms.Add(platformsChild);
						}
						break;
					case "Labels":
						SettingsLabelsElement labels = new SettingsLabelsElement();
						labels.LoadFrom(childElement);
						Labels = labels;
						break;
					case "StandardActions":
						SettingsStandardActionsElement standardActions = new SettingsStandardActionsElement();
						standardActions.LoadFrom(childElement);
						StandardActions = standardActions;
						break;
				}
			}
		}
		/// <summary>
		/// Saves the settings to a pattern instance element.
		/// </summary>
		/// <param name="element">Pattern instance element.</param>
		/// <exception cref="ArgumentNullException"><paramref name="element"/> is a null reference.</exception>
		/// <exception cref="PatternInstanceException"><paramref name="element"/> is not valid. This means it is
		/// not passed a pattern instance element of the expected type.</exception>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Config")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Config"));

			// The element is cleared before writing so removed platforms do not survive as stale
			// children.
			element.Initialize();

			if (m_Template != null)
			{
				PatternInstanceElement childElementtemplate = element.Children["Template"];
				m_Template.SaveTo(childElementtemplate);
			}

			if (m_Platforms != null)
			{
				foreach (SettingsPlatformElement platform in Platforms)
				{
					// Each platform gets a fresh "Platform" child in list order, matching the
					// indexes used by GetElement.
					PatternInstanceElement platformsChildElement = element.Children["Platforms"].Children.AddNewElement("Platform");
					platform.SaveTo(platformsChildElement);
				}
			}

			if (m_Labels != null)
			{
				PatternInstanceElement childElementLabels = element.Children["Labels"];
				m_Labels.SaveTo(childElementLabels);
			}

			if (m_StandardActions != null)
			{
				PatternInstanceElement childElementStandardActions = element.Children["StandardActions"];
				m_StandardActions.SaveTo(childElementStandardActions);
			}
			// Path is taken after saving, when the element reflects the written structure.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, Object attValue, bool isAttDefault)
		{
			if (isAttDefault == false && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		public WorkWithDevicesSettings Clone()
		{
			// Starts from default elements; Parent on each cloned child is set by the property
			// setters or by Platforms.Add.
			WorkWithDevicesSettings clone = new WorkWithDevicesSettings(Model);

			clone.Template = Template.Clone();
			foreach (SettingsPlatformElement platform in Platforms)
				clone.Platforms.Add(platform.Clone());
			clone.Labels = Labels.Clone();
			clone.StandardActions = StandardActions.Clone();
			return clone;
		}
		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Gets the element that corresponds to the specified pattern instance.
		/// </summary>
		/// <typeparam name="TElement">Type of configuration object.</typeparam>
		/// <param name="element">Instance.</param>
		/// <returns>Element corresponding to the instance or <c>null</c> if it was not found.</returns>
		/// <exception cref="ArgumentNullException"><paramref name="element"/> is a null reference.</exception>
		/// <exception cref="PatternInstanceException">Instance is not valid. This means it is
		/// not passed an instance of the expected type or it is not an instance of
		/// settings.</exception>
		public TElement GetElement<TElement>(PatternInstanceElement element)
			where TElement : class
		{
			if (element == null)
				throw new ArgumentNullException("element");

			string internalPath = element.InternalPath;
			List<string> path = new List<string>(internalPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
			// Paths must start with "Config", e.g. "Config/Platforms/Platform[2]"; that root
			// segment is dropped and the rest is resolved from this object.
			if (path.Count < 1 || path[0] != "Config")
				throw new PatternInstanceException(String.Format("Element with path {0} not found in settings", element.Path));

			// First path should always be the pattern instance name, therefore we remove it
			path.RemoveAt(0);

			object found = GetElement(path);
			// A null result (index out of range, missing section) is returned as null, while a
			// found element of the wrong type throws.
			if (found != null && !(found is TElement))
				throw new PatternInstanceException(String.Format("Element with path {0} is not of type {1}", internalPath, typeof(TElement).FullName));
			return (TElement)found;
		}

		private static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");

		/// <summary>
		/// "Platform[2]" gives name "Platform" and index 1; a segment without brackets gives index
		/// 0, so "Platform" and "Platform[1]" resolve to the same item.
		/// </summary>
		internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
		{
			// Search for child index. It's for child elements that are repeated and stored in lists.
			// E.g.: Platform[1], here the child name is "Platform" and "1" is the index.
			Match match = ms_Regex.Match(childPath);
			childName = childPath;
			if (match.Groups["name"].Length > 0)
				childName = match.Groups["name"].Value;
			childIndex = 0;
			if (match.Groups["index"].Length > 0 &&
				Int32.TryParse(match.Groups["index"].Value, out childIndex))
			{
				// Paths use 1-based indexes; lists here are 0-based.
				childIndex = childIndex - 1; //compensate offset with BUI
			}
		}

		internal object GetElement(List<string> path)
		{
			// An empty path means the path ended at this object, which is returned itself.
			if (path.Count == 0)
			{
				return this;
			}

			string childName;
			int childIndex;
			ParseChildPath(path[0], out childName, out childIndex);
			// The path list is consumed in place, so callers must not reuse it afterwards.
			path.RemoveAt(0);

			switch (childName)
			{
				case "Template":
					if (Template != null)
					{
						return Template.GetElement(path);
					}
					break;
				case "Platforms":
					// "Platforms" alone returns the collection; any deeper segment must be
					// "Platform" with an index.
					if (path.Count == 0)
						return Platforms;
					string childName_Platforms;
					int childIndex_Platforms;
					ParseChildPath(path[0], out childName_Platforms, out childIndex_Platforms);
					if (childName_Platforms != "Platform")
						throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childName + "/" + childName_Platforms, GetType()));
					path.RemoveAt(0);
					// An out-of-range index yields null rather than an exception.
					if (Platforms != null && childIndex_Platforms >= 0 && childIndex_Platforms < Platforms.Count)
					{
						SettingsPlatformElement platform = Platforms[childIndex_Platforms];
						return platform.GetElement(path);
					}
					break;
				case "Labels":
					if (Labels != null)
					{
						return Labels.GetElement( path );
					}
					break;
				case "StandardActions":
					if (StandardActions != null)
					{
						return StandardActions.GetElement( path );
					}
					break;
				default:
					throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
			}
			return null;
		}

		/// <summary>
		/// Obtains a string representation of the object.
		/// </summary>
		/// <returns>String containing a representation of the model settings.</returns>
		public override string ToString()
		{
			return "Work With Configuration";
		}
	}
}
