/*
 * Queued-component interface that exposes one execute operation with no parameters and no result.
 */
namespace Jalnora.Security.API
{
	[System.EnterpriseServices.InterfaceQueuing]
	public interface Iagamoauth20getuserinfoQC
	{
		void execute( );
	}

}
