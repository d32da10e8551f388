/*
 * Lazily creates one shared manager that opens the wizard as an MDI tool window, building it once
 * from the current KB location and reusing it after that; each call first gives the loader
 * singleton an interop object if it has none.
 */
using System.Windows.Forms;
using Jalnora.ReverseEngineering;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.ReverseEngineering.Core.GX.Rocha;

namespace Jalnora.Packages.ReverseEngineering
{
	public class ReverseEngineeringManager
	{
		private static ReverseEngineeringManager instance;
		private DVGWizard toolWindow;

		private ReverseEngineeringManager()
		{
			toolWindow = null;
		}

		public static ReverseEngineeringManager Instance
		{
			get
			{
				if (instance == null)
					instance = new ReverseEngineeringManager();
				return instance;
			}
		}

		public void ShowToolWindow()
		{
			Cursor.Current = Cursors.WaitCursor;
			if (GXKnowledgeBaseLoaderRocha.Instance.InteropClass == null)
				GXKnowledgeBaseLoaderRocha.Instance.InteropClass = new GXKnowledgeBaseInterop();

			// Only the first call creates and registers the window; later calls just refocus it.
			if (toolWindow == null)
			{
				toolWindow = new DVGWizard(UIServices.KB.CurrentKB.Location, "");
                toolWindow.Dock = DockStyle.Fill;
                UIServices.ToolWindows.AddMdiToolWindow(toolWindow);
			}

			UIServices.ToolWindows.FocusToolWindow(DVGWizard.GUID);
			toolWindow.Control.Focus();
			Cursor.Current = Cursors.Default;
		}
	}
}
