/*
 * Factory that produces a new KnowledgeBase instance.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface IKnowledgeBaseFactory
	{
		KnowledgeBase New();
	}
}
