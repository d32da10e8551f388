/*
 * Holds the child elements of one pattern instance element and keeps them in line with that
 * element's specification. The constructor and FromXml both create every child the specification
 * marks as neither optional nor multiple. Additions pass through CanAddNewElement, which refuses a
 * second copy of a single-occurrence child and, under a Choice type, any child whose name differs
 * from one already present. AddElement, InsertElement, RemoveElement and MoveElement each report
 * an operation object to the owning instance part through OnInstanceChanged. Adds and inserts also
 * re-sort the list into specification order unless the children type is Mixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Objects
{

	public class PatternInstanceElementChildren : BaseCollection<PatternInstanceElement>
	{

		/// <summary>
		/// The element whose children this list holds; its Specification decides which children are
		/// allowed and their order, and its InstancePart receives the change notifications.
		/// </summary>
		private readonly PatternInstanceElement m_Element;

		internal PatternInstanceElementChildren(PatternInstanceElement elem)
		{
			m_Element = elem;
			InitializeChildren();
		}

		private void InitializeChildren()
		{
			//Todos los children que no son optional mean que deben tener al menos 1
			foreach (SpecificationChildElement cen in m_Element.Specification.ChildrenElements)
			{
				// Only required single-occurrence children get an automatic instance; a required
				// multiple child starts empty. Example: with spec children A (required, single), B
				// (optional) and C (required, multiple), only A is created.
				if (!cen.Optional && !cen.Multiple)
				{
					Add(new PatternInstanceElement(m_Element.InstancePart, cen.Name, cen.SpecificationType, m_Element));
				}
			}
		}

		internal PatternInstanceElement Element
		{
			get { return m_Element; }
		}

		/// <summary>
		/// Uses plain Equals on the key values across all children, unlike FindKey, which restricts
		/// the search to one child kind and compares through the key attribute's EqualValues.
		/// Children with a null key value are skipped, and a null argument throws.
		/// </summary>
		internal bool ContainsKey(object keyValue)
		{
			if (keyValue == null)
				throw new ArgumentNullException("keyValue");

			foreach (PatternInstanceElement element in this)
			{
				if (element.KeyValue != null && keyValue.Equals(element.KeyValue))
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Rejects, with a PatternInstanceException, any item that CanAddElement refuses before the
		/// base collection accepts it.
		/// </summary>
		protected override bool OnBeforeItemAdd(PatternInstanceElement item)
		{
			if (!CanAddElement(item))
			{
				throw new PatternInstanceException(Messages.FormatElementCannotBeAdded(item.Name, Element.Name));
			}

			return base.OnBeforeItemAdd(item);
		}

		/// <summary>
		/// The check is by name only: the name must exist in the specification and pass the
		/// occurrence and choice rules.
		/// </summary>
		public bool CanAddElement(PatternInstanceElement element)
		{
			return CanAddNewElement(element.Name);
		}

		public PatternInstanceElement this[string name]
		{
			get { return FindElement(name); }
		}

		/// <summary>
		/// Returns the first child with exactly this name, so for a multiple child the string
		/// indexer only reaches the first occurrence.
		/// </summary>
		private PatternInstanceElement FindElement(string name)
		{
			return Find(delegate (PatternInstanceElement element)
			{
				return element.Name == name;
			});
		}

        internal void ToXml(XmlElement parent, SerializationFormat format, IPatternCustomSerialization helper)
		{
			foreach (PatternInstanceElement element in this)
            {
                // The helper decides how many copies to write. A count of zero omits the child,
                // and a count of 2 writes the same element twice, each time into a new XML element
                // named after the child.
                int count = helper.GetElementCount(element);
                for (int i = 0; i < count; i++)
                {
                    XmlElement childerElement = parent.OwnerDocument.CreateElement(element.Name);
                    element.ToXml(childerElement, format, helper);
                    parent.AppendChild(childerElement);
                }
			}
		}

		internal void FromXml(XmlElement parent, SerializationFormat format)
		{
			// Clearing first makes reading replace the current children instead of appending to
			// them.
			Clear();

			foreach (XmlElement node in parent.SelectNodes("*"))
			{
				// XML nodes whose name matches no child in the specification are skipped without
				// error.
				SpecificationChildElement childElem = m_Element.Specification.TryFindChildElement(node.Name);

				if (childElem != null)
				{
					PatternInstanceElement element;
					// When the child type names an attribute in CustomAttributesFrom, that
					// attribute is read from the XML node and passed to the new element; otherwise
					// the element is built without it.
					if (childElem.SpecificationType == null || string.IsNullOrEmpty(childElem.SpecificationType.CustomAttributesFrom))
					{
						element = new PatternInstanceElement(m_Element.InstancePart, childElem.Name, childElem.SpecificationType, m_Element);
					}
					else
					{
						string attValue = node.GetAttribute(childElem.SpecificationType.CustomAttributesFrom);
						element = new PatternInstanceElement(m_Element.InstancePart, childElem.Name, childElem.SpecificationType, m_Element, attValue);
					}
					element.FromXml(node, format);
					Add(element);
				}
			}

			// Antes de terminar creamos elementos obligatorios (que no estaban en el XML)
			foreach (SpecificationChildElement cen in m_Element.Specification.ChildrenElements)
			{
				// This gives deserialized elements the same guarantee the constructor gives new
				// ones: required single children exist even when the XML left them out.
				if (!cen.Optional && !cen.Multiple)
				{
					if (Element.SelectElements(cen.Name).Count == 0)
						Add(new PatternInstanceElement(m_Element.InstancePart, cen.Name, cen.SpecificationType, m_Element));
				}
			}

			// Sorting last puts children back into specification order whatever order the XML
			// listed them in.
			SortChildren();
		}

		internal bool ValidateData(OutputMessages output, IPatternValidator validator)
		{
			bool result = true;

			// Validar de manera recursiva
			foreach (PatternInstanceElement element in this)
			{
				// The &= keeps validating the remaining children after a failure, so every child's
				// errors are reported in one pass.
				result &= element.ValidateData(output, validator);
			}

			// Duplicate keys are only checked when every child validated successfully.
			if (result)
			{
				// Validamos keys repetidas
				foreach (SpecificationChildElement childElem in Element.Specification.ChildrenElements)
				{
					// Only child kinds whose type declares a key attribute take part in the
					// duplicate check.
					if (childElem.SpecificationType.KeyAttribute != null)
					{
						// Es un hijo con Key
						Dictionary<object, PatternInstanceElement> ht = new Dictionary<object, PatternInstanceElement>();
						foreach (PatternInstanceElement element in Element.SelectElements(childElem))
						{
							// Each repeat is reported on its own: three children with the same key
							// give two errors, one for the second and one for the third.
							if (ht.ContainsKey(element.KeyValue))
							{
								result = false;
								// The error position uses the validator's part when a validator is
								// supplied, otherwise the element's own instance part.
								Jalnora.Architecture.Common.Objects.KBObjectPart part = (validator == null ? Element.InstancePart : validator.GetPositionPart(Element, null));
								output.Add(
									new OutputError(
										Messages.FormatDuplicateChildKeyValue(childElem.Name, childElem.SpecificationType.KeyAttribute.Name, element.KeyValueString, Element.Name),
										new PatternElementPosition(part, element)
									)
								);
							}
							else
							{
								ht.Add(element.KeyValue, element);
							}
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Lists the specification children that pass the occurrence and choice rules and whose
		/// CanAddIf condition holds for this element.
		/// </summary>
		public System.Collections.Generic.IList<SpecificationChildElement> GetChildElementsToAdd()
		{
			List<SpecificationChildElement> list = new List<SpecificationChildElement>();

			foreach (SpecificationChildElement childSpec in m_Element.Specification.ChildrenElements)
			{
				if (CanAddNewElement(childSpec) && childSpec.CheckConditionCanAddIf(Element))
				{
					list.Add(childSpec);
				}
			}

			return list;
		}




		public PatternInstanceElement AddNewElement(string name)
		{
			return AddNewElement(name, null, null);
		}

		public PatternInstanceElement AddNewElement(string name, Jalnora.Architecture.Common.Objects.KBObject sourceObject)
		{
			return AddNewElement(name, sourceObject, null);
		}

		public PatternInstanceElement AddNewElement(string name, Jalnora.Architecture.Common.Objects.KBObject sourceObject, string attFrom)
		{
			// CreateChildElement throws when the child cannot be added, so in that case nothing is
			// initialized or added.
			PatternInstanceElement newElement = CreateChildElement(name, attFrom);

			if (sourceObject != null)
			{
				// Initialization entries are matched on the source object's type descriptor, and
				// every matching entry is applied in order.
				foreach (SpecificationTypeInitialization ietype in newElement.Specification.Initialization)
				{
					if (ietype.Type == sourceObject.TypeDescriptor)
					{
						// Inicializar
						newElement.InitializeFrom(ietype, sourceObject);
					}
				}
			}

			AddElement(newElement);

			return newElement;
		}

        /// <summary>
        /// Create a new child element. This element is not added to the collection. To add use method <seealso cref="AddElement"/>
        /// </summary>
        public PatternInstanceElement CreateChildElement(string name)
		{
			return CreateChildElement(name, null);
		}

		/// <summary>
		/// If no specification child is found, CanAddNewElement returns false for the null and
		/// creation throws PatternInstanceException.
		/// </summary>
		private PatternInstanceElement CreateChildElement(string name, string attFrom)
		{
			SpecificationChildElement childSpec = m_Element.Specification.FindChildElement(name);
			if (!CanAddNewElement(childSpec))
			{
				throw new PatternInstanceException(Messages.FormatElementCannotBeAdded(name, Element.Name));
			}

			return new PatternInstanceElement(m_Element.InstancePart, childSpec.Name, childSpec.SpecificationType, m_Element, attFrom);
		}


		/// <summary>
		/// HasChildElement is checked first, so FindChildElement is only called for names the
		/// specification knows.
		/// </summary>
		internal bool CanAddNewElement(string childName)
		{
			return m_Element.Specification.HasChildElement(childName)
				&& CanAddNewElement(m_Element.Specification.FindChildElement(childName));
		}

		private bool CanAddNewElement(SpecificationChildElement sce)
		{
			// Example: in a Choice type with children X and Y, once an X exists adding Y is
			// refused, and a second X is allowed only when X is multiple.
			if (sce == null)
				return false;

			// validacion general de existencia de child
			if (!sce.Multiple && FindElement(sce.Name) != null)
			{
				// No se pueden agregar childs repetidos
				return false;
			}

			// Caso Type / Choice
			if (sce.ParentType.ChildrenType == ChildrenType.Choice)
			{
				// si hay algun item y no es el que pregunto
				if (this.Any(child => child.Name != sce.Name))
				{
					// No se puede agregar element
					return false;
				}
			}
			return true;
		}

		public void AddElement(PatternInstanceElement element)
		{
			// Only an element created with this collection's owner as parent can be added here;
			// anything else throws GxException.
			if (element.Parent != Element)
			{
				throw new GxException(Messages.FormatElementCannotBeAdded(element.Name, Element.Name));
			}

			Add(element);
			// The sort can move the new element from the end of the list into its specification
			// slot, and the notification below fires after that move.
			SortChildren();

			m_Element.InstancePart.OnInstanceChanged(new AddElementCommand(m_Element, element));
		}

		/// <summary>
		/// Has no parent check. RemoveElementCommand.Unexecute calls this with the index the
		/// element had when it was removed; in a non-Mixed element the sort may then shift it.
		/// </summary>
		internal void InsertElement(int position, PatternInstanceElement element)
		{
			Insert(position, element);
			SortChildren();

			m_Element.InstancePart.OnInstanceChanged(new InsertElementCommand(m_Element, element, position));
		}

		public void RemoveElement(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			// The index is taken before removal so the command can reinsert the element there. An
			// element that is not in the list causes no change and no notification.
			int position = IndexOf(element);
			if (position != -1)
			{
				Remove(element);
				m_Element.InstancePart.OnInstanceChanged(new RemoveElementCommand(m_Element, element, position));
			}
		}

		public void MoveElement(PatternInstanceElement ec, int newPosition)
		{
			int currentPosition = IndexOf(ec);
			// The range is checked against Count before removal, so valid targets are 0 to
			// Count-1; other targets are ignored without notification. No sort follows, but a
			// later add or insert re-sorts the list.
			if (newPosition >= 0 && newPosition <= Count - 1)
			{
				Remove(ec);
				Insert(newPosition, ec);
				m_Element.InstancePart.OnInstanceChanged(new MoveElementCommand(m_Element, ec, currentPosition, newPosition));
			}
		}





		#region Keys

		/// <summary>
		/// Returns null for an empty name, a null key, an unknown child or a child type without a
		/// key attribute. Otherwise it compares, through the key attribute's EqualValues, only
		/// among children of that kind.
		/// </summary>
		internal PatternInstanceElement FindKey(string name, object keyValue)
		{
			if (string.IsNullOrEmpty(name) || keyValue == null)
			{
				return null;
			}

			SpecificationChildElement childSpec = Element.Specification.FindChildElement(name);
			if (childSpec == null || childSpec.SpecificationType.KeyAttribute == null)
			{
				return null;
			}

			SpecificationAttribute keyAttribute = childSpec.SpecificationType.KeyAttribute;
			foreach (PatternInstanceElement element in this.Element.SelectElements(childSpec))
			{
				object elementValue = element.KeyValue;
				if (elementValue != null && keyAttribute.EqualValues(keyValue, elementValue))
				{
					return element;
				}
			}
			return null;
		}

		#endregion

		#region Sort

		private void SortChildren()
		{
			// Mixed children keep insertion order; every other children type is sorted.
			if (m_Element.Specification.ChildrenType != ChildrenType.Mixed)
			{
				// Mantener el orden en la especificación!!!!! 
				StableSort(new ChildrenComparer(this));
			}
		}

		/// <summary>
		/// Orders children by the index of their name in the specification's ChildrenElements.
		/// Equal names compare as 0, so StableSort keeps their relative order. Example: with spec
		/// order [A, B], x named B (1) and y named A (0) give 1 - 0 = 1, so x goes after y. A name
		/// missing from the spec gets -1 and sorts first.
		/// </summary>
		private sealed class ChildrenComparer : IComparer<PatternInstanceElement>
		{
			private readonly PatternInstanceElementChildren m_List;
			private readonly SpecificationType m_Specification;

			internal ChildrenComparer(PatternInstanceElementChildren list)
			{
				m_List = list;
				m_Specification = list.Element.Specification;
			}

			public int Compare(PatternInstanceElement x, PatternInstanceElement y)
			{
				if (x.Name != y.Name)
				{
					// buscamos la posición de los children en la especificación
					int spec_posx = -1;
					int spec_posy = -1;
					for (int i = 0; i < m_Specification.ChildrenElements.Length; i++)
					{
						if (m_Specification.ChildrenElements[i].Name == x.Name)
						{
							spec_posx = i;
						}
						if (m_Specification.ChildrenElements[i].Name == y.Name)
						{
							spec_posy = i;
						}
					}

					return spec_posx - spec_posy;
				}
				else
				{
					return 0; // si tienen el mismo nombre devolvemos cero (no cambiar su posición)
				}
			}
		}

		#endregion

	}
}
