// Written from its callers (no part holds it): one attribute of an order (OrderElement), ascending or
// descending, that OrderElement adds, finds, clones, loads, saves and writes into its order
// expression. Its attribute is kept as a reference and resolved on demand, as AttributeElement does;
// the rest follows 706's OrderAttributeElement.
using System;
using System.Collections.Generic;
using System.Globalization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// One sort attribute of an order and its direction.
	/// </summary>
	public class OrderAttributeElement : IWorkWithInstanceElement
	{
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private Attribute m_Attribute;
		private KBObjectReference m_AttributeReference;
		private bool m_IsAttributeDefault;
		private bool m_Ascending;
		private bool m_IsAscendingDefault;
		private OrderElement m_Parent;
		private string m_InternalPath;

		public OrderAttributeElement()
		{
			Initialize();
		}

		public OrderAttributeElement(Attribute attribute)
		{
			Initialize();
			Attribute = attribute;
		}

		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Attribute = null;
			m_AttributeReference = null;
			m_IsAttributeDefault = true;
			// Ascending unless set otherwise.
			m_Ascending = true;
			m_IsAscendingDefault = true;
		}

		#region Properties

		public WorkWithInstance Instance
		{
			get { return ((IWorkWithInstanceElement)Parent).Instance; }
		}

		public OrderElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return Parent; }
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
		/// Resolved from the stored reference on first read, through the instance's model, so the
		/// element must sit in an instance by then.
		/// </summary>
		public Attribute Attribute
		{
			get
			{
				if (m_Attribute == null && m_AttributeReference != null)
					m_Attribute = (Attribute)m_AttributeReference.GetKBObject(this.Instance.Model);
				return m_Attribute;
			}
			set
			{
				m_Attribute = value;
				m_AttributeReference = (value != null) ? new KBObjectReference(value) : null;
				m_IsAttributeDefault = false;
			}
		}

		public string AttributeName
		{
			get { return this.Attribute != null ? this.Attribute.Name : null; }
		}

		public bool Ascending
		{
			get { return m_Ascending; }
			set { m_Ascending = value; m_IsAscendingDefault = false; }
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		#endregion

		#region Serialization

		internal void LoadFrom(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			this.InternalPath = element.InternalPath;
			if (element.Type != "OrderAttribute")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "OrderAttribute"));

			Initialize();
			m_ElementName = element.Name;
			m_AttributeReference = element.Attributes.GetPropertyValue<KBObjectReference>("attribute");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
			m_Ascending = element.Attributes.GetPropertyValue<bool>("ascending");
			m_IsAscendingDefault = element.Attributes.IsPropertyDefault("ascending");
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "OrderAttribute")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "OrderAttribute"));

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			SaveAttribute(element, "attribute", m_AttributeReference, m_IsAttributeDefault);
			SaveAttribute(element, "ascending", m_Ascending, m_IsAscendingDefault);
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// The copy shares the attribute reference and has no parent.
		/// </summary>
		public OrderAttributeElement Clone()
		{
			OrderAttributeElement clone = new OrderAttributeElement();
			clone.m_Attribute = m_Attribute;
			clone.m_AttributeReference = m_AttributeReference;
			clone.m_IsAttributeDefault = m_IsAttributeDefault;
			clone.Ascending = this.Ascending;
			return clone;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// A leaf: only the empty path resolves, to itself.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", path[0], this.GetType()));
		}

		#endregion

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "{0}", this.AttributeName);
		}
	}
}
