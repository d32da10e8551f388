/*
 * Declares an internal delegate that builds a RecentKB from a name and a KnowledgeBase.
 */
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Core.UI.Recents
{
	internal delegate RecentKB RecentKBsFactoryHandler(string name, KnowledgeBase kb);
}
