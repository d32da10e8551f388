/*
 * A knowledge base check split into entity integrity and reference integrity, each a private
 * static helper taking the knowledge base, options and output. Because both helpers are private,
 * code outside the class cannot run one of the two checks on its own. Run is the public entry
 * point, and Name is null.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	public class DatabaseIntegrityCheck : IKnowledgeBaseCheck
	{
		public string Name => null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Run(KnowledgeBase kb, KBCheckOptions options, IOutput output) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckEntityIntegrity(KnowledgeBase c, KBCheckOptions e, IOutput g) { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckReferenceIntegrity(KnowledgeBase c, KBCheckOptions e, IOutput g) { }
    }
}
