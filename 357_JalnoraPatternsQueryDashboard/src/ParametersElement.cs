using System;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using System.Collections.Generic;


namespace Jalnora.Patterns.QueryDashboard
{
	/// <summary>
	/// Object model for the Parameters elements collection.
	/// </summary>
	public class ParametersElement : BaseCollection<ParameterElement>
	{
		#region Elements description strings
		/// <summary>
		/// Internal name of the collection as it appears in the pattern definition.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Dictionary of custom attributes that are not a part of the pattern definition.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		#endregion

		#region ParametersElement elements
		#region ParametersElement handles
		/// <summary>
		/// The owning dashboard; it is copied onto every added parameter and must be set before the
		/// first Add.
		/// </summary>
		private QueryDashboardInstance m_Parent;

		/// <summary>
		/// Creates a new ParametersElement instance.
		/// </summary>
		internal ParametersElement()
		{
			Initialize();
		}

		/// <summary>
		/// Initializes all the members of this class.
		/// </summary>
		private void Initialize()
		{
			// internal
			m_ElementName = "<Unknown>";

			// The handler is registered once per instance and runs on every Add, including those
			// made during loading and cloning.
			this.ItemAdded += new EventHandler<CollectionItemEventArgs<ParameterElement>>(Collection_ItemAdded);
		}


		#endregion

		#region IQueryDashboardInstanceElement Implementation elements
		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}
		#endregion
		
		#region ParametersElement handles

		/// <summary>
		/// Gets the DQB to which this collection belongs.
		/// </summary>
		public QueryDashboardInstance Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Adding to a collection without a parent throws, so parameters are never left without a
		/// dashboard.
		/// </summary>
		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<ParameterElement> e)
		{
			if (Parent == null)
				throw new PatternInstanceException("Parent of ParametersElement must be set before adding elements.");

			e.Data.Parent = Parent;
		}

		/// <summary>
		/// Finds the first <see cref="ParameterElement"/> with the Name property of its Name with the specified parameter name.
		/// </summary>
		/// <param name="name">Searches for an item with the specified Name property value.</param>
		/// <returns>Returns the found ParameterElement. If not found, then returns null.</returns>
		public ParameterElement FindParameter(string name)
		{
			// Same first-match, case-sensitive lookup as the dashboard's FindParameter; null when
			// not found.
			return this.Find(
				delegate(ParameterElement parameterItem)
				{
					return parameterItem.Name == name;
				});
		}
		#endregion

		#region Object overrides
		/// <summary>
		/// Returns the element as a string
		/// </summary>
		/// <returns>A string containing the element name</returns>
		public override string ToString()
		{
			return "Parameters";
		}
		#endregion

		#endregion
	}
}
