/*
 * Default settings offered when a pipeline is created, as returned by
 * GetPipelineInitializationParameters; the wrapper adds the inherited Result around them.
 */
using System.Collections.Generic;

namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationPipelineInitialization : ContinuousIntegrationBaseData
	{
		public ContinuousIntegrationPipelineInitializationData InitializationPipelineSDT { get; set; }
	}

	public class ContinuousIntegrationPipelineInitializationData
	{
		public string FriendlyName { get; set; }
		public bool DeployToCLoud { get; set; }
		public bool RunTest { get; set; }
		public bool ForceRebuild { get; set; }
		public string GenexusDefault { get; set; }
		/// <summary>
		/// Entries are untyped objects, beside a separate default value held as a string.
		/// </summary>
		public List<object> Genexus { get; set; }
	}
}
