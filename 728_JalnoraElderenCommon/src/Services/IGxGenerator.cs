/*
 * Per-object generator: GenerateOne takes one object name. BeforeGenerate and AfterGenerate take
 * the same KBModel, and there are setup, finalize and cancel calls.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Services
{
	public interface IGxGenerator
	{
		void InitializeGenerator(KnowledgeBase kb, string user);
		bool BeforeGenerate(KBModel model);
		bool GenerateOne(KBModel model, string objectName);
		void AfterGenerate(KBModel model);
		void FinalizeGenerator();
		void Cancel();
	}
}
