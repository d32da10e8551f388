/*
 * Models an if construct as a code block with a condition, a block for the true branch and an
 * optional block for the false branch. The three constructors differ only in how many of these
 * they set; the rest stay null until assigned through the properties.
 */
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class GXIfCodeBlock : PridaNiaCodeBlock
	{
		private GXExpression m_condition;
		private PridaNiaCodeBlock m_trueCodeBlock;
		private PridaNiaCodeBlock m_falseCodeBlock;
		public GXIfCodeBlock(GXObject owner) : base(owner)
		{
		}
		/// <summary>
		/// Leaves FalseCodeBlock null, for an if with no else branch.
		/// </summary>
		public GXIfCodeBlock(GXObject owner, GXExpression condition, PridaNiaCodeBlock trueCodeBlock) : base(owner)
		{
			this.m_condition = condition;
			this.m_trueCodeBlock = trueCodeBlock;
		}
		public GXIfCodeBlock(GXObject owner, GXExpression condition, PridaNiaCodeBlock trueCodeBlock, PridaNiaCodeBlock falseCodeBlock) : base(owner)
		{
			this.m_condition = condition;
			this.m_trueCodeBlock = trueCodeBlock;
			this.m_falseCodeBlock = falseCodeBlock;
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
		public PridaNiaCodeBlock TrueCodeBlock
		{
			get
			{
				return this.m_trueCodeBlock;
			}
			set
			{
				this.m_trueCodeBlock = value;
			}
		}
		public PridaNiaCodeBlock FalseCodeBlock
		{
			get
			{
				return this.m_falseCodeBlock;
			}
			set
			{
				this.m_falseCodeBlock = value;
			}
		}
	}
}
