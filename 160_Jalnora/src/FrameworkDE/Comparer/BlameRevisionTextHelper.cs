using System;
using Jalnora.Architecture.UI.Framework.Services.Comparer;

namespace Jalnora.FrameworkDE.Comparer
{
	/// <summary>
	/// Texts the blame views show for a revision: the author column and the tool tip of a line.
	/// </summary>
	public static class BlameRevisionTextHelper
	{
		/// <summary>
		/// The user name without its domain: "DOMAIN\jdoe" gives "jdoe".
		/// </summary>
		public static string getUserNameOnly(BlameRevisionInfo info)
		{
			string user = info.Username ?? string.Empty;
			return user.Substring(user.LastIndexOf('\\') + 1);
		}

		/// <summary>
		/// Revision number, author and date on the first line, the revision's comment below.
		/// </summary>
		public static string GetToolTipStructEditor(BlameRevisionInfo info)
		{
			string header = string.Format("Revision {0} - {1} - {2}", info.RevisionId, getUserNameOnly(info), info.Date);
			return string.IsNullOrEmpty(info.Comment) ? header : header + Environment.NewLine + info.Comment;
		}
	}
}
