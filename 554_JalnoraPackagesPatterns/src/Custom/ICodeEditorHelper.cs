using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Parts.Providers;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Interface implemented by the <see cref="IPatternEditorHelper"/> interface to provide
	/// explicit event handlers for the code editor.
	/// </summary>
	public interface ICodeEditorHelper
	{
		/// <summary>
		/// Get a <see cref="IVariablesProvider"/> implementation.
		/// </summary>
		/// <returns>The new <see cref="IVariablesProvider"/> implementation.</returns>
		IVariablesProvider GetVariablesProvider();
	}
}
