using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Argument to be used when raising the event KB.ModelIndexing
	/// </summary>
	public class IndexModelEventArgs : KBEventArgs
	{
		public IndexModelEventArgs(KnowledgeBase kb, KBModel model) : base(kb)
		{
			Model = model;
		}

		/// <summary>
		/// Indicates if the model should be indexed. 
		/// The reason to also raises this proeprty instead of using the Cancel infrastructure is that
		/// we also need to check a flag in KBMetdata that determines if the model should force the
		/// indexing or not.
		/// </summary>
		public bool ShouldIndexModel { get;  set; } = true;

		public KBModel Model { get; private set; }
	}
}
