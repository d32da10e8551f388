/*
 * Static helpers for team development: a checksum for one KBObject, and two ways to pull KBObjects
 * out of an arbitrary object. The Try methods take object rather than a typed argument. As shown,
 * all three return null, so callers must handle null instead of an empty result or an exception.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Architecture.Common.Helpers
{
	public class TeamDevKBObjectHelper
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetChecksum(KBObject obj) { return default; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static IEnumerable<KBObject> TryGetKBObjectsFrom(object obj) { return default; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static KBObject TryGetKBObjectFrom(object obj) { return default; }
    }

}
