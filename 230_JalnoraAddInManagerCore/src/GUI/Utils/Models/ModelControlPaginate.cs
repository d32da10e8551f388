/*
 * Bindable model for a page navigator whose next and previous captions carry the neighbouring page
 * number. PagesNumber must be set before CurrentPage, since only the CurrentPage setter rebuilds
 * the captions and it reads PagesNumber to do so.
 */
using System.ComponentModel;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Utils.Models {
	internal class ModelControlPaginate : INotifyPropertyChanged {
		#region Constructors
		public ModelControlPaginate() {
			this.TxtNext = TranslationManager.Manager["CONTROL_PAGINATE_STR_01"];
			this.TxtPrev = TranslationManager.Manager["CONTROL_PAGINATE_STR_02"];
			this.TxtPage = TranslationManager.Manager["CONTROL_PAGINATE_STR_03"];
		}
		#endregion

		#region Atributos
		private string _TxtNext;
		private string _TxtPrev;
		private int _PagesNumber;
		private int _CurrentPage;
		#endregion

		#region Propiedades
		public int PagesNumber {
			get { return this._PagesNumber; }
			set {
				this._PagesNumber = value;
			}
		}
		/// <summary>
		/// Each call starts from the plain translated captions and appends a number only when that
		/// neighbour exists. With 5 pages and page 3, next ends in (4) and previous in (2); on page
		/// 1 previous stays plain, and on page 5 next stays plain.
		/// </summary>
		public int CurrentPage {
			get { return this._CurrentPage; }
			set {
				this._CurrentPage = value;

				//Sig. pág
				this.TxtNext = TranslationManager.Manager["CONTROL_PAGINATE_STR_01"];
				if (this._CurrentPage < this._PagesNumber)
					this.TxtNext += string.Format("({0})", this._CurrentPage + 1);

				//Ant. Pág
				this.TxtPrev = TranslationManager.Manager["CONTROL_PAGINATE_STR_02"];
				if (this._CurrentPage > 1)
					this.TxtPrev += string.Format("({0})", this._CurrentPage - 1);
			}
		}
		public string TxtPrev {
			get { return this._TxtPrev; }
			set {
				if (this._TxtPrev == value)
					return;
				this._TxtPrev = value;
				Notify("TxtPrev");
			}
		}
		public string TxtNext {
			get { return this._TxtNext; }
			set {
				if (this._TxtNext == value)
					return;
				this._TxtNext = value;
				Notify("TxtNext");
			}
		}
		/// <summary>
		/// Set once in the constructor and raises no change notification.
		/// </summary>
		public string TxtPage { get; set; }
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
