/*
 * Declares service operations that work on a model, given by kbName and an integer model id rather
 * than a version name. None of them has a web attribute. They cover lookup by key, listing keys,
 * lookup by property value, listing children of a parent object, and listing change history from a
 * date onward.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace EldeRen.Server.Contracts
{
    [ServiceContract]
    public interface IKBModelObjectsService
    {
        [OperationContract]
        KBObjectData Get(string kbName, int modelId, Guid type, int id);

        [OperationContract]
        IEnumerable<EntityKeyData> GetKeys(string kbName, int modelId);

        /// <summary>
        /// propValue is declared as object, so the serializer must be able to resolve the runtime
        /// type of whatever value a client sends.
        /// </summary>
        [OperationContract]
        IEnumerable<KBObjectData> GetByPropertyValue(string kbName, int modelId, string propName, object propValue);

        [OperationContract]
        IEnumerable<KBObjectData> GetChildren(string kbName, int modelId, KBObjectData parent);

        [OperationContract]
        IEnumerable<EntityHistoryData> GetChangesStartingAt(string kbName, int modelId, DateTime date);
    }
}
