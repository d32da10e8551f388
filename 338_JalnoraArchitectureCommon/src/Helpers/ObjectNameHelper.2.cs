using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// Static holder for object name helpers; as shown it declares no members.
	/// </summary>
	public static partial class ObjectNameHelper
	{
	}
}
