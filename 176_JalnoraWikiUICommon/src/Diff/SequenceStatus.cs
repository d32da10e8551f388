/*
 * Marks a diff sequence as deleted, inserted or unchanged, numbered 0 to 2.
 */
namespace Jalnora.Wiki.UI.Common.Diff
{
	internal enum SequenceStatus
	{
		Deleted = 0,
		Inserted = 1,
		NoChange = 2
	}
}
