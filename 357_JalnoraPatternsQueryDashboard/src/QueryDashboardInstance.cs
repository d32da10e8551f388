using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.Packages.Patterns.Objects;
using System.Text.RegularExpressions;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// Root of the dashboard model; its Parent is null and it is its own Instance, so child lookups
	/// of Instance end here.
	/// </summary>
	public class QueryDashboardInstance : IQueryDashboardInstanceElement
	{
		#region QueryDashboardInstance top level members
		private readonly KBModel m_Model;
		private Module m_Module;
		private int m_Id;
		private string m_Name;
		#endregion


		#region IQueryDashboardInstanceElement elements
		/// <summary>
		/// Internal name of the element as it appears in the pattern definition.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Dictionary of custom attributes that are not a part of the pattern definition.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		#endregion

	
		#region QueryDashboardInstance elements
		#region Dashboard attributes fields
		/// <summary>
		/// Accepted values for FiltersPosition; Left is the one Initialize assigns.
		/// </summary>
		public static class FiltersPositionValue
		{
			public const string Left = "Left";
			public const string Right = "Right";
			public const string Top = "Top";
		}

		private string m_Title;
		private bool m_IsTitleDefault;
		private string m_RefreshPeriod;
		private bool m_IsRefreshPeriodDefault;
		private string m_FiltersPosition;
		private bool m_IsFiltersPositionDefault;
		/// <summary>
		/// Null until loaded or set; the null is skipped by SaveAttribute even if the flag is
		/// cleared.
		/// </summary>
		private DashboardLayoutType m_MainTableLayout;
		private bool m_IsMainTableLayoutDefault;
		#endregion
		#region Dashboard elements
		private ParametersElement m_Parameters;
		private LayoutElement m_Layout;
		#endregion
        private string m_InternalPath;

        /// <summary>
        /// Creates a new QueryDashboardInstance instance.
        /// </summary>
        /// <param name="model"> Reference to the KB Model where this instance will live.</param>
        public QueryDashboardInstance(KBModel model)
		{
            m_Model = model;
            // Starts at the root module; LoadFrom replaces it with the module of the loaded
            // instance.
            m_Module = model.RootModule;
			Initialize();
		}

		/// <summary>
		/// Creates a new QueryDashboardInstance instance from a PatternInstance.
		/// </summary>
		public QueryDashboardInstance(PatternInstance instance)
			: this(instance.Model)
		{
			// The chained constructor has already run Initialize; LoadFrom runs it again before
			// reading stored values.
			LoadFrom(instance);
		}

		/// <summary>
		/// Initializes all the persistent members of this class.
		/// </summary>
		public void Initialize()
		{
			// internal
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Title = "";
			m_IsTitleDefault = true;
			m_RefreshPeriod = "";
			m_IsRefreshPeriodDefault = true;
			m_FiltersPosition = "Left";
			m_IsFiltersPositionDefault = true;
			m_MainTableLayout = null;
			m_IsMainTableLayoutDefault = true;

			// Parent must be set before any Add, because the collection's ItemAdded handler throws
			// when Parent is null.
			m_Parameters = new ParametersElement();
			m_Parameters.Parent = this;
			m_Parameters.ElementName = "Parameters";
			m_Layout = new LayoutElement();
			// Layout always exists after Initialize, which Clone relies on when it copies it
			// without a null check.
			m_Layout.Parent = this;
		}

		/// <summary>
		/// Gets the KBModel in which this instance is defined.
		/// </summary>
		public KBModel Model
		{
			get { return m_Model; }
		}

		/// <summary>
		/// Gets the module in which this instance is defined.
		/// </summary>
		public Module Module
		{
			get { return m_Module; }
		}

		/// <summary>
		/// Gets the ID of this instance.
		/// </summary>
		public int Id
		{
			get { return m_Id; }
		}

		/// <summary>
		/// Gets the name of this instance. (Like 'DescriptorInstance1')
		/// </summary>
		public string Name
		{
			get { return m_Name; }
			internal set { m_Name = value; }
		}

		#region IQueryDashboardInstanceElement Implementation

		QueryDashboardInstance IQueryDashboardInstanceElement.Instance
		{
			get { return this; }
		}

		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Parent
		{
			get { return null; }
		}

		/// <summary>
		/// The internal element name.
		/// </summary>
		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Sets the value of a custom property.
		/// </summary>
		/// <param name="name">Name of the custom property.</param>
		/// <param name="val">The new value of the custom property.</param>
		public new void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Tests if a custom property exists and returns its value in that case.
		/// </summary>
		/// <param name="name">Name of the custom property.</param>
		/// <param name="val">When this method returns true, contains the value of the custom property.</param>
		/// <returns>True if the custom property exists.</returns>
		public new bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion
		#region Dashboard members

		/// <summary>
		/// Value for attribute Title.
		/// </summary>
		public string Title 
		{
			get { return m_Title; }
			set
			{
				m_Title = value;
				m_IsTitleDefault = false;
			}
		}

		/// <summary>
		/// Value for attribute RefreshPeriod.
		/// </summary>
		public string RefreshPeriod 
		{
			get { return m_RefreshPeriod; }
			set
			{
				m_RefreshPeriod = value;
				m_IsRefreshPeriodDefault = false;
			}
		}

		/// <summary>
		/// Value for attribute FiltersPosition.
		/// </summary>
		public string FiltersPosition 
		{
			get { return m_FiltersPosition; }
			set
			{
				m_FiltersPosition = value;
				m_IsFiltersPositionDefault = false;
			}
		}

		/// <summary>
		/// Value for attribute MainTableLayout.
		/// </summary>
		public DashboardLayoutType MainTableLayout 
		{
			get { return m_MainTableLayout; }
			set
			{
				m_MainTableLayout = value;
				m_IsMainTableLayoutDefault = false;
			}
		}

		/// <summary>
		/// Value for handle Parameters.
		/// </summary>
		public ParametersElement Parameters
		{
			get { return m_Parameters; }
		}

		/// <summary>
		/// Value for handle Layout.
		/// </summary>
		public LayoutElement Layout
		{
			get { return m_Layout; }
			set 
			{
				// Null is rejected so Layout stays non-null, and the new layout is attached to
				// this instance as parent.
				if (value == null)
					throw new ArgumentNullException("value");

				m_Layout = value; 
				m_Layout.Parent = this;
			}
		}

		/// <summary>
		/// Adds a new ParameterElement to the Parameters collection.
		/// </summary>
		/// <returns>Returns the new ParameterElement.</returns>
		public ParameterElement AddParameter()
		{
			ParameterElement newElem = new ParameterElement();
			m_Parameters.Add(newElem);
			return newElem;
		}

		/// <summary>
		/// Adds a new ParameterElement to the Parameters collection and initializes its property Name with the specified value.
		/// </summary>
		/// <param name="name">Adds and initializes the Name property.</param>
		/// <returns>Returns the new ParameterElement.</returns>
		public ParameterElement AddParameter(string name)
		{
			ParameterElement newElem = new ParameterElement(name);
			m_Parameters.Add(newElem);
			return newElem;
		}

		/// <summary>
		/// Finds the first <see cref="ParameterElement"/> with the Name property of its Name with the specified parameter name.
		/// </summary>
		/// <param name="name">Searches for an item with the specified Name property value.</param>
		/// <returns>Returns the found ParameterElement. If not found, then returns null.</returns>
		public ParameterElement FindParameter(string name)
		{
			// Returns the first match by exact, case-sensitive name; null if none or the
			// collection is empty.
			return Parameters.Find(
				delegate(ParameterElement parameterElement)
				{
					return parameterElement.Name == name;
				});
		}
		#endregion

		#region Instance Loading
		/// <summary>
		/// Loads all the elements of this instance from a PatternInstance.
		/// </summary>
		/// <param name="instance">
		/// The descriptor pattern instance to be loaded.
		/// </param>
		private void LoadFrom(PatternInstance instance)
		{
			// Resets members before reading, then copies Id, Name and Module which only this
			// overload sets.
			Initialize();

			// top level
			m_Id = instance.Id;
			m_Name = instance.Name;
			m_Module = instance.Module;

			LoadFrom(instance.PatternPart.RootElement);
		}
		#endregion

		#region Instance Saving

		/// <summary>
		/// Saves all the elements of this instance to a PatternInstance.
		/// </summary>
		/// <param name="instance">
		/// The descriptor pattern instance to be saved.
		/// </param>
		public void SaveTo(PatternInstance instance)
		{
			SaveTo(instance.PatternPart.RootElement);
		}
		#endregion

        /// <summary>
        /// Internal path within the descriptor.
        /// </summary>
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

		#region Element Loading
		/// <summary>
		/// Loads all the elements of this qdb from a PatternInstanceElement.
		/// </summary>
		/// <param name="element">
		/// The element to be loaded.
		/// </param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// The path is read before the null check, so a null element fails here with a
			// NullReferenceException.
			InternalPath=element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");
			// Only elements of type Dashboard are accepted; other types throw before any state
			// changes.
			if (element.Type != "Dashboard")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Dashboard"));

			// Empties Parameters and replaces Layout, so repeated loads do not append duplicate
			// parameters.
			Initialize();

			// internal
			m_ElementName = element.Name;

			// attributes
			m_Title = element.Attributes.GetPropertyValue<string>("Title");
			m_IsTitleDefault = element.Attributes.IsPropertyDefault("Title");
			m_RefreshPeriod = element.Attributes.GetPropertyValue<string>("RefreshPeriod");
			m_IsRefreshPeriodDefault = element.Attributes.IsPropertyDefault("RefreshPeriod");
			m_FiltersPosition = element.Attributes.GetPropertyValue<string>("FiltersPosition");
			m_IsFiltersPositionDefault = element.Attributes.IsPropertyDefault("FiltersPosition");
			// MainTableLayout is loaded with a typed read; the other attributes are plain strings.
			m_MainTableLayout = element.Attributes.GetPropertyValue<DashboardLayoutType>("MainTableLayout");
			m_IsMainTableLayoutDefault = element.Attributes.IsPropertyDefault("MainTableLayout");

			// children
			foreach (PatternInstanceElement child in element.Children)
			{
				// Children with other names are ignored; each Parameters child adds its items, and
				// a Layout child replaces the default layout.
				switch (child.Name)
				{
					case "Parameters":
						// repetition
						foreach (PatternInstanceElement repInst in child.Children)
						{
							ParameterElement repElem = new ParameterElement();
							repElem.LoadFrom(repInst);
							// Add sets the parameter's Parent through the ItemAdded handler.
							Parameters.Add(repElem);
						}
						break;
					case "Layout":
						LayoutElement layoutElement = new LayoutElement();
						layoutElement.LoadFrom(child);
						Layout = layoutElement;
						break;
					default:
						break;
				}
			}
		}
		#endregion

		#region Element Loading and Saving
		/// <summary>
		/// Saves all the elements of this dqb to a PatternInstanceElement.
		/// </summary>
		/// <param name="element">
		/// The element to be saved.
		/// </param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Dashboard")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Dashboard"));

			// Clears the target, including previously saved parameter children, so saving does not
			// duplicate them.
			element.Initialize();

			// stop validating when loading the attributes
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// custom attributes
			foreach (KeyValuePair<string, object> pair in m_XProperties)
				SaveAttribute(element, pair.Key, pair.Value, false);

			// attributes
			SaveAttribute(element, "Title", m_Title, m_IsTitleDefault);
			SaveAttribute(element, "RefreshPeriod", m_RefreshPeriod, m_IsRefreshPeriodDefault);
			SaveAttribute(element, "FiltersPosition", m_FiltersPosition, m_IsFiltersPositionDefault);
			SaveAttribute(element, "MainTableLayout", m_MainTableLayout, m_IsMainTableLayoutDefault);

			// children
			if (m_Parameters != null)
			{
				foreach (ParameterElement parameterElem in Parameters)
				{
					// One new Parameter child is created per parameter, in collection order; this
					// order defines the index in paths like Parameter[2].
					PatternInstanceElement parameterInstance = element.Children["Parameters"].Children.AddNewElement("Parameter");
					parameterElem.SaveTo(parameterInstance);
				}
			}
			if (m_Layout != null)
			{
				// The Layout child is taken from the reinitialized target rather than created.
				PatternInstanceElement layoutInstance = element.Children["Layout"];
				m_Layout.SaveTo(layoutInstance);
			}
			// Captured after children are saved so the path matches the saved element.
			InternalPath = element.InternalPath;


			// resume validating when instance validator validates element
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Skips default or null values so only explicitly set attributes are stored.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// don't create attribute equal to default, we don't want to load all default attributes.
			if (isAttDefault || attValue == null)
				return;

			element.Attributes.SilentSetPropertyValue(attName, attValue);
		}
		#endregion

		/// <summary>
		/// Creates a clone of this element.
		/// </summary>
		/// <returns>Returns a new QueryDashboardInstance object.</returns>
		public QueryDashboardInstance Clone()
		{
			// The copy keeps the model but starts at the root module with Id 0 and no name; custom
			// properties are not copied.
			QueryDashboardInstance newDe = new QueryDashboardInstance(this.Model);
			newDe.Title = this.Title;
			newDe.RefreshPeriod = this.RefreshPeriod;
			newDe.FiltersPosition = this.FiltersPosition;
			// Assigning through setters marks every copied attribute as non-default, so all of
			// them are saved later even if they were default here.
			newDe.MainTableLayout = this.MainTableLayout;
			foreach (ParameterElement parameterElem in Parameters)
			{
				// Each parameter is cloned and re-parented to the copy by the collection's
				// ItemAdded handler.
				newDe.Parameters.Add(parameterElem.Clone());
			}

			// The layout property will never be null
			newDe.Layout = this.Layout.Clone();

			return newDe;
		}

		/// <summary>
		/// Creates a clone of this element.
		/// </summary>
		/// <returns>Returns a new object.</returns>
		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Clone()
		{
			return Clone();
		}


		/// <summary>
		/// Returns the element identified with the specified path.
		/// </summary>
		/// <typeparam name="TElement">
		/// The type of the element to search.
		/// </typeparam>
		/// <param name="element">
		/// The pattern instance element whose internal path is the path of the element to search.
		/// </param>
		/// <returns>
		/// Returns the found element, null if not found.
		/// </returns>
		public TElement GetElement<TElement>(PatternInstanceElement element)
			where TElement : class
		{
			if (element == null)
				throw new ArgumentNullException("element");

			string path = element.InternalPath;
			// Empty segments are dropped, so "/Dashboard//Layout/" becomes ["Dashboard",
			// "Layout"].
			List<string> pathList = new List<string>(path.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
			// The first segment must be Dashboard; it is removed and the rest is resolved from
			// this instance.
			if (pathList.Count < 1 || pathList[0] != "Dashboard")
				throw new PatternInstanceException(string.Format("Element with path {0} not found in instance", element.Path));

			pathList.RemoveAt(0);

			object actualElement = GetElement(pathList);

			// A null result is returned as null rather than raising a type error.
			if (actualElement != null && !(actualElement is TElement))
				throw new PatternInstanceException(string.Format("Element with path {0} is not of type {1}", path, typeof(TElement).FullName));

			return (TElement)actualElement;
		}

		/// <summary>
		/// Splits a segment into name and zero-based index: "Parameter[3]" gives "Parameter" and 2;
		/// without a bracket the index is 0.
		/// </summary>
		internal static void ParseChildPath(string childPath, out string childName, out int childIndex)
		{
			Match match = ms_Regex.Match(childPath);

			childName = childPath;
			if (match.Groups["name"].Length > 0)
				childName = match.Groups["name"].Value;

			childIndex = 0;
			// A written index of 0 becomes -1, which the caller treats as out of range and answers
			// with null.
			if (match.Groups["index"].Length > 0 && int.TryParse(match.Groups["index"].Value, out childIndex))
				childIndex--;
		}
		private static Regex ms_Regex = new Regex(@"(?<name>\w*)(\[(?<index>[0-9]+)\])?");
		/// <summary>
		/// Consumes the list from the front, so the caller's list is changed.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int childIndex;
			ParseChildPath(path[0], out childName, out childIndex);
			path.RemoveAt(0);

			switch (childName)
			{
				case "Parameters":
					// A path ending at Parameters returns the collection itself rather than one
					// parameter.
					if (path.Count == 0)
						return Parameters;
					ParseChildPath(path[0], out childName, out childIndex);
					if (childName != "Parameter")
						throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", "Parameters/" + childName, this.GetType()));
					path.RemoveAt(0);
					// Indexes outside the collection give null instead of an exception.
					if (Parameters != null && childIndex >= 0 && childIndex < Parameters.Count)
						return Parameters[childIndex].GetElement(path);
					return null;
					
				case "Layout":
					if (Layout != null)
						return Layout.GetElement(path);
					return null;
						
				default:
					// Any child name other than Parameters or Layout throws.
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, this.GetType()));
			}
		}

		#region Object overrides
		/// <summary>
		/// Returns the element as a string
		/// </summary>
		/// <returns>A string containing the element name</returns>
		public override string ToString()
		{
			return "Dashboard";
		}
		#endregion

		#endregion
	}
}
