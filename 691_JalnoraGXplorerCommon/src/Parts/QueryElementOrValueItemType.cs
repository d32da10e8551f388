/*
 * Three explicitly numbered item kinds: Parameter, SubQuery and Constant, from 0 to 2.
 */
namespace Jalnora.GXplorer.Common.Parts
{
	public enum QueryElementOrValueItemType
	{
		Parameter = 0,
		SubQuery = 1,
		Constant = 2
	}
}
