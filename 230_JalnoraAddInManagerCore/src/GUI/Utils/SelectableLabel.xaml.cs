/*
 * A user control showing an icon and text from a ModelSelectableLabel held as its DataContext.
 * Setting IsSelected to false greys the layout by attaching a GrayScaleEffect, and setting it to
 * true removes the effect. A new control starts selected, with no effect.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using Jalnora.AddInManager.Core.GUI.Utils.Models;

namespace Jalnora.AddInManager.Core.GUI.Utils
{
	public partial class SelectableLabel : UserControl
	{
		#region CTOR & DTOR

		public SelectableLabel()
		{
			InitializeComponent();

			MyInitializeComponent("", "");
		}

		public SelectableLabel(string text, string icoSource)
		{
			InitializeComponent();

			MyInitializeComponent(text, icoSource);
		}

		#endregion

		#region Public properties

		public string Text
		{
			get { return Model.Text; }
			set { Model.Text = value; }
		}

		public string IcoSource
		{
			get { return Model.IcoSource; }
			set { Model.IcoSource = value; }
		}

		public bool IsSelected
		{
			get { return _IsSelected; }
			set
			{
				if (_IsSelected == value)
					return;

				_IsSelected = value;
				// Each deselect creates a fresh effect. The equality guard above keeps repeated
				// equal assignments from doing so.
				if (!_IsSelected)
				{
					LayoutRoot.Effect = new GrayScaleEffect();
					((GrayScaleEffect)LayoutRoot.Effect).DesaturationFactor = 0.0;
				}
				else
					LayoutRoot.Effect = null;
			}
		}

		#endregion

		#region Private properties

		internal ModelSelectableLabel Model
		{
			get { return (ModelSelectableLabel)DataContext; }
			set { DataContext = value; }
		}

		#endregion

		#region Private fields

		private bool _IsSelected;

		#endregion

		#region Private methods

		private void MyInitializeComponent(string text, string icoSource)
		{
			Model = new ModelSelectableLabel(text, icoSource);

			LayoutRoot.Effect = null;	//default active state
			_IsSelected = true;
		}

		#endregion
	}
}
