/*
 * Builds a KB selector dialog at construction and exposes it through Dialog. The selector wraps a
 * KB selection dialog fed by a freshly created server list and opens centered on screen.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Packages.TeamDevClient.UI.Controls;
using EldeRen.Server.Contracts;
using System.Windows.Forms;

namespace Jalnora.Packages.TeamDevClient.UI.Tasks
{
	public class BrowseServerKBTaskRemote : BrowseServerKBTask
	{
		NewKBFromServerSelector m_KBSelector;
		public NewKBFromServerSelector Dialog => m_KBSelector;

		public BrowseServerKBTaskRemote()
		{
			m_ServerListDialog = new ServerList("", true);

			// The server list is assigned first because the selection dialog is built from it.
			m_KBSelector = new NewKBFromServerSelector(
				new KBSelectionDialog(m_ServerListDialog, null, NewKBItemsByCategory), string.Empty);
			m_KBSelector.StartPosition = FormStartPosition.CenterScreen;
		}
	}
}
