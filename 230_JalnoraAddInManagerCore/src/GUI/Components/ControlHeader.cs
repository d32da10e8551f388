/*
 * Header with menu labels, a search box and a search-place combo box. Selecting a menu restyles
 * the chosen label, sets the combo to index 1 for installed or updates views and to 0 otherwise,
 * and may raise MenuSelected. Searching raises DoSearch with the typed text and the menu the model
 * maps from the chosen place. Shared styles are merged before InitializeComponent, the model's
 * search places fill the combo, and Genexus is preselected without raising an event.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;

namespace Jalnora.AddInManager.Core.GUI.Components
{
	public partial class ControlHeader : UserControl
	{
		public enum NotificationClass
		{
			Success = 1,
			Warning = 2,
			Standard = 3
		}
		public enum NotificationAction
		{
			None = 0,
			Update = 1,
			Restart = 2,
			LoginFailed = 3,
			LoginSuccess = 4,
			InstallationFailed = 5,
			InstallationSuccess = 6,
			DownloadFailed = 7,
			DownloadSuccess = 8
		}

		public enum Menus
		{
			Genexus,
			MKP,
			Installed,
			Updates
		}


		public event MenuSelectedEventHandler MenuSelected;
		public event DoSearchEventHandler DoSearch;


		/// <summary>
		/// Label currently highlighted; its style reverts to ch_lbl_tit when another menu is
		/// chosen.
		/// </summary>
		private Label _SelectedMenu;
		private ModelControlHeader _Model;


		public ControlHeader()
		{
			this.LoadStyles();
			this.InitializeComponent();
			this.MyInitializeComponent();
		}
		public void SelectMenu(Menu menu)
		{
			this.SelectMenu(menu, true);
		}
		/// <summary>
		/// Updates shares the Installed label and combo index 1, while Genexus and MKP use index 0.
		/// Passing false for fireEvent suppresses MenuSelected, as the label click handler does
		/// because it raises the event itself.
		/// </summary>
		public void SelectMenu(Menu menu, bool fireEvent)
		{
			if (_SelectedMenu != null)
				_SelectedMenu.Style = (Style)this.Resources["ch_lbl_tit"];

			switch (menu)
			{
				case Menu.Genexus:
					this.CmbSearchPlaces.SelectedIndex = 0;
					_SelectedMenu = this.LblGenexus;
					break;
				case Menu.Installed:
				case Menu.Updates:
					this.CmbSearchPlaces.SelectedIndex = 1;
					_SelectedMenu = this.LblInstalled;
					break;
				case Menu.MKP:
					this.CmbSearchPlaces.SelectedIndex = 0;
					_SelectedMenu = this.LblMarketplace;
					break;
			}

			_SelectedMenu.Style = (Style)this.Resources["ch_lbl_tit_sel"];
			if (fireEvent && MenuSelected != null)
			{
				MenuSelectedEventArgs args = new MenuSelectedEventArgs() { MenuIndex = menu };
				MenuSelected(this, args);
			}
		}

		internal ModelControlHeader Model
		{
			get { return (ModelControlHeader)this.DataContext; }
			private set { this.DataContext = value; }
		}
		/// <summary>
		/// The combo index is set only once items are loaded: Installed gives 1 and every other
		/// view gives 0, so here Updates maps to 0, unlike in SelectMenu.
		/// </summary>
		internal void SetSearchParams(string searchKey, Menu searchTargetView)
		{
			this.TxtSearchKey.Text = searchKey;
			if (this.CmbSearchPlaces.Items.Count > 0)
				this.CmbSearchPlaces.SelectedIndex = (searchTargetView == Menu.Installed) ? 1 : 0;
		}
		/// <summary>
		/// The menu comes from the label's Tag, assigned in MyInitializeComponent.
		/// </summary>
		private void LblMenu_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			SelectMenu((Menu)((Label)sender).Tag, false);
			if (MenuSelected != null)
			{
				MenuSelectedEventArgs args = new MenuSelectedEventArgs() { MenuIndex = (Menu)((Label)sender).Tag };
				MenuSelected(this, args);
			}
		}

		private void ImgSearch_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			FireDoSearch();
		}

		private void TxtSearchKey_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Return)
				FireDoSearch();
		}

		/// <summary>
		/// Clearing the box runs the search again with an empty key.
		/// </summary>
		private void BrdResetSerch_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			this.TxtSearchKey.Text = string.Empty;
			FireDoSearch();
		}

		private void LoadStyles()
		{
			this.Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
			this.Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
		}

		private void MyInitializeComponent()
		{
			//Model
			_Model = new ModelControlHeader();
			this.Model = _Model;

			this.LblGenexus.Tag = Menu.Genexus;
			this.LblInstalled.Tag = Menu.Installed;
			this.LblMarketplace.Tag = Menu.MKP;





			this.CmbSearchPlaces.Items.Clear();
			foreach (string searchPlace in this.Model.SearchPlaces)
				this.CmbSearchPlaces.Items.Add(searchPlace);
			this.CmbSearchPlaces.SelectedIndex = 0;

			SelectMenu(Menu.Genexus, false);
		}
		/// <summary>
		/// The target view is derived by the model from the combo's selected text, and the event is
		/// raised only when something is subscribed.
		/// </summary>
		private void FireDoSearch()
		{
			string searchPlace = (string)this.CmbSearchPlaces.SelectedItem;
			if (DoSearch != null)
			{
				DoSearchEventArgs args = new DoSearchEventArgs() { SearchKey = this.TxtSearchKey.Text, TargetView = this.Model.GetMenuFromSearchPlace(searchPlace) };
				DoSearch(this, args);
			}

		}
	}

}
