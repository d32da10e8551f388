/*
 * Line connector that carries a relation cardinality as a plain field, with no change
 * notification.
 */
using System;
using Jalnora.Elderen.Common;
using Nevron.Dom;
namespace Jalnora.Packages.Diagram.Shapes
{
    [Serializable]
    public class RelationLineConnectorShape : LineConnectorShape
    {
        public RelationCardinality RelationKind 
        {
            get { return this.relationKind; }
            set { this.relationKind = value; } 
        }

        RelationCardinality relationKind; 

        /// <summary>
        /// Used when deserializing
        /// </summary>
        public RelationLineConnectorShape() 
        {}
    }
}
