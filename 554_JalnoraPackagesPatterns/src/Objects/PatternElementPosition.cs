/*
 * Describes where an output message points inside a pattern instance, as a position bound to an
 * element and, in subclasses, to a tab or a property. A position holds either a live element or
 * only that element's path, and it resolves the path against a given pattern when asked for the
 * element. Static helpers walk an output message list and rebind its error positions. They either
 * replace each position with a clone bound to a virtual part, or point it at the element with the
 * same path under a new parent.
 */
using System;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Objects
{
    [Serializable]
    public class PatternElementPosition : KBObjectPosition, IPatternPosition
    {
        private PatternInstanceElement m_Element;
        private string m_ElementPath;        
        
        #region Constructors
        public PatternElementPosition() { }
        public PatternElementPosition(PatternInstanceElement element) : this(element.InstancePart, element) { }
        public PatternElementPosition(KBObjectPart part, PatternInstanceElement element) : base(part)
        {
            m_Element = element;

            // The position text is the owner object's full name and the element text joined by a
            // comma. When the instance has no owner object, it is the element text alone.
            KBObject owner = element.Instance.OwnerObject;
            if (owner != null)
                PositionString = string.Format("{0}, {1}", owner.GetFullName(), element.ToString());
            else
                PositionString = element.ToString();
        }

        #endregion Constructors

        public void SetPart(Guid part)
		{
			// Writes the base class part field directly and does not rebuild the position text.
			m_Part = part;
		}

        #region Public methods
        public static void SetPart(VirtualKBObjectPart part, IOutputMessages outputList)
        {
            foreach (BaseMessage message in outputList)
            {
                // Only error messages with a pattern element position are rewritten. Each position
                // is replaced by a clone bound to the given part, and because Clone is virtual,
                // property positions keep their property name.
                if (message is OutputError && ((OutputError)message).Position is PatternElementPosition)
                    ((OutputError)message).Position = ((PatternElementPosition)((OutputError)message).Position).Clone(part);
            }
        }
        public static void ChangeParent(PatternInstanceElement parent, IOutputMessages outputList)
        {
            foreach (BaseMessage message in outputList)
            {
                if (message is OutputError && ((OutputError)message).Position is PatternElementPosition)
                {
                    PatternElementPosition position = (PatternElementPosition)((OutputError)message).Position;
                    // The element is looked up by its old path in the new parent's instance part,
                    // and the position is updated in place. When no element sits at that path, the
                    // old element is kept.
                    PatternInstanceElement element = parent.InstancePart.SelectSingleElement(position.Element.Path);
                    if (element != null)
                        position.m_Element = element;
                }
            }
        }

        protected virtual PatternElementPosition Clone(VirtualKBObjectPart virtualPart)
        {
            return new PatternElementPosition(virtualPart, Element);
        }
        #endregion Public methods

        #region IPatternPosition and bases implementations.

        public PatternDefinition Pattern => Element.Instance.Definition;
        public PatternInstanceElement Element => m_Element;
        public string ElementPath
        {
            // A live element's path takes precedence, so the stored path matters only for a
            // position created without an element.
            get => (m_Element == null ? m_ElementPath : m_Element.Path);
            set => m_ElementPath = value;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is PatternElementPosition))
                return false;

            PatternElementPosition position = obj as PatternElementPosition;
            // A position without an element matches another position without one, or one whose
            // element path equals the stored path.
            if (m_Element == null)
                return position.Element == null || position.Element.Path == m_ElementPath;

            if (position.Element == null)
                return false;

            if (Element.Equals(position.Element))
                return true;

            // Elements from two different element trees count as the same position when their
            // paths match, for example the elements at the same path in two copies of an instance.
            // Within one tree, only Element.Equals decides.
            return (Element.InstancePart.RootElement != position.Element.InstancePart.RootElement
                    && Element.Path == position.Element.Path);
        }
        public override int GetHashCode()
        {
            return Element.GetHashCode();
        }

        PatternInstanceElement IPatternPosition.GetElement(PatternBase patternBase)
        {
            // A path-only position resolves its path in the given pattern and caches the result in
            // m_Element, so later calls reuse that element.
            if (m_Element == null)
            {
                if (m_ElementPath != null)
                    m_Element = patternBase.PatternPart.SelectSingleElement(m_ElementPath);
            }
            else if (Element.InstancePart.RootElement != patternBase.PatternPart.RootElement)
            {
                // When the element belongs to a different tree from the given pattern, the element
                // at the same path in that pattern is returned without caching. If there is none,
                // the original element is returned.
                PatternInstanceElement element = patternBase.PatternPart.SelectSingleElement(Element.Path);
                if (element != null)
                    return element;
            }
            return m_Element;
        }
        #endregion
    }

    public class PatternElementTabPosition : PatternElementPosition
    {
        private readonly string m_Tab;

        public PatternElementTabPosition(string tab, PatternInstanceElement element) : base(element)
        {
            m_Tab = tab;
        }

        public string Tab => m_Tab;
    }    

    [Serializable]
    public class PatternElementPropertyPosition : PatternElementPosition, IPropertyPosition
    {
        private string m_PropertyName;
        
        #region Constructors
        public PatternElementPropertyPosition() { }
        public PatternElementPropertyPosition(PatternInstanceElement element, string propertyName) : base(element)
        {
            m_PropertyName = propertyName;
            // This runs after the base constructor has set the position text, so the property text
            // is appended to it.
            UpdatePositionString(element);
        }

        public PatternElementPropertyPosition(KBObjectPart part, PatternInstanceElement element, string propertyName) : base(part, element)
        {
            m_PropertyName = propertyName;
            UpdatePositionString(element);
        }        
        #endregion Constructors

        #region Public methods
        private void UpdatePositionString(PatternInstanceElement element)
        {
            // Appends the property's display name, or the raw name wrapped in dashes when the
            // element has no definition for it. For example, a property Foo with no definition
            // yields a text ending in ", -Foo-".
            PropDefinition def = element.Attributes.GetPropertyDefinition(m_PropertyName);
            if (def != null)
                PositionString = string.Format("{0}, {1}", PositionString, def.DisplayName);
            else
                PositionString = string.Format("{0}, -{1}-", PositionString, m_PropertyName);
        }

        protected override PatternElementPosition Clone(VirtualKBObjectPart virtualPart)
        {
            // Keeps the property name, so rebinding an error list to a virtual part preserves
            // which property each error points at.
            return new PatternElementPropertyPosition(virtualPart, Element, PropertyName);
        }
        
        #endregion Public methods

        #region IPatternPosition and bases implementations.
        public string PropertyName
        {
            get => m_PropertyName;
            set => m_PropertyName = value;
        }
        #endregion
    }
}
