using System;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Services.Comparer
{
	/// <summary>
	/// Information about a revision of a version control archive.
	/// </summary>
	public class BlameRevisionInfo
	{
		/// <summary>
		/// Gets the revision identifier.
		/// </summary>
		public int RevisionId { get; private set; }

		/// <summary>
		/// Gets the username of the user that checked-in the revision.
		/// </summary>
		public string Username { get; private set; }

		/// <summary>
		/// Gets the comment of the check-in that created the revision.
		/// </summary>
		public string Comment { get; private set; }

		/// <summary>
		/// Gets the date of the check-in that created the revision.
		/// </summary>
		public DateTime Date { get; private set; }

		/// <summary>
		/// Gets the color that should be assigned to this revision for display purposes.
		/// </summary>
		public Color Color { get; private set; }

		/// <summary>
		/// Default constructor.
		/// </summary>
		public BlameRevisionInfo()
		{
			// Other members keep their defaults, so RevisionId is 0, Comment is null, Date is
			// DateTime.MinValue and Color is Color.Empty; Username is set so it is never null on
			// this path.
			Username = string.Empty;
		}

		/// <summary>
		/// Parameterized constructor.
		/// </summary>
		/// <param name="revisionId">Revision identifier.</param>
		/// <param name="username">User that checked-in the revision.</param>
		/// <param name="comment">Comment of the check-in.</param>
		/// <param name="date">Date of the check-in.</param>
		/// <param name="color">Color for display purposes.</param>
		public BlameRevisionInfo(int revisionId, string username, string comment, DateTime date, Color color)
		{
			RevisionId = revisionId;
			// No null check here, unlike the default constructor, so a null username passes
			// through.
			Username = username;
			Comment = comment;
			Date = date;
			Color = color;
		}
	}
}
