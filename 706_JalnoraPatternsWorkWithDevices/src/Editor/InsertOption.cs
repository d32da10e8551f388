/*
 * Lists the ways an insertion can extend a layout: by a column, a row, a cell, or not at all.
 */
namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public enum InsertOption { None, AddColumn, AddRow, AddCell }
}
