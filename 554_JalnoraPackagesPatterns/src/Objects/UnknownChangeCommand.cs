/*
 * Records a change to a child element of unknown kind, keeping the old and new data only as
 * strings. It can be described, located and rebound to the matching parent in another instance.
 * Execute and Unexecute both throw, and IsSafeToExecute returns false, so the operation only
 * reports the difference.
 */
using System;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Objects
{
    internal class UnknownChangeCommand : IUnknownDeltaOperation
    {
        private readonly PatternInstanceElement m_Parent;
        private readonly SpecificationChildElement m_Child;
        private readonly string m_OldData;
        private readonly string m_NewData;

        internal UnknownChangeCommand(PatternInstanceElement parent, SpecificationChildElement child, string oldData, string newData)
        {
            m_Parent = parent;
            m_Child = child;
            m_OldData = oldData;
            m_NewData = newData;
        }

        public void Execute()
        {
            throw new InvalidOperationException(Messages.FormatUnknownChangeCannotBeExecuted(m_Child.Type));
        }

        public void Unexecute()
        {
            throw new InvalidOperationException(Messages.FormatUnknownChangeCannotBeExecuted(m_Child.Type));
        }

        public PatternInstanceElement GetChangeRoot() { return m_Parent; }

        #region IDifferenceDeltaOperation implementation.

        public string Location => m_Parent.Path;

        public override string ToString()
        {
            return Messages.FormatOperationUnknown(m_Child.Name, m_Parent, m_OldData, m_NewData);
        }

        public PatternInstanceElement Element => m_Parent;

        /// <summary>
        /// The child's name is the component key, so changes to different unknown children of one
        /// parent stay distinct.
        /// </summary>
        public string ComponentKey => m_Child.Name;

        public object OldValue => m_OldData;

        public object NewValue => m_NewData;

        public IDeltaOperation AdaptTo(PatternBase instance)
        {
            // The child specification and both data strings are reused unchanged; only the parent
            // is looked up in the other instance, and null is returned when that instance has no
            // corresponding parent.
            PatternInstanceElement element = OperationHelper.LocateCorrespondingElement(instance, m_Parent);
            if (element != null)
                return new UnknownChangeCommand(element, m_Child, m_OldData, m_NewData);
            return null;
        }

        public bool IsSafeToExecute()
        {
            return false;
        }
        #endregion IDifferenceDeltaOperation implementation.
    }
}
