// Written from its callers (no part holds it): the parameters of a component, tab, action or link
// (ViewElement, TabElement, SelectionElement, ActionElement, LinkElement), which call List,
// ListWithVariables, IsOnlyAttributes and FindParameter. In the style of ActionsElement.
using System;
using System.Collections.Generic;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The parameters of an element; each added parameter takes this collection's parent.
	/// </summary>
	public class ParametersElement : BaseCollection<ParameterElement>
	{
		protected string m_ElementName;
		private IWorkWithInstanceElement m_Parent;

		public ParametersElement()
		{
			m_ElementName = "<Unknown>";
			base.ItemAdded += Collection_ItemAdded;
		}

		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		public IWorkWithInstanceElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<ParameterElement> e)
		{
			if (Parent == null)
				throw new PatternInstanceException("Parent of ParametersElement must be set before adding elements.");

			e.Data.Parent = Parent;
		}

		/// <summary>
		/// The parameters as a call writes them, in order: "CustomerId, &amp;Mode"; empty when there
		/// are none.
		/// </summary>
		public string List()
		{
			List<string> names = new List<string>();
			foreach (ParameterElement parameter in this)
				names.Add(parameter.Name);
			return string.Join(", ", names.ToArray());
		}

		/// <summary>
		/// The parameters as variables, in order: "&amp;CustomerId, &amp;Mode".
		/// </summary>
		public string ListWithVariables()
		{
			List<string> names = new List<string>();
			foreach (ParameterElement parameter in this)
				names.Add(parameter.ParameterVariable);
			return string.Join(", ", names.ToArray());
		}

		/// <summary>
		/// True when every parameter names an attribute (none is a variable); true with none.
		/// </summary>
		public bool IsOnlyAttributes
		{
			get { return this.TrueForAll(delegate(ParameterElement parameter) { return parameter.IsAttribute; }); }
		}

		/// <summary>
		/// Exact, case-sensitive match on the name; null when not found.
		/// </summary>
		public ParameterElement FindParameter(string name)
		{
			return this.Find(delegate(ParameterElement parameter) { return parameter.Name == name; });
		}

		public override string ToString()
		{
			return "Parameters";
		}
	}
}
