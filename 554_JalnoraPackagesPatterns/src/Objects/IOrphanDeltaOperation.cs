/*
 * Internal delta that relates a parent element to a child element under a Mode.
 */
using Jalnora.Common;

namespace Jalnora.Packages.Patterns.Objects
{
	internal interface IOrphanDeltaOperation :  IDeltaOperation
	{
		PatternInstanceElement Parent { get; }
		PatternInstanceElement Child { get; }
		Mode Mode { get; }
	}
}
