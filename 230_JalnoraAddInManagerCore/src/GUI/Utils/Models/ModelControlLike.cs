/*
 * Bindable model for a likes control, holding a fixed translated caption and a count exposed as
 * text.
 */
using System.ComponentModel;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Utils.Models {
	internal class ModelControlLike : INotifyPropertyChanged {
		#region Constructors
		public ModelControlLike() {
			this.TxtILike = TranslationManager.Manager["CONTROL_LIKES_STR_01"];
		}
		#endregion

		#region Atributos
		private string _TxtLikes;
		private short _LikesQty;
		#endregion

		#region Propiedades

		public string TxtILike { get; set; }
		public string TxtLikes {
			get { return this._TxtLikes; }
			set {
				if (this._TxtLikes == value)
					return;
				this._TxtLikes = value;
				Notify("TxtLikes");
			}
		}
		/// <summary>
		/// Stores the count and converts it to text; observers hear of it only through TxtLikes,
		/// whose setter stays silent when the string is unchanged, so setting 5 twice notifies
		/// once.
		/// </summary>
		public short LikesQty {
			get { return this._LikesQty; }
			set {
				this._LikesQty = value;
				this.TxtLikes = this._LikesQty.ToString();
			}
		}
		#endregion

		#region Implementación de INotifyPropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;

		private void Notify(string propertyName) {
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
