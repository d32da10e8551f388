using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A view that shows the objects of a KB.
	/// </summary>
	public interface IKBViewer
	{
		void AfterSaveKBProperties(KnowledgeBase kb);
	}
}
