/*
 * Result status of an entity, with the values 0, 1, 2, 4 and 8.
 */
namespace Jalnora.Architecture.Common.Services
{
	public enum EntityStatus
	{
		Unknown = 0,
		Successful = 1,
		Error = 2,
		Warning = 4,
		Unchanged = 8
	}
}
