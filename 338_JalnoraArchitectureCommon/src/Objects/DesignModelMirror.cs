namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A design model that mirrors another one; a frozen mirror is not shown in the explorer.
	/// </summary>
	public class DesignModelMirror : KBModel
	{
		public DesignModelMirror(KnowledgeBase kb, string name)
			: base(kb, name)
		{
		}
	}
}
