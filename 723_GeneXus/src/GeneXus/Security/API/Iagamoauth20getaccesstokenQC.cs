/*
 * Declares a COM+ queued-component interface with one parameterless, void execute operation.
 */
#pragma warning disable 162, 219
#pragma warning disable 8600, 8602, 8603, 8625

namespace GeneXus.Security.API
{
   [System.EnterpriseServices.InterfaceQueuing]
	public interface Iagamoauth20getaccesstokenQC 
	{
		void execute();
	}
}
