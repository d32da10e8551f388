using Jalnora.Udm.Framework;

namespace Jalnora.ReportEditor.Objects
{
	/// <summary>
	/// Class used to create a KB in memory.
	/// </summary>
	internal class MemoryUdmKnowledgeBase : UdmKnowledgeBase
	{
		/// <summary>
		/// Only forwards the model factory; all knowledge base behaviour comes from the base class.
		/// </summary>
		public MemoryUdmKnowledgeBase(IModelFactory modelFactory) : base(modelFactory)
		{
		}

	}
}
