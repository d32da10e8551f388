/*
 * Builds an operation model from a set of WSDL descriptions. It picks the first description that
 * has a service element and merges every schema into one GxSchemaDescription, whose parser all
 * operations share. It then walks each port whose binding is SOAP or SOAP 1.2 and creates a
 * GxOperation for each binding operation that matches a port type operation by name. Operations
 * are kept unique by name, and the first one found wins. The result is exposed as a tree node, as
 * GxSoapMethod objects and as their related schema types.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web.Services.Description;
using Binding = System.Web.Services.Description.Binding;
using Message = System.Web.Services.Description.Message;
using Jalnora.EldeRen.Inspectors.Common;

namespace Jalnora.EldeRen.Inspectors.WSDL
{
    public class SoapProxy : IExternalWebService
    {
        string name;
        string url;
        List<IExternalOperation> operations;
        GxSchemaDescription schemaDescription;

        public SoapProxy(ServiceDescriptionCollection _services, System.Xml.Serialization.XmlSchemas _schemas, string baseUrl, System.Net.NetworkCredential nc)
        {
            // Falls back to the first description, but the check below throws unless some
            // description declares a service.
            ServiceDescription service = _services[0];
            foreach (ServiceDescription sd in _services)
            {
                if (sd.Services.Count > 0)
                {
                    service = sd;
                    break;
                }
            }
            if (service.Services.Count == 0)
            {
                throw new Exception("No service definition found. WSDL has no service element.");
            }
            // Schemas embedded in every description's types section come first, followed by the
            // separately supplied schemas.
            System.Xml.Serialization.XmlSchemas allSchemas = new System.Xml.Serialization.XmlSchemas();
            foreach (ServiceDescription sd in _services)
            {
                allSchemas.Add(sd.Types.Schemas);
            }

            foreach (System.Xml.Schema.XmlSchema xs in _schemas)
            {
                allSchemas.Add(xs);
            }
            schemaDescription = new GxSchemaDescription(allSchemas, baseUrl, nc);
            SchemaParser sp = schemaDescription.SchemaParser;

            operations = new List<IExternalOperation>();
            // The proxy's name is that of the first service in the chosen description.
            if (service.Services.Count > 0)
            {
                name = service.Services[0].Name;
            }
            else
            {
                name =  service.Name;
            }
            // The URL starts empty; it is not set from the ports here.
            url = "";
            foreach (Service aservice in service.Services)
            {
                foreach (Port port in aservice.Ports)
                {
                    System.Xml.XmlQualifiedName bindingName = port.Binding;
                    Binding binding = _services.GetBinding(bindingName);

                    // HTTP GET or POST bindings and unrecognised bindings give no "SOAP" prefix,
                    // so their ports are skipped.
                    string protocol = GetProtocol(binding);
                    if (protocol.StartsWith("SOAP"))
                    {
                        PortType portType = _services.GetPortType(binding.Type);
                        SoapAddressBinding soapAddressBinding = (SoapAddressBinding)port.Extensions.Find(typeof(SoapAddressBinding));
                        // Pairs each binding operation with port type operations of the same name.
                        // This is case-sensitive, and overloaded names can produce several
                        // candidates.
                        foreach (OperationBinding ob in binding.Operations)
                        {
                            foreach (Operation op in portType.Operations)
                            {
                                if (ob.Name.Equals(op.Name))
                                {
                                    Message msgIn = null;
                                    if (op.Messages.Input != null)
                                    {
                                        msgIn = _services.GetMessage(op.Messages.Input.Message);
                                    }

                                    Message msgOut = null;
                                    if (op.Messages.Output != null)
                                    {
                                        msgOut = _services.GetMessage(op.Messages.Output.Message);
                                    }

                                    // The port's name is passed as the port type name, and the
                                    // target namespace of the description that owns the port's
                                    // service is passed as its namespace.
                                    GxOperation gxOps = new GxOperation(protocol, port, ob, op, msgIn, msgOut, soapAddressBinding, sp, port.Name, port.Service.ServiceDescription.TargetNamespace);
                                    addOperation(operations, gxOps);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drops an operation whose name is already present. If "Add" is exposed by both a SOAP 1.2
        /// port and a SOAP port, only the version from the port visited first is kept.
        /// </summary>
        private void addOperation(List<IExternalOperation> operations, GxOperation gxOperation)
        {
            foreach (IExternalOperation op in operations)
            {
                if (op.Name == gxOperation.Name)
                    return;
            }
            operations.Add(gxOperation);
        }

        /// <summary>
        /// Checks SOAP 1.2 before SOAP 1.1 and then the HTTP verb, case-sensitively. It returns ""
        /// when none of these match.
        /// </summary>
        private string GetProtocol(Binding binding)
        {
            if (binding.Extensions.Find(typeof(Soap12Binding)) != null)
                return "SOAP12";

            if (binding.Extensions.Find(typeof(SoapBinding)) != null)
                return "SOAP";

            HttpBinding httpBinding = (HttpBinding)binding.Extensions.Find(typeof(HttpBinding));
            if (httpBinding == null)
                return "";

            if (httpBinding.Verb == "POST")
                return "HttpPost";

            if (httpBinding.Verb == "GET")
                return "HttpGet";

            return "";
        }

        public TreeNode GetTreeNode()
        {
            TreeNode gxNode = new TreeNode("Service Description");
            // The foreach casts each entry to GxOperation, so the list is expected to hold only
            // that type.
            foreach (GxOperation op in operations)
            {
                gxNode.Nodes.Add(op.GetTreeNode());
            }
            return gxNode;
        }

        /// <summary>
        /// Creates new GxSoapMethod objects on each call, one per operation in list order.
        /// </summary>
        public List<GxSoapMethod> GetSoapMethods()
        {
            List<GxSoapMethod> mths = new List<GxSoapMethod>();
            foreach (GxOperation op in operations)
            {
                mths.Add(new GxSoapMethod(op));
            }
            return mths;
        }

        /// <summary>
        /// Concatenates each method's related types through the shared parser, without removing
        /// duplicates.
        /// </summary>
        public List<IGxXmlType> GetRelatedTypes()
        {
            List<GxSoapMethod> mths = GetSoapMethods();
            List<IGxXmlType> lst = new List<IGxXmlType>();
            foreach (GxSoapMethod mth in mths)
            {
                lst.AddRange(mth.GetRelatedTypes(schemaDescription.SchemaParser));
            }
            return lst;
        }

        public GxSchemaDescription GetSchemaDescription()
        {
            return schemaDescription;
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string URL
        {
            get { return url; }
            set { url = value; }
        }
        public List<IExternalOperation> Operations
        {
            get { return operations; }
            set { operations = value; }
        }
    }
}
