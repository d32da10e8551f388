/*
 * Backs one list box entry. Its setters collapse whitespace in display text, shorten it, and keep
 * the full text for tooltips. They also derive visibility values that the view binds to, raising
 * PropertyChanged on each change. Rating and author display are mutually exclusive, so turning one
 * on turns the other off.
 */
using System.ComponentModel;
using System.Windows;
using Jalnora.AddInManager.Core.Helpers;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.AddInManager.Core.GUI.Utils.Models
{
	/// <summary>
	/// MVVM model for ListBox items
	/// </summary>
	internal class ModelListItem : INotifyPropertyChanged
	{
		/// <summary>
		/// Maximum shown lengths, including the three-character ellipsis. A collapsed 30-character
		/// title keeps its first 20 characters plus "...", making 23.
		/// </summary>
		private const int TITLE_LENGTH = 23;
		private const int AUTHOR_LENGTH = 22;

		#region PropertyChanged interface implementation

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region CTOR & DTOR

		public ModelListItem()
		{
			TxtBy = TranslationManager.Manager["CONTROL_LIST_ITEM_STR_01"]; //By:
			ShowRating = false;
			ShowAuthor = false;
			AuthorVisibility = Visibility.Hidden;
			RatingVisibility = Visibility.Hidden;
		}

		#endregion

		#region Public properties

		public string LblActionContent
		{
			get { return _LblActionContent; }
			set
			{
				if (_LblActionContent == value)
					return;

				_LblActionContent = value;

				ActionVisibility = string.IsNullOrEmpty(value) ? Visibility.Hidden : Visibility.Visible;

				Notify("LblActionContent");
			}
		}

		public string Title
		{	
			get { return _Title; }
			set
			{
				// The tooltip gets the raw value before DelWhiteSpaces turns line breaks, tabs and
				// whitespace runs into single spaces and trims, so the full text stays available.
				TitleTooltip = value;
				string srtmp = string.IsNullOrEmpty(value)? string.Empty : value.DelWhiteSpaces();
				srtmp = srtmp.Length > TITLE_LENGTH ? srtmp.Substring(0, TITLE_LENGTH - 3) + "..." : srtmp;

				// The comparison is on the shortened text, so two long values that share their
				// first characters raise no notification.
				if (_Title == srtmp)
					return;

				_Title = srtmp;
				Notify("Title");
			}
		}

		public string TitleTooltip
		{
			get { return _TitleTooltip; }
			set
			{
				if (_TitleTooltip == value)
					return;

				_TitleTooltip = value;

				Notify("TitleTooltip");
			}
		}

		public string Author
		{
			get { return _Author; }
			set
			{
				// Same scheme as Title with a limit of 22, so a 25-character author becomes 19
				// characters plus "...".
				AuthorTooltip = value;
				string srtmp = string.IsNullOrEmpty(value) ? string.Empty : value.DelWhiteSpaces();
				srtmp = srtmp.Length > AUTHOR_LENGTH ? srtmp.Substring(0, AUTHOR_LENGTH - 3) + "..." : srtmp;

				if (_Author == srtmp)
				    return;

				_Author = srtmp;
				Notify("Author");
			}
		}

		public string AuthorTooltip
		{
			get { return _AuthorTooltip; }
			set
			{
				if (_AuthorTooltip == value)
					return;

				_AuthorTooltip = value;

				Notify("AuthorTooltip");
			}
		}

		public double Rating
		{
			get { return _Rating; }
			set
			{
				if (_Rating == value)
					return;

				_Rating = value;

				// The rating shows only when it is at least 0.5 and ShowRating is on. This writes
				// the backing field, so only Rating is notified here.
				_RatingVisibility = _Rating >= 0.5 && _ShowRating ? Visibility.Visible : Visibility.Hidden;
				Notify("Rating");
			}
		}

		public bool ShowRating
		{
			get { return _ShowRating; }
			set
			{
				if (_ShowRating == value)
					return;

				_ShowRating = value;
				// Turning rating display on shows it only for a positive Rating.
				RatingVisibility = value && Rating > 0 ? Visibility.Visible : Visibility.Hidden;

				// Turning rating on switches author off. ShowAuthor(false) makes no call back, so
				// the pair settles after one step.
				if (value)
					ShowAuthor = false;

				Notify("ShowRating");
			}
		}

		public bool ShowAuthor
		{
			get { return _ShowAuthor; }
			set
			{
				if (_ShowAuthor == value)
					return;

				_ShowAuthor = value;

				// The mirror of ShowRating: turning author on switches rating off, and the off
				// branch makes no call back.
				if (value)
					ShowRating = false;

				// Author visibility follows ShowAuthor alone and does not depend on whether Author
				// is empty.
				AuthorVisibility = value ? Visibility.Visible : Visibility.Hidden;
				Notify("ShowAuthor");
			}
		}

		public Visibility RatingVisibility
		{
			get { return _RatingVisibility; }
			set 
			{
				if (_RatingVisibility == value)
					return;

				_RatingVisibility = value;
				Notify("RatingVisibility");
			}
		}

		public Visibility AuthorVisibility
		{
			get { return _AuthorVisibility; }
			set 
			{
				if (_AuthorVisibility == value)
					return;

				_AuthorVisibility = value;
				Notify("AuthorVisibility");
			}
		}

		public Visibility ActionVisibility
		{
			get { return _ActionVisibility; }
			set
			{
				if (_ActionVisibility == value)
					return;

				_ActionVisibility = value;
				Notify("ActionVisibility");
			}
		}

		#endregion

		#region Private fields

		private Visibility _RatingVisibility;
		private Visibility _AuthorVisibility;
		private Visibility _ActionVisibility;
		private string _LblActionContent;
		private string _Title;
		private string _Author;
		private string _AuthorTooltip;
		private string _TitleTooltip;
		private double _Rating;
		private bool _ShowRating;
		private bool _ShowAuthor;
		/// <summary>
		/// The localized "By:" prefix is set once in the constructor and raises no change
		/// notification.
		/// </summary>
		public string TxtBy { get; set; }

		#endregion

		#region Private methods

		private void Notify(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion
	}
}
