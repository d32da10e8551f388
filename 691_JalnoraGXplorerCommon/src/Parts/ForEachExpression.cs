/*
 * Holds an unchanging pair of an integer position and an expression string, set once in the
 * constructor and only read afterwards.
 */
namespace Jalnora.GXplorer.Common.Parts
{
	public class ForEachExpression
	{
		private int m_Position;
		private string m_Expr;
		
		public ForEachExpression(int position, string expr)
		{
			this.m_Position = position;
			this.m_Expr = expr;
		}

		public int Position
		{
			get { return this.m_Position; }
		}

		public string Expression
		{
			get { return this.m_Expr; }
		}
	}
}
