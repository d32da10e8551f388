/*
 * Preview control that, after loading its XAML, adds a ten-page pagination control to the top-left
 * of the layout root.
 */
using System.Windows;
using System.Windows.Controls;
using Jalnora.AddInManager.Core.GUI.Utils;
using Jalnora.AddInManager.Core.GUI.Components;

namespace Jalnora.AddInManager.Core.Views.Deb
{
	/// <summary>
	/// Interaction logic for StylePreview.xaml
	/// </summary>
	public partial class StylePreview : UserControl
	{
		public StylePreview()
		{
			this.InitializeComponent();

			// Built in code, so it can be added only after InitializeComponent has created
			// LayoutRoot.
			ControlPaginate cpgPaginate = new ControlPaginate();
			cpgPaginate.PagesQty = 10;
			cpgPaginate.HorizontalAlignment = HorizontalAlignment.Left;
			cpgPaginate.VerticalAlignment = VerticalAlignment.Top;
			LayoutRoot.Children.Add(cpgPaginate);
		}

		private void ImgSearch_ImageFailed(object sender, ExceptionRoutedEventArgs e)
		{}
	}
}
