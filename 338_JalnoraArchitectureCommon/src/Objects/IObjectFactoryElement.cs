/*
 * Factory element keyed by a Guid, whose Create returns a new object typed only as object.
 */
using System;
namespace Jalnora.Architecture.Common.Objects
{
	public interface IObjectFactoryElement
	{
		Guid Id { get; }
		object Create();
	}
}
