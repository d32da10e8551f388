/*
 * A delta operation that puts the children of one element in a new order, recording both the old
 * and the new order. It can be replayed on the matching element of another instance and always
 * reports itself safe to execute. It cannot be undone, because Unexecute throws.
 */
using System;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Objects
{
    internal class ReorderElementsCommand : IDifferenceDeltaOperation
    {
        private readonly PatternInstanceElement m_Parent;
        private readonly ElementOrderHelper.Order m_OldOrder;
        private readonly ElementOrderHelper.Order m_NewOrder;
        /// <summary>
        /// The component key shared by every reorder, kept apart from the attribute names that
        /// attribute changes use as their keys.
        /// </summary>
        private const string ORDER_COMPONENT_KEY = "::ChildOrder::";

        internal ReorderElementsCommand(PatternInstanceElement parent, ElementOrderHelper.Order oldOrder, ElementOrderHelper.Order newOrder)
        {
            m_Parent = parent;
            m_OldOrder = oldOrder;
            m_NewOrder = newOrder;
        }

        public PatternInstanceElement GetChangeRoot() { return m_Parent; }

        public void Execute()
        {
            // Both orders are passed, so the helper receives the expected starting order along
            // with the target order.
            ElementOrderHelper.ChangeChildrenOrder(m_Parent, m_OldOrder, m_NewOrder);
        }

        public void Unexecute()
        {
            throw new InvalidOperationException(Messages.FormatOperationCannotBeUndone(GetType().Name));
        }

        #region IDifferenceDeltaOperation implementation.

        public string Location => m_Parent.Path;

        public override string ToString()
        {
            return Messages.FormatOperationReorderElements(m_Parent, m_OldOrder, m_NewOrder);
        }

        public PatternInstanceElement Element => m_Parent;

        public string ComponentKey => ORDER_COMPONENT_KEY;

        public object OldValue => m_OldOrder;

        public object NewValue => m_NewOrder;

        public IDeltaOperation AdaptTo(PatternBase instance)
        {
            // Returns null when the other instance has no element corresponding to this parent.
            PatternInstanceElement element = OperationHelper.LocateCorrespondingElement(instance, m_Parent);
            if (element != null)
                return new ReorderElementsCommand(element, m_OldOrder, m_NewOrder);
            return null;
        }

        public bool IsSafeToExecute()
        {
            return true;            
        }
        #endregion IDifferenceDeltaOperation implementation.
    }    
}
