/*
 * Models a do-while construct as a code block that pairs a loop condition with the nested block it
 * repeats. The owner-only constructor leaves both null for the caller to set.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXDoWhileCodeBlock : PridaNiaCodeBlock
	{
		private GXExpression m_condition;
		private PridaNiaCodeBlock m_codeBlock;
		public GXDoWhileCodeBlock(GXObject owner) : base(owner)
		{
		}
		public GXDoWhileCodeBlock(GXObject owner, GXExpression condition, PridaNiaCodeBlock codeBlock) : base(owner)
		{
			this.m_condition = condition;
			this.m_codeBlock = codeBlock;
		}
		public GXExpression Condition
		{
			get
			{
				return this.m_condition;
			}
			set
			{
				this.m_condition = value;
			}
		}
		public PridaNiaCodeBlock CodeBlock
		{
			get
			{
				return this.m_codeBlock;
			}
			set
			{
				this.m_codeBlock = value;
			}
		}
	}
}
