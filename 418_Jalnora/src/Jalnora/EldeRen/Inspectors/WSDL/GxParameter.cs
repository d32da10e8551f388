/*
 * Represents one parameter of a SOAP operation: a name and type plus a direction. The direction is
 * "in", "out", or a joined form such as "in/out" that GxSoapMethod sets when an input and an
 * output match.
 */
using System;
using System.Xml;
using Jalnora.EldeRen.Inspectors.Common;

namespace Jalnora.EldeRen.Inspectors.WSDL
{
    public class GxParameter : GxNameType, IExternalMethodParameter
    {
        private String inout;
        private GxType gxType;
        public GxParameter(GxNameType nt, String io)
        {
            this.name = nt.Name;
            this.type = nt.Type;
            this.isCollection = nt.IsCollection;
            this.inout = io;
            // Only this constructor fills GxType; the other one leaves it null until the property
            // is set.
            this.gxType = new GxType( nt.Type );
        }

        public GxParameter(XmlQualifiedName n, XmlQualifiedName t, String io, bool isCol, bool inSchema) : 
            base(n, t, isCol, inSchema)
        {
            this.inout = io;
        }
        public String InOut
        {
            get { return this.inout; }
            set { this.inout = value; }
        }

        public XmlQualifiedName QualifiedName 
        {
            get { return this.Name; }
            // Assignments are ignored; the value always comes from the base Name.
            set { }
        }
        public GxType GxType
        {
            get { return this.gxType; }
            set { this.gxType = value; }
        }
        public override string ToString()
        {
            return this.inout + " " + base.ToString();
        }
    }
}
