/*
 * Holds the state for a price tag. Setting Price switches between a free border and a paid border
 * by giving one a height of 22 and the other 0, and fills in the price text. Changes to the text
 * and heights raise PropertyChanged. The free text is a localized string fixed at construction.
 */
using System.ComponentModel;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Utils.Models
{
	internal class ModelPriceLabel : INotifyPropertyChanged
	{
		public static readonly string CURRENCY_SYMBOL = "US$";
		#region PropertyChanged interface implementation

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region CTOR & DTOR

		public ModelPriceLabel()
		{
			TxtFree = TranslationManager.Manager["CONTROL_PRICE_LABEL_STR_01"]; //Free!
			TxtPrice = "";
			BrdFreeHeight = 22;
			BrdPaidHeight = 0;
		}

		#endregion

		#region Public properties

		public float Price
		{
			get { return _Price; }
			set
			{
				if (_Price == value)
					return;

				_Price = value;

				// Zero or a negative price counts as free. A price of 4.5 gives "US$ 4.50" in a
				// culture that uses two decimal digits for the F format.
				if (_Price > 0)
				{
					BrdFreeHeight = 0;
					BrdPaidHeight = 22;
					TxtPrice = string.Format("{0} {1}", CURRENCY_SYMBOL, _Price.ToString("F"));
				}
				else
				{
					BrdFreeHeight = 22;
					BrdPaidHeight = 0;
					TxtPrice = "";
				}
			}
		}

		public string TxtPrice
		{
			get { return _TxtPrice; }
			set
			{
				if (_TxtPrice == value)
					return;

				_TxtPrice = value;
				Notify("TxtPrice");
			}
		}

		/// <summary>
		/// Set once in the constructor, with no change notification.
		/// </summary>
		public string TxtFree { get; set; }

		public double BrdFreeHeight
		{
			get { return _BrdFreeHeight; }
			set
			{
				if (_BrdFreeHeight == value)
					return;

				_BrdFreeHeight = value;
				Notify("BrdFreeHeight");
			}
		}

		public double BrdPaidHeight
		{
			get { return _BrdPaidHeight; }
			set {

				if (_BrdPaidHeight == value)
					return;

				_BrdPaidHeight = value;
				Notify("BrdPaidHeight");
			}
		}

		#endregion

		#region Private methods

		private void Notify(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		#region Private fields

		private double _BrdPaidHeight;
		private double _BrdFreeHeight;
		private float _Price;
		private string _TxtPrice;

		#endregion
	}
}
