/*
 * Defines three operation codes; Delete's value 3 equals Insert (1) OR Update (2).
 */
namespace Jalnora.Udm.Architecture.Common.CTree
{
	public enum HistoryOperation
	{
		Insert = 1 << 0,
		Update = 1 << 1,
		Delete = 3
	}
}
