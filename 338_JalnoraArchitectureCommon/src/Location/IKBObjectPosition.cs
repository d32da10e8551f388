/*
 * Position inside a knowledge base object, given by the object's entity key plus the Guid of one
 * of its parts.
 */
using System;
using Jalnora.Udm.Framework;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.Common.Location
{
	public interface IKBObjectPosition : IPosition
	{
		EntityKey Object { get;}
		Guid Part { get; }
	}
}
