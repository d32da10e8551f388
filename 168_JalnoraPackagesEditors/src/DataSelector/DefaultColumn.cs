/*
 * Column name constants that DataSelector items compare with a column's Name to choose its cell.
 */
using System;

namespace Jalnora.Packages.Editors.DataSelector
{
	static internal class DefaultColumn
	{
		public const string Name = "Name";
		public const string Description = "Description";
		public const string Type = "Type";
	}
}
