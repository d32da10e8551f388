/*
 * Collection of filter attribute entries belonging to one FilterElement. Its ItemAdded handler
 * requires Parent to be set first. It then makes that FilterElement, not this collection, the
 * Parent of each added entry.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Collections;
using System.Collections;

namespace Jalnora.Patterns.WorkWith
{
	public class FilterAttributesElement : BaseCollection<FilterAttributeElement>
	{

		#region protected
		protected string m_ElementName;
		#endregion

		#region private
		private FilterElement m_Parent;
		#endregion

		#region XProperties

		protected IDictionary<string, object> m_XProperties;


		#endregion

		/// <summary>
		/// Joins the entries' variable names with ", " in collection order, for example "A, B". An
		/// empty collection gives an empty string.
		/// </summary>
		public string ListVariables()
		{
			List<string> names = new List<string>();

			foreach (FilterAttributeElement item in this)
			{
				names.Add(item.VariableName);
			}

			return string.Join(", ", names.ToArray());
		}

		#region Constructors

		internal FilterAttributesElement()
		{
			this.Initialize();
		}

		#endregion

		#region Initialize

		private void Initialize()
		{
			m_ElementName = "<Unknown>";

			ItemAdded += new EventHandler<CollectionItemEventArgs<FilterAttributeElement>>(Collection_ItemAdded);
		}

		#endregion

		#region Properties

		internal string ElementName
		{
			get { return this.m_ElementName; }
			set { m_ElementName = value; }
		}

		public FilterElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		#endregion

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<FilterAttributeElement> e)
		{
			if (Parent == null)
			{
				throw new PatternInstanceException("Parent of FilterAttributesElement must be set before adding elements.");
			}

			e.Data.Parent = Parent;

		}

		/// <summary>
		/// Looks up an entry by its Name.
		/// </summary>
		public FilterAttributeElement FindFilterAttribute(string name)
		{
			return this.Find(
				filterAttributeItem => filterAttributeItem.Name == name);
		}

		public override string ToString()
		{
			return "Attributes";
		}
	}
}
