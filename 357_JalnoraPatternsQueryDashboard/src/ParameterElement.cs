using System;
using System.Globalization;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;


namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// Object model for the Parameter element.
	/// </summary>
	public class ParameterElement : IQueryDashboardInstanceElement
	{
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

		#region ParameterElement elements
		#region Parameter attributes fields
		/// <summary>
		/// Accepted values for ParameterType; Value is the one Initialize assigns.
		/// </summary>
		public static class ParameterTypeValue
		{
			public const string Value = "Value";
			public const string Collection = "Collection";

		}

		private string m_Name;
		private bool m_IsNameDefault;
		private string m_ParameterType;
		private bool m_IsParameterTypeDefault;
		private string m_DataType;
		private bool m_IsDataTypeDefault;
		#endregion

		/// <summary>
		/// Typed as the dashboard itself, because parameters are only attached directly to the
		/// dashboard's collection.
		/// </summary>
		private QueryDashboardInstance m_Parent;
        private string m_InternalPath;

        /// <summary>
        /// Creates a new ParameterElement instance.
        /// </summary>
        public ParameterElement()
		{
			Initialize();
		}

		/// <summary>
		/// Creates a new ParameterElement instance.
		/// </summary>
		/// <param name="name"> Value for the Name attribute.</param>
		public ParameterElement(string name)
		{
			Initialize();
			// Goes through the property, so a name given here is always saved, even an empty one.
			Name = name;
		}

		/// <summary>
		/// Initializes all the persistent members of this class.
		/// </summary>
		public void Initialize()
		{
			// internal
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Name = "";
			m_IsNameDefault = true;
			m_ParameterType = "Value";
			m_IsParameterTypeDefault = true;
			// DataType starts as null, and a null value is never written on save even after being
			// set.
			m_DataType = null;
			m_IsDataTypeDefault = true;
		}

		/// <summary>
		/// Gets the QueryDashboardInstance where this element is contained.
		/// </summary>
		public QueryDashboardInstance Instance
		{
			// Requires Parent to be set, which happens when the parameter is added to a
			// collection.
			get { return ((IQueryDashboardInstanceElement)Parent).Instance; }
		}

		#region IQueryDashboardInstanceElement Implementation
		/// <summary>
		/// Gets the Parent of this PatternInstanceElement
		/// </summary>
		public QueryDashboardInstance Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}


		IQueryDashboardInstanceElement IQueryDashboardInstanceElement.Parent
		{
			get { return Parent; }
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
		#region Parameter members

		/// <summary>
		/// Value for attribute Name.
		/// </summary>
		public string Name 
		{
			get { return m_Name; }
			// Any assignment clears the default flag, so the attribute is written on the next
			// save.
			set
			{
				m_Name = value;
				m_IsNameDefault = false;
			}
		}

		/// <summary>
		/// Value for attribute ParameterType.
		/// </summary>
		public string ParameterType 
		{
			get { return m_ParameterType; }
			set
			{
				m_ParameterType = value;
				m_IsParameterTypeDefault = false;
			}
		}

		/// <summary>
		/// Value for attribute DataType.
		/// </summary>
		public string DataType 
		{
			get { return m_DataType; }
			set
			{
				m_DataType = value;
				m_IsDataTypeDefault = false;
			}
		}

        /// <summary>
        /// Internal path within the descriptor.
        /// </summary>
        public string InternalPath
        {
            get { return m_InternalPath; }
            internal set { m_InternalPath = value; }
        }

		/// <summary>
		/// Loads all the properties of this object from a PatternInstanceElement.
		/// </summary>
		/// <param name="element">The element to load from.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// The path is read before the null check, so a null element fails here with a
			// NullReferenceException.
			InternalPath=element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");
			// Only elements of type Parameter are accepted.
			if (element.Type != "Parameter")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Parameter"));

			// Clears custom properties and flags from any earlier load.
			Initialize();

			// internal
			m_ElementName = element.Name;

			// attributes
			m_Name = element.Attributes.GetPropertyValue<string>("Name");
			// Default state is taken from the stored element so untouched attributes stay
			// unwritten on save.
			m_IsNameDefault = element.Attributes.IsPropertyDefault("Name");
			m_ParameterType = element.Attributes.GetPropertyValue<string>("ParameterType");
			m_IsParameterTypeDefault = element.Attributes.IsPropertyDefault("ParameterType");
			m_DataType = element.Attributes.GetPropertyValue<string>("DataType");
			m_IsDataTypeDefault = element.Attributes.IsPropertyDefault("DataType");
			
		}

		/// <summary>
		/// Saves all the properties of this object to a PatternInstanceElement.
		/// </summary>
		/// <param name="element">The element to save to.</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Parameter")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Parameter"));

			// Resets the target so attributes now default are not left from an earlier save.
			element.Initialize();

			// stop validating when loading the attributes
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// custom attributes
			foreach (KeyValuePair<string, object> pair in m_XProperties)
				SaveAttribute(element, pair.Key, pair.Value, false);

			// attributes
			SaveAttribute(element, "Name", m_Name, m_IsNameDefault);
			SaveAttribute(element, "ParameterType", m_ParameterType, m_IsParameterTypeDefault);
			SaveAttribute(element, "DataType", m_DataType, m_IsDataTypeDefault);
			// Taken after saving so it reflects the element just written.
			InternalPath = element.InternalPath;


			// resume validating when instance validator validates element
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes only explicitly set, non-null values; custom properties are always treated as
		/// set.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// don't create attribute equal to default, we don't want to load all default attributes.
			if (isAttDefault || attValue == null)
				return;

			element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Creates a clone of this element.
		/// </summary>
		/// <returns>Returns a new ParameterElement object.</returns>
		public ParameterElement Clone()
		{
			// Copies the three attributes only; through the setters each becomes non-default, and
			// Parent is set later by the collection it is added to.
			return new ParameterElement()
			{
			Name = Name,
			ParameterType = ParameterType,
			DataType = DataType			};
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
		/// Parameters are leaves: an empty path returns this one and any remaining segment throws.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string elemName = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elemName, this.GetType()));

		}
		#endregion


		#region Object overrides
		/// <summary>
		/// Returns the element as a string
		/// </summary>
		/// <returns>A string containing the element name</returns>
		public override string ToString()
		{
			// Shows the parameter's name; an empty name gives an empty string.
			return string.Format(CultureInfo.CurrentCulture,
				"{0}", Name);
		}
		#endregion

		#endregion
	}
}
