/*
 * Node of a name/description/type tree with an arbitrary Data payload and a leaf flag; every
 * member is a public field.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.GXplorer.Common.Parts.UI
{
    public class QueryUITree
    {
        public string Name;

        public string Description;

        public string Type;

        public bool Leaf;

        public object Data;

        public QueryUITree Parent;

        public List<QueryUITree> Children = new List<QueryUITree>();

        /// <summary>
        /// Parent starts null and Children empty; nothing here links nodes, so callers set both
        /// sides themselves.
        /// </summary>
        public QueryUITree(string name, string description, string type, bool leaf, object data)
        {
            Children = new List<QueryUITree>();
            Name = name;
            Description = description;
            Type = type;
            Leaf = leaf;
            Data = data;
            Parent = null;
        }

    }
}
