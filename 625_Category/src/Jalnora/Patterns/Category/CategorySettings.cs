/*
 * Holds the Category pattern's configuration as a tree: this root object owns three child elements
 * (AttributesName, TransactionsName, Labels), each pointing back to it as Parent. The tree is read
 * from and written to the "Config" root of a PatternSettings instance, with each child handling
 * its own attributes. Change listeners resolve a serialized element's internal path to the
 * matching object through GetElement. Get keeps one parsed copy per KBModel as a model property
 * and rebuilds it when the stored definition's VersionId changes.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.Category
{
	public class CategorySettings : ICategorySettingsElement
	{
		#region Variables

		// Settings attributes
		protected string m_ElementName;
		/// <summary>
		/// Free-form extra values set through SetPropertyValue; keys are stored as given, and
		/// setting an existing key overwrites it.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private SettingsAttributesNameElement m_AttributesName;
		private SettingsTransactionsNameElement m_TransactionsName;
		private SettingsLabelsElement m_Labels;

		#endregion

		#region Element parent/model handling

		/// <summary>
		/// Element constructor
		/// </summary>
		/// <param name="model">Model it belongs to</param>
		public CategorySettings(KBModel model)
		{
			// The model is stored before Initialize so it is available once the default children
			// exist.
			m_Model = model;
			Initialize();
		}

		/// <summary>
		/// Element constructor, with initial definition
		/// </summary>
		/// <param name="settings">Definition to initialize with</param>
		public CategorySettings(PatternSettings settings)
			: this(settings.Model)
		{
			// By this point the chained constructor has already built default children; loading
			// replaces them with the stored ones.
			LoadFrom(settings);
		}

		/// <summary>
		/// Object initialization
		/// </summary>
		public void Initialize()
		{
			// Settings attributes
			m_ElementName = "<Unknown>";
			// Each Initialize call discards earlier extra properties and children, so anything set
			// before a reload is lost.
			m_XProperties = new Dictionary<string, object>();
			#region Child elements
			// Child AttributesName
			m_AttributesName = new SettingsAttributesNameElement();
			// Children find the root through Parent, so every child must be re-parented whenever
			// it is replaced.
			m_AttributesName.Parent = this;
			// Child TransactionsName
			m_TransactionsName = new SettingsTransactionsNameElement();
			m_TransactionsName.Parent = this;
			// Child Labels
			m_Labels = new SettingsLabelsElement();
			m_Labels.Parent = this;

			#endregion
		}

		/// <summary>
		/// Gets the model to which this element belongs
		/// </summary>
		public KBModel Model { get { return m_Model; } }
		#region ICategorySettingsElement Members

		/// <summary>
		/// Gets the configuration to which this element belongs
		/// </summary>
		CategorySettings ICategorySettingsElement.Settings { get { return this; } }

		/// <summary>
		/// Gets the parent element
		/// </summary>
		ICategorySettingsElement ICategorySettingsElement.Parent { get { return null; } }

		/// <summary>
		/// Gets the name of this configuration
		/// </summary>
		internal string ElementName { get { return m_ElementName; } }

		#region Private members

		/// <summary>
		/// Readonly, so a settings object stays tied to the model it was built for; Clone reuses
		/// the same model.
		/// </summary>
		private readonly KBModel m_Model;
		#endregion

		#endregion

		#endregion

		#region Properties
		/// <summary>
		/// Sets an attribute/property
		/// </summary>
		/// <param name="name">Attribute/property name</param>
		/// <param name="val">Attribute/property value</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Gets an attribute/property
		/// </summary>
		/// <param name="name">Attribute/property name</param>
		/// <param name="val">Returned attribute/property value</param>
		/// <returns>true if a property with that name was found</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Gets/sets AttributesName
		/// </summary>
		public SettingsAttributesNameElement AttributesName
		{
			get { return m_AttributesName; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_AttributesName = value;
				// Re-parenting here keeps the Settings chain of a child assigned from elsewhere,
				// such as a clone, pointing at this root.
				m_AttributesName.Parent = this;
			}
		}

		/// <summary>
		/// Gets/sets TransactionsName
		/// </summary>
		public SettingsTransactionsNameElement TransactionsName
		{
			get { return m_TransactionsName; }
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException("value");
				}
				m_TransactionsName = value;
				m_TransactionsName.Parent = this;
			}
		}

		/// <summary>
		/// Gets/sets Labels
		/// </summary>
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
		#endregion

		#region Read from instance
		private void LoadFrom(PatternSettings settings)
		{
			// Resets state before delegating; the element overload resets again after its own
			// checks.
			Initialize();
			LoadFrom(settings.PatternPart.RootElement);
		}
		#endregion

		#region Save to instance

		public void SaveTo(PatternSettings settings)
		{
			SaveTo(settings.PatternPart.RootElement);
		}
		private string m_InternalPath;

		/// <summary>
		/// Internal path of the serialized pattern element
		/// </summary>
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Loads every recognised child from the "Config" element; children with other names are
		/// skipped, and a child missing from the element keeps its default.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			// Only the root "Config" element is accepted; passing a child element throws instead
			// of loading partial data.
			if (element.Type != "Config")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Config"));
			}

			Initialize();
			m_ElementName = element.Name;
			// If the same child name appears twice, the later one wins because each match replaces
			// the property value.
			foreach (PatternInstanceElement child in element.Children)
			{
				string childName = child.Name;
				switch (childName)
				{
					case "AttributesName":
						SettingsAttributesNameElement attributesNameElement = new SettingsAttributesNameElement();
						attributesNameElement.LoadFrom(child);
						AttributesName = attributesNameElement;
						break;
					case "TransactionsName":
						SettingsTransactionsNameElement transactionsNameElement = new SettingsTransactionsNameElement();
						transactionsNameElement.LoadFrom(child);
						TransactionsName = transactionsNameElement;
						break;
					case "Labels":
						SettingsLabelsElement labelsElement = new SettingsLabelsElement();
						labelsElement.LoadFrom(child);
						Labels = labelsElement;
						break;
				}
			}
		}
		#endregion

		#region Save to instance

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

			// The target is reset first, so the saved element holds only what the three children
			// write.
			element.Initialize();
			#region Child elements
			// Child AttributesName
			if (m_AttributesName != null)
			{
				// Each child writes into the slot of the same name, which is also the name
				// LoadFrom matches on reload.
				PatternInstanceElement attributesNameInstance = element.Children["AttributesName"];
				m_AttributesName.SaveTo(attributesNameInstance);
			}
			// Child TransactionsName
			if (m_TransactionsName != null)
			{
				PatternInstanceElement transactionsNameInstance = element.Children["TransactionsName"];
				m_TransactionsName.SaveTo(transactionsNameInstance);
			}
			// Child Labels
			if (m_Labels != null)
			{
				PatternInstanceElement labelsInstance = element.Children["Labels"];
				m_Labels.SaveTo(labelsInstance);
			}

			#endregion
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Saves an attribute value to the PatternInstanceElement only if it is not default.
		/// </summary>
		/// <param name="element">Element to save it to</param>
		/// <param name="attName">Name of the attribute to save</param>
		/// <param name="attValue">Value of the attribute to save</param>
		/// <param name="isAttDefault">Whether the attribute is default (and should not be saved) or not</param>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone
		public CategorySettings Clone()
		{
			// The new instance starts from defaults; only the three children are copied over, so
			// the element name, extra properties, internal path and version id start fresh.
			CategorySettings element = new CategorySettings(Model);

			#region Child elements
			// Child AttributesName
			element.AttributesName = AttributesName.Clone();
			// Child TransactionsName
			element.TransactionsName = TransactionsName.Clone();
			// Child Labels
			element.Labels = Labels.Clone();
			#endregion
			return element;
		}

		ICategorySettingsElement ICategorySettingsElement.Clone()
		{
			return Clone();
		}
		#endregion

		#region GetElement, for PatternChangeListener.
		public TElement GetElement<TElement>(PatternInstanceElement element) where TElement : class
		{
			if (element == null)
				throw new ArgumentNullException("element");

			string internalPath = element.InternalPath;

			// Empty segments are dropped, so "/Config//AttributesName/" and
			// "Config/AttributesName" give the same list ["Config", "AttributesName"].
			List<string> path = new List<string>(internalPath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));

			// The first segment must name the root; it is removed so that the remaining segments
			// are relative to this object.
			if ((path.Count < 1) || (path[0] != "Config"))
			{
				throw new PatternInstanceException(string.Format("Element with path {0} not found in settings", element.Path));
			}
			path.RemoveAt(0);

			// For ["AttributesName"], the child's GetElement receives an empty list and returns
			// the child itself.
			object e = GetElement(path);

			// A null result passes through and is returned as null; only a non-null object of
			// another type throws.
			if (e != null && ((e is TElement) == false))
			{
				throw new PatternInstanceException(string.Format("Element with path {0} is not of type {1}", internalPath, typeof(TElement).FullName));
			}

			return (TElement)e;
		}
		/// <summary>
		/// Matches a name made of word characters with an optional bracketed number, for example
		/// "Item[3]".
		/// </summary>
		private static System.Text.RegularExpressions.Regex ms_Regex = new System.Text.RegularExpressions.Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");

		internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
		{
			System.Text.RegularExpressions.Match m = ms_Regex.Match(childPath);
			childName = childPath;
			// When the text has no leading name, such as "[2]", the whole input is kept as the
			// name.
			if (m.Groups["name"].Length > 0)
			{
				childName = m.Groups["name"].Value;
			}
			childIndex = 0;
			// Without an index, or when the digits overflow Int32 and TryParse fails, the index
			// stays 0.
			if ((m.Groups["index"].Length > 0) && (Int32.TryParse(m.Groups["index"].Value, out childIndex)))
			{
				// Bracketed indices are one-based: "Item[3]" gives index 2, and "Item[0]" gives
				// -1.
				childIndex = childIndex - 1;
			}
		}

		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int childIndex;
			// The parsed index is not used by this class; only the name selects the child.
			ParseChildPath(path[0], out childName, out childIndex);
			// Consumes the head of the caller's list, so each level passes the rest of the path
			// down.
			path.RemoveAt(0);

			switch (childName)
			{
				case "AttributesName":
					if (AttributesName != null)
					{
						return AttributesName.GetElement(path);
					}
					return null;
				case "TransactionsName":
					if (TransactionsName != null)
					{
						return TransactionsName.GetElement(path);
					}
					return null;
				case "Labels":
					if (Labels != null)
					{
						return Labels.GetElement(path);
					}
					return null;
			}
			// Unknown segment names throw, while a known child that is null yields null.
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
		}
		#endregion

		#region ToString
		public override string ToString()
		{
			return "Category Configuration";
		}
		#endregion

		#region Cache handling
		/// <summary>
		/// Key under which the parsed settings are stored on the model.
		/// </summary>
		private const string k_ModelProperty = "Category:Settings";

		public static CategorySettings Get(KBModel model)
		{
			PatternSettings definition = PatternSettings.Get(model, CategoryPattern.Definition);

			CategorySettings settingsObject = model.GetPropertyValue<CategorySettings>(k_ModelProperty);
			// The cached copy is reused only while its VersionId equals the stored definition's; a
			// new definition version forces a reparse.
			if (settingsObject == null || settingsObject.VersionId != definition.VersionId)
			{
				settingsObject = new CategorySettings(definition);
				settingsObject.VersionId = definition.VersionId;
				// Stored silently, so caching the parsed object does not go through the model's
				// normal property-set path.
				model.SilentSetPropertyValue(k_ModelProperty, settingsObject);
			}

			return settingsObject;
		}

		internal static void ResetCache(KBModel model)
		{
			// Drops the cached object; the next Get call parses the definition again.
			model.ResetProperty(k_ModelProperty);
		}
		#endregion

		#region Version Id

		/// <summary>
		/// Set only by Get when caching; an object built directly keeps 0.
		/// </summary>
		private int m_VersionId;

		internal int VersionId
		{
			get { return m_VersionId; }
			private set { m_VersionId = value; }
		}

		#endregion
	}
}
