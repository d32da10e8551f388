/*
 * Lets XPath queries run over a pattern instance's element tree by presenting it as a read-only
 * XPath document. A virtual root node sits above the instance's root element, and each element
 * becomes an XPath element named after itself. The attributes defined by the element's
 * specification become XPath attributes, and there are no text or namespace nodes. The navigator's
 * position is the current element, the node type and an attribute index; the move methods update
 * this state, and MoveTo, Clone and IsSamePosition copy or compare it. The static selection
 * helpers evaluate a path on a navigator from a navigable and return the matching elements.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Objects
{   
    internal class PatternInstanceXPathNavigator : XPathNavigator
    {
        private readonly PatternBase m_Instance;
        private readonly PatternInstanceElement m_RootElement;

        private PatternInstanceElement m_CurrentElement;        
        private XPathNodeType m_NodeType;
        /// <summary>
        /// The index of the current attribute while on an attribute node, or -1 after a move to an
        /// element or the root.
        /// </summary>
        private int m_CurrentAttributeIndex = -1;
        private XmlNameTable m_NameTable;
        
        internal PatternInstanceXPathNavigator(PatternBase instance)
        {
            m_Instance = instance;
            m_RootElement = instance.PatternPart.RootElement;
            m_NameTable = new NameTable();
            
            // A null destination places the navigator on the virtual root node, above the
            // instance's root element.
            MoveNavigator(null);
        }
        internal PatternInstanceXPathNavigator(PatternInstanceElement element)
        {
            m_Instance = element.Instance;
            m_RootElement = element.InstancePart.RootElement;
            m_NameTable = new NameTable();

            MoveNavigator(element);
        }
        internal static PatternInstanceElement SelectSingleElement(IXPathNavigable navigable, string path)
        {
            PatternInstanceXPathNavigator navigator = SelectSingle(navigable, path);
            // Null when the path selects nothing or selects a node that is not a navigator of this
            // type.
            return (navigator != null ? navigator.CurrentElement : null);
        }
        internal static IBaseCollection<PatternInstanceElement> SelectElements(IXPathNavigable navigable, string path)
        {
            if (path == null)
                throw new ArgumentNullException("xpath");

            // The node iterator returned by Select is wrapped directly into an element collection.
            return new PatternInstanceElementCollection(navigable.CreateNavigator().Select(path));
        }        
        private static PatternInstanceXPathNavigator SelectSingle(IXPathNavigable navigable, string path)
        {
            if (navigable == null)
                throw new ArgumentNullException(nameof(navigable));
            if (path == null)
                throw new ArgumentNullException(nameof(path));

            // The as cast yields null for any other navigator type instead of throwing.
            return navigable.CreateNavigator().SelectSingleNode(path) as PatternInstanceXPathNavigator;
        }

        #region XPathNavigator overrides

        public override XmlNameTable NameTable => m_NameTable;
        public override XPathNodeType NodeType => m_NodeType;

        public override string Name
        {
            get
            {
                switch (m_NodeType)
                {
                    case XPathNodeType.Element:
                        return CurrentElement.Name;
                    case XPathNodeType.Attribute:
                        if (CurrentAttribute != null)
                            return CurrentAttribute.Name;
                        break;
                }

                return string.Empty;
            }
        }
        public override string Value
        {
            get
            {
                switch (m_NodeType)
                {
                    case XPathNodeType.Element:
                        // An element's value is its own name, not the joined text of its
                        // descendants as in an XML document.
                        return CurrentElement.Name;
                    case XPathNodeType.Attribute:
                        if (CurrentAttribute != null)
                            return CurrentAttribute.GetValueString(CurrentElement);
                        break;
                }

                return string.Empty;
            }
        }
        public override object ValueAs(Type returnType)
        {
            // The typed value is returned only when the requested type is exactly the attribute's
            // implementation type. Any other request falls back to the base class, which converts
            // the string Value.
            if (m_NodeType == XPathNodeType.Attribute 
                && CurrentAttribute != null
                && CurrentAttribute.GetImplementationType() == returnType)
                return CurrentAttribute.GetValue(CurrentElement);
            return base.ValueAs(returnType);
        }

        /// <summary>
        /// Relies on the base HasChildren, so an element with no child elements reports as empty.
        /// </summary>
        public override bool IsEmptyElement => (!HasChildren);

        public override bool MoveToNext()
        {
            if (m_NodeType != XPathNodeType.Element)
                return false;
            if (CurrentElement.Parent == null)
                return false;

            // Moves by the element's Index within its parent's children. For example, at index 2
            // of a parent with three children, 3 is not below 3, so the move fails and the
            // position is kept.
            if (CurrentElement.Index + 1 < CurrentElement.Parent.Children.Count)
            {
                MoveNavigator(CurrentElement.Parent.Children[CurrentElement.Index + 1]);
                return true;
            }
            return false;
        }
        public override bool MoveToPrevious()
        {
            if (m_NodeType != XPathNodeType.Element)
                return false;
            if (CurrentElement.Parent == null)
                return false;

            // Index 0 has no previous sibling, so the move fails there.
            if (CurrentElement.Index - 1 >= 0)
            {
                MoveNavigator(CurrentElement.Parent.Children[CurrentElement.Index - 1]);
                return true;
            }
            return false;
        }
        public override bool MoveToFirstChild()
        {
            // From the virtual root, the only child is the instance's root element.
            if (m_NodeType == XPathNodeType.Root)
            {
                MoveNavigator(m_RootElement);
                return true;
            }

            if (m_NodeType == XPathNodeType.Element
                && CurrentElement.Children.Count > 0)
            {
                MoveNavigator(CurrentElement.Children[0]);
                return true;
            }
            return false;
        }
        public override bool MoveToParent()
        {
            if (m_NodeType == XPathNodeType.Root)
                return false;

            // From an attribute, moving to the parent only switches back to the element node,
            // because the current element does not change while on its attributes.
            if (m_NodeType != XPathNodeType.Element)
            {
                m_NodeType = XPathNodeType.Element;
                return true;
            }
            // The instance's root element stops upward movement: from it the move fails, and the
            // navigator stays on the element instead of reaching the virtual root.
            if (m_CurrentElement.Parent != null && m_CurrentElement != m_RootElement)
            {
                MoveNavigator(m_CurrentElement.Parent);
                return true;
            }
            return false;
        }
        public override bool MoveTo(XPathNavigator other)
        {
            if (other is PatternInstanceXPathNavigator)
            {
                PatternInstanceXPathNavigator navigator = (PatternInstanceXPathNavigator)other;
                m_NodeType = navigator.m_NodeType;
                m_CurrentElement = navigator.m_CurrentElement;
                m_CurrentAttributeIndex = navigator.m_CurrentAttributeIndex;
                // Copies the name table as well, so a moved or cloned navigator shares the other
                // navigator's name table.
                m_NameTable = navigator.m_NameTable;
                return true;
            }
            return false;
        }
        public override bool MoveToId(string id)
        {
            return false;
        }
        public override bool MoveToFirstAttribute()
        {
            if (m_NodeType != XPathNodeType.Element)
                return false;

            // An element with no attributes cannot be entered, so the navigator stays on the
            // element.
            if (m_CurrentElement.Attributes.Count == 0)
                return false;

            m_CurrentAttributeIndex = 0;
            m_NodeType = XPathNodeType.Attribute;
            return true;
        }
        public override bool MoveToNextAttribute()
        {
            if (m_NodeType != XPathNodeType.Attribute)
                return false;

            // Stops at the last attribute index; for example, with three attributes, moving on
            // from index 2 fails.
            if ((m_CurrentAttributeIndex + 1 >= m_CurrentElement.Attributes.Count))
                return false;

            m_CurrentAttributeIndex++;
            return true;
        }
        public override bool IsSamePosition(XPathNavigator other)
        {
            if (other is PatternInstanceXPathNavigator)
            {
                PatternInstanceXPathNavigator navigator = (PatternInstanceXPathNavigator)other;
                // The attribute index is compared only on attribute nodes, because it can remain
                // set after returning to the element.
                return (m_Instance == navigator.m_Instance
                    && m_NodeType == navigator.m_NodeType
                    && m_CurrentElement == navigator.m_CurrentElement
                    && (m_NodeType != XPathNodeType.Attribute || m_CurrentAttributeIndex == navigator.m_CurrentAttributeIndex));
            }
            return false;
        }

        public override XPathNavigator Clone()
        {
            // The clone starts on the root element and then copies this navigator's full state,
            // including a position on the virtual root.
            PatternInstanceXPathNavigator clone = new PatternInstanceXPathNavigator(m_RootElement);
            clone.MoveTo(this);
            return clone;
        }
        public override string BaseURI => string.Empty;
        public override string NamespaceURI => string.Empty;
        public override string Prefix => string.Empty;
        public override string LocalName => Name;
        public override bool MoveToNamespace(string name)
        {
            return false;
        }

        public override bool MoveToFirstNamespace(XPathNamespaceScope scope)
        {
            return false;
        }

        public override bool MoveToNextNamespace(XPathNamespaceScope namespaceScope)
        {
            return false;
        }        

        #endregion XPathNavigator overrides
    
        #region Private section.
        private void MoveNavigator(PatternInstanceElement destination)
        {
            m_NodeType = (destination != null ? XPathNodeType.Element : XPathNodeType.Root);
            m_CurrentElement = destination;
            m_CurrentAttributeIndex = -1;
        }
        #endregion Private section.        

        internal PatternInstanceElement CurrentElement => m_CurrentElement;

        private SpecificationAttribute CurrentAttribute
        {
            get
            {
                // Maps the index into the specification's attribute array and yields null outside
                // it, which makes Name and Value return empty strings.
                if (m_CurrentAttributeIndex >= 0 && m_CurrentAttributeIndex < m_CurrentElement.Specification.Attributes.Length)
                {
                    return m_CurrentElement.Specification.Attributes[m_CurrentAttributeIndex];
                }
                return null;
            }
        }            
    }
}
