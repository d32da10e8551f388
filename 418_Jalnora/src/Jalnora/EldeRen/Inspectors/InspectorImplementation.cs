/*
 * Loads an XML description of one external class into serializer-mapped types and exposes its
 * methods as IExternalOperation objects. Import deserializes the file into the shared gxc field
 * and removes methods with repeated names in place, so Import must run before any other member
 * reads gxc. Operations fills a missing address and empty namespaces on each method from
 * class-level values before returning it, and GetTreeNode lists the operations as tree nodes. Each
 * method derives its style, use, SOAP action, namespaces and return value from named modifier
 * entries. Parameters and return values resolve their types through Tools.GetGxType.
 */
using System;
using System.Collections.Generic;
using Jalnora.EldeRen.Inspectors.Common;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using System.CodeDom;

namespace Jalnora.EldeRen.Inspectors
{
    /// <summary>
    /// Adapter over one deserialized class definition; the setters of Name, URL and Operations are
    /// empty, so assignments to them are ignored.
    /// </summary>
    public class GX90Import : IExternalWebService
    {
        /// <summary>
        /// Root of the deserialized document, assigned only by Import; every other member
        /// dereferences it.
        /// </summary>
        private EldeRenClasses gxc;

      
        public void Import(string fileName)
        {       
            XmlSerializer xs = new XmlSerializer(typeof(EldeRenClasses));
             using (XmlTextReader xr = new XmlTextReader(fileName))
             {
                 // With no resolver, the reader does not fetch external DTDs or entities
                 // referenced by the file.
                 xr.XmlResolver = null;
                 gxc = (EldeRenClasses)xs.Deserialize(xr);
             }

             //Este codigo es para eliminar los metodos con nombres duplicados, pero sin crear una lista nueva de metodos, o sea asume que el array ya esta creado 
             List<string> methodNames = new List<string>();
             // Works on the deserialized array itself, so a removal shifts later entries down
             // rather than building a new list.
             EldeRenClasses_CMethodDefinition[] methods = gxc.Classes.CExternalClassDefinition.Methods;
             int length = methods.Length;
             int j = 0;
             while (j < length)
             {
                 // A repeated name is removed by shifting every later entry one slot left and
                 // shrinking length; j is not advanced, so the entry moved into slot j is checked
                 // next. Example: names A,B,A,C end as A,B,C followed by one null.
                 if (methodNames.Contains(methods[j].Name))
                 {  
                     methods[j] = null;
                     for (int i = j + 1; i < length; i++)
                     {
                         methods[i - 1] = methods[i];
                     }
                     length--;
                     // The array keeps its original size, so the freed last slot is set to null;
                     // Operations skips these null entries.
                     methods[length] = null;
                 }
                 else
                 {
                     methodNames.Add(methods[j].Name);
                     j++;
                 }
             }
        }

        public string Name
        {
            get
            {
                return gxc.Classes.CExternalClassDefinition.Name;
            }
            set
            { }
        }

        public string GXName
        {
            get
            {
                string gxName = gxc.Classes.CExternalClassDefinition.Name;
                string ns = gxc.Classes.CExternalClassDefinition.friendlynamespace;
                // Example: name Svc with friendlynamespace My.Ns gives My.Ns.Svc; an empty
                // friendlynamespace leaves just Svc.
                if (ns != "")
                {
                    gxName = ns + "." + gxName;
                }
                return gxName;
            }
        }

        public string URL
        {
            get
            {
                return "";
            }
            set
            { }
        }

        public List<IExternalOperation> Operations
        {
            get
            {
                List<IExternalOperation> realOps = new List<IExternalOperation>();

                // Each call builds a new list, but it changes the shared method objects, so
                // defaults filled here persist for later reads.
                foreach (EldeRenClasses_CMethodDefinition md in gxc.Classes.CExternalClassDefinition.Methods)
                {
                    if (md != null)
                    {
                        // A method with no address of its own takes the value of the first
                        // class-level modifier named url; if there is no such modifier, Address
                        // stays as it was.
                        if (md.Address == null || md.Address == "")
                        {
                            foreach (EldeRenClasses_CModifierDefinition mod in gxc.Classes.CExternalClassDefinition.Modifiers)
                            {
                                if (mod.Name == "url")
                                {
                                    md.Address = mod.Values.Value;
                                    break;
                                }
                            }
                        }

                        // RequestNamespace already returns a method-level innamespace value when
                        // one exists, so this only applies without one. The class namespace then
                        // fills both request and response, though the response getter still
                        // prefers an outnamespace modifier.
                        if (md.RequestNamespace == "")
                        {
                            md.RequestNamespace = gxc.Classes.CExternalClassDefinition.@namespace;
                            md.ResponseNamespace = gxc.Classes.CExternalClassDefinition.@namespace;
                        }
                        realOps.Add(md);
                    }
                }
                return realOps;
            }
            set
            { }
        }

        public List<IGxXmlType> GetRelatedTypes()
        {
            return null;
        }

        public GxSchemaDescription GetSchemaDescription()
        {
            return null;
        }

        public TreeNode GetTreeNode()
        {
            // The root label is fixed; each child shows an operation name and keeps the operation
            // object in Tag.
            TreeNode tn = new TreeNode("EldeRen 9.0 service");


            foreach (IExternalOperation op in Operations)
            {
                TreeNode tn1 = new TreeNode(op.Name);
                tn1.Tag = op;
                tn.Nodes.Add(tn1);
            }

            return tn;
        }


        
    }

    /// <summary>
    /// Maps a root element EldeRenClasses with no namespace; the nested classes follow the element
    /// path Classes/CExternalClassDefinition.
    /// </summary>
    [XmlRootAttribute(ElementName = "EldeRenClasses", Namespace = "", IsNullable = false)]
    public class EldeRenClasses
    {
        public EldeRenClassesClasses Classes;
    }

    public class EldeRenClassesClasses
    {
        public EldeRenClasses_CExternalClassDefinition CExternalClassDefinition;
    }

    public class EldeRenClasses_CExternalClassDefinition
    {
        public string Name;
        public string Type;

        public string	@namespace;
        public string	friendlynamespace;

        /// <summary>
        /// Class-level name/value modifiers; Operations reads the one named url.
        /// </summary>
        [XmlArrayItem("CModifierDefinition", IsNullable = false)]
        public EldeRenClasses_CModifierDefinition[] Modifiers;

        /// <summary>
        /// Methods element of CMethodDefinition items; after Import, duplicates are gone and
        /// trailing slots may be null.
        /// </summary>
        [XmlArray(ElementName = "Methods"),XmlArrayItem("CMethodDefinition", IsNullable = false)]
        public EldeRenClasses_CMethodDefinition[] Methods;
    }

    public class EldeRenClasses_CParamDefinition : IExternalMethodParameter
    {
        
        public string Name;

        /// <summary>
        /// The XML Type element is stored in _type because the public Type property computes a
        /// qualified name from the modifiers instead.
        /// </summary>
        [XmlElement(ElementName = "Type")]
        public string _type;

        public string @namespace;
        public string ExternalType;
        public string friendlynamespace;

        [XmlArrayItem("CModifierDefinition", IsNullable = false)]
        public EldeRenClasses_CModifierDefinition[] Modifiers;

        /// <summary>
        /// GxType, Type and IsCollection fill both fields together on first use and reuse them
        /// afterwards.
        /// </summary>
        private GxType _gxType;
        private bool _isCollection;
        [XmlIgnore]

        public XmlQualifiedName QualifiedName
        {
            get
            {
                // The namespace here may already have been overwritten with the method's request
                // namespace by the owning method's Parameters getter.
                return new XmlQualifiedName(this.Name, this.@namespace);
                
            }
            set
            { }
        }

        [XmlIgnore]
        public GxType GxType
        {
            get
            {
                if (_gxType == null)
                {
                    Tools.GetGxType(Modifiers, out _gxType,out _isCollection);
                }
                return _gxType; ;
            }
            set
            { }
        }

        [XmlIgnore]
        public XmlQualifiedName Type
        {
            get
            {
                if (_gxType == null)
                {
                    Tools.GetGxType(Modifiers, out _gxType, out _isCollection);
                }
                return new XmlQualifiedName(_gxType.Name, _gxType.Namespace);

            }
        }

        [XmlIgnore]
		public string InOut
		{
			get
			{
				// The first modifier named in, out or inout decides; with none of these, the
				// parameter counts as inout.
				foreach (EldeRenClasses_CModifierDefinition mod in Modifiers)
				{
					if (mod.Name == "in")
					{
						return "in";
					}
					if (mod.Name == "out")
					{
						return "out";
					}
					if (mod.Name == "inout")
					{
						return "inout";
					}
				}
				return "inout";
			}
			set {}
		}

        [XmlIgnore]
        public bool IsCollection
        {
            get  {
                if (_gxType == null)
                {
                    Tools.GetGxType(Modifiers, out _gxType,out _isCollection);
                }

                return _isCollection;
            }
            set
            { }
        }

        public override string ToString()
        {
            string coll = "";
            if (IsCollection)
            {
                coll = "[]";
            }
            // Example: in string[] ids  (Name=urn:a:ids Type=x:string ) for a collection parameter
            // ids in namespace urn:a whose type is x:string.
            return InOut + " " + Type.Name + coll + " " + Name + "  (Name=" +
                "" + this.@namespace + ":" + Name + 
                " Type=" + Type.Namespace + ":" + Type.Name + " )";
        }
    }

    public class EldeRenClasses_Values
    {
		public string Value;
    }

    public class EldeRenClasses_CModifierDefinition
    {
		public string Name;
        public EldeRenClasses_Values Values;
    }

    /// <summary>
    /// Wrapper for method-level modifiers such as soapaction, style, innamespace, outnamespace and
    /// returnparamname, kept apart from Modifiers, which ReturnValue uses for the return type.
    /// </summary>
    public class EldeRenClasses_MethodModifiers
    {
        [XmlArrayItem("CModifierDefinition", IsNullable = false)]
		public EldeRenClasses_CModifierDefinition[] Modifiers;
    }

    public class EldeRenClasses_CMethodDefinition : IExternalOperation,IExternalMethod
    {

        /// <summary>
        /// Both Name and XmlName read and write this field.
        /// </summary>
        [XmlElement(ElementName = "Name")]
        public string _name;
        /// <summary>
        /// Left null when the XML has no such element; XmlNameResponse then derives it.
        /// </summary>
        public string _nameResponse;

		public string	Type;
		public string	@namespace;
        public string	friendlynamespace;

        [XmlArrayItem("CModifierDefinition", IsNullable = false)]
        public EldeRenClasses_CModifierDefinition[] Modifiers;

        public EldeRenClasses_MethodModifiers MethodModifiers;

        [XmlArrayItem("CParamDefinition", IsNullable = false), XmlArray(ElementName = "Parameters")]
        public EldeRenClasses_CParamDefinition[] _parameters;


        /// <summary>
        /// These two fields and _style are filled together once by setStyle.
        /// </summary>
        private string _inputUse;
        private string _outputUse;
        private string _requestNamespace;
        private string _responseNamespace;
        [XmlIgnore]
        private string _style;
        private string _address;

        #region IExternalOperation Members

        [XmlIgnore]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                    _name = value;
            }
        }

        [XmlIgnore]
        public string InputUse
        {
            get
            {
                setStyle();
                return _inputUse;
            }
            
        }

        [XmlIgnore]
        public string OutputUse
        {
            get
            {
                setStyle();
                return _outputUse;
            }
            
        }


        [XmlIgnore]
        public string Action
        {
            get
            {
                // Returns the value of the first soapaction modifier, or an empty string when
                // there is none.
                foreach (EldeRenClasses_CModifierDefinition mod in MethodModifiers.Modifiers)
                {
                    if (mod.Name == "soapaction")
                    {
                        return mod.Values.Value;
                    }
                }
                return "";
            }
        }

        [XmlIgnore]
        public string RequestNamespace
        {
            get
            {
                // A stored value is only the fallback; an innamespace modifier overrides it on
                // every read, even after the setter has run.
                if (_requestNamespace == null)
                {
                    _requestNamespace = "";
                }
                foreach (EldeRenClasses_CModifierDefinition mod in MethodModifiers.Modifiers)
                {
                    if (mod.Name == "innamespace")
                    {
                        _requestNamespace = mod.Values.Value;
                        break;
                    }
                }
                return _requestNamespace;
            }
            set { _requestNamespace = value; }
        }

        [XmlIgnore]
        public string ResponseNamespace
        {
            get
            {
                if (_responseNamespace == null)
                {
                    _responseNamespace = "";
                }
                // Same rule as RequestNamespace, using the outnamespace modifier.
                foreach (EldeRenClasses_CModifierDefinition mod in MethodModifiers.Modifiers)
                {
                    if (mod.Name == "outnamespace")
                    {
                        _responseNamespace = mod.Values.Value;
                        break;
                    }
                }
                return _responseNamespace;
            }
            set { _responseNamespace = value; }
        }
        private void setStyle()
        {
            // Runs once; after _style is set, later calls return immediately with the cached
            // values.
            if (_style == null)
            {
                foreach (EldeRenClasses_CModifierDefinition mod in MethodModifiers.Modifiers)
                {
                    if (mod.Name == "style")
                    {
                        // The comparison ignores case, so RPC or Rpc also give Rpc/Encoded; any
                        // other style value gives Document/Literal.
                        if (mod.Values.Value.ToLower() == "rpc")
                        {
                            _style = "Rpc";
                            _inputUse = "Encoded";
                            _outputUse = "Encoded";
                        }
                        else
                        {
							//Se inventa
							_style = "Document";
							_inputUse = "Literal";
							_outputUse = "Literal";
                        }
                        break;

                    }
                }
                if (_style == null)
                {
                    //Este caso no se da habitualmente, solo cuando el metodo no tiene parametros.
                    foreach (IExternalMethodParameter param in Parameters)
                    {
                        // Parameters is read while _style is still null, so it first sets every
                        // parameter namespace to RequestNamespace. The test therefore succeeds
                        // only when RequestNamespace is empty; with no parameters the loop never
                        // runs.
                        if (param.QualifiedName.Namespace == "" || param.QualifiedName.Namespace != RequestNamespace)
                        {
                            _style = "Rpc";
                            _inputUse = "Encoded";
                            _outputUse = "Encoded";
                            break;
                        }
                    }
                }
                // With no style modifier and no parameter that triggered Rpc, the method defaults
                // to Document/Literal.
                if (_style == null)
                {
                    //Es Document.
                    _style = "Document";
                    _inputUse = "Literal";
                    _outputUse = "Literal";

                }
            }
        }


        public string Style
        {
            get
            {
                setStyle();
                return _style;
            }
            
        }

        [XmlIgnore]
        public string Address
        {
            get
            {
                return _address;
            }
            set
            {
                _address = value;
            }
        }

        public IExternalMethod GetMethod()
        {
            return this;
        }

        [XmlIgnore]
		public List<IExternalMethodParameter> Parameters
		{
			get
			{
                if (_parameters != null)
                {

                    // This checks the _style field directly and does not call setStyle, so the
                    // rewrite also happens before style is known. The returned list wraps the same
                    // parameter objects.
                    if (_style != "Rpc") {
						foreach (EldeRenClasses_CParamDefinition param in _parameters) {
							param.@namespace = RequestNamespace;
						}
                    }

				    return new List<IExternalMethodParameter>(_parameters);
                }
                return new List<IExternalMethodParameter>();
			}
			set
			{ }
		}

        [XmlIgnore]
        public IExternalMethodParameter ReturnValue
        {
			get
			{
				//Puede venir null cuando el metodo no devuelve nada.
				string ReturnParamName = "";
				string ReturnNamespace = "";
				// The first returnparamname modifier supplies the element name of the return
				// value.
				foreach (EldeRenClasses_CModifierDefinition mod in MethodModifiers.Modifiers)
				{
					if (mod.Name == "returnparamname")
					{
						ReturnParamName = mod.Values.Value;
						break;
					}
				}

                // The namespace modifier is consulted only for a named return in a non-Rpc method;
                // reading Style here runs setStyle.
                if (ReturnParamName != "" && Style != "Rpc")
				{
					foreach (EldeRenClasses_CModifierDefinition mod in MethodModifiers.Modifiers)
					{
						if (mod.Name == "namespace")
						{
							ReturnNamespace = mod.Values.Value;
							break;
						}
					}
				}
				// The namespace is only read when the name is non-empty, so null comes back
				// exactly when the return name is empty.
				if ((ReturnParamName.Length == 0) && (ReturnNamespace.Length == 0))
				{
					return null;
				}
				// The type comes from the method's Modifiers array, not from MethodModifiers.
				return new MethodReturnValue(ReturnParamName, ReturnNamespace, Modifiers);
			}
			set
			{ }
        }

		[XmlIgnore]
		public bool IsWrapped
		{
			get
			{
				// Always reported as wrapped and SOAP 1.1; the setters here are ignored.
				return true;
			}
			set
			{ }
		}

        [XmlIgnore]
        public string Protocols
        {
            get
            {
                return "SOAP11";
            }
            set
            { }
        }
        public override string ToString()
        {
            string s;
            
            string RetType = "void";
            // A method with no return value is shown as void.
            if (ReturnValue != null)
            {
                RetType = ReturnValue.Type.Name;
            }

            s = RetType + " " + Name + "( " + Environment.NewLine;
            foreach (IExternalMethodParameter param in Parameters)
            {
                s += IndentUtils.GetIndentString(1) + param.ToString() + Environment.NewLine;
            }
            s += " )" + Environment.NewLine;
            // After the signature comes an indented block of binding details, each read through
            // the properties above.
            s += Environment.NewLine + "<**Operation info**>" + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Address = " + Address + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Action = " + Action + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Style = " + Style + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Use = " + InputUse + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Request element = " + XmlName + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Request namespace = " + RequestNamespace + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Response element = " + XmlNameResponse + Environment.NewLine;
            s += IndentUtils.GetIndentString(1) + "Response namespace = " + ResponseNamespace + Environment.NewLine;
            return s;
        }
        #endregion

        #region IExternalMethod Members

        [XmlIgnore]
        public string XmlName
        {
            get
            {
                return _name; ;
            }
            set
            {
                _name = value;
            }
        }

        public string XmlNameResponse
        {
            get
            {
                // Example: a method named GetData with no response name in the XML yields
                // GetDataResponse, which is cached.
                if (_nameResponse == null)
                {
                    _nameResponse = _name + "Response";
                }
                return _nameResponse;
            }
            set
            {
                _nameResponse = value;
            }
        }

        public string PortTypeName
        {
            get { return ""; }
        }

        public string PortTypeNamespace
        {
            get { return ""; }
        }

        #endregion
    }

    public class Tools
    {
        /// <summary>
        /// Builds a GxType from a modifier list by one of three routes: a parsed PrologType when
        /// GXType is 255, a built-in XSD soaptype when one is given, or otherwise a comma-separated
        /// PrologType.
        /// </summary>
        public static void GetGxType(EldeRenClasses_CModifierDefinition[] mds, out GxType gxType, out bool isCollection)
        {
            string gxtype = "";
            isCollection = false;
            foreach (EldeRenClasses_CModifierDefinition def in mds)
            {
                // Only the first GXType modifier counts; a trailing [] marks a collection and is
                // stripped, so Foo[] gives Foo with isCollection true.
                if (def.Name == "GXType")
                {
                    gxtype = def.Values.Value;
                    if (gxtype.EndsWith("[]"))
                    {
                        isCollection = true;
                        gxtype = gxtype.Substring(0, gxtype.Length - 2);
                    }
                    break;
                }
            }
            // For the value 255, the PrologType modifier is parsed for a namespace and name inside
            // parentheses.
            if (gxtype == "255")
            {
                foreach (EldeRenClasses_CModifierDefinition def in mds)
                {
                    if (def.Name == "PrologType")
                    {
                        gxtype = def.Values.Value;
                        break;
                    }
                }
                // Tipo DotNet. Ej: Simple Type(System.Int32)
                int pos1 = gxtype.IndexOf('(');
                int pos2 = gxtype.LastIndexOf(')');

                string[] typeComponents;

                if (pos1 != -1 && pos2 != -1)
                {
                    // This drops the character right after the opening parenthesis and the one
                    // before the last closing parenthesis, then strips quotes. Example:
                    // T(['ns','int']) gives ns,int.
                    gxtype = gxtype.Substring(pos1 + 2, pos2 - pos1 - 3);
                    gxtype = gxtype.Replace("'", "");
                    typeComponents = gxtype.Split(new char[] {','});
                }
                else
                {
                    // Without parentheses, the type falls back to string in the XML Schema
                    // namespace.
                    typeComponents = new string[] {"http://www.w3.org/2001/XMLSchema","string"};
                }

                // The first component is the namespace and the second is the name, both trimmed.
                gxType = new GxType(new XmlQualifiedName(typeComponents[1].Trim(), typeComponents[0].Trim()));
            }
            else
            {//Tipo GX (Atributo o Cons)
                XmlQualifiedName qName = null;
                foreach (EldeRenClasses_CModifierDefinition def in mds)
                {
                    // Si tiene informado soaptype y este es un tipo basico, lo levanta de ahi
                    if (def.Name == "soaptype")
                    {
                        gxtype = def.Values.Value;
                        qName = new XmlQualifiedName(gxtype, "http://www.w3.org/2001/XMLSchema");
                        if (XmlSchemaType.GetBuiltInSimpleType(qName) != null)
                        {
                            break;
                        }
                        else
                        {
                            qName = null;
                            break;
                        }
                    }
                 }
                if (qName == null)
                {
                    foreach (EldeRenClasses_CModifierDefinition def in mds)
                    {
                        if (def.Name == "PrologType")
                        {
                            gxtype = def.Values.Value;
                            break;
                        }
                    } 
                    // Brackets are removed and the three comma-separated parts are passed on.
                    // Example: [a,b,c] gives a, b, c, with a used twice.
                    gxtype = gxtype.Replace("[", "");
                    gxtype = gxtype.Replace("]", "");
                    string[] typeComponents = gxtype.Split(new char[] { ',' });
                    gxType = new GxType(typeComponents[0], typeComponents[1], typeComponents[2], typeComponents[0], "http://www.w3.org/2001/XMLSchema");
                }
                else
                {
                    gxType = new GxType(qName);
                }
            }
        }
    }

    public class MethodReturnValue : IExternalMethodParameter
    {
        private XmlQualifiedName _qName;
        private GxType _gxType;
        private bool _isCollection;

        /// <summary>
        /// The type is resolved once here, unlike parameters, which resolve it on first read.
        /// </summary>
        public MethodReturnValue(string nm, string ns, EldeRenClasses_CModifierDefinition[] mds)
        {
            _isCollection = false;
            Tools.GetGxType(mds, out _gxType,out _isCollection);
            _qName = new XmlQualifiedName(nm, ns);
        }

        #region IExternalMethodParameter Members

        public XmlQualifiedName QualifiedName
        {
            get
            {
                return _qName;
            }
            set
            { }
        }

        public GxType GxType
        {
            get
            {
                return _gxType;
            }
            set
            { }
        }
        public XmlQualifiedName Type
        {
            get
            {
                return new XmlQualifiedName(_gxType.Name, _gxType.Namespace);

            }
        }

        public string InOut
        {
            get
            {
                // A return value always reports direction out.
                return "out";
            }
            set
            { }
        }

        public bool IsCollection
        {
            get {
                return _isCollection;
            }
         }
    }

    #endregion
}
