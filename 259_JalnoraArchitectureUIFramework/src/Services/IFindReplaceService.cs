using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Finds and replaces text in the active view.
	/// </summary>
	public interface IFindReplaceService
	{
		FindForm CreateFindForm(FindReplaceAction actionTarget, IFindReplaceOptions options);
		void ExecuteFind(FindReplaceAction actionTarget, IFindReplaceOptions options);
		IFindReplaceResult Find(FindReplaceAction actionTarget, IFindReplaceOptions options);
		IFindReplaceResult Replace(FindReplaceAction actionTarget, IFindReplaceOptions options);
		IFindReplaceResult ReplaceAll(FindReplaceAction actionTarget, IFindReplaceOptions options);
		IFindReplaceResult MarkAll(FindReplaceAction actionTarget, IFindReplaceOptions options);
	}
}
