using System;
using System.Windows.Forms;
namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	/// <summary>
	/// The attribute and variable selection dialog as SelectAttributeVariableService opens it:
	/// shown modally, then read for the objects the user selected.
	/// </summary>
	public interface IAttributeVariableDialog : IDisposable
	{
		DialogResult ShowDialog();

		System.Collections.IEnumerable TypedObjects { get; }
	}
}
