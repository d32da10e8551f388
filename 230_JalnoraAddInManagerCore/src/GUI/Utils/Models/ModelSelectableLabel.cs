/*
 * Holds the text and icon source shown by a selectable label, raising PropertyChanged only when a
 * value actually changes. The two-argument constructor goes through the setters, but no handler
 * can be attached yet at that point, so no event reaches anyone.
 */
using System.ComponentModel;

namespace Jalnora.AddInManager.Core.GUI.Utils.Models
{
	internal class ModelSelectableLabel : INotifyPropertyChanged
	{
		#region PropertyChanged interface implementation

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region CTOR & DTOR

		public ModelSelectableLabel() {}

		public ModelSelectableLabel(string text, string icoSource)
		{
			Text = text;
			IcoSource = icoSource;
		}

		#endregion

		#region Public properties

		public string Text
		{
			get { return _Text; }
			set
			{
				if (_Text == value)
					return;

				_Text = value;
				Notify("Text");
			}
		}

		public string IcoSource
		{
			get { return _IcoSource; }
			set
			{
				if (_IcoSource == value)
					return;

				_IcoSource = value;
				Notify("IcoSource");
			}
		}

		#endregion

		#region Private fields

		private string _Text;
		private string _IcoSource;

		#endregion

		#region Private methods

		/// <summary>
		/// Skips raising the event when no handler is attached.
		/// </summary>
		private void Notify(string propName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propName));
		}

		#endregion
	}
}
