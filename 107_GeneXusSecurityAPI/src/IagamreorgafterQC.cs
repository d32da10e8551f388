/*
 * Queued COM+ interface through which the reorganization step is submitted.
 */
namespace GeneXus.Security.API
{
	using System.EnterpriseServices;

	[System.EnterpriseServices.InterfaceQueuing]
	public interface IagamreorgafterQC
	{
		void execute( string aP0_LastReorgVersion );
	}
}
