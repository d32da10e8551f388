/*
 * Holds the ordered attribute and variable entries of one part of a work-with instance. All
 * additions go into m_Items, whose ItemAdded handler makes this container each entry's Parent and
 * rejects any other type. That lets entries reach the instance through the parent chain.
 * Attributes and Variables build filtered read-only snapshots of the list, and the visibility
 * helpers, lookups, path navigation and save all walk it in insertion order. LoadFrom and SaveTo
 * map it to "attribute" and "variable" child elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.WorkWith
{
	public class AttributesElement : IEnumerable<IWorkWithInstanceElement>, IWorkWithInstanceElement
	{
		#region protected

		// ElementName

		protected string m_ElementName;

		protected IDictionary<string, object> m_XProperties;

		#endregion

		#region private

		/// <summary>
		/// One mixed list of AttributeElement and VariableElement entries. Its order is the order
		/// used for saving and for path indexes.
		/// </summary>
		private BaseCollection<IWorkWithInstanceElement> m_Items;

		/// <summary>
		/// Any element type can own this container. Instance is read through it, so it must be set
		/// before Instance is used.
		/// </summary>
		private IWorkWithInstanceElement m_Parent;

		private string m_InternalPath;

		#endregion

		#region public

		public AttributeElement FindAttribute(string name)
		{
			return Attributes.Find(attribute => attribute.AttributeName == name);
		}

		/// <summary>
		/// Lazily yields the items whose Visible is true, in list order.
		/// </summary>
		public IEnumerable<IAttributesItem> VisibleAttributes
		{
			get
			{
				foreach (IAttributesItem item in Items)
				{
					if (item.Visible)
						yield return item;
				}
			}
		}

		/// <summary>
		/// Enumerates VisibleAttributes in full on every read.
		/// </summary>
		public int VisibleAttributesCount
		{
			get
			{
				int count = 0;

				foreach (IAttributesItem item in this.VisibleAttributes)
				{
					count++;
				}

				return count;
			}
		}

		/// <summary>
		/// Visible items whose type info has the IMAGE database type.
		/// </summary>
		public IEnumerable<IAttributesItem> VisibleImages
		{
			get
			{
				foreach (IAttributesItem item in Items)
				{
					if (item.Visible && item.TypeInfo.Type == eDBType.IMAGE)
						yield return item;
				}
			}
		}

		public int VisibleImagesCount
		{
			get
			{
				int count = 0;

				foreach (IAttributesItem item in this.VisibleImages)
				{
					count++;
				}

				return count;
			}
		}

		/// <summary>
		/// Stops at the first visible image instead of counting them all.
		/// </summary>
		public bool HasVisibleImages
		{
			get
			{
				foreach (IAttributesItem item in this.VisibleImages)
				{
					return true;
				}

				return false;
			}
		}

		#endregion

		#region Constructors

		public AttributesElement()
		{
			this.Initialize();
		}

		#endregion

		#region Initialize

		/// <summary>
		/// Starts an empty list and hooks Items_ItemAdded. LoadFrom calls this, so loading discards
		/// earlier entries and extra properties.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";


			m_XProperties = new Dictionary<string, object>();

			m_Items = new BaseCollection<IWorkWithInstanceElement>();
			m_Items.ItemAdded += new EventHandler<CollectionItemEventArgs<IWorkWithInstanceElement>>(Items_ItemAdded);
		}

		#endregion

		#region Properties

		public WorkWithInstance Instance
		{
			get { return Parent.Instance; }
		}

		public IWorkWithInstanceElement Parent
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
			get { return this.m_ElementName; }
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
		/// Builds a new read-only snapshot of the AttributeElement entries on each read. Later
		/// additions do not appear in a snapshot already taken.
		/// </summary>
		public IBaseCollection<AttributeElement> Attributes
		{
			get
			{
				IBaseCollection<AttributeElement> coll = new BaseCollection<AttributeElement>();

				foreach (IWorkWithInstanceElement item in m_Items)
				{
					if(item is AttributeElement)
						coll.Add((AttributeElement)item);
				}

				return coll.AsReadOnly();
			}
		}

		public IBaseCollection<VariableElement> Variables
		{
			get
			{
				IBaseCollection<VariableElement> coll = new BaseCollection<VariableElement>();

				foreach (IWorkWithInstanceElement item in m_Items)
				{
					if(item is VariableElement)
						coll.Add((VariableElement)item);
				}

				return coll.AsReadOnly();
			}
		}

		/// <summary>
		/// The live list; adding through it also runs Items_ItemAdded.
		/// </summary>
		public IBaseCollection<IWorkWithInstanceElement> Items
		{
			get { return m_Items; }
		}

		#endregion

		#region IEnumerable members

		public IEnumerator<IWorkWithInstanceElement> GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.IEnumerable)m_Items).GetEnumerator();
		}

		#endregion

		#region Attribute-related methods

		public void Add(IWorkWithInstanceElement item)
		{
			m_Items.Add(item);
		}

		public AttributeElement AddAttribute()
		{
			AttributeElement newElement = new AttributeElement();
			m_Items.Add(newElement);

			return newElement;
		}

		public AttributeElement AddAttribute(Attribute attribute)
		{
			AttributeElement newElement = new AttributeElement(attribute);
			m_Items.Add(newElement);

			return newElement;
		}

		/// <summary>
		/// Compares with == against each entry's Attribute, which resolves lazily from its
		/// reference.
		/// </summary>
		public AttributeElement FindAttribute(Attribute attribute)
		{
			return this.Attributes.Find(attributeElement => attributeElement.Attribute == attribute);
		}

		private void Attributes_ItemAdded(object sender, CollectionItemEventArgs<AttributeElement> e)
		{
			e.Data.Parent = this;
		}

		#endregion

		#region Variable-related methods


		public VariableElement AddVariable()
		{
			VariableElement newElement = new VariableElement();
			m_Items.Add(newElement);

			return newElement;
		}

		public VariableElement AddVariable(string name)
		{
			VariableElement newElement = new VariableElement(name);
			m_Items.Add(newElement);

			return newElement;
		}

		public VariableElement FindVariable(string name)
		{
			return this.Variables.Find(
				variableElement => variableElement.Name == name);
		}

		private void Variables_ItemAdded(object sender, CollectionItemEventArgs<VariableElement> e)
		{
			e.Data.Parent = this;
		}

		#endregion

		/// <summary>
		/// Sets the Parent of each added attribute or variable to this container. Any other type
		/// throws a PatternInstanceException.
		/// </summary>
		void Items_ItemAdded(object sender, CollectionItemEventArgs<IWorkWithInstanceElement> e)
		{
			if (e.Data is AttributeElement)
			{
				((AttributeElement) e.Data).Parent = this;
				return;
			}

			if (e.Data is VariableElement)
			{
				((VariableElement)e.Data).Parent = this;
				return;
			}

			throw new PatternInstanceException(string.Format(
				"An object of an unexpected type {0} was added as child of {1}.",
				e.Data.GetType(),
				this.GetType()));
		}

		#region InternalPath

		public string InternalPath
		{
			get
			{
				return m_InternalPath;
			}
			internal set
			{
				m_InternalPath = value;
			}
		}

		#endregion

		#region Load/Save

		/// <summary>
		/// Loads "attribute" and "variable" children in document order and skips other names. Each
		/// child is loaded before Add, so its Parent is still null while it loads.
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Attributes")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					this.GetType().FullName, "Attributes"));
			Initialize();

			m_ElementName = element.Name;

			foreach (PatternInstanceElement childElement in element.Children)
			{
				switch (childElement.Name)
				{
					case "attribute":
						{
							AttributeElement attribute = new AttributeElement();
							attribute.LoadFrom(childElement);
							Add(attribute);
							break;
						}
					case "variable":
						{
							VariableElement variable = new VariableElement();
							variable.LoadFrom(childElement);
							Add(variable);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Writes entries in list order, so attributes and variables keep their interleaving. For
		/// example, [A, X, B] becomes attribute, variable, attribute children.
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Attributes")
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					this.GetType().FullName, "Attributes"));
			element.Initialize();

			foreach (IWorkWithInstanceElement item in m_Items)
			{
				if (item is AttributeElement)
				{
					PatternInstanceElement attributeElement = element.Children.AddNewElement("attribute");
					((AttributeElement)item).SaveTo(attributeElement);
				}
				else if (item is VariableElement)
				{
					PatternInstanceElement variableElement = element.Children.AddNewElement("variable");
					((VariableElement)item).SaveTo(variableElement);
				}
			}

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
				element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		#endregion

		/// <summary>
		/// Clones each entry. Add then makes the new container their Parent. This container's
		/// Parent, extra properties and InternalPath are not copied.
		/// </summary>
		public AttributesElement Clone()
		{

			AttributesElement newElement = new AttributesElement();

			foreach (var item in this)
			{
				newElement.Add(item.Clone());
			}

			return newElement;
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Consumes the first path token, and its index counts only entries of that kind. Example:
		/// with entries [attribute A, variable X, attribute B], "attribute" with index 1 reaches B
		/// and "variable" with index 0 reaches X. An out-of-range index returns null, and an
		/// unknown name throws.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;

			string childName;
			int index;

			WorkWithInstance.ParseChildPath(path[0], out childName, out index);

			path.RemoveAt(0);

			switch (childName)
			{
				case "attribute":
					if (this.Attributes != null && index >= 0 && index < this.Attributes.Count)
					{
						return this.Attributes[index].GetElement(path);
					}
					break;
				case "variable":
					if (this.Variables != null && index >= 0 && index < this.Variables.Count)
					{
						return this.Variables[index].GetElement(path);
					}
					break;
				default:
					throw new PatternInstanceException(
						string.Format("Child '{0}' not found in '{1}'.", childName, this.GetType()));
			}

			return null;
		}

		public override string ToString()
		{
			return "Attributes";
		}
	}
}
