// Written from its callers: 554's patterns package registers its comparer and merge helpers by
// the part's class (RegisterPartHelper<PatternInstancePart>(helper)); the services register
// them by the part type's Guid, which is the class's Guid.
using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Registers a part helper for the part type of a part class.
	/// </summary>
	public static class PartHelperRegistration
	{
		public static void RegisterPartHelper<TPart>(this IComparerService service, IComparerPartHelper partHelper) where TPart : KBObjectPart
		{
			service.RegisterPartHelper(typeof(TPart).GUID, partHelper);
		}

		public static void RegisterPartHelper<TPart>(this IMergeService service, IMergePartHelper partHelper) where TPart : KBObjectPart
		{
			service.RegisterPartHelper(typeof(TPart).GUID, partHelper);
		}
	}
}
