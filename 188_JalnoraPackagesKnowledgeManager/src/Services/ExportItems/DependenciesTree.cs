/*
 * Orders export items so that each comes out after the items it depends on. HasPendingDependencies
 * is the gate: an item with a dependency not yet Ok is stored as a Pending node linked to nodes
 * for its dependency ids, and unknown ids get DependencyOnly placeholders. GetNextItem later walks
 * the Pending nodes depth-first, yielding dependencies before dependents and marking each visited
 * node Ok, which lets later gate calls pass. All state lives in the Guid-keyed node index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
    internal class DependenciesTree
    {
        /// <summary>
        /// Pending nodes carry an item and wait, DependencyOnly nodes exist only as link targets
        /// and have no item, and Ok is set once GetNextItem has passed the node.
        /// </summary>
        internal enum GraphNodeStatus
        {
            Pending,
            DependencyOnly,
            Ok
        }
        class GraphNode
        {
            internal List<GraphNode> Dependencies = new List<GraphNode>();

            public GraphNode(Guid id)
            {
                this.Id = id;
            }

            internal Guid Id { get; private set; }
            internal GraphNodeStatus Status { get; set; }
            internal IExportItem Item { get; set; }
        }


        private Dictionary<Guid, GraphNode> Index { get; set; } = new Dictionary<Guid, GraphNode>();

        public bool HasNodes()
        {
            return Index.Count > 0;
        }

        /// <summary>
        /// Null or empty dependencies give false and leave the graph untouched; any id that is
        /// missing or not Ok gives true and records the item.
        /// </summary>
        public bool HasPendingDependencies(IExportItem item, IEnumerable<Guid> dependencies)
        {
            bool hasPendingDep = false;
            if (dependencies != null)
            {
                foreach (Guid dependency in dependencies)
                {
                    if (Index.ContainsKey(dependency) && Index[dependency].Status == GraphNodeStatus.Ok)
                        continue;

                    hasPendingDep = true;
                    break;
                }
            }
            if (hasPendingDep)
                AddNode(item, dependencies);

            return hasPendingDep;
        }

        /// <summary>
        /// Re-adding an item reuses its node, resets it to Pending and appends to its existing
        /// links.
        /// </summary>
        void AddNode(IExportItem item, IEnumerable<Guid> itemDependencies = null)
        {
            Guid itemId = item.Guid;
            GraphNode node;
            if (Index.ContainsKey(itemId))
                node = Index[itemId];
            else
            {
                node = new GraphNode(itemId);
                Index[itemId] = node;
            }
            node.Item = item;
            node.Status = GraphNodeStatus.Pending;
            if (itemDependencies != null)
            {
                foreach (Guid dependency in itemDependencies)
                {
                    GraphNode depNode = null;
                    if (Index.ContainsKey(dependency))
                        depNode = Index[dependency];
                    else
                    {
                        depNode = new GraphNode(dependency) { Status = GraphNodeStatus.DependencyOnly };
                        Index.Add(dependency, depNode);
                    }
                    node.Dependencies.Add(depNode);
                }
            }
        }

        /// <summary>
        /// Statuses change only as the caller enumerates, so stopping early leaves nodes Pending;
        /// the lazy filter skips nodes already turned Ok earlier in the same pass.
        /// </summary>
        public IEnumerable<IExportItem> GetNextItem()
        {
            var visitedNodes = new HashSet<Guid>();
            foreach(GraphNode node in Index.Values.Where(x=>x.Status == GraphNodeStatus.Pending))
            {
                foreach(IExportItem item in GetNeigbours(node,visitedNodes))
                {
                    yield return item;
                }
            }
        }

        private IEnumerable<IExportItem> GetNeigbours(GraphNode node, HashSet<Guid> visitedNodes)
        {
            if (!visitedNodes.Contains(node.Id))
            {
                visitedNodes.Add(node.Id);
                // DependencyOnly links are not followed, so they never hold a node back; with A
                // and B depending on each other, starting at A yields B then A, because B's link
                // back to A is already visited.
                foreach (GraphNode depnode in node.Dependencies.Where(x => x.Status == GraphNodeStatus.Pending))
                {
                    foreach (IExportItem item in GetNeigbours(depnode, visitedNodes))
                    {
                        yield return item;
                    }
                }
                node.Status = GraphNodeStatus.Ok;
                if (node.Item != null)
                    yield return node.Item;
            }
        }

    }
}
