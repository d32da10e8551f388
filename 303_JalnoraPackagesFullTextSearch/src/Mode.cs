/*
 * Names the kind of change to an item: insert, delete or update.
 */
namespace Jalnora.Packages.FullTextSearch
{
	public enum Mode
	{
		Insert,
		Delete,
		Update
	}
}
