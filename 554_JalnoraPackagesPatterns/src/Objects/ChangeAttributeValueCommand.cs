/*
 * Records one attribute change on a pattern instance element as an operation that can be done,
 * undone and replayed. Execute writes the new value and Unexecute writes the old one, both through
 * one shared setter; a null value resets the property instead of assigning it. As a difference
 * delta, it can describe itself and be rebound to the matching element of another pattern
 * instance. It can also check beforehand that the attribute still holds the expected old value.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Objects
{
    internal class ChangeAttributeValueCommand : IOperation, IDifferenceDeltaOperation
    {
        private readonly PatternInstanceElement m_Element;
        private readonly string m_AttrName;
        private readonly object m_OldValue;
        private readonly object m_NewValue;

        internal ChangeAttributeValueCommand(PatternInstanceElement element, string attrName, object oldValue, object newValue)
        {
            m_Element = element;
            m_AttrName = attrName;
            m_OldValue = oldValue;
            m_NewValue = newValue;
        }

        public void Execute()
        {
            SetValue(m_Element.Attributes, m_AttrName, m_NewValue);
        }

        public void Unexecute()
        {
            // The undoing flag is set silently before the old value is restored and reset
            // afterwards, so it is present only while that write runs. The serializing flag from
            // SetValue is nested inside it.
            m_Element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsUndoing", true);
            SetValue(m_Element.Attributes, m_AttrName, m_OldValue);
            m_Element.Attributes.SilentResetProperty("PatternInstanceElementIsUndoing");
        }

        private void SetValue(PropertiesObject obj, string propName, object propValue)
        {
            // A null value resets the property rather than storing null. Undoing a change to an
            // attribute that was unset therefore returns it to its unset state.
            if (propValue != null)
            {
                obj.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
                obj.SetPropertyValue(propName, propValue);
                obj.SilentResetProperty("PatternInstanceElementIsSerializing");
            }
            else
                obj.ResetProperty(propName);
        }

        public PatternInstanceElement GetChangeRoot() { return m_Element; }    
    
        #region IDifferenceDeltaOperation implementation.

        public string Location => m_Element.Path;
        public override string ToString()
        {
            return Messages.FormatOperationSetElementAttribute(m_AttrName, m_Element, m_Element.Path, m_NewValue != null ? m_NewValue.ToString() : string.Empty);
        }

        public PatternInstanceElement Element => m_Element;

        public string ComponentKey => m_AttrName;

        public object OldValue => m_OldValue;

        public object NewValue => m_NewValue;

        public IDeltaOperation AdaptTo(PatternBase instance)
        {
            PatternInstanceElement element = OperationHelper.LocateCorrespondingElement(instance, m_Element);
            // The attribute name and both values carry over to the located element. Null is
            // returned when the other instance has no corresponding element.
            if (element != null)
                return new ChangeAttributeValueCommand(element, m_AttrName, m_OldValue, m_NewValue);
            return null;
        }
        public bool IsSafeToExecute()
        {
            var actualValue = Element.Attributes.GetPropertyValue(m_AttrName);
            // The operation is safe only when the attribute's current value still equals the
            // recorded old value under the specification's comparison rules. A change that was
            // already overwritten is then not replayed over it.
            return PatternInstanceComparer.EqualValues(Element.Specification, m_AttrName, m_OldValue, actualValue);
        }
        #endregion IDifferenceDeltaOperation implementation.
    }   
}
