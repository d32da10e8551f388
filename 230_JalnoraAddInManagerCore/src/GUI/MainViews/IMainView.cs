/*
 * Internal contract that lets callers drive a main view's search, category display, refresh and
 * add-in selection.
 */
using System.Windows.Controls;

using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI.MainViews
{
	interface IMainView
	{
		void Initialize();
		void Search(string key);
		UserControl ViewCategory(Category category);
		void Refresh();
		void SelectAddin(Addin addin, ViewsFilter filter);
	}
}
