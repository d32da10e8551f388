/*
 * Column names for the Transaction editor; Nullable maps to the IsNullable column, while the other
 * values match their field names.
 */
using System;

namespace Jalnora.Packages.Editors.Transaction
{
	static internal class EditorColumn
	{
		public const string Name = "Name";
		public const string Description = "Description";
		public const string Type = "Type";
		public const string Formula = "Formula";
		public const string Details = "Details";
		public const string Nullable = "IsNullable";
		public const string Redundant = "Redundant";
	}
}
