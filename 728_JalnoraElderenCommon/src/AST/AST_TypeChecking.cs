/*
 * Type errors in an AST: each TypeError pairs a node with a message, and ITypeCheckASTNode nodes
 * return them as a list.
 */
using System.Collections.Generic;


namespace Jalnora.Elderen.Common.AST
{

    public class TypeError
    {
        public AbstractNode Node
        {
            get;
            internal set;
        }

        public string Message
        {
            get;
            internal set;
        }
    }

    public interface ITypeCheckASTNode
    {
        IList<TypeError> GetTypeErrors();
    }

}
