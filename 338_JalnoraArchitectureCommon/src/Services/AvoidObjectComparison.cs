/*
 * Flag set of comparisons to skip among base, left and right; AvoidAll is 1 + 2 + 4 = 7, which
 * covers every pair.
 */
using System;
namespace Jalnora.Architecture.Common.Services
{
	[Flags]
	public enum AvoidObjectComparison
	{
		None = 0,
		BaseLeft = 1,
		BaseRight = 2,
		LeftRight = 4,
		AvoidAll = BaseLeft + BaseRight + LeftRight
	}
}
