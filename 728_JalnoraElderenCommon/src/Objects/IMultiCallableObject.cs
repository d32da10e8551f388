/*
 * Describes a callable object with named members, each itself multi-callable, so members can nest
 * to any depth.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Objects
{
	public interface IMultiCallableObject : ICallableInfo
	{
		string MemberName { get; }
		IEnumerable<IMultiCallableObject> GetMembers();
	}
}
