/*
 * Builds a RecentKBsFactoryHandler over CreateRecentKb once per type and stores it in Frc8XplyT;
 * that factory returns null for any input.
 */
using System.Runtime.CompilerServices;

namespace RecentKnowledgeBases {
    internal partial class RecentKbsFactoryRegistry {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RecentKbsFactoryRegistry() {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static RecentKbsFactoryRegistry() {
            // The static constructor runs before the type is first used, so Frc8XplyT is set
            // before anything reads it.
            Frc8XplyT = new Jalnora.Core.UI.Recents.RecentKBsFactoryHandler(CreateRecentKb);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Jalnora.Core.UI.Recents.RecentKB CreateRecentKb(string name, Jalnora.Architecture.Common.Objects.KnowledgeBase knowledgeBase) {
            return null;
        }
    }
}
