/*
 * Shared constants: the XML namespace applied to the transfer property types, and an output name.
 */
namespace EldeRen.Server.Contracts
{
	public class ContractsHelper 
	{
		public const string GX_NAMESPACE = "http://schemas.datacontract.org/2004/07/EldeRen.Server.Contracts";
		public const string TEAMDEV_OUTPUT = "Team Development";
	}
}
