/*
 * A user control showing a price tag whose bindings read a ModelPriceLabel kept as its
 * DataContext. Price forwards to that model, which updates the displayed text and borders.
 */
using System.Windows;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.GUI.Styles;
using Jalnora.AddInManager.Core.GUI.Utils.Models;

namespace Jalnora.AddInManager.Core.GUI.Utils
{
	public partial class PriceLabel : UserControl
	{

		public static string CurrencySymbol;

		#region CTOR & DTOR

		public PriceLabel()
		{
			// The shared styles are merged before InitializeComponent so that resource lookups
			// made while the XAML loads can resolve.
			LoadStyles();

			//	required to initialize variables
			InitializeComponent();

			MyInitializeComponent();
		}

		#endregion

		#region Public properties

		public float Price
		{
			get { return Model.Price; }
			set { Model.Price = value; }
		}

		#endregion

		#region Private properties

		internal ModelPriceLabel Model
		{
			get { return (ModelPriceLabel)DataContext; }
			private set { DataContext = value; }
		}

		#endregion

		#region Private methods

		private void LoadStyles()
		{
			Resources.MergedDictionaries.Add(StylesController.Controller.AppCommonStyle);
			Resources.MergedDictionaries.Add(StylesController.Controller.AppGxStyle);
		}

		private void MyInitializeComponent()
		{
			Model = new ModelPriceLabel();
		}

		#endregion
	}
}
