/*
 * Pipeline definition that EditPipeline receives, wrapped in ContinuousIntegrationPipelineJson
 * under PipelineSDT.
 */
namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationPipeline
	{
		public string name { get; set; }
		public string friendlyname { get; set; }
		public string schedule { get; set; }
		public string kbname { get; set; }
		public string kbversion { get; set; }
		public string environment { get; set; }
		/// <summary>
		/// Unlike its siblings, this property name is PascalCase; any name-based mapping has to
		/// match each spelling exactly as written.
		/// </summary>
		public bool ForceRebuild { get; set; }
		public string genexus { get; set; }
		public bool deploytocloud { get; set; }
		public bool runtests { get; set; }
		public string creator { get; set; }
	}

	public class ContinuousIntegrationPipelineJson
	{
		public ContinuousIntegrationPipeline PipelineSDT { get; set; }
	}
}
