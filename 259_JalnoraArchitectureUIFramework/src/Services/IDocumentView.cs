using System;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// A view of a document.
	/// </summary>
	public interface IDocumentView
	{
		IGxDocument Document { get; }
		IGxView ActiveView { get; }
		void ActivateView();
		bool Close();
	}
}
