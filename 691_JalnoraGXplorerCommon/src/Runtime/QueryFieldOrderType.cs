/*
 * Field ordering choices; numbering differs from QueryElementOrderType, where Ascending is 1, not
 * 0.
 */
namespace Jalnora.GXplorer.Common.Runtime
{
	public enum QueryFieldOrderType
	{
		Ascending = 0,
		Descending = 1,
		Custom = 2,
		Default = 3,
	}
}
