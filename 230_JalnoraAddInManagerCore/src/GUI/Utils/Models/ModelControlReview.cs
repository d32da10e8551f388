/*
 * Bindable model for one review entry, where Initialize turns a Review into display strings and
 * each string or brush property raises PropertyChanged only when its value actually changes. The
 * two shared brushes use alpha 200 of 255 and can be assigned to Background by callers.
 */
using System.ComponentModel;
using System.Windows.Media;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Core.Model;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Utils.Models {
	internal class ModelControlReview :INotifyPropertyChanged {
		#region Constructors
		public ModelControlReview() {
			// Starts empty so the says-caption shows nothing until Initialize decides.
			this.TxtSays = string.Empty;
		}
		#endregion

		#region Atributos
		private string _TxtSays;
		private string _TxtReviewWhen;
		private string _TxtReviewUserName;
		private string _TxtReviewMsg;
		private Brush _Background;
		#endregion

		#region Constantes
		public static readonly Brush LightBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(200, 255, 255, 255));
		public static readonly Brush DarkBrush = new SolidColorBrush(System.Windows.Media.Color.FromArgb(200, 240, 240, 250));
		/// <summary>
		/// Names longer than this are cut to their first 57 characters plus an ellipsis, 60
		/// characters in all.
		/// </summary>
		private const int NAME_LENGTH = 60;
		private const int MSG_LENGTH = 190;
		#endregion

		#region Propiedades

		public string TxtSays {
			get { return this._TxtSays; }
			set {
				if (this._TxtSays == value)
					return;
				this._TxtSays = value;
				Notify("TxtSays");
			}
		}
		public Review Review { get; set; }
		public string TxtReviewWhen {
			get { return this._TxtReviewWhen; }
			set {
				if (this._TxtReviewWhen == value)
					return;
				this._TxtReviewWhen = value;
				Notify("TxtReviewWhen");
			}
		}
		public string TxtReviewUserName {
			get { return this._TxtReviewUserName; }
			set {
				if (this._TxtReviewUserName == value)
					return;
				this._TxtReviewUserName = value;
				Notify("TxtReviewUserName");
			}
		}
		public string TxtReviewMsg {
			get { return this._TxtReviewMsg; }
			set {
				if (this._TxtReviewMsg == value)
					return;
				this._TxtReviewMsg = value;
				Notify("TxtReviewMsg");
			}
		}
		public Brush Background {
			get { return this._Background; }
			set {
				if (this._Background == value)
					return;
				this._Background = value;
				Notify("Background");
			}
		}
		#endregion

		#region Métodos

		/// <summary>
		/// Only the display strings are derived here; the Review property is left as it was.
		/// </summary>
		public void Initialize(Review review) {
			string txt = review.UserName.DelWhiteSpaces();
			this.TxtReviewUserName = txt.Length > NAME_LENGTH ? txt.Substring(0, 57) + "..." : txt;

			// txt is reused for the message, and TxtSays below depends on it: an empty message
			// shows the translated placeholder and leaves TxtSays empty.
			txt = review.Messaje.DelWhiteSpaces();
			this.TxtReviewMsg = string.IsNullOrEmpty(txt) ? TranslationManager.Manager["CONTROL_REVIEW_STR_02"] : txt;

			// Short date pattern of the current culture.
			this.TxtReviewWhen = review.Date.ToString("d");

			this.TxtSays = string.IsNullOrEmpty(txt) ? string.Empty : TranslationManager.Manager["CONTROL_REVIEW_STR_01"];
		}
		#endregion

		#region Implementación de INotifyPropertyChanged

		private void Notify(string propertyName) {
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
    #endregion
    }
}
