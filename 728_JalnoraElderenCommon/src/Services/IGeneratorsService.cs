using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// Runs the generators of a model: the objects' sources, the resources and the compression of
	/// the static files.
	/// </summary>
	public interface IGeneratorsService
	{
		/// <summary>
		/// Generates with the given generator (0 for the model's own, -1 for all of them).
		/// </summary>
		bool Generate(KBModel model, int genId, bool isBuildWithTheseOnly);
		bool GenerateResources(KBModel model);
		bool GenerateResources(KBModel fromModel, KBModel workingModel);
		bool CompressStaticFiles(KBModel model);
		void Cancel();
		/// <summary>
		/// Runs the generator genId of the knowledge base as a daemon of the master process
		/// gxProcessId, over the shared segment and mutex it names (565's GeneratorDaemon; 547's
		/// GeneratorsService implements it).
		/// </summary>
		bool StartDaemon(KnowledgeBase kb, int genId, string segmentName, string mutexBaseName, int gxProcessId);
	}
}
