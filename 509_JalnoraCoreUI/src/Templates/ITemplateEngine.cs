/*
 * Declares one operation that creates a knowledge base from a KbTemplate and returns a bool.
 */
using Jalnora.Architecture.Common.Templates.Definition;

namespace Jalnora.Core.UI.Templates
{
	public interface ITemplateEngine
	{
		bool CreateKnowledgeBase(KbTemplate template);
	}
}
