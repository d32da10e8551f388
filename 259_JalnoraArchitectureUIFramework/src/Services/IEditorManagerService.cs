using System;
using Jalnora.Architecture.UI.Framework.Objects;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Registers and creates the editors and part controllers of the documents.
	/// </summary>
	public interface IEditorManagerService
	{
		/// <summary>
		/// The editor of the part type from the preferred package, else from the first package that has one.
		/// </summary>
		IGxView GetEditor(Guid preferredPackageId, Guid partId);
	}
}
