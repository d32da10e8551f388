/*
 * A list of PropertyResource items that serializes as a data contract collection instead of an
 * object with members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EldeRen.Server.Contracts.Resources
{
    [CollectionDataContract]
    public class KBObjectPropertiesData : List<PropertyResource>
    {
    }
}
