/*
 * An internal cloud session that callers know only by its id.
 */
namespace Jalnora.Elderen.Common.Helpers
{
	internal interface ICloudSession
	{
		string Id { get; }
	}
}
