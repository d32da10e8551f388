/*
 * Reply carrying a run's output text beside the inherited Result.
 */
namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationPipelineRunOutput : ContinuousIntegrationBaseData
	{
		public string Output { get; set; }
	}
}
