/*
 * Defines the fixed set of query editor item kinds and which kind may hold which, as a graph of
 * parent and child kinds built once when the class is first used. The static constructor first
 * creates every kind and then wires each parent's Children list. Read-only properties hand out
 * those single shared instances, so callers can compare kinds by reference. The graph is not a
 * tree: some kinds sit under several parents, and some chains loop back on themselves.
 */
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.GXplorer.UI.QueryEditor
{
    internal static class ItemKind
    {
        private static readonly StructItemKind m_Root;
        private static readonly StructItemKind m_BusinessElements;
        private static readonly StructItemKind m_BusinessElement;
        private static readonly StructItemKind m_Parameters;
        private static readonly StructItemKind m_Parameter;
        private static readonly StructItemKind m_AggregatedBy;
        private static readonly StructItemKind m_DefinedBy;
        private static readonly StructItemKind m_Agg;
        private static readonly StructItemKind m_SimpleBusinessElement;
        private static readonly StructItemKind m_ValueRoot;
        private static readonly StructItemKind m_ValueItem;
        private static readonly StructItemKind m_FilterGroupItem;
        private static readonly StructItemKind m_RangeItem;
        private static readonly StructItemKind m_RangeCollectionItem;
        private static readonly StructItemKind m_BusinessElementValueRootItem;
        private static readonly StructItemKind m_FilterItem;
        private static readonly StructItemKind m_OrderByItems;
        private static readonly StructItemKind m_OrderByItem;
        private static readonly StructItemKind m_WeightedBy;

        /// <summary>
        /// Every kind must be created before any AddChildren call, because each call reads the
        /// fields directly; wiring in a kind whose field was still unassigned would add a null
        /// child.
        /// </summary>
        static ItemKind()
        {
            m_Root = new StructItemKind("Root");
            m_BusinessElements = new StructItemKind("Attributes");
            m_BusinessElement = new StructItemKind("BusinessElement");
            m_Parameters = new StructItemKind("Parameters");
            m_Parameter = new StructItemKind("Parameter");
            m_AggregatedBy = new StructItemKind("By");
            m_DefinedBy = new StructItemKind("DefinedBy");
            m_Agg = new StructItemKind("Agg");
            m_SimpleBusinessElement = new StructItemKind("SimpleBusinessElement");
            m_ValueRoot = new StructItemKind("Values");
            m_ValueItem = new StructItemKind("Value");
            m_RangeItem = new StructItemKind("RangeItem");
            m_FilterGroupItem = new StructItemKind("FilterGroup");
            m_RangeCollectionItem = new StructItemKind("Ranges");
            // This is a separate instance from m_BusinessElement even though it is built with the
            // same string, so the two compare unequal by reference and keep their own child lists.
            m_BusinessElementValueRootItem = new StructItemKind("BusinessElement");
            m_FilterItem = new StructItemKind("FilterItem");
            m_OrderByItems = new StructItemKind("OrderBy");
            m_OrderByItem = new StructItemKind("OrderByItem");
            m_WeightedBy = new StructItemKind("WeightedBy");

            AddChildren(m_Root, m_BusinessElements, m_Parameters);
            AddChildren(m_BusinessElements, m_BusinessElement, m_Agg);
            AddChildren(m_Parameters, m_Parameter);
            AddChildren(m_Agg, m_AggregatedBy, m_DefinedBy, m_FilterGroupItem, m_WeightedBy);
            // SimpleBusinessElement is one shared instance listed under AggregatedBy, DefinedBy
            // and WeightedBy, so all three accept the same kind.
            AddChildren(m_AggregatedBy, m_SimpleBusinessElement);
            AddChildren(m_DefinedBy, m_SimpleBusinessElement);
            AddChildren(m_FilterItem, m_FilterGroupItem, m_BusinessElement, m_AggregatedBy, m_DefinedBy, m_Agg);
            AddChildren(m_WeightedBy, m_SimpleBusinessElement);
            // FilterGroupItem lists itself as a child, so filter groups can nest to any depth. It
            // also closes loops such as FilterGroupItem, FilterItem, FilterGroupItem and
            // BusinessElement, FilterGroupItem, FilterItem, BusinessElement, so a recursive walk
            // over Children must track visited kinds or it will not end.
            AddChildren(m_FilterGroupItem, m_FilterGroupItem, m_ValueRoot, m_RangeCollectionItem, m_FilterItem);
            AddChildren(m_BusinessElement, m_FilterGroupItem);
            AddChildren(m_RangeCollectionItem, m_RangeItem);
            // No kind lists BusinessElementValueRootItem, OrderByItems or ValueItem as a child, so
            // a walk down from Root never reaches them.
            AddChildren(m_BusinessElementValueRootItem, m_BusinessElement);
            AddChildren(m_OrderByItems, m_OrderByItem);
        }

        /// <summary>
        /// Adds the children in argument order, so each kind's allowed children keep the order
        /// given in the static constructor; passing no children adds nothing.
        /// </summary>
        private static void AddChildren(StructItemKind parent, params StructItemKind[] children)
        {
            parent.Children.AddRange((IEnumerable<StructItemKind>)children);
        }

        public static StructItemKind Root { get { return m_Root; } }
        public static StructItemKind BusinessElements { get { return m_BusinessElements; } }
        public static StructItemKind BusinessElement { get { return m_BusinessElement; } }
        public static StructItemKind Parameters { get { return m_Parameters; } }
        public static StructItemKind Parameter { get { return m_Parameter; } }
        public static StructItemKind AggregatedBy { get { return m_AggregatedBy; } }
        public static StructItemKind DefinedBy { get { return m_DefinedBy; } }
        public static StructItemKind Agg { get { return m_Agg; } }
        public static StructItemKind SimpleBusinessElement { get { return m_SimpleBusinessElement; } }
        public static StructItemKind FilterGroupItem { get { return m_FilterGroupItem; } }
        public static StructItemKind ValueRoot { get { return m_ValueRoot; } }
        public static StructItemKind RangeCollectionItem { get { return m_RangeCollectionItem; } }
        public static StructItemKind ValueItem { get { return m_ValueItem; } }
        public static StructItemKind RangeItem { get { return m_RangeItem; } }
        public static StructItemKind BusinessElementValueRootItem { get { return m_BusinessElementValueRootItem; } }
        public static StructItemKind FilterItem { get { return m_FilterItem; } }
        public static StructItemKind OrderByItems { get { return m_OrderByItems; } }
        public static StructItemKind OrderByItem { get { return m_OrderByItem; } }
        public static StructItemKind WeightedBy { get { return m_WeightedBy; } }
    }
}
