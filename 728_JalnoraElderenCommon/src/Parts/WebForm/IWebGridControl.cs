/*
 * Describes a web grid with its columns and their count, and gives HTML for a user control in a
 * given column.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.WebForm
{
	public interface IWebGridControl
	{
		PropertiesObject Properties { get; }
		string GetHtmlUserControl(string userControl, int column);

		int ColumnCount { get; }
		IEnumerable<IWebColumnControl> Columns { get; }
	}
}
