/*
 * Column names for the Variables editor; the collection flag column is stored as AttCollection.
 */
using System;

namespace Jalnora.Packages.Editors.Variables
{
	static internal class EditorColumn
	{
		public const string Name = "Name";
		public const string Description = "Description";
		public const string Type = "Type";
		public const string IsCollection = "AttCollection";
	}
}
