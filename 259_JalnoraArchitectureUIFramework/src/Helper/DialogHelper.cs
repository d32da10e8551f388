/*
 * Builds file-dialog filter strings of the form description (pattern)|pattern, with each entry
 * joined to the next by the separator |.
 */
using Jalnora.Architecture.UI.Framework.Resources;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class DialogHelper
	{
		static private string m_AllFilesFilter;

		static public string AllFilesFilter
		{
			get
			{
				if (string.IsNullOrEmpty(m_AllFilesFilter))
					m_AllFilesFilter = AddFilter(null, Messages.DlgFilterAllFiles, "*.*");

				return m_AllFilesFilter;
			}
		}

		static public string AddFilter(string filter, string description, string extension)
		{
			// For example, "Text" and "*.txt" give "Text (*.txt)|*.txt"; a null or empty existing
			// filter is replaced rather than joined.
			return AddFilter(filter, string.Format("{0} ({1})|{1}", description, extension));
		}

		static public string AddFilter(string filter, string newFilter)
		{
			if (string.IsNullOrEmpty(filter))
				return newFilter;

			return string.Format("{0}|{1}", filter, newFilter);
		}
	}
}
