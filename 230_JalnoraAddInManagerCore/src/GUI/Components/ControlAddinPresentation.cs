/*
 * Shows one add-in's details: cover, category image, rating, price, likes, paged reviews and
 * install/uninstall buttons. Initialize hands the add-in to the presentation model, rebuilds the
 * reviews, swaps in new cover and category images, then sets visibility and heights by whether an
 * add-in is present and installed. Install, download, update and uninstall requests all pass
 * through InstallAddin. An uninstall, or any request from a logged-in user, starts the embedded
 * install control at once; otherwise the request is stored and login is shown, and GUIManager's
 * DoRunPreviusAction event later replays it. When installation completes, the view is
 * re-initialized from the same add-in, and model changes to cover, rating or price are pushed to
 * the matching child controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Jalnora.AddInManager.Core.GUI.Components.Models;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.Controllers;
using Jalnora.Common.Controls.Basic;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.Helpers;
using System.Resources;
using System.Windows.Media.Effects;

using Action = Jalnora.AddInManager.Core.GUI.Action;
namespace Jalnora.AddInManager.Core.GUI.Components
{
	public partial class ControlAddinPresentation : UserControl
	{
		/// <summary>
		/// Reviews per page, passed both to GetReviews when fetching a page and to
		/// CalculatePagesQty when sizing the pager.
		/// </summary>
		private const int REVIEW_PAGE_SIZE = 4;
		/// <summary>
		/// Same instance as Model, the DataContext, and created once in MyInitializeComponent.
		/// </summary>
		private ModelControlAddinPresentation _Model;
		PriceLabel LblPrice;
		
		ControlPaginate UCPaginate;
		/// <summary>
		/// Current review page, 1-based: it starts at 1 and is then set from the pager's DoPaginate
		/// event.
		/// </summary>
		int _ReviewPageNum;
		/// <summary>
		/// Written by RefreshReviews through GetReviews' out parameter.
		/// </summary>
		int _ReviewPageQty;
		
		/// <summary>
		/// Request held while the user logs in; it is compared with the action GUIManager replays
		/// and cleared before it runs.
		/// </summary>
		Action _PostLoginAction;

		
		public ControlAddinPresentation()
		{
			this.InitializeComponent();
			// Must run after InitializeComponent because it attaches to XAML elements such as
			// ContainerPriceLabel, ContainerTabReviews and UCInstallAddin.
			this.MyInitializeComponent();
		}

		internal ModelControlAddinPresentation Model
		{
			get { return (ModelControlAddinPresentation)this.DataContext; }
			private set { this.DataContext = value; }
		}

		/// <summary>
		/// Also called again after each completed installation. With a null add-in, the control
		/// shrinks to a 45-unit-high strip aligned to the top and hides its parts.
		/// </summary>
		public void Initialize(Addin addin)
		{
			// The model must hold the add-in first, because the refresh calls below read
			// Model.Addin.
			_Model.Initialize(addin);
			this.RefreshReviews();
			this.ChangeCover();
			this.ChangeImgCategory();
			
			if (addin != null)
			{
				UCRating.Value = addin.Rating;
				UCRating.Visibility = addin.ReviewsQty > 0 ? Visibility.Visible : Visibility.Hidden;
				LblPrice.Price = this.Model.Addin.Price;
				LblPrice.Visibility = Visibility.Visible;
				AddinCover.Visibility = Visibility.Visible;
				BorderInstall.Visibility = Visibility.Visible;
				UCInstallAddin.Visibility = Visibility.Visible;
				ImgAddinCategory.Visibility = Visibility.Visible;
				UCLike.LikesQty = (short)this.Model.Addin.LikesQty;


				// Hack: Forzamos a que refrezque para que tome los cambios de las reviews visibles
				UCPaginate.PagesQty = this.Model.CalculatePagesQty(REVIEW_PAGE_SIZE);
				// The pager is shown only when there is more than one page of reviews.
				UCPaginate.Visibility = UCPaginate.PagesQty > 1 ? Visibility.Visible : Visibility.Hidden;

				// Height 0 hides a border and NaN restores automatic height, so only one of the
				// install and uninstall borders shows at a time.
				if (addin.IsInstalled)
				{
					BorderInstall.Height = 0;
					BorderUninstall.Height = double.NaN;
				}
				else
				{
					BorderInstall.Height = double.NaN;
					BorderUninstall.Height = 0;
				}
			}
			else
			{
				this.Height = 45;
				this.VerticalAlignment = VerticalAlignment.Top;
				UCRating.Value = 0;
				LblPrice.Price = 0;
				LblPrice.Visibility = Visibility.Hidden;
				UCRating.Visibility = Visibility.Hidden;
				UCLike.Visibility = Visibility.Hidden;
				AddinCover.Visibility = Visibility.Hidden;
				BorderInstall.Visibility = Visibility.Hidden;
				UCInstallAddin.Visibility = Visibility.Hidden;
			}
			// The install progress control stays at zero height until InstallAddin expands it.
			this.UCInstallAddin.Height = 0;
		}

		/// <summary>
		/// Builds a new Image that copies the old one's size and alignment, then removes the old
		/// element from ContainerAddinTitle and appends the new one, so it ends up last among the
		/// children.
		/// </summary>
		private void ChangeImgCategory()
		{
			if (this.Model.Addin != null)
			{
				Image image = new Image();
				image.BeginInit();
				image.Source = ModelControlAddinPreview.GetImgCategorySource(this.Model.Addin.Type);
				image.Height = this.ImgAddinCategory.Height;
				image.Width = this.ImgAddinCategory.Width;
				image.HorizontalAlignment = this.ImgAddinCategory.HorizontalAlignment;
				image.VerticalAlignment = this.ImgAddinCategory.VerticalAlignment;

				image.EndInit();

				ContainerAddinTitle.Children.Remove(this.ImgAddinCategory);
				this.ImgAddinCategory = image;
				ContainerAddinTitle.Children.Add(ImgAddinCategory);
			}
		}
		/// <summary>
		/// Calls made before an add-in is loaded are ignored.
		/// </summary>
		public void InitInstallation(ControlInstallAddin.Action action)
		{
			if (_Model.Addin == null)
				return;

			InstallAddin(action);
		}

		private void ComboSortKeys_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			RefreshReviews();
		}

		private void BtnDownload_Click(object sender, RoutedEventArgs e)
		{
			if (this.Model != null && this.Model.Addin != null)
			{
				// Add-ins priced zero or less download through GUIManager; priced ones open their
				// product page in the browser instead.
				if (_Model.Addin.Price <= 0)			
					GUIManager.Manager.DownloadAddin(this.Model.Addin);
				else
					_Model.Addin.ViewProductVersionURL.OpenBrowser();
			}
		}

		private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				// The model reports nested changes under names prefixed with "Addin.", and any
				// other property name is ignored.
				case "Addin.Cover":
					ChangeCover();
					break;
				case "Addin.Rating":
					UCRating.Value = this.Model.Addin.Rating;
					break;
				case "Addin.Price":
					LblPrice.Price = this.Model.Addin.Price;
					break;
			}
		}

		private void Txtdevel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
		}

		private void TxtTitle_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
		}

		private void BorderInstall_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			// The action depends on the button's current text matched against the model's Install
			// and Download strings; any other text does nothing.
			if (this.TxtInstall.Text == ModelControlAddinPresentation.Install)
				InstallAddin(ControlInstallAddin.Action.Install);
			else if (this.TxtInstall.Text == ModelControlAddinPresentation.Download)
				InstallAddin(ControlInstallAddin.Action.Download);
		}

		private void BorderUninstall_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			InstallAddin(ControlInstallAddin.Action.Uninstall);
		}

		private void UCPaginate_DoPaginate(object sender, DoPaginateEventArgs e)
		{
			_ReviewPageNum = e.PageNumber;
			RefreshReviews();
		}

		private void Links_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			// The link target is read from the clicked TextBlock's Tag, and a failure to open the
			// browser is shown in an error box rather than thrown.
			string url = (string)((TextBlock)sender).Tag;
			if (!string.IsNullOrEmpty(url))
			{
				try
				{
					url.OpenBrowser();
				}
				catch (Exception ex)
				{
					StandardMessageBox.Error(ex, false);
				}
			}
		}

		private void UCInstallAddin_InstallationCompleted(object sender, InstallationCompletedEventArgs e)
		{
			this.Initialize(_Model.Addin);
		}

		/// <summary>
		/// Creates the model, the price label and the pager, which do not come from XAML, and
		/// subscribes to the model, the pager, the install control and GUIManager's replay event.
		/// </summary>
		private void MyInitializeComponent()
		{
			_PostLoginAction = null;
			//Model
			_Model = new ModelControlAddinPresentation();
			_Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
			GUIManager.Manager.DoRunPreviusAction += new DoRunPreviusActionEventHandler(UIManager_DoRunPreviusAction);
			this.Model = _Model;

			LblPrice = new PriceLabel();
			ContainerPriceLabel.Child = LblPrice;

			//controla pagina activa
			_ReviewPageNum = 1;
			UCPaginate = new ControlPaginate();
			UCPaginate.HorizontalAlignment = HorizontalAlignment.Center;
			UCPaginate.VerticalAlignment = VerticalAlignment.Center;
			UCPaginate.SetValue(Grid.RowProperty, 1);
			UCPaginate.DoPaginate += new DoPaginateEventHandler(UCPaginate_DoPaginate);
			this.ContainerTabReviews.Children.Add(UCPaginate);

			UCInstallAddin.InstallationCompleted += new InstallationCompletedEventHandler(UCInstallAddin_InstallationCompleted);

		}
		/// <summary>
		/// Replays the stored request only when the event's action has the same hash code as the
		/// stored one; the install kind is read back from the "action" argument that InstallAddin
		/// stored.
		/// </summary>
		void UIManager_DoRunPreviusAction(object sender, DoRunPreviusActionEventArgs e)
		{
			if (e.DoAction == null)
				return;

			// Si la accion pendiente es la que disparo el login, la ejecuto
			if (_PostLoginAction != null && _PostLoginAction.GetHashCode() == e.DoAction.GetHashCode())
			{
				ControlInstallAddin.Action action = (ControlInstallAddin.Action)e.DoAction.Arguments["action"];
				_PostLoginAction = null;  // Inicializo antes, para evitar bucle de instalacion en caso de excepcion en la instalacion

				this.InstallAddin(action);
			}

		}
		/// <summary>
		/// Clears and refills the review panel with page _ReviewPageNum; both sort changes and
		/// pager clicks lead here.
		/// </summary>
		private void RefreshReviews()
		{
			this.ContainerReviews.Children.Clear();
			List<UserControl> reviews = Model.GetReviews(_ReviewPageNum, REVIEW_PAGE_SIZE, out _ReviewPageQty);
			foreach (UserControl ucr in reviews)
				this.ContainerReviews.Children.Add(ucr);

		}

		/// <summary>
		/// Same replacement approach as ChangeImgCategory, but the new Image becomes
		/// ContainerAddin's single child and keeps the old image's grid column. Setting Child to
		/// null first detaches the old image.
		/// </summary>
		private void ChangeCover()
		{
			if (this.Model.Addin != null)
			{
				Image image = new Image();
				image.BeginInit();
				image.Width = AddinCover.Width;
				image.Height = AddinCover.Height;
				image.Margin = AddinCover.Margin;
				image.VerticalAlignment = AddinCover.VerticalAlignment;
				image.SetValue(Grid.ColumnProperty, AddinCover.GetValue(Grid.ColumnProperty));
				image.Source = this.Model.Addin.Cover;
				image.EndInit();
				this.ContainerAddin.Child = null;
				this.ContainerAddin.Child = image;
				this.AddinCover = image;
			}
		}

		
		/// <summary>
		/// Uninstall always runs at once; download, install and update need a logged-in user, or
		/// else they wait for login.
		/// </summary>
		private void InstallAddin(ControlInstallAddin.Action action)
		{
			// Si esta logueado, o la opcion es desinstalar, ejecuto la accion directamente
			if ((LoggedUserManager.Manager.IsLoggedUser && (action == ControlInstallAddin.Action.Download || action == ControlInstallAddin.Action.Install || action == ControlInstallAddin.Action.Update)) || action == ControlInstallAddin.Action.Uninstall)
			{
				// Hides the install border and opens the progress control to 50 before starting
				// it.
				BorderInstall.Height = 0;
				this.UCInstallAddin.Height = 50;
				this.UCInstallAddin.Initialize(_Model.Addin, action);
				return;
			}

			// Si no esta logueado, muestro el login antes de ejecutar la accion
			_PostLoginAction = new Action();
			// Maps the install-control action to an Action type, so GUIManager knows which kind of
			// request is pending.
			switch (action)
			{
				case ControlInstallAddin.Action.Download:
					_PostLoginAction.Type = Action.ActionTypes.DownloadAddin;
					break;
				case ControlInstallAddin.Action.Install:
					_PostLoginAction.Type = Action.ActionTypes.InstallAddin;
					break;
				case ControlInstallAddin.Action.Uninstall:
					_PostLoginAction.Type = Action.ActionTypes.UninstallAddin;
					break;
				case ControlInstallAddin.Action.Update:
					_PostLoginAction.Type = Action.ActionTypes.UpdateAddin;
					break;
				default:
					_PostLoginAction = null;
					break;
			}
			// The "action" key is the one UIManager_DoRunPreviusAction reads back when replaying.
			_PostLoginAction.Arguments.Add("action", action);

			GUIManager.Manager.Login(_PostLoginAction);
		}

		private void BorderPostRebiew_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			GUIManager.Manager.MakeAddinReview(_Model.Addin);
		}


	}
}
