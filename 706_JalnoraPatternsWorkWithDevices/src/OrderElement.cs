/*
 * Holds one ordering definition of a work-with-devices pattern instance: a name, grouping and
 * alpha-indexer flags, two attribute references and an ordered list of order attributes. Each
 * simple property has a paired default flag that its setter clears, so SaveTo writes only values
 * that are non-default, and LoadFrom restores both the value and its flag. Child attributes get
 * their Parent through the collection's ItemAdded event, whether they arrive by AddOrderAttribute,
 * LoadFrom or Clone. GetElement follows a list of path segments down into the attribute list,
 * removing segments as it goes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class OrderElement : IWorkWithDevicesInstanceElement
	{
		public OrderElement ()
		{
			Initialize ();
		}

		/// <summary>
		/// Assigning through the Name setter marks the name as non-default, so SaveTo will write
		/// it.
		/// </summary>
		public OrderElement (string name)
		{
			Initialize ();
			Name = name;
		}

		/// <summary>
		/// Resets every field and marks each simple property as default. LoadFrom calls this before
		/// reading, so earlier attributes and extension properties are dropped. The ItemAdded
		/// handler is attached to the new collection here, and that handler is what sets each
		/// child's Parent.
		/// </summary>
		public void Initialize ()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object> ();
			m_Name = "";
			m_IsNameDefault = true;
			m_GroupBy = false;
			m_IsGroupByDefault = true;
			m_EnableAlphaIndexer = false;
			m_IsEnableAlphaIndexerDefault = true;
			m_GroupByUpTo = null;
			m_IsGroupByUpToDefault = true;
			m_DescriptionAttribute = null;
			m_IsDescriptionAttributeDefault = true;
			m_Attributes = new BaseCollection<OrderAttributeElement> ();
			m_Attributes.ItemAdded += new EventHandler<CollectionItemEventArgs<OrderAttributeElement>> (Attributes_ItemAdded);
		}

		#region member fields

		protected string m_ElementName;
		/// <summary>
		/// Extension properties kept by name. SaveTo writes each non-null entry first, before the
		/// named attributes.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;
		private string m_Name;
		/// <summary>
		/// Each Is...Default flag records whether its paired value came from defaults; setters and
		/// LoadFrom are the only places that change it.
		/// </summary>
		private bool m_IsNameDefault;
		private bool m_GroupBy;
		private bool m_IsGroupByDefault;
		private bool m_EnableAlphaIndexer;
		private bool m_IsEnableAlphaIndexerDefault;
		private AttributeReferenceOrVariable m_GroupByUpTo;
		private bool m_IsGroupByUpToDefault;
		private AttributeReferenceOrVariable m_DescriptionAttribute;
		private bool m_IsDescriptionAttributeDefault;
		private BaseCollection<OrderAttributeElement> m_Attributes;
		private GridDataElement m_Parent;
		private string m_InternalPath;
		#endregion

		#region properties support

		/// <summary>
		/// Reads through Parent, so Parent must be set before Instance is used.
		/// </summary>
		public WorkWithDevicesInstance Instance =>
			((IWorkWithDevicesInstanceElement)Parent).Instance;

		public GridDataElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return Parent; }
		}

		internal string ElementName
		{
			get { return m_ElementName; }
		}

		public void SetPropertyValue (string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue (string name, out object val)
		{
			return m_XProperties.TryGetValue (name, out val);
		}

		#endregion

		#region properties

		/// <summary>
		/// Builds a space-separated list of attribute names in collection order, wrapping
		/// descending ones in parentheses and ending with a trailing space. For example, ascending
		/// A then descending B gives "A (B) ". The capacity of 50 characters per attribute only
		/// presizes the builder.
		/// </summary>
		public string OrderExpression
		{
			get
			{
				StringBuilder expression = new StringBuilder(Attributes.Count * 50);
				foreach (OrderAttributeElement oae in Attributes)
				{
					if (oae.Ascending)
					{
						expression.Append((oae.Attribute as AttributeVariableReference).Name);
					}
					else
					{
						expression.Append("(" + (oae.Attribute as AttributeVariableReference).Name + ")");
					}
					expression.Append(' ');
				}

				return expression.ToString();
			}
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; m_IsNameDefault = false; }
		}

		public bool GroupBy
		{
			get { return m_GroupBy; }
			set { m_GroupBy = value; m_IsGroupByDefault = false; }
		}

		public bool EnableAlphaIndexer
		{
			get { return m_EnableAlphaIndexer; }
			set { m_EnableAlphaIndexer = value; m_IsEnableAlphaIndexerDefault = false; }
		}

		public AttributeReferenceOrVariable GroupByUpTo
		{
			get { return m_GroupByUpTo; }
			set { m_GroupByUpTo = value; m_IsGroupByUpToDefault = false; }
		}

		public AttributeReferenceOrVariable DescriptionAttribute
		{
			get { return m_DescriptionAttribute; }
			set { m_DescriptionAttribute = value; m_IsDescriptionAttributeDefault = false; }
		}

		#endregion

		#region child collections support

		public IBaseCollection<OrderAttributeElement> Attributes
		{
			get { return m_Attributes; }
		}

		public OrderAttributeElement AddOrderAttribute()
		{
			OrderAttributeElement child = new OrderAttributeElement();
			m_Attributes.Add(child);
			return child;
		}

		public OrderAttributeElement AddOrderAttribute(AttributeReferenceOrVariable attribute)
		{
			OrderAttributeElement child = new OrderAttributeElement(attribute);
			m_Attributes.Add(child);
			return child;
		}

		public OrderAttributeElement FindOrderAttribute( AttributeReferenceOrVariable attribute )
		{
			// Casting both sides to object forces a reference comparison, so an equal but distinct
			// attribute instance does not match.
			return (OrderAttributeElement)(Attributes.Find(orderAttributeElement => (object)orderAttributeElement.Attribute == (object)attribute));
		}

		/// <summary>
		/// Runs for every item added to Attributes, so each child points back to this order
		/// element.
		/// </summary>
		private void Attributes_ItemAdded(object sender, CollectionItemEventArgs<OrderAttributeElement> e)
		{
			e.Data.Parent = this;
		}

		#endregion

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

		// loading and saving support

		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "Order")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "Order"));
			}

			// Initialize runs before the fields are read, so properties and children from an
			// earlier load do not survive.
			Initialize();

			// *** loading element properties ***

			m_ElementName = element.Name;

			// Each value is read together with its default flag, so a load followed by a save
			// keeps track of which values were explicit.
			m_Name = element.Attributes.GetPropertyValue<string>("name");
			m_IsNameDefault = element.Attributes.IsPropertyDefault("name");

			m_GroupBy = element.Attributes.GetPropertyValue<bool>("GroupBy");
			m_IsGroupByDefault = element.Attributes.IsPropertyDefault("GroupBy");

			m_EnableAlphaIndexer = element.Attributes.GetPropertyValue<bool>("EnableAlphaIndexer");
			m_IsEnableAlphaIndexerDefault = element.Attributes.IsPropertyDefault("EnableAlphaIndexer");

			m_GroupByUpTo = element.Attributes.GetPropertyValue<AttributeReferenceOrVariable>("groupByUpTo");
			m_IsGroupByUpToDefault = element.Attributes.IsPropertyDefault("groupByUpTo");

			m_DescriptionAttribute = element.Attributes.GetPropertyValue<AttributeReferenceOrVariable>("descriptionAttribute");
			m_IsDescriptionAttributeDefault = element.Attributes.IsPropertyDefault("descriptionAttribute");


			// *** load child collections ***

			foreach (PatternInstanceElement child in element.Children)
			{
				// Only children named "attribute" are loaded; others are ignored. Attributes.Add
				// keeps their order and sets their Parent through ItemAdded.
				if (child.Name == "attribute")
				{
					OrderAttributeElement newChild = new OrderAttributeElement();
					newChild.LoadFrom(child);
					Attributes.Add(newChild);
				}
			}
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "Order")
			{
				throw new PatternInstanceException(string.Format(
					"Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "Order"));
			}
			// Clears the target first, then sets the serializing marker silently for the duration
			// of the writes; it is reset at the end.
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// save X properties

			foreach (KeyValuePair<string, object> pair in m_XProperties)
			{
				// Extension properties pass false as the default flag, so every non-null entry is
				// written.
				SaveAttribute(element, pair.Key, pair.Value, false);
			}


			// *** save simple attributes ***

			SaveAttribute(element, "name", m_Name, m_IsNameDefault);

			SaveAttribute(element, "GroupBy", m_GroupBy, m_IsGroupByDefault);

			SaveAttribute(element, "EnableAlphaIndexer", m_EnableAlphaIndexer, m_IsEnableAlphaIndexerDefault);

			SaveAttribute(element, "groupByUpTo", m_GroupByUpTo, m_IsGroupByUpToDefault);

			SaveAttribute(element, "descriptionAttribute", m_DescriptionAttribute, m_IsDescriptionAttributeDefault);


			// *** save child collections ***

			// children collection Attributes
			if (m_Attributes != null)
			{
				foreach (OrderAttributeElement child in Attributes)
				{
					PatternInstanceElement childElement =
						element.Children.AddNewElement("attribute");
					child.SaveTo(childElement);
				}
			}
			// InternalPath is taken from the element only after its children have been written.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element,
			string attName, object attValue, bool isAttDefault)
		{
			// A value is skipped when it is still default or is null. An explicitly set false
			// GroupBy is therefore still written.
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Copies go through the public setters, so every default flag on the clone ends up false,
		/// and the clone saves all non-null values even where the source had defaults. Extension
		/// properties, element name and internal path keep their initial values in the clone.
		/// </summary>
		public OrderElement Clone()
		{
			OrderElement clone = new OrderElement();


			// *** copy simple attributes ***

			clone.Name = Name;

			clone.GroupBy = GroupBy;

			clone.EnableAlphaIndexer = EnableAlphaIndexer;

			clone.GroupByUpTo = GroupByUpTo;

			clone.DescriptionAttribute = DescriptionAttribute;


			// *** clone child objects ***

			foreach (OrderAttributeElement child in Attributes)
			{
				// Each child is cloned, and adding it to the clone's collection sets its Parent to
				// the clone.
				clone.Attributes.Add(child.Clone());
			}

			return clone;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Consumes the path list in place: the first segment is parsed into a child name and an
		/// index, then removed before the rest is passed down. It returns null for an index outside
		/// 0..Count-1 and throws for any child name other than "attribute".
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childElementsName;
			int index;
			WorkWithDevicesInstance.ParseChildPath(path[0], out childElementsName, out index);
			path.RemoveAt(0);

			if (childElementsName == "attribute")
			{
				if (Attributes != null && index >= 0 && index < Attributes.Count)
				{
					return Attributes[index].GetElement(path);
				}
				return null;
			}
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childElementsName, GetType()));
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "Order ({0})", Name);
		}
	}
}
