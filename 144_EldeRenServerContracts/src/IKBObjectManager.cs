/*
 * Declares a single operation that saves one object into a given model of a knowledge base.
 */
using System.ServiceModel;

namespace EldeRen.Server.Contracts
{
    [ServiceContract]
    public interface IKBObjectManager
    {
        [OperationContract]
        void Save(string kbName, int modelId, KBObjectData obj);
    }
}
