/*
 * A knowledge base check. Run receives the knowledge base, the check options and an IOutput. Two
 * private static helpers take the same three arguments, one for parts and one for composition.
 * Name is null here, so anything that lists checks by name gets null for this one.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers.Check;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System.Web;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	public class CompositionCheck : IKnowledgeBaseCheck
	{
		public string Name => null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Run(KnowledgeBase kb, KBCheckOptions options, IOutput output) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckParts(KnowledgeBase c, KBCheckOptions e, IOutput g) { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckComposition(KnowledgeBase c, KBCheckOptions e, IOutput g) { }
    }

}
