using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// Base class for context manager implementations.
	/// </summary>
	public class BaseContextManager : IContextManager
	{
		/// <summary>
		/// Indicates if the context can be edited by the user or not.
		/// </summary>
		public virtual bool AllowContextCustomization
		{
			get { return false; }
		}

		/// <summary>
		/// Gets the context based on the line of code and the position of the caret in that line.
		/// </summary>
		/// <param name="sLine">The line of code in the editor.</param>
		/// <param name="nCol">Indicates the caret position.</param>
		/// <returns>The context for the intellisense popup</returns>
		public virtual string GetStrForContextPopup(string sLine, int nCol)
		{
			// Walks back from the caret, skipping balanced "(...)" groups, and stops at the first
			// character that is neither a letter, a digit nor one of "&._:". nCol must not exceed
			// sLine.Length.
			int nPos = nCol - 1;
			int nParentesis = 0;
			while (nPos >= 0)
			{
				if (nParentesis > 0)
				{
					if (sLine[nPos] == ')')
						nParentesis++;
					else if (sLine[nPos] == '(')
						nParentesis--;
				}
				else
				{
					if (sLine[nPos] == ')')
						nParentesis++;
					else if (!char.IsLetterOrDigit(sLine, nPos) && "&._:".IndexOf(sLine[nPos]) == -1)
						break;

				}
				nPos--;
			}
			nPos++;
			// An unmatched ')' yields "". Example: "x = &a.b(1).c" with nCol 13 gives "&a.b(1).c";
			// nCol 0 gives "".
			if (nParentesis > 0 || nPos > nCol)
				return "";

			return sLine.Substring(nPos, nCol - nPos);
		}

		/// <summary>
		/// Gets the list of typeregister guids to use to show the intellisense list.
		/// </summary>
		/// <param name="context">The text of the context (variable, function,...)</param>
		/// <returns></returns>
		public virtual Guid[] GetTypesForContext(string context)
		{
			return new Guid[0];
		}
	}
}
