/*
 * Holds the XML namespace shared by the contracts' serialization attributes.
 */
namespace Contracts
{
    public class ContractsConstants
    {
        public const string NAMESPACE = "http://schemas.datacontract.org/2004/07/Jalnora.QServer.Contracts";
    }
}
