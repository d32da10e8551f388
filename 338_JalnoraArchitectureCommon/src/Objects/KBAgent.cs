namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// The agent of a knowledge base that serves its models.
	/// </summary>
	internal class KBAgent
	{
		public KBAgent(KnowledgeBase kb)
		{
			Models = new KBModels(kb);
		}

		public IKBModels Models { get; }
	}
}
