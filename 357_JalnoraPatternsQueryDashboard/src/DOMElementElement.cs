using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;


namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// Object model for the DOMElement element.
	/// </summary>
	public class DOMElementElement : IQueryDashboardInstanceElement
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

		#region DOMElementElement elements
		#region DOMElement attributes fields
		/// <summary>
		/// ElementId is the only persistent attribute; its default flag decides whether SaveTo
		/// writes it at all.
		/// </summary>
		private string m_ElementId;
		private bool m_IsElementIdDefault;
		#endregion

		/// <summary>
		/// Set by the owning container; Instance dereferences it, so it must be set before Instance
		/// is read.
		/// </summary>
		private IQueryDashboardInstanceElement m_Parent;
        private string m_InternalPath;

        /// <summary>
        /// Creates a new DOMElementElement instance.
        /// </summary>
        public DOMElementElement()
		{
			// Initialize runs first so every field, including the default flags, starts in a known
			// state.
			Initialize();
		}

		/// <summary>
		/// Creates a new DOMElementElement instance.
		/// </summary>
		/// <param name="elementId"> Value for the ElementId attribute.</param>
		public DOMElementElement(string elementId)
		{
			Initialize();
			// Assigning through the property clears the default flag, so an id passed here is
			// always saved, even an empty one.
			ElementId = elementId;
		}

		/// <summary>
		/// Initializes all the persistent members of this class.
		/// </summary>
		public virtual void Initialize()
		{
			// internal
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_ElementId = "";
			m_IsElementIdDefault = true;
		}

		/// <summary>
		/// Gets the QueryDashboardInstance where this element is contained.
		/// </summary>
		public QueryDashboardInstance Instance
		{
			get { return Parent.Instance; }
		}

		#region IQueryDashboardInstanceElement Implementation
		/// <summary>
		/// Gets the Parent of this PatternInstanceElement
		/// </summary>
		public IQueryDashboardInstanceElement Parent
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
		#region DOMElement members

		/// <summary>
		/// Value for attribute ElementId.
		/// </summary>
		public string ElementId 
		{
			get { return m_ElementId; }
			// Any assignment, even of the current value, marks the attribute as explicitly set and
			// makes SaveTo write it.
			set
			{
				m_ElementId = value;
				m_IsElementIdDefault = false;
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
		internal virtual void LoadFrom(PatternInstanceElement element)
		{
			// The path is read before the null check, so a null element fails with a
			// NullReferenceException here rather than the ArgumentNullException below.
			InternalPath=element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			// Clears custom properties and flags from any earlier load, so loading twice does not
			// mix values.
			Initialize();

			// internal
			m_ElementName = element.Name;

			// attributes
			m_ElementId = element.Attributes.GetPropertyValue<string>("ElementId");
			// Keeps the stored default state, so an attribute left at its default is not written
			// back on save.
			m_IsElementIdDefault = element.Attributes.IsPropertyDefault("ElementId");
			
		}

		/// <summary>
		/// Saves all the properties of this object to a PatternInstanceElement.
		/// </summary>
		/// <param name="element">The element to save to.</param>
		internal virtual void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			// Resets the target first, so attributes that are now default do not survive from an
			// earlier save.
			element.Initialize();

			// stop validating when loading the attributes
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// custom attributes
			foreach (KeyValuePair<string, object> pair in m_XProperties)
				SaveAttribute(element, pair.Key, pair.Value, false);

			// attributes
			SaveAttribute(element, "ElementId", m_ElementId, m_IsElementIdDefault);
			// Read after the attributes are written so it reflects the element just saved.
			InternalPath=element.InternalPath;


			// resume validating when instance validator validates element
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Only attributes that were set explicitly and are not null are written; custom properties
		/// pass false and are written unless null.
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
		/// <returns>Returns a new DOMElementElement object.</returns>
		public DOMElementElement Clone()
		{
			// Copies only ElementId; custom properties, Parent and InternalPath are not carried
			// over, and the copy's flag is never default.
			return new DOMElementElement()
			{
			ElementId = ElementId			};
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
		/// This element has no children: an empty path resolves to itself and any remaining segment
		/// throws.
		/// </summary>
		internal virtual object GetElement(List<string> path)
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
			return "DOMElement";
		}
		#endregion

		#endregion
	}
}
