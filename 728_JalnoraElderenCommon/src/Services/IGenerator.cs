/*
 * Generator contract: setup with a KnowledgeBase and a user, and a bool Generate over a design
 * model and a working model. It also has daemon, cancel, finalize and KB-closing calls.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public interface IGenerator
	{
		void InitializeGenerator(KnowledgeBase kb, string user);
		bool Generate(KBModel designModel, KBModel workingModel);
		bool StartDaemon();
		void Cancel();
		void FinalizeGenerator();
		void ClosingKB(KnowledgeBase kb);
	}
}
