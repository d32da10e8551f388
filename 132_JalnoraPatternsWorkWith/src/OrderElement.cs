/*
 * Represents a sort order in a work-with pattern instance: a name plus an ordered list of
 * attribute entries, each either ascending or descending. LoadFrom and SaveTo map it to and from a
 * PatternInstanceElement node of type "Order", where each entry is a direct "attribute" child.
 * GetElement resolves paths into those entries, and OrderExpression renders the list as text. An
 * ItemAdded handler on the attribute collection sets the order as the Parent of each added entry.
 */
using System;
using System.Collections.Generic;

using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using System.Globalization;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Patterns.WorkWith
{
	public class OrderElement: IWorkWithInstanceElement
	{
		#region private members

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private string m_Name;
		/// <summary>
		/// Stays true until Name is assigned or is loaded as non-default; while true, SaveTo omits
		/// the "name" attribute.
		/// </summary>
		private bool m_IsNameDefault;
		BaseCollection<OrderAttributeElement> m_Attributes;
		IWorkWithInstanceElement m_Parent;
		private string m_InternalPath;

		#endregion

		#region Interface implementation

		#region Additional Members

		public string OrderExpression
		{
			get
			{
				// The capacity of Count * 50 only sets the builder's starting size; the output can
				// be longer.
				StringBuilder sb = new StringBuilder(Attributes.Count * 50);
				// Ascending entries are written bare and descending ones in parentheses, each
				// followed by a space: A ascending then B descending gives "A (B) " with a
				// trailing space, and an empty list gives "".
				foreach( OrderAttributeElement orderAttribute in Attributes )
				{
					if( orderAttribute.Ascending )
					{
						sb.Append(orderAttribute.AttributeName);
					}
					else
					{
						sb.Append("(" + orderAttribute.AttributeName + ")");
					}
					sb.Append(' ');
				}
				return sb.ToString();
			}
		}

		#endregion

		#endregion Interface implementation

		#region Constructors

		/// <summary>
		/// Creates an instance of the Order class.
		/// </summary>
		public OrderElement()
		{
			Initialize();
		}
	
		public OrderElement(string name)
		{
			Initialize();
			// Goes through the Name setter, so the default flag is cleared and SaveTo will write
			// the name.
			Name = name;
		}
		#endregion
	
		#region Public methods

		/// <summary>
		/// Initializes the Order object.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Name = "";
			m_IsNameDefault = true;
			// Initialize creates a new collection each time, so the handler has to be hooked here
			// on every call; otherwise entries added after a reload would get no parent.
			m_Attributes = new BaseCollection<OrderAttributeElement>();

			m_Attributes.ItemAdded += new EventHandler<CollectionItemEventArgs<OrderAttributeElement>>(Attributes_ItemAdded);
		}

		#endregion

		#region Properties

		/// <summary>
		///	The object that this element belongs to.
		/// </summary>
		public WorkWithInstance Instance
		{
			// Delegates to the parent, so Parent must be set before this is read.
			get { return Parent.Instance; }
		}

		/// <summary>
		///	The parent element.
		/// </summary>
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
		#endregion Properties
	
		#region Methods

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; m_IsNameDefault = false; }
		}

		public IBaseCollection<OrderAttributeElement> Attributes
		{
			get { return m_Attributes; }
		}

		public OrderAttributeElement AddOrderAttribute()
		{
			OrderAttributeElement orderAttributeElement = new OrderAttributeElement();
			m_Attributes.Add(orderAttributeElement);

			return orderAttributeElement;
		}

		public OrderAttributeElement AddOrderAttribute(Attribute attribute)
		{
			OrderAttributeElement orderAttributeElement = new OrderAttributeElement(attribute);
			m_Attributes.Add(orderAttributeElement);

			return orderAttributeElement;
		}

		public OrderAttributeElement FindOrderAttribute(Attribute attribute)
		{
			// Compares each entry's Attribute with the given one using ==.
			return Attributes.Find(orderAttributeElement => orderAttributeElement.Attribute == attribute);
		}

		void Attributes_ItemAdded(object sender, CollectionItemEventArgs<OrderAttributeElement> e)
		{
			// Runs for additions to the collection, including those made by LoadFrom and Clone,
			// and sets the added entry's Parent to this order.
			e.Data.Parent = this;
		}

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		
		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			
			if( element == null )
				throw new ArgumentNullException("element");
			if( element.Type != "Order" )
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Order"));

			// Runs after the type check and resets the name, its flag and the entry list before
			// the node is read.
			Initialize();

			m_ElementName = element.Name;
			m_Name = element.Attributes.GetPropertyValue<string>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");
			foreach( PatternInstanceElement elem in element.Children )
			{
				// Each direct child named "attribute" becomes an entry, in document order; other
				// children are skipped.
				if( elem.Name == "attribute" )
				{
					OrderAttributeElement orderAttribute = new OrderAttributeElement();
					orderAttribute.LoadFrom(elem);
					this.Attributes.Add(orderAttribute);
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if( element == null )
				throw new ArgumentNullException("element");
			if( element.Type != "Order" )
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Order"));

			// The target node is reset first, so saving replaces its previous content.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach( KeyValuePair<string, object> kvp in m_XProperties )
			{
				this.SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			this.SaveAttribute(element, "name", m_Name, m_IsNameDefault);

			if( m_Attributes != null )
			{
				foreach( OrderAttributeElement orderAttributeElement in this.Attributes )
				{
					// Entries go directly under this node as new "attribute" children, in list
					// order, matching what LoadFrom reads.
					PatternInstanceElement newElement = element.Children.AddNewElement("attribute");
					orderAttributeElement.SaveTo(newElement);
				}
			}
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			// Writes only explicitly set, non-null values; an order whose Name was never assigned
			// produces no "name" attribute.
			if( !isAttDefault && attValue != null )
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		public OrderElement Clone()
		{
			OrderElement clone = new OrderElement();
			// Copies the name and a Clone of each entry; the ItemAdded handler sets the copy as
			// the parent of the cloned entries.
			clone.Name = this.Name;
			
			foreach( OrderAttributeElement attribute in this.Attributes )
			{
				clone.Attributes.Add(attribute.Clone());
			}

			return clone;
		}

		#region IWorkWithInstanceElement Members

		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion


		#endregion
		#region instance retrieve methods
		/// <summary>
		/// Consumes segments from the front of path, so the caller's list is modified. An empty
		/// path returns this order. A leading "attribute" segment with index i passes the remaining
		/// segments to entry i, or returns null when i is out of range. Any other name throws
		/// PatternInstanceException.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if( path.Count == 0 )
				return this;

			string name;
			int index;
			WorkWithInstance.ParseChildPath(path[0], out name, out index);
			path.RemoveAt(0);

			switch( name )
			{
			case "attribute":
				if( Attributes != null && index >= 0 && index < Attributes.Count )
				{
					return Attributes[index].GetElement(path);
				}
				else
				{
					return null;
				}
			}

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", name, this.GetType()));
		}
		#endregion


		public override string ToString()
		{
			// Display text only: an order named "ByDate" shows as "Order (ByDate)".
			return string.Format(CultureInfo.CurrentCulture, "Order ({0})", Name);
		}
	}
}
