/*
 * Models a file entry in an Xcode project: a named item with a path, a kind string and a
 * modification date parsed from text.
 */
using System;

namespace Jalnora.Elderen.MacTransfer
{
	public class XCodeProjectFileItem : XCodeProjectItem
	{
		#region Members

		private string m_Path;
		private string m_Kind;
		private DateTime m_Date;

		#endregion

		#region Constructors

		public XCodeProjectFileItem(string name, string path, string date, string kind)
			: base(name)
		{
			m_Path = path;
			m_Kind = kind;

			// A date string that does not parse, including null, gives DateTime.MinValue, so
			// callers must treat MinValue as unknown.
			if (!DateTime.TryParse(date, out m_Date))
			{
				m_Date = DateTime.MinValue;
			}
		}

		#endregion

		#region Public_Methods

		public string Path
		{
			get { return m_Path; }
		}

		public string Kind
		{
			get { return m_Kind; }
		}

		public DateTime Date
		{
			get { return m_Date; }
		}

		#endregion
	}
}
