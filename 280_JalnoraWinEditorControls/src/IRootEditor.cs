/*
 * Contracts a root editor offers: the control to insert children into, whether the form may
 * resize, and optionally a skin.
 */
using Jalnora.Elderen.Common.Helpers;
using System.Windows.Forms;

namespace Jalnora.WinEditor.Controls
{
	public interface IRootEditor
	{
		Control GetInsertionPoint();
		bool CanResizeForm { get; }
	}

	public interface IRootEditorWithSkin : IRootEditor
	{
		void SetSkin(MobileSkin skin);
	}
}
