using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services.Comparer;

namespace Jalnora.FrameworkDE.Comparer
{
	/// <summary>
	/// Base for blame views of a part: the revisions are added one by one, then one of them is
	/// blamed.
	/// </summary>
	public abstract class BlameView : DiffBaseView, IBlamePartView
	{
		protected BlameView(string viewName)
			: base(viewName)
		{
		}

		public abstract bool AddRevisionToBlame(IGxDocumentPart newPart, BlameRevisionInfo revisionInfo);

		public abstract void AllRevisionsLoaded();

		public abstract void CreateFrame(BlameRevisionInfo revisionInfo);

		public abstract void SetBlamedRevision(int revisionId);
	}
}
