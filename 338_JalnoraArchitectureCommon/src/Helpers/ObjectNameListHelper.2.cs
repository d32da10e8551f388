/*
 * Declares a static helper class that has no members of its own.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;

using Jalnora.Udm.Framework;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	public static class ObjectNameListHelper
	{
	}
}
