// Written from its caller (agamextauthinputQC, the queued entry of agamextauthinput, in
// GAMExtAuthInput.cs, which passes the response), in the form of the other queued interfaces.
namespace GeneXus.Security.API
{
   /// <summary>
   /// Queued interfaces allow only void methods without out or ref parameters.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing]
	public interface IagamextauthinputQC
	{
		void execute( string aP0_Response );
	}
}
