using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Gives a category members that are computed rather than stored in it.
	/// </summary>
	public interface IDynamicMemberProvider
	{
		IEnumerable<KBObject> GetDynamicMembers(KBCategory category);

		bool ContainsMember(KBCategory category, KBObject kbObject);
	}
}
