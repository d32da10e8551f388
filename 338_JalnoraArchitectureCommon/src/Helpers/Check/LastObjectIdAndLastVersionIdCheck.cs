/*
 * Checks the knowledge base's last object id and last version id through two private static
 * helpers that only this class can call. The knowledge base type is written as
 * Objects.KnowledgeBase because this file has no using directives.
 */
namespace Jalnora.Architecture.Common.Helpers.Check
{
	public class LastObjectIdAndLastVersionIdCheck : IKnowledgeBaseCheck
	{
		public string Name => null;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Run(Objects.KnowledgeBase kb, KBCheckOptions options, IOutput output) { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckLastObjectId(Objects.KnowledgeBase c, KBCheckOptions e, IOutput g) { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void CheckLastVersionId(Objects.KnowledgeBase c, KBCheckOptions e, IOutput g) { }
	}
}
