using System;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Registers and creates the editors and part controllers of the documents.
	/// </summary>
	public interface IEditorManagerService
	{
	}
}
