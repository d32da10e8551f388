/*
 * A check with the same shape as the entity property redundancy check, aimed at model redundancy.
 * CheckModel and CheckObject take a model or an object, a bool flag and an IOutput. ObjectTypes
 * here is separate from the member of the same name in ModelEntityPropertyRedundanciesCheck, so
 * the two sequences can differ. Its getter returns null as shown.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Common.Exceptions;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	public class ModelRedundancyCheck : IKnowledgeBaseCheck
	{
		public string Name => null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Run(KnowledgeBase kb, KBCheckOptions options, IOutput output) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckModel(KBModel c, bool e, IOutput g) { }

        internal static IEnumerable<Guid> ObjectTypes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return default; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckObject(KBObject c, bool e, IOutput g) { }
    }
}
