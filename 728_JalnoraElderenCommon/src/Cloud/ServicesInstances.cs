/*
 * Holds a list of service instances and writes them as one XML document. Its root Services element
 * contains each instance's own serialization in list order, with the model passed on to every
 * instance.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Cloud
{
    public class ServicesInstances
    {
        public List<ServiceInstance> Services = new List<ServiceInstance>();

        public void Serialize(XmlWriter writer, KBModel model)
        {
            // The writer must not have written anything yet, because a document declaration can
            // only come first.
            writer.WriteStartDocument();
            writer.WriteStartElement("Services");

            foreach (ServiceInstance service in Services)
                service.Serialize(writer, model);

            writer.WriteEndElement(); // Services
            writer.WriteEndDocument();
        }
    }
}
