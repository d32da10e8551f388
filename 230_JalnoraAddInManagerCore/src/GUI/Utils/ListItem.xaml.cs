/*
 * Shows one list entry (icon, title, author or rating, and an action button) whose public
 * properties read and write a ModelListItem kept as the DataContext. The constructor merges shared
 * styles, loads the XAML, then creates the model and subscribes to its changes, which toggle
 * between the rating row and the author row. Clicking the action button raises ActionFired with
 * the current Action text.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Jalnora.AddInManager.Core.GUI.Events;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Utils.Models;

namespace Jalnora.AddInManager.Core.GUI.Utils {
	public partial class ListItem : UserControl {
		#region Constructors

		public ListItem() {
			// Styles are merged before the XAML loads so the resources they hold are present when
			// it is parsed.
			LoadStyles();
			InitializeComponent();
			// Runs after InitializeComponent because it touches UCRating, which the XAML creates.
			MyInitializeComponent();
		}

		#endregion

		#region Delegados y Eventos

		public event ActionFiredEventHandler ActionFired;

		#endregion

		#region Atributos

		private ImageSource _IcoSource;

		#endregion

		#region Propiedades

		public string Action { get { return Model.LblActionContent; } set { if (Model != null) Model.LblActionContent = value; } }
		/// <summary>
		/// Pushes the value into the rating control directly as well as into the model.
		/// </summary>
		public double Rating { get { return Model.Rating; } set { Model.Rating = value; UCRating.Value = value; } }
		public bool ShowRating { get { return Model.ShowRating; } set { Model.ShowRating = value; } }
		public bool ShowAuthor { get { return Model.ShowAuthor; } set { Model.ShowAuthor = value; } }
		public string Title { get { return Model.Title; } set { if (Model != null) Model.Title = value; } }
		public string Author { get { return Model.Author; } set { if (Model != null) Model.Author = value; } }
		public ImageSource IcoSource {
			get { return _IcoSource; }
			// Rather than changing the existing image's source, this builds a new Image that
			// copies Stretch and Margin from the current one, replaces it in LayoutRoot and
			// appends it at the end of the children.
			set {
				_IcoSource = value;

				Image IcoImage = new Image();
				IcoImage.BeginInit();
				IcoImage.Stretch = ImgIco.Stretch;
				IcoImage.Margin = new System.Windows.Thickness(ImgIco.Margin.Left, ImgIco.Margin.Top, ImgIco.Margin.Right, ImgIco.Margin.Bottom);
				IcoImage.Source = _IcoSource;
				IcoImage.EndInit();
				LayoutRoot.Children.Remove(ImgIco);
				ImgIco = IcoImage;
				LayoutRoot.Children.Add(ImgIco);
			}
		}

		internal ModelListItem Model { get { return (ModelListItem)DataContext; } private set { DataContext = value; } }
		#endregion
		#region Events
		private void BtnAction_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			if (this.ActionFired != null)
				this.ActionFired(this, new ActionFiredEventArgs() { Action = this.Action });
		}
		private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			// Only ShowRating decides the layout: when it is true the rating row gets height 15
			// and the author row 0, and otherwise the reverse.
			if (e.PropertyName == "RatingVisibility" || e.PropertyName == "AuthorVisibility") {
				if (this.Model.ShowRating) {
					this.ContainerAuthor.Height = 0;
					this.UCRating.Height = 15;
				}
				else {
					this.ContainerAuthor.Height = 15;
					this.UCRating.Height = 0;
				}
			}
		}
		#endregion

		#region Métodos

		private void LoadStyles() {
			Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
			Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
		}

		/// <summary>
		/// The rating control is disabled so it only displays the value.
		/// </summary>
		private void MyInitializeComponent() {
			Model = new ModelListItem();
			Model.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Model_PropertyChanged);
			UCRating.IsEnabled = false;
		}
		#endregion
	}
}
