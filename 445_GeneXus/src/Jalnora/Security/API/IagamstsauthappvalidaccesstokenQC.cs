// Written from its caller (agamstsauthappvalidaccesstokenQC, the queued entry of
// agamstsauthappvalidaccesstoken), in the form of the other queued interfaces (723's
// Iagamoauth20getaccesstokenQC).
namespace Jalnora.Security.API
{
   /// <summary>
   /// Queued interfaces allow only void methods without out or ref parameters.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing]
	public interface IagamstsauthappvalidaccesstokenQC
	{
		void execute();
	}
}
