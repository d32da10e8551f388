/*
 * One action inside a revision: the key and identity of the affected entity, who performed it and
 * when, and the Mode of the operation applied.
 */
using System;
using Jalnora.Udm.Framework;
using Jalnora.Common;

namespace Jalnora.Architecture.Common.Objects
{
	public interface IRevisionAction
	{
		Guid Guid { get; }
		EntityKey Key { get; }
		string Name { get; }
		string Type { get;}
		string Description { get;}
		string UserName { get;}
		Mode Operation { get; }
		DateTime Timestamp { get; }
	}
}
