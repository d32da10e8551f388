namespace Jalnora.GXplorer.Common.Parts
{
    using System;
    using Jalnora.Elderen.Common;

    /// <summary>
    /// Represent a subquery defined in query.
    /// </summary>
    public class QueryTreeNode
    {
        /// <summary>
        /// Identifier of subquery.
        /// </summary>
        public Guid Id { get; } = Guid.NewGuid();

        /// <summary>
        /// Id gets a new Guid unless the two-argument constructor supplies one.
        /// </summary>
        public QueryTreeNode(Guid parentId)
        {
            ParentId = parentId;
        }

        /// <summary>
        /// Use this overload to rebuild a node with a known Id, so that references by Id remain
        /// valid.
        /// </summary>
        public QueryTreeNode(Guid parentId, Guid id) : this(parentId)
        {
            Id = id;
        }

        /// <summary>
        /// Identifier of parent block ('Root' if is in main source).
        /// </summary>
        public Guid ParentId { get; }

        /// <summary>
        /// Subquery name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Subquery string.
        /// </summary>
        public string Query { get; set; }

        /// <summary>
        /// Database type of the value the subquery yields.
        /// </summary>
        public eDBType AttType { get; set; }
    }
}
