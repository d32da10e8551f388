/*
 * Checks the model versions of a knowledge base through one private static helper that has Run's
 * parameter list. Name is null here, as in the other checks.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	public class ModelVersionCheck : IKnowledgeBaseCheck
	{
		public string Name => null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Run(KnowledgeBase kb, KBCheckOptions options, IOutput output) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckModelVersions(KnowledgeBase c, KBCheckOptions e, IOutput g) { }
    }
}
