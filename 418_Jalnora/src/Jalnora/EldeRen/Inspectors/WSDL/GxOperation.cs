/*
 * Collects what is needed to describe and call one operation of a SOAP binding: endpoint address,
 * binding name, style, input and output use, SOAP action, request and response namespaces, and the
 * input and output messages. The constructor first reads binding defaults through
 * GetOperationBindingInfo and then builds the messages, which can replace the namespaces. The
 * result feeds a Windows Forms tree view, a plain-text XML sketch, and a GxSoapMethod created on
 * demand. SimplifyMethod is a public flag that XmlServiceDefaults reads and writes by operation
 * name.
 */
using System;
using System.Windows.Forms;
using System.Web.Services.Description;
using Message = System.Web.Services.Description.Message;
using Jalnora.EldeRen.Inspectors.Common;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.WSDL
{
    public class GxOperation : IXmlSerializable, IExternalOperation
    {
        Operation oper;
        string address;
        SoapBindingStyle style;
        SoapBindingUse inputUse;
        SoapBindingUse outputUse;
        GxMessage gxMessageIn;
        GxMessage gxMessageOut;
        string bindingName;
        string requestNamespace;
        string responseNamespace;
        string soapAction;
        SchemaParser schemaParser;
        string soapProtocols;
        string portTypeName;
        string portTypeNamespace;
        /// <summary>
        /// Starts as true and is changed only by callers, such as DefaultsToOperation.
        /// </summary>
        public bool SimplifyMethod = true;

        /// <summary>
        /// ad.Location is read at once, so ad must be non-null. messageIn and messageOut are used
        /// only when the operation declares the matching input or output.
        /// </summary>
        public GxOperation(string protocols, Port port, OperationBinding obin, Operation op, Message messageIn, Message messageOut, SoapAddressBinding ad, SchemaParser sp, string portTypeNm, string portTypeNs)
        {
            this.schemaParser = sp;
            this.oper = op;
            this.address = ad.Location;
            this.bindingName = obin.Binding.Name;
            this.soapProtocols = protocols;
            this.portTypeName = portTypeNm;
            this.portTypeNamespace = portTypeNs;
            // Must run before the messages are built, because style is checked below and the
            // namespaces it sets may be overwritten there.
            this.GetOperationBindingInfo(obin);
            if (this.oper.Messages.Input != null)
            {
                // A soap:body "parts" list limits which message parts are kept; without one, every
                // part is used.
                SoapBodyBinding sbb = (SoapBodyBinding)obin.Input.Extensions.Find(typeof(SoapBodyBinding));
                if (sbb != null && sbb.Parts != null && sbb.Parts.Length > 0)
                {
                    gxMessageIn = new GxMessage(messageIn, sbb.Parts, schemaParser);
                }
                else
                {
                    gxMessageIn = new GxMessage(messageIn, schemaParser);
                }
                // In document style with exactly one part, that part's namespace wins over the
                // binding's. For example, target namespace "ns1" and a single element part in
                // "ns2" give requestNamespace "ns2". RPC style keeps the binding's value.
                if (gxMessageIn.Parts.Count == 1 && style != SoapBindingStyle.Rpc)
                {
                    requestNamespace = gxMessageIn.Parts[0].QualifiedName.Namespace;
                }

            }
            if (this.oper.Messages.Output != null)
            {
                SoapBodyBinding sbb = (SoapBodyBinding)obin.Output.Extensions.Find(typeof(SoapBodyBinding));
                if (sbb != null && sbb.Parts != null && sbb.Parts.Length > 0)
                {
                    gxMessageOut = new GxMessage(messageOut, sbb.Parts, schemaParser);
                }
                else
                {
                    gxMessageOut = new GxMessage(messageOut, schemaParser);
                }
                if (gxMessageOut.Parts.Count == 1 && style != SoapBindingStyle.Rpc)
                {
                    responseNamespace = gxMessageOut.Parts[0].QualifiedName.Namespace;
                }
            }
        }

        /// <summary>
        /// Sets values in rising precedence: defaults (Document, Literal, empty action, empty
        /// namespaces), then the description's target namespace, then the soap:binding style, then
        /// a soap:operation style other than Default, then a non-empty soap:body namespace per
        /// direction. Body use and body namespace are read only when a soap:operation extension
        /// exists.
        /// </summary>
        private void GetOperationBindingInfo(OperationBinding obin)
        {
            this.style = SoapBindingStyle.Document;
            this.inputUse = SoapBindingUse.Literal;
            this.outputUse = SoapBindingUse.Literal;
            this.soapAction = "";
            requestNamespace = String.Empty;
            responseNamespace = String.Empty;
            string targetNamespace = obin.Binding.ServiceDescription.TargetNamespace;
            if (targetNamespace != String.Empty)
            {
                requestNamespace = targetNamespace;
                responseNamespace = targetNamespace;
            }
            if (obin.Extensions != null)
            {
                // The style default comes from the whole binding, not from the operation.
                SoapBinding sb = obin.Binding.Extensions.Find(typeof(SoapBinding)) as SoapBinding;
                if (sb != null)
                {
                    this.style = sb.Style;
                }

                SoapOperationBinding sob = (SoapOperationBinding)obin.Extensions.Find(typeof(SoapOperationBinding)) as SoapOperationBinding;

                if (sob != null)
                {
                    if (sob.Style != SoapBindingStyle.Default)
                    {
                        this.style = sob.Style;
                    }
                    this.soapAction = sob.SoapAction;
                    if (obin.Input != null)
                    {
                        SoapBodyBinding sbb = obin.Input.Extensions.Find(typeof(SoapBodyBinding)) as SoapBodyBinding;
                        if (sbb != null)
                        {
                            if (sbb.Namespace != String.Empty)
                            {
                                requestNamespace = sbb.Namespace;
                            }
                            this.inputUse = sbb.Use;
                        }
                    }
                    if (obin.Output != null)
                    {
                        SoapBodyBinding sbb = obin.Output.Extensions.Find(typeof(SoapBodyBinding)) as SoapBodyBinding;
                        if (sbb != null)
                        {
                            if (sbb.Namespace != String.Empty)
                            {
                                responseNamespace = sbb.Namespace;
                            }
                            this.outputUse = sbb.Use;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Builds a node such as "GetUser ( Style:Document )" tagged with this operation. It has an
        /// input and an output child, each tagged with its GxMessage and holding one node per part.
        /// </summary>
        public TreeNode GetTreeNode()
        {
            TreeNode mainNode = new TreeNode(oper.Name + " ( Style:" + style.ToString() + " )");
            TreeNode inputNode = new TreeNode();
            TreeNode outputNode = new TreeNode();
            mainNode.Tag = this;
            if (gxMessageIn != null)
            {
                if (inputNode == null)
                    inputNode = new TreeNode();
                // Labels with the operation's own input name when it is non-empty, and otherwise
                // with the name of the referenced message.
                if (this.oper.Messages.Input.Name != null && this.oper.Messages.Input.Name != String.Empty)
                    inputNode.Text = "Input: " + this.oper.Messages.Input.Name + " ( Use:" + inputUse.ToString() + ")";
                else
                    inputNode.Text = "Input: " + this.oper.Messages.Input.Message.Name + " ( Use:" + inputUse.ToString() + ")";
                inputNode.Tag = gxMessageIn;
                foreach (IGxXmlType p in gxMessageIn.Parts)
                {
                    inputNode.Nodes.Add(p.GetTreeNode());
                }
                if (inputNode != null)
                    mainNode.Nodes.Add(inputNode);
            }
            if (gxMessageOut != null)
            {
                if (outputNode == null)
                    outputNode = new TreeNode();
                if (this.oper.Messages.Output.Name != null && this.oper.Messages.Output.Name != String.Empty)
                    outputNode.Text = "Output: " + this.oper.Messages.Output.Name + " ( Use:" + outputUse.ToString() + ")";
                else
                    outputNode.Text = "Output: " + oper.Messages.Output.Message.Name + " ( Use" + outputUse.ToString() + ")";
                outputNode.Tag = gxMessageOut;
                foreach (IGxXmlType p in gxMessageOut.Parts)
                {
                    outputNode.Nodes.Add(p.GetTreeNode());
                }
                if (outputNode != null)
                    mainNode.Nodes.Add(outputNode);
            }
            return mainNode;
        }

        /// <summary>
        /// Emits an "&lt;**IN Message**&gt;" header line followed by the input parts, then the same
        /// for output. Each part is at the given indent, and a direction with no message is left
        /// out.
        /// </summary>
        public string GetXml(XmlQualifiedName elementQName, int indent, NamespaceManager nm)
        {
            string xml = "";
            if (gxMessageIn != null)
            {
                xml += "<**IN Message**>" + Environment.NewLine + gxMessageIn.GetXml(indent, nm);
            }
            if (gxMessageOut != null)
            {
                xml += "<**OUT Message**>" + Environment.NewLine + gxMessageOut.GetXml(indent, nm);
            }
            return xml;
        }

        /// <summary>
        /// Produces the same text as the other overload.
        /// </summary>
        public string GetXml(int indent, NamespaceManager nm)
        {
            string xml = "";
            if (gxMessageIn != null)
            {
                xml += "<**IN Message**>" + Environment.NewLine + gxMessageIn.GetXml(indent, nm);
            }
            if (gxMessageOut != null)
            {
                xml += "<**OUT Message**>" + Environment.NewLine + gxMessageOut.GetXml(indent, nm);
            }
            return xml;
        }

        public string Name
        {
            get { return oper.Name; }
        }

        public GxMessage MessageIn
        {
            get { return gxMessageIn; }
        }

        public GxMessage MessageOut
        {
            get { return gxMessageOut; }
        }

        public SchemaParser SchemaParser
        {
            get { return schemaParser; }
        }

        /// <summary>
        /// Enum name of the input use, for example "Literal" or "Encoded".
        /// </summary>
        public string InputUse
        {
            get { return inputUse.ToString(); }
        }

        public string OutputUse
        {
            get { return outputUse.ToString(); }
        }

        /// <summary>
        /// Empty when no soap:operation extension gave an action.
        /// </summary>
        public string Action
        {
            get { return soapAction; }
        }

        public string RequestNamespace
        {
            get { return requestNamespace; }
        }

        public string ResponseNamespace
        {
            get { return responseNamespace; }
        }

        /// <summary>
        /// Enum name such as "Document" or "Rpc".
        /// </summary>
        public string Style
        {
            get { return style.ToString(); }
        }

        public string BindingName
        {
            get { return bindingName; }
        }

        public string Address
        {
            get { return address; }
        }

        /// <summary>
        /// Builds a new GxSoapMethod on every call, wrapping this operation.
        /// </summary>
        public IExternalMethod GetMethod()
        {
            return new GxSoapMethod(this);
        }

        public string Protocols
        {
            get { return soapProtocols; }
        }

        public string PortTypeName
        {
            get { return portTypeName; }
        }
        public string PortTypeNamespace
        {
            get { return portTypeNamespace; }
        }
    }
}
