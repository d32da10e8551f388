/*
 * Looks for redundant entity properties at model level and at object level. CheckModel takes a
 * KBModel and CheckObject a KBObject, each with a bool flag and an IOutput. ObjectTypes is an
 * internal static sequence of Guid values, visible to other classes in the same assembly. As
 * shown, its getter returns null, so a caller must test for null before enumerating it.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	public class ModelEntityPropertyRedundanciesCheck : IKnowledgeBaseCheck
	{
		public string Name => null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Run(Objects.KnowledgeBase kb, KBCheckOptions options, IOutput output) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckModel(KBModel c, bool e, IOutput g) { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckObject(KBObject c, bool e, IOutput g) { }

        internal static IEnumerable<Guid> ObjectTypes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
        }
    }
}
