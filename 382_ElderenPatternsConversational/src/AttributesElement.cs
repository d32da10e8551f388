/*
 * Holds the ordered mix of attribute and variable children of one flow element in a conversational
 * pattern instance, and moves them to and from a PatternInstanceElement tree of type "Attributes".
 * Every item goes through m_Items, whose ItemAdded handler points each child's Parent back to this
 * object and rejects any other element type. LoadFrom rebuilds the list from "attribute" and
 * "variable" child nodes, SaveTo writes them back in the same item order, and GetElement walks a
 * path down into a child. The typed views (Attributes, Variables, InternalAttributes,
 * InternalVariables) are rebuilt from m_Items on every read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Elderen.Patterns.Conversational
{
	[DataContract]
	public class AttributesElement : IEnumerable<IConversationalInstanceElement>, IConversationalInstanceElement
	{
		/// <summary>
		/// Starts as "&lt;Unknown&gt;" and is replaced by the source element's Name in LoadFrom.
		/// </summary>
		protected string m_ElementName;
		/// <summary>
		/// Free name/value bag filled through SetPropertyValue; SaveTo does not write it out.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		/// <summary>
		/// Attributes and variables share this one list, so insertion order across both kinds is
		/// what SaveTo writes.
		/// </summary>
		private BaseCollection<IConversationalInstanceElement> m_Items;
		private FlowElement m_Parent;
		private string m_InternalPath;

		public AttributeElement FindAttribute(string name)
		{
			return Attributes.Find(attribute => attribute.AttributeName == name);
		}

		/// <summary>
		/// Yields every item with no filtering, so it always has the same length as Items.
		/// </summary>
		public IEnumerable<IAttributesItem> VisibleAttributes
		{
			get
			{
				foreach (IAttributesItem item in Items)
				{
					yield return item;
				}
			}
		}

		public int VisibleAttributesCount
		{
			get
			{
				int count = 0;
				foreach (IAttributesItem item in VisibleAttributes)
				{
					count++;
				}
				return count;
			}
		}

		/// <summary>
		/// Same sequence as VisibleAttributes: every item, unfiltered.
		/// </summary>
		public IEnumerable<IAttributesItem> VisibleImages
		{
			get
			{
				foreach (IAttributesItem item in Items)
				{
					yield return item;
				}
			}
		}

		public int VisibleImagesCount
		{
			get
			{
				int count = 0;
				foreach (IAttributesItem item in VisibleImages)
				{
					count++;
				}
				return count;
			}
		}

		/// <summary>
		/// Stops at the first item, so it is true exactly when Items is not empty.
		/// </summary>
		public bool HasVisibleImages
		{
			get
			{
				foreach (IAttributesItem item in VisibleImages)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Serialized as "Attributes" and "Variables" in two separate lists, so order within each
		/// kind is kept but their interleaving is not.
		/// </summary>
		[DataMember(Name = "Attributes")]
		public List<AttributeElement> InternalAttributes
		{
			get
			{
				List<AttributeElement> attributes = new List<AttributeElement>();
				foreach (IConversationalInstanceElement item in m_Items)
				{
					if (item is AttributeElement)
					{
						attributes.Add((AttributeElement)item);
					}
				}
				return attributes;
			}
		}
		[DataMember(Name = "Variables")]
		public List<VariableElement> InternalVariables
		{
			get
			{
				List<VariableElement> variables = new List<VariableElement>();
				foreach (IConversationalInstanceElement item in m_Items)
				{
					if (item is VariableElement)
					{
						variables.Add((VariableElement)item);
					}
				}
				return variables;
			}
		}

		public AttributesElement()
		{
			Initialize();
		}

		/// <summary>
		/// Replaces the list and bag with empty ones, which drops any earlier items, and re-hooks
		/// the parent-setting handler on the new list.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Items = new BaseCollection<IConversationalInstanceElement>();
			m_Items.ItemAdded += this.Items_ItemAdded;
		}

		/// <summary>
		/// Needs Parent to be set; with a null Parent, reading Instance throws.
		/// </summary>
		public ConversationalInstance Instance
		{
			get { return ((IConversationalInstanceElement)Parent).Instance; }
		}

		public FlowElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IConversationalInstanceElement IConversationalInstanceElement.Parent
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
		/// Returns a read-only snapshot built on each read; adding to the element later does not
		/// change a snapshot already taken.
		/// </summary>
		public IBaseCollection<AttributeElement> Attributes
		{
			get
			{
				BaseCollection<AttributeElement> attributes = new BaseCollection<AttributeElement>();
				foreach (IConversationalInstanceElement item in m_Items)
				{
					if (item is AttributeElement)
					{
						attributes.Add((AttributeElement)item);
					}
				}
				return attributes.AsReadOnly();
			}
		}

		public IBaseCollection<VariableElement> Variables
		{
			get
			{
				BaseCollection<VariableElement> variables = new BaseCollection<VariableElement>();
				foreach (IConversationalInstanceElement item in m_Items)
				{
					if (item is VariableElement)
					{
						variables.Add((VariableElement)item);
					}
				}
				return variables.AsReadOnly();
			}
		}

		public IBaseCollection<IConversationalInstanceElement> Items
		{
			get { return m_Items; }
		}

		public IEnumerator<IConversationalInstanceElement> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		System.Collections.IEnumerator IEnumerable.GetEnumerator()
		{
			return ((IEnumerable)m_Items).GetEnumerator();
		}

		/// <summary>
		/// The ItemAdded handler sets the item's Parent to this object, or throws for types other
		/// than AttributeElement and VariableElement.
		/// </summary>
		public void Add(IConversationalInstanceElement item)
		{
			m_Items.Add(item);
		}

		public AttributeElement AddAttribute()
		{
			AttributeElement att = new AttributeElement();
			m_Items.Add(att);
			return att;
		}

		public AttributeElement AddAttribute(Attribute attribute)
		{
			AttributeElement att = new AttributeElement(attribute);
			m_Items.Add(att);
			return att;
		}

		public AttributeElement FindAttribute(Attribute attribute)
		{
			return Attributes.Find(attributeElement => attributeElement.Attribute == attribute);
		}

		private void Attributes_ItemAdded(object sender, CollectionItemEventArgs<AttributeElement> e)
		{
			e.Data.Parent = this;
		}

		public VariableElement AddVariable()
		{
			VariableElement att = new VariableElement();
			m_Items.Add(att);
			return att;
		}

		public VariableElement AddVariable(string name)
		{
			VariableElement att = new VariableElement(name);
			m_Items.Add(att);
			return att;
		}

		public VariableElement FindVariable(string name)
		{
			return Variables.Find(variableElement => variableElement.Name == name);
		}

		private void Variables_ItemAdded(object sender, CollectionItemEventArgs<VariableElement> e)
		{
			e.Data.Parent = this;
		}

		/// <summary>
		/// Runs for every add to m_Items, including those from AddAttribute, AddVariable and
		/// LoadFrom.
		/// </summary>
		private void Items_ItemAdded(object sender, CollectionItemEventArgs<IConversationalInstanceElement> e)
		{
			if (e.Data is AttributeElement)
			{
				((AttributeElement) (e.Data)).Parent = this;
				return;
			}

			if (e.Data is VariableElement)
			{
				((VariableElement) (e.Data)).Parent = this;
				return;
			}

			throw new PatternInstanceException($"An object of an unexpected type {e.Data.GetType()} was added as child of {GetType()}.");
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Children whose names are neither "attribute" nor "variable" are skipped without error.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Attributes")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Attributes"));
			// Clears any existing items and properties before loading, so loading twice does not
			// duplicate children.
			Initialize();

			m_ElementName = element.Name;

			foreach (PatternInstanceElement eltChild in element.Children)
			{
				switch (eltChild.Name)
				{
					case "attribute":
						{
							AttributeElement att = new AttributeElement();
							att.LoadFrom(eltChild);
							Add(att);
							break;
						}
					case "variable":
						{
							VariableElement variable = new VariableElement();
							variable.LoadFrom(eltChild);
							Add(variable);
							break;
						}
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			if (element.Type != "Attributes")
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Attributes"));

			// Resets the target node first, then writes one child node per item in m_Items order,
			// using the same "attribute" and "variable" names that LoadFrom reads.
			element.Initialize();
			foreach (IConversationalInstanceElement item in m_Items)
			{
				if (item is AttributeElement)
				{
					PatternInstanceElement childElement = element.Children.AddNewElement("attribute");
					((AttributeElement)item).SaveTo(childElement);
				}
				else if (item is VariableElement)
				{
					PatternInstanceElement childElement = element.Children.AddNewElement("variable");
					((VariableElement)item).SaveTo(childElement);
				}
			}

			InternalPath = element.InternalPath;
			// Clears the serializing marker on the node once all children have been written.
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		/// <summary>
		/// Writes the value only when it is non-null and not marked as the default.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Deep-copies each child through its own Clone; the copy starts from Initialize defaults,
		/// so its name and property bag are not carried over.
		/// </summary>
		public AttributesElement Clone()
		{
			AttributesElement copy = new AttributesElement();
			foreach (IConversationalInstanceElement item in this)
			{
				copy.Add(item.Clone());
			}

			return copy;
		}

		IConversationalInstanceElement IConversationalInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Consumes the path: the first segment is removed from the caller's list before the rest
		/// is passed down.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childType;
			int childIndex;
			ConversationalInstance.ParseChildPath(path[0], out childType, out childIndex);
			path.RemoveAt(0);
			switch (childType)
			{
				case "attribute":
					// The index counts only children of that kind; for a variable index of 2 over
					// items [attribute, variable, variable, variable], it picks the third
					// variable, not the third item.
					if (Attributes != null && childIndex >= 0 && childIndex < Attributes.Count)
						return Attributes[childIndex].GetElement(path);
					break;
				case "variable":
					if (Variables != null && childIndex >= 0 && childIndex < Variables.Count)
						return Variables[childIndex].GetElement(path);
					break;
				default:
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childType, this.GetType()));
			}

			// An index out of range gives null, while an unknown child type throws.
			return null;
		}

		public override string ToString()
		{
			return "User Input";
		}
	}
}
