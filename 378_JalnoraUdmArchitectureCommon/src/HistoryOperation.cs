/*
 * Names the operation passed to UpdateEntityHistory. Values start at 1, so
 * default(HistoryOperation) matches no member.
 */
namespace Jalnora.Udm.Architecture.Common
{
	public enum HistoryOperation
	{
		Insert = 0x1,
		Update = 0x2,
		Delete = 0x3
	}
}
