/*
 * Holds a fixed name, key and contents, set once in the constructor, and compares two instances
 * field by field using string value equality.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Location;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Services;


using Jalnora.Elderen.Common.Parts;

namespace Jalnora.GXplorer.Common.Parts
{
    public class CompareNode
    {
        private readonly string _name;
        private readonly string _key;
        private readonly string _contents;

        public CompareNode(string name, string key, string contents)
        {
            this._name = name;
            this._key = key;
            this._contents = contents;
        }
        public string Name
        {
            get
            {
                return _name;
            }
        }
        public string Key
        {
            get
            {
                return _key;
            }
        }
        public string Contents
        {
            get
            {
                return _contents;
            }
        }
        /// <summary>
        /// This is an overload, not an override of object.Equals, so dictionaries, List.Contains
        /// and other default-equality callers never reach it. A null argument throws
        /// NullReferenceException as soon as node.Name is read. Because == compares strings by
        /// value, two nodes whose same field is null in both count as equal in that field.
        /// </summary>
        public bool Equals(CompareNode node)
        {
            return (Name == node.Name)
                && (Key == node.Key)
                && (Contents == node.Contents);
        }
    }
   

    
}
