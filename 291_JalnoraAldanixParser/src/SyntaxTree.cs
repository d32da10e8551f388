// Written from its callers: AbstractParser.Parse gives the tree of a parsed rule, made on its root node; 157's
// validation service and 647's export walk it from its root.
using Jalnora.Aldanix.Parser.Data;

namespace Jalnora.Aldanix.Parser
{
	public class SyntaxTree
	{
		public SyntaxTree(SyntaxNode root)
		{
			Root = root;
		}

		public SyntaxNode Root { get; private set; }

		/// <summary>
		/// Lets a visitor walk the tree from its root.
		/// </summary>
		public void Accept(SyntaxNodeVisitor visitor)
		{
			if (Root != null)
				Root.Accept(visitor);
		}
	}
}
