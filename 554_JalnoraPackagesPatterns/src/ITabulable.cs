/*
 * Names of the layout table, its row and cell, and alternate table names.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns
{
	public interface ITabulable
	{
		string LayoutTable { get; }
		List<string> AlternateTableNames { get; }
		string LayoutTableRow { get; }
		string LayoutTableCell { get; }
	}
}
