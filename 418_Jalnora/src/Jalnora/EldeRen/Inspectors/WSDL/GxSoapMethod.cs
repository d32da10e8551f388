/*
 * Turns a parsed WSDL operation into a method description: a parameter list, an optional return
 * value, and the request and response element names. The constructor reads the input message into
 * "in" parameters and the output message into "out" parameters. It either unwraps a single wrapper
 * element into its children or takes each part as it is. It then merges matching in and out
 * parameters and promotes a lone output to the return value. ToString and GetRelatedTypes read
 * that result, and GetRelatedTypes uses a SchemaParser to find the schema types involved.
 */
using System;
using System.Collections.Generic;
using Jalnora.EldeRen.Inspectors.Common;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.WSDL
{
    public class GxSoapMethod : IExternalMethod
    {
        private GxOperation oper;
        private List<IExternalMethodParameter> parms;
        private IExternalMethodParameter returnValue;
        private String name;
        /// <summary>
        /// Request element name: the unwrapped wrapper's name, empty when parts are taken as they
        /// are, or the operation name for rpc style.
        /// </summary>
        private String xmlName;
        /// <summary>
        /// Response counterpart; it starts as the operation name plus "Response".
        /// </summary>
        private String xmlNameResponse;

        public GxSoapMethod(GxOperation op)
        {
            this.oper = op;
            this.name = op.Name;
            this.xmlName = op.Name;
            this.xmlNameResponse = op.Name + "Response";
            List<IExternalMethodParameter> lstParameters = new List<IExternalMethodParameter>();
            if (oper.MessageIn != null)
            {
                // Input unwrapping needs this flag. It comes from the operation but is forced on
                // when the single part has no children.
                bool simplifyInOutMethod = op.SimplifyMethod;
                if (oper.MessageIn.Parts.Count == 1)
                {
                    IGxXmlType simpleIn = (IGxXmlType)oper.MessageIn.Parts[0];
                    if (simpleIn.GetContentDescription(simpleIn.QualifiedName).Count == 0) simplifyInOutMethod = true;
                    
                }
                // Unwraps when there is one part that can be simplified, the style is not rpc, and
                // every child type is defined at schema root. Each child becomes an "in"
                // parameter, and the request element takes the part's name.
                if (oper.MessageIn.Parts.Count == 1 && oper.MessageIn.Parts[0].CanSimplify && op.Style.ToLower() != "rpc" && allElementTypesDefinedInSchema(oper.MessageIn.Parts[0]) && simplifyInOutMethod)
                {
                    IGxXmlType simpleIn = (IGxXmlType)oper.MessageIn.Parts[0];
                    foreach (GxNameType nt in simpleIn.GetContentDescription(simpleIn.QualifiedName))
                        lstParameters.Add(new GxParameter(nt, "in"));
                    xmlName = oper.MessageIn.Parts[0].QualifiedName.Name;
                }
                else
                {
                    // Otherwise each part is one parameter. It is typed by its content type when
                    // it has one and marked as in schema; if not, it is typed by its own element
                    // name.
                    foreach (IGxXmlType element in oper.MessageIn.Parts)
                    {
                        GxNameType nt;
                        if (element.GetContentType() != XmlQualifiedName.Empty)
                            nt = new GxNameType(element.QualifiedName, element.GetContentType(), false, true);
                        else
                            nt = new GxNameType(element.QualifiedName, element.QualifiedName, false, false);
                        lstParameters.Add(new GxParameter(nt, "in"));
                    }
                    xmlName = "";
                }
            }
            if (oper.MessageOut != null)
            {
                // Output uses the same test without the simplify flag, so a response can be
                // unwrapped even when the request is not.
                if (oper.MessageOut.Parts.Count == 1 && oper.MessageOut.Parts[0].CanSimplify && op.Style.ToLower() != "rpc" && allElementTypesDefinedInSchema(oper.MessageOut.Parts[0]))
                {
                    IGxXmlType simpleOut = (IGxXmlType)oper.MessageOut.Parts[0];
                    foreach (GxNameType nt in simpleOut.GetContentDescription(simpleOut.QualifiedName))
                        lstParameters.Add(new GxParameter(nt, "out"));
                    xmlNameResponse = oper.MessageOut.Parts[0].QualifiedName.Name;
                }
                else
                {
                    foreach (IGxXmlType element in oper.MessageOut.Parts)
                    {
                        GxNameType nt;
                        if (element.GetContentType() != XmlQualifiedName.Empty)
                            nt = new GxNameType(element.QualifiedName, element.GetContentType(), false, true);
                        else
                            nt = new GxNameType(element.QualifiedName, element.QualifiedName, false, false);
                        lstParameters.Add(new GxParameter(nt, "out"));
                    }
                    xmlNameResponse = "";
                }
            }
            // rpc style replaces both names with the operation name and its "Response" form,
            // whatever the branches above set.
            if (op.Style.ToLower() == "rpc")
            {
                xmlName = op.Name;
                xmlNameResponse = op.Name + "Response";
            }
            // A parameter whose qualified name and type both equal an earlier one's is dropped,
            // and its direction is appended to that earlier one. For example, an "in" id and an
            // "out" id of the same type become one "in/out" id. The earlier object is changed in
            // place.
            List<IExternalMethodParameter> normalizedParms = new List<IExternalMethodParameter>();
            foreach (IExternalMethodParameter par in lstParameters)
            {
                bool isAlreadyIn = false;
                foreach (IExternalMethodParameter ipar in normalizedParms)
                {
                    if (ipar.QualifiedName == par.QualifiedName && ipar.Type == par.Type)
                    {
                        //Inout parameter
                        ipar.InOut = ipar.InOut + "/" + par.InOut;
                        isAlreadyIn = true;
                        break;
                    }
                }
                if (!isAlreadyIn)
                    normalizedParms.Add(par);
            }
            lstParameters = normalizedParms;
            // A parameter becomes the return value only when exactly one is plain "out"; merged
            // "in/out" ones never count. With outs a and b, count reaches 2 and returnMember goes
            // back to null. Remove then takes nothing out, and both stay as parameters.
            GxParameter returnMember = null;
            int count = 0;
            foreach (IExternalMethodParameter par in lstParameters)
            {
                if (par.InOut == "out")
                {
                    returnMember = (GxParameter)par;
                    count ++;
                    if (count > 1)
                    {
                        returnMember = null;
                        break;
                    }
                }
            }
            lstParameters.Remove(returnMember);
            this.returnValue = returnMember;
            this.parms = lstParameters;
        }

        /// <summary>
        /// True when every child in the part's content description is defined at schema root; a
        /// part with no children also passes.
        /// </summary>
        private bool allElementTypesDefinedInSchema(IGxXmlType pIn)
        {
            foreach (GxNameType nt in pIn.GetContentDescription(pIn.QualifiedName))
            {
                if (!nt.InSchemaRoot)
                    return false;
            }
            return true;
        }
     
        /// <summary>
        /// Prints a signature line (void when there is no return value), one indented line per
        /// parameter, and then a block of operation details.
        /// </summary>
        public override string ToString()
        {
            string res;
            string spRet = "void";
            if (returnValue != null) 
                spRet = returnValue.Type.Name;
            res = spRet + " " + oper.Name + "( " + System.Environment.NewLine;
            foreach (GxParameter par in parms)
            {
                res += IndentUtils.GetIndentString(1) + par.ToString() + System.Environment.NewLine;
            }
            res += " )" + System.Environment.NewLine;
            res += System.Environment.NewLine + "<**Operation info**>" + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Address = " + oper.Address + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Action = " + oper.Action + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Binding = " + oper.BindingName + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Protocol = " + oper.Protocols + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Style = " + oper.Style + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Use = " + oper.InputUse + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Request element = " + xmlName + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Request namespace = " + oper.RequestNamespace + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Response element = " + xmlNameResponse + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "Response namespace = " + oper.ResponseNamespace + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "PortType name = " + oper.PortTypeName + System.Environment.NewLine;
            res += IndentUtils.GetIndentString(1) + "PortType namespace = " + oper.PortTypeNamespace + System.Environment.NewLine;
            return res;
        }
        /// <summary>
        /// Adds the qualified names of the schema types found by GetRelatedTypes to the ToString
        /// text, or "*none*" when there are none.
        /// </summary>
        public String ToString(SchemaParser parser)
        {
            string res = ToString();
            List<IGxXmlType> relTypes = GetRelatedTypes(parser);
            res += System.Environment.NewLine + "<**Schema types referenced**>" + System.Environment.NewLine;
            if (relTypes.Count == 0)
                res += "*none*";
            else
            {
                foreach (IGxXmlType t in relTypes)
                {
                    res += IndentUtils.GetIndentString(1) + t.QualifiedName + System.Environment.NewLine;
                }
            }
            return res;
        }
        /// <summary>
        /// Each type of the return value and parameters is looked up first as an XSD type and then
        /// as an element. An element found this way is kept itself, and whichever object is found
        /// adds its related types to temp.
        /// </summary>
        public List<IGxXmlType> GetRelatedTypes(SchemaParser parser)
        {
            List<IExternalMethodParameter> lstall = new List<IExternalMethodParameter>();
            if (returnValue != null)
                lstall.Add(returnValue);
            lstall.AddRange(parms);
            List<IGxXmlType> types = new List<IGxXmlType>();
            List<IGxXmlType> temp = new List<IGxXmlType>();
            foreach (IExternalMethodParameter par in lstall)
            {
                IGxXmlType cplx = parser.GetSchemaObject(par.Type, SchemaDefinitionType.XsdType);
                if (cplx == null)
                {
                    cplx = parser.GetElement(par.Type);
                    if (cplx != null)
                        temp.Add(cplx);
                }
                if (cplx != null)
                    cplx.GetRelatedTypes(temp);
            }
            // Items without a content type are kept. For a content type whose name holds a colon,
            // the text before the colon is looked up under the content type's namespace, so
            // "a:Item" looks up "a". Other items are kept only if their content type exists in the
            // schema. No de-duplication is done here.
            foreach (IGxXmlType iparam in temp)
            {
                XmlQualifiedName par = iparam.GetContentType();
                if (par == XmlQualifiedName.Empty)
                {
                    types.Add(iparam);
                }
                else
                {
                    string nspace = par.Name;
                    int pos = nspace.IndexOf(":");
                    if (pos != -1)
                    {
                        nspace = nspace.Substring(0, pos);
                        IGxXmlType xstr = parser.GetSchemaObject(new XmlQualifiedName(nspace, par.Namespace), SchemaDefinitionType.Unknown);
                        if (xstr != null)
                            types.Add(xstr);
                    }
                    else if (parser.ExistsInSchema(iparam.GetContentType()))
                    {
                        types.Add(iparam);
                    }
                }
            }
            return types;
        }
        #region getters
        /// <summary>
        /// The parameters after merging, without the one promoted to ReturnValue.
        /// </summary>
        public List<IExternalMethodParameter> Parameters
        {
            get { return this.parms; }
            set { this.parms = value; }
        }
        /// <summary>
        /// Null unless exactly one plain "out" parameter was found.
        /// </summary>
        public IExternalMethodParameter ReturnValue
        {
            get { return this.returnValue; }
            set { this.returnValue = value; }
        }

        public String Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public String XmlName
        {
            get { return this.xmlName; }
            set { this.xmlName = value; }
        }

        public String XmlNameResponse
        {
            get { return this.xmlNameResponse; }
            set { this.xmlNameResponse = value; }
        }
        #endregion
    }
}
