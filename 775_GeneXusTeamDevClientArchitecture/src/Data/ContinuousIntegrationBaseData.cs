/*
 * Response envelope shared by the continuous integration replies: the derived reply types inherit
 * a Result holding a success flag and a message.
 */
namespace GeneXus.TeamDevClient.Architecture.BL.Data
{
	public class ContinuousIntegrationBaseData
	{
		public ContinuousIntegrationResponseResult Result { get; set; }
	}

	public class ContinuousIntegrationResponseResult
	{
		public bool Status { get; set; }
		public string Message { get; set; }
	}
}
