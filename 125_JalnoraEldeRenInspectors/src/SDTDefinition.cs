/*
 * Builds a serializable description of a .NET type and shows it as a Windows Forms tree. The type
 * can come from a System.Type through reflection or from a Mono.Cecil TypeDefinition read from an
 * assembly file. SDTDefinition gathers the type's name, namespace, assembly file name, public
 * fields, constructors and base class name. ClassDefinition first lets that base setup run, then
 * walks the public methods, folding property accessors into the field list and turning indexer
 * accessors into Get[]/Set[] methods. Every member, constructor parameter and return value stores
 * its type as a GxType, which maps common CLR primitives to a few type codes with a length and
 * decimals. Each GetTreeNode call returns a subtree whose nodes carry the describing object in
 * Tag.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;

using Jalnora.Architecture.Common.Description;
using Jalnora.Architecture.Common.Objects;
using Mono.Cecil;
using Jalnora.Udm.Framework;

namespace Jalnora.EldeRen.Inspectors
{
    /// <summary>
    /// Root description of a type. The fields are filled either by the parameterless constructor,
    /// which gives empty strings and lists, or by one of the initFromType overloads. No constructor
    /// here sets packageName or baseClassDefinition; they arrive only through their properties.
    /// </summary>
    [Serializable]
    public class SDTDefinition : ITreeViewObject
    {
        protected string name;
        protected string nameSpace;
        /// <summary>
        /// Holds a file name such as mscorlib.dll once it has passed through buildAssemblyName.
        /// </summary>
        protected string assemblyName;
        protected string packageName;
        protected List<FieldDefinition> fields;
        protected List<ConstructorDefinition> constructors;
        /// <summary>
        /// Text name of the base type, used for display when baseClassDefinition is null.
        /// </summary>
        protected string baseClassName;
        protected ClassDefinition baseClassDefinition;

        /// <summary>
        /// Leaves packageName, baseClassName and baseClassDefinition null; GetTreeNode checks each
        /// of them before use.
        /// </summary>
        public SDTDefinition()
        {
            name = "";
            nameSpace = "";
            assemblyName = "";
            fields = new List<FieldDefinition>();
            constructors = new List<ConstructorDefinition>();
        }

        /// <summary>
        /// The call goes to the virtual Type overload, so a subclass override of initFromType runs
        /// here, before the subclass constructor body.
        /// </summary>
        public SDTDefinition(Type t, string assemblyName)
        {
            initFromType(t, assemblyName);
        }

        /// <summary>
        /// Cecil route, for types read from metadata; here the assemblyName argument is what
        /// buildAssemblyName turns into the .dll file name.
        /// </summary>
        public SDTDefinition(TypeDefinition t, string assemblyName)
        {
            initFromType(t, assemblyName);
        }

        /// <summary>
        /// Cecil lists constructors among Methods, so they are picked out by IsConstructor. This
        /// matches static constructors (.cctor) as well as instance ones, and also matches
        /// non-public constructors.
        /// </summary>
        private IEnumerable<Mono.Cecil.MethodDefinition> GetConstructors(TypeDefinition t)
        {
            return t.Methods.Where(m => m.IsConstructor);
        }
        /// <summary>
        /// Public fields are sorted three ways. Constants (IsLiteral) get access "get". A field
        /// whose name matches a property's compiler-generated backing field is listed under the
        /// property's name with origin Property. Every other public field is a read-write Field.
        /// </summary>
        private void initFromType(TypeDefinition t, string assemblyName)
        {
            name = t.Name;
            nameSpace = t.Namespace == null ? "" : t.Namespace;
            this.assemblyName = buildAssemblyName(assemblyName);
            constructors = new List<ConstructorDefinition>();
            // Interfaces and abstract types cannot be instantiated, so their constructor list
            // stays empty.
            if (!t.IsInterface && !t.IsAbstract)
            {
                foreach (var m in GetConstructors(t))
                {
                    constructors.Add(new ConstructorDefinition(m));
                }
            }
            // The list is rebuilt from scratch, so only public fields appear and any earlier
            // contents are replaced.
            var fields_ = t.Fields.Where(f => f.IsPublic);
            fields = new List<FieldDefinition>();
            foreach (var f in fields_)
            {
                if (f.IsLiteral)
                {
                    fields.Add(new FieldDefinition(f.Name, f.FieldType, FieldType.Field, "get", f.IsStatic));
                    continue;
                }
                PropertyDefinition prop = FieldIsProperty(t, f);
                if (prop != null)
                {
                    fields.Add(new FieldDefinition(prop.Name, prop.PropertyType, FieldType.Property, "getset", f.IsStatic));
                    continue;
                }
                fields.Add(new FieldDefinition(f.Name, f.FieldType, FieldType.Field, "getset", f.IsStatic));

            }
            // System.Object and interfaces have no base type, which leaves baseClassName null, and
            // GetTreeNode then adds no Base node.
            if (t.BaseType != null)
            {
                // For a generic base, the name is joined from Namespace and Name rather than
                // FullName, so the type-argument list that FullName carries is left out.
                if (t.BaseType.IsGenericInstance)
                {
                    baseClassName = t.BaseType.Namespace + "." + t.BaseType.Name;
                }
                else
                {
                    baseClassName = t.BaseType.FullName;
                }
            }
        }

        /// <summary>
        /// Matches the C# compiler's auto-property backing field name: for a property Count it
        /// looks for a field named &lt;Count&gt;k__BackingField. It returns null when no property
        /// matches.
        /// </summary>
        private PropertyDefinition FieldIsProperty(TypeDefinition t, Mono.Cecil.FieldDefinition fld)
        {
            PropertyDefinition prop = t.Properties.FirstOrDefault(p => fld.Name == "<" + p.Name + ">k__BackingField");
            if (prop != null)
            {
                return prop;
            }
            return null;
        }


        /// <summary>
        /// Reflection route. The file name is built from t.Assembly.FullName.
        /// Type.GetConstructors() with no flags returns only public instance constructors, and
        /// GetFields() returns public instance and static fields. All fields are reported as
        /// FieldType.Field; properties are added later by ClassDefinition from their accessor
        /// methods.
        /// </summary>
        protected virtual void initFromType(Type t, string assemblyName)
        {
            name = t.Name;
            nameSpace = t.Namespace == null ? "" : t.Namespace;
            this.assemblyName = buildAssemblyName(t.Assembly.FullName);
            constructors = new List<ConstructorDefinition>();
            if (!t.IsInterface && !t.IsAbstract)
            {
                foreach (ConstructorInfo cinfo in t.GetConstructors())
                {
                    constructors.Add(new ConstructorDefinition(cinfo));
                }
            }
            FieldInfo[] publicFields = t.GetFields();
            fields = new List<FieldDefinition>();
            foreach (FieldInfo fi in publicFields)
            {
                // Constants get access "get"; every other public field gets "getset".
                if (fi.IsLiteral)
                    fields.Add(new FieldDefinition(fi.Name, fi.FieldType, FieldType.Field, "get", fi.IsStatic));
                else
                    fields.Add(new FieldDefinition(fi.Name, fi.FieldType, FieldType.Field, "getset", fi.IsStatic));
            }
            if (t.BaseType != null)
            {
                // Example: a base of List<int> gives System.Collections.Generic.List`1. Type.Name
                // keeps the arity suffix but has no type arguments.
                if (t.BaseType.IsGenericType)
                    baseClassName = t.BaseType.Namespace + "." + t.BaseType.Name;
                else
                    baseClassName = t.BaseType.FullName;
            }

        }

        /// <summary>
        /// Turns an assembly display name into a file name by keeping the text before the first
        /// comma. "mscorlib, Version=..., Culture=neutral" becomes "mscorlib.dll". A string without
        /// a comma is returned unchanged, and a null argument throws on IndexOf.
        /// </summary>
        private string buildAssemblyName(string assemblyFullName)
        {
            string asmName = assemblyFullName;
            if (asmName.IndexOf(",") != -1)
            {
                asmName = asmName.Substring(0, asmName.IndexOf(',')) + ".dll";
            }
            return asmName;
        }

        /// <summary>
        /// Plain-text dump: a header line with name and namespace, then one line per field from
        /// FieldDefinition.ToString. Constructors are not included.
        /// </summary>
        public override string ToString()
        {
            string s = name + " (Namespace= " + nameSpace + ")" + Environment.NewLine;
            foreach (FieldDefinition fd in fields)
            {
                s = s + fd.ToString() + Environment.NewLine;
            }
            return s;
        }

        /// <summary>
        /// Builds the display subtree. The label shows the namespace when it is non-empty and falls
        /// back to the package name only when there is no namespace, then appends " in " and the
        /// assembly file name. Children come in a fixed order: at most one Base node, then
        /// constructors, then fields. ClassDefinition adds its methods after these.
        /// </summary>
        public virtual TreeNode GetTreeNode()
        {
            string t = name;
            if (nameSpace != null && !nameSpace.Equals(""))
            {
                t = t + " (Namespace=" + nameSpace + ")";
            }
            else if (packageName != null && !packageName.Equals(""))
            {
                t = t + " (PackageName=" + packageName + ")";
            }
            if (!assemblyName.Equals(""))
            {
                t = t + " in " + assemblyName;
            }
            TreeNode tn = new TreeNode(t);
            // A resolved base ClassDefinition is embedded as its full subtree, with "Base: " put
            // in front of its label. Otherwise only the base name is shown as a leaf, and no Base
            // node appears when that name is null too.
            if (baseClassDefinition != null)
            {
                TreeNode tnBase = baseClassDefinition.GetTreeNode();
                tnBase.Text = "Base: " + tnBase.Text;
                tn.Nodes.Add(tnBase);
            }
            else
            {
                if (baseClassName != null)
                    tn.Nodes.Add(new TreeNode("Base: " + baseClassName));
            }
            foreach (ConstructorDefinition cdefinition in constructors)
            {
                tn.Nodes.Add(cdefinition.GetTreeNode());
            }
            foreach (FieldDefinition fd in fields)
            {
                tn.Nodes.Add(fd.GetTreeNode());
            }
            // Tag lets the owner of the tree get from a selected node back to this definition.
            tn.Tag = this;
            return tn;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Namespace
        {
            get { return nameSpace; }
            set { nameSpace = value; }
        }

        public string AssemblyName
        {
            get { return assemblyName; }
            set { assemblyName = value; }
        }
        public string PackageName
        {
            get { return packageName; }
            set { packageName = value; }
        }

        /// <summary>
        /// XmlSerializer writes this list as a Constructors element holding one Constructor element
        /// per entry.
        /// </summary>
        [XmlArray(ElementName = "Constructors"), XmlArrayItem(ElementName = "Constructor", Type = typeof(ConstructorDefinition))]
        public List<ConstructorDefinition> Constructors
        {
            get { return constructors; }
            set { constructors = value; }
        }


        /// <summary>
        /// Fields are serialized under the element names Attributes and Attribute rather than
        /// Fields.
        /// </summary>
        [XmlArray(ElementName = "Attributes"), XmlArrayItem(ElementName = "Attribute")]
        public List<FieldDefinition> Fields
        {
            get { return fields; }
            set { fields = value; }
        }

        public string BaseClassName
        {
            get { return baseClassName; }
            set { baseClassName = value; }
        }
        /// <summary>
        /// When set, GetTreeNode nests this description's whole subtree in place of the
        /// BaseClassName leaf.
        /// </summary>
        public ClassDefinition BaseClassDefinition
        {
            get { return baseClassDefinition; }
            set { baseClassDefinition = value; }
        }
    }
    /// <summary>
    /// One field or property of a described type: its name, its GxType, its origin (field or
    /// property), an access string and a static flag. The access string is built by concatenation,
    /// so it records accessors in the order they were seen: "get", "set", "getset" or "setget".
    /// </summary>
    [Serializable]
    public class FieldDefinition
    {
        private string name;
        private GxType gxType;
        private FieldType origin;
        private string getset;
        private bool m_isStatic;

        public bool IsStatic { get { return m_isStatic; } set { m_isStatic = value; } }

        #region constructors
        public FieldDefinition() { }
        public FieldDefinition(string nme, Type type, FieldType org, string gs, bool isStatic)
        {
            name = nme;
            gxType = new GxType(type);
            origin = org;
            getset = gs;
            m_isStatic = isStatic;
        }

        /// <summary>
        /// Shorthand that records the member as an instance member.
        /// </summary>
        public FieldDefinition(string nme, Type type, FieldType org, string gs)
            : this(nme, type, org, gs, false)
        {
        }

        /// <summary>
        /// Cecil counterpart of the first constructor; the only difference is that GxType is built
        /// from a TypeReference.
        /// </summary>
        public FieldDefinition(string nme, TypeReference type, FieldType org, string gs, bool isStatic)
        {
            name = nme;
            gxType = new GxType(type);
            origin = org;
            getset = gs;
            m_isStatic = isStatic;
        }

        #endregion

        public override string ToString()
        {
            return "   " + origin.ToString() + " " + name + " -> " + gxType.ToString() + name + "    [" + gxType.PlatformType + " , " + getset + "]";
        }

        public TreeNode GetTreeNode()
        {
            // The label holds origin, name, the GxType text, then the platform type and access
            // string in brackets. For an int field Count the tail reads "Count -> Numeric(9)
            // [System.Int32 , getset]".
            return new TreeNode(origin.ToString() + " " + name + " -> " + gxType.ToString() + "    [" + gxType.PlatformType + " , " + getset + "]") { Tag = this };
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public GxType Type
        {
            get { return gxType; }
            set { gxType = value; }
        }
        public string AccessType
        {
            get { return getset; }
            set { getset = value; }
        }
        /// <summary>
        /// Origin is not written to XML, so after deserialization it holds FieldType's default
        /// value rather than the value it had when the object was built.
        /// </summary>
        [XmlIgnore]
        public FieldType Origin
        {
            get { return origin; }
            set { origin = value; }
        }

    }
    /// <summary>
    /// Adds the public methods to SDTDefinition's description. Each constructor lets the base
    /// constructor fill fields first, because the accessor loop below merges properties into that
    /// fields list.
    /// </summary>
    [Serializable]
    public class ClassDefinition : SDTDefinition
    {
        //methods
        protected List<MethodDefinition> methods;
        /// <summary>
        /// False for an open generic type definition on the reflection path, and when
        /// t.IsGenericInstance is true on the Cecil path.
        /// </summary>
        private bool canImport;
        #region constructors
        public ClassDefinition()
        {
            methods = new List<MethodDefinition>();
        }
        #endregion

        public ClassDefinition(Type t, string assemblyName)
            : base(t, assemblyName)
        {
            // DeclaredOnly keeps inherited methods out; both instance and static public methods
            // are listed.
            MethodInfo[] methodsInfo = t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            methods = new List<MethodDefinition>();
            MethodInfo mi;
            canImport = !t.IsGenericTypeDefinition;
            for (int i = 0; i < methodsInfo.Length; i++)
            {
                mi = methodsInfo[i];
                // Special-name methods include property accessors, indexers, event accessors and
                // operators. Every one of them ends in a continue below, so none reaches
                // validMethod or the plain method list.
                if ((mi.Attributes & System.Reflection.MethodAttributes.SpecialName) > 0)
                {
                    // A getter with no parameters, or a setter with at most one, is treated as a
                    // property accessor. For int Count { get; set; }, get_Count adds a new
                    // Property entry "Count" of type Int32 with access "get". set_Count then finds
                    // that entry and appends, giving "getset". If the setter is listed first, the
                    // string ends up as "setget".
                    if ((mi.Name.StartsWith("get_") && mi.GetParameters().Length == 0) || (mi.Name.StartsWith("set_") && mi.GetParameters().Length <= 1))
                    {
                        // miType starts as void, and stays void for a setter that takes no
                        // parameters.
                        Type miType = typeof(void);
                        string gs = "";
                        if (mi.Name.StartsWith("set_"))
                        {
                            gs += "set";
                            ParameterInfo[] pinfo = mi.GetParameters();
                            if (pinfo.Length > 0)
                                miType = pinfo[0].ParameterType;
                        }
                        if (mi.Name.StartsWith("get_"))
                        {
                            gs += "get";
                            miType = mi.ReturnType;
                        }
                        //Look for public fields in the class
                        bool property_found = false; //safety check just in case an attribute in a given SDT has both get_ s and set_
                        // Substring(4) strips the four-character get_ or set_ prefix. Entries that
                        // came from plain fields are never merged into; only property entries get
                        // the access text appended.
                        string miName = mi.Name.Substring(4);
                        foreach (FieldDefinition fd in fields)
                        {
                            if (fd.Name == miName && fd.Origin != FieldType.Field)
                            {
                                fd.AccessType += gs;
                                property_found = true;
                            }
                        }
                        if (!property_found)
                        {
                            fields.Add(new FieldDefinition(miName, miType, FieldType.Property, gs, mi.IsStatic));
                        }
                        continue;
                    }
                    //Valid methods with SpecialName: get/set for arrays (Get[] and Set[])
                    if ((mi.Name.StartsWith("get_") && mi.GetParameters().Length==1) || (mi.Name.StartsWith("set_") && mi.GetParameters().Length <= 2))
                    {
                        // Reached by a getter with one parameter or a setter with exactly two,
                        // since setters with one or fewer were handled above. That is the shape of
                        // a single-index indexer: this[int i] compiles to get_Item and set_Item,
                        // which are listed as methods "Get[]Item" and "Set[]Item" with their
                        // parameters.
                        string name = mi.Name.Substring(4);
                        if (mi.Name.StartsWith("set_"))
                        {
                            methods.Add(new MethodDefinition(mi, "Set[]" + name, mi.IsStatic));
                        }
                        if (mi.Name.StartsWith("get_"))
                        {
                            methods.Add(new MethodDefinition(mi, "Get[]" + name, mi.IsStatic));
                        }

                    }
                    // Any other special-name method is skipped. That includes event add_/remove_
                    // accessors, op_ operator methods, and indexers with two or more index
                    // parameters.
                    continue;
                }
                // Ordinary methods keep their own name. validMethod drops those whose signatures
                // use pointers or generic type parameters.
                if (!validMethod(mi))
                    continue;
                methods.Add(new MethodDefinition(mi, mi.Name, mi.IsStatic));
            }
        }



        /// <summary>
        /// Cecil version of the same walk. t.Methods holds only the type's own methods.
        /// Constructors are special-name methods whose names start with neither get_ nor set_, so
        /// they reach the continue and are not listed as methods.
        /// </summary>
        public ClassDefinition(TypeDefinition t, string assemblyName) : base(t, assemblyName)
        {
            // IsPublic alone keeps both instance and static methods.
            var methodsInfo = t.Methods.Where(m => m.IsPublic);
            methods = new List<MethodDefinition>();
            canImport = !t.IsGenericInstance;
            foreach (var mi in methodsInfo)
            {
                if ((mi.IsSpecialName))
                {
                    if ((mi.Name.StartsWith("get_") && mi.Parameters.Count == 0) || (mi.Name.StartsWith("set_") && mi.Parameters.Count <= 1))
                    {
                        //Look for public fields in the class

                        TypeReference miType = null;
                        // miType stays null for a setter without parameters; otherwise it is the
                        // value parameter's type or the getter's return type.
                        string gs = "";
                        if (mi.Name.StartsWith("set_"))
                        {
                            gs += "set";
                            var pinfo = mi.Parameters;
                            if (pinfo.Count > 0)
                                miType = pinfo[0].ParameterType;
                        }
                        if (mi.Name.StartsWith("get_"))
                        {
                            gs += "get";
                            miType = mi.ReturnType;
                        }

                        // Same merge as on the reflection path: an accessor for a name already
                        // listed with a non-Field origin appends its get/set text instead of
                        // adding a new entry.
                        bool property_found = false; //safety check just in case an attribute in a given SDT has both get_ s and set_
                        string miName = mi.Name.Substring(4);
                        foreach (FieldDefinition fd in fields)
                        {
                            if (fd.Name == miName && fd.Origin != FieldType.Field)
                            {
                                fd.AccessType += gs;
                                property_found = true;
                            }
                        }
                        if (!property_found)
                        {
                            fields.Add(new FieldDefinition(miName, miType, FieldType.Property, gs, mi.IsStatic));
                        }
                        continue;
                    }
                    //Valid methods with SpecialName: get/set for arrays (Get[] and Set[])
                    if ((mi.Name.StartsWith("get_") && mi.Parameters.Count == 1) || (mi.Name.StartsWith("set_") && mi.Parameters.Count <= 2))
                    {
                        // Same indexer rule as on the reflection path: get_ with one parameter,
                        // set_ with two.
                        string name = mi.Name.Substring(4);
                        if (mi.Name.StartsWith("set_"))
                        {
                            methods.Add(new MethodDefinition(mi, "Set[]" + name, mi.IsStatic)); 
                        }
                        if (mi.Name.StartsWith("get_"))
                        {
                            methods.Add(new MethodDefinition(mi, "Get[]" + name, mi.IsStatic));
                        }

                    }
                    continue;
                }
                if (!validMethod(mi))
                    continue;
                methods.Add(new MethodDefinition(mi, mi.Name, mi.IsStatic));
            }
        }

        
        /// <summary>
        /// Filter for ordinary methods. It rejects special-name add_/remove_ event accessors, a
        /// method named {dtor}, pointer return types, and any parameter that is a pointer or a
        /// generic type parameter. A generic method taking a T argument is therefore dropped, while
        /// one that only returns T is kept.
        /// </summary>
        private bool validMethod(Mono.Cecil.MethodDefinition mi)
        {
            if ((mi.IsSpecialName))
            {
                if (mi.Name.StartsWith("add_") || mi.Name.StartsWith("remove_"))
                    return false;
            }
            if (mi.Name == "{dtor}")
                return false;
            if (mi.ReturnType.IsPointer)
                return false;
            foreach (var p in mi.Parameters)
            {
                if (p.ParameterType.IsPointer)
                    return false;
                if (p.ParameterType.IsGenericParameter)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reflection twin of the filter above; it reads the SpecialName bit from MethodAttributes.
        /// </summary>
        private bool validMethod(MethodInfo mi)
        {

            if ((mi.Attributes & System.Reflection.MethodAttributes.SpecialName) > 0)
            {
                if (mi.Name.StartsWith("add_") || mi.Name.StartsWith("remove_"))
                    return false;
            }
            if (mi.Name == "{dtor}")
                return false;
            if (mi.ReturnType.IsPointer)
                return false;
            foreach (var p in mi.GetParameters())
            {
                if (p.ParameterType.IsPointer)
                    return false;
                if (p.ParameterType.IsGenericParameter)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// After the base dump it appends a blank line, the type name again, and each method's
        /// multi-line text.
        /// </summary>
        public override string ToString()
        {
            string s = base.ToString() + Environment.NewLine + name + Environment.NewLine;
            foreach (MethodDefinition fd in methods)
            {
                s = s + fd.ToString() + Environment.NewLine;
            }
            return s;
        }

        /// <summary>
        /// Method nodes come after the base, constructor and field nodes built by the base class.
        /// </summary>
        public override TreeNode GetTreeNode()
        {
            TreeNode tn = base.GetTreeNode();
            foreach (MethodDefinition fd in methods)
            {
                tn.Nodes.Add(fd.GetTreeNode());
            }
            tn.Tag = this;
            return tn;
        }

        /// <summary>
        /// Methods serialize as a Methods element with one Method element per entry.
        /// </summary>
        [XmlArrayItem(ElementName = "Method")]
        public List<MethodDefinition> Methods { get { return methods; } set { methods = value; } }

        public bool CanImport
        {
            get
            {
                return canImport;
            }
            set
            {
                canImport = value;
            }
        }
    }

    /// <summary>
    /// One method's name, return GxType, static flag and parameters. The name is passed in
    /// separately from the member, so indexer accessors can carry their Get[]/Set[] labels.
    /// Exceptions is set only through its property.
    /// </summary>
    [Serializable]
    public class MethodDefinition : ITreeViewObject
    {
        private string name;
        private string exceptions;
        private bool isStatic;
        private GxType gxType;
        private List<ParameterDefinition> parameters;

        #region constructors
        public MethodDefinition()
        {
        }
        public MethodDefinition(MethodInfo mi, string methodName, bool isStat)
        {
            name = methodName;
            gxType = new GxType(mi.ReturnType);
            isStatic = isStat;
            parameters = new List<ParameterDefinition>();
            foreach (ParameterInfo pinfo in mi.GetParameters())
            {
                parameters.Add(new ParameterDefinition(pinfo));
            }
        }

        /// <summary>
        /// Cecil counterpart; parameters are copied in the order of mi.Parameters.
        /// </summary>
        public MethodDefinition(Mono.Cecil.MethodDefinition mi, string methodName, bool isStat)
        {
            name = methodName;
            gxType = new GxType(mi.ReturnType);
            isStatic = isStat;
            parameters = new List<ParameterDefinition>();
            foreach (var pinfo in mi.Parameters)
            {
                parameters.Add(new ParameterDefinition(pinfo));
            }
        }

        #endregion

        /// <summary>
        /// Multi-line text: the name, then an indented return line, then one line per parameter.
        /// </summary>
        public override string ToString()
        {
            string s = "   " + name + " " + Environment.NewLine;
            s = s + "        Return: " + gxType.ToString() + Environment.NewLine;
            foreach (ParameterDefinition pDef in parameters)
            {
                s = s + "        Parm: " + pDef.ToString() + Environment.NewLine;
            }
            return s;

        }

        /// <summary>
        /// For a static method Parse returning int, the label reads "Method (static) Parse -&gt;
        /// Numeric(9)    [System.Int32]". Each parameter becomes a child node.
        /// </summary>
        public virtual TreeNode GetTreeNode()
        {
            string p_static = "";
            if (isStatic) p_static = "(static) ";
            TreeNode tn = new TreeNode("Method " + p_static + name + " -> " + gxType.ToString() + "    [" + gxType.PlatformType + "]");
            foreach (ParameterDefinition pDef in parameters)
            {
                tn.Nodes.Add(pDef.GetTreeNode());
            }
            tn.Tag = this;
            return tn;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Exceptions
        {
            get { return exceptions; }
            set { exceptions = value; }
        }
        public bool IsStatic
        {
            get { return isStatic; }
            set { isStatic = value; }
        }

        [XmlArrayItem(ElementName = "Parameter")]
        public List<ParameterDefinition> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
        public GxType ReturnType
        {
            get { return gxType; }
            set { gxType = value; }
        }
    }
    //Method  Parameters
    [Serializable]
    public class ParameterDefinition
    {
        /// <summary>
        /// A parameter's name, GxType and direction string. The direction is built from flags in a
        /// fixed order: "in" when IsIn, "ret" for a return value, then "out" when IsOut, otherwise
        /// "in/out" for a by-reference type. An empty result defaults to "in".
        /// </summary>
        private string name;
        private GxType gxType;
        private string inOut;

        #region constructors
        public ParameterDefinition() { }

        public ParameterDefinition(Mono.Cecil.ParameterDefinition pinfo)
        {
            name = pinfo.Name;
            gxType = new GxType(pinfo.ParameterType);
            // Examples: int x sets no flags and so gets "in"; ref int x is by-reference without
            // IsOut and gets "in/out"; out int x has IsOut and gets "out".
            inOut = pinfo.IsIn ? "in" : "";
            inOut += pinfo.IsReturnValue ? "ret" : "";
            if (pinfo.IsOut)
                inOut += "out";
            else
                inOut += pinfo.ParameterType.IsByReference ? "in/out" : "";
            if (inOut == string.Empty)
                inOut = "in";
        }

        public ParameterDefinition(ParameterInfo pinfo)
        {
            name = pinfo.Name;
            gxType = new GxType(pinfo.ParameterType);
            // Same composition for reflection; here the by-reference test is Type.IsByRef and the
            // return-value flag is IsRetval.
            inOut = pinfo.IsIn ? "in" : "";
            inOut += pinfo.IsRetval ? "ret" : "";
            if (pinfo.IsOut)
                inOut += "out";
            else
                inOut += pinfo.ParameterType.IsByRef ? "in/out" : "";
            if (inOut == string.Empty)
                inOut = "in";
        }
        #endregion
        public override string ToString()
        {
            return "        Parm: " + name + " -> " + gxType.ToString() + "    [" + gxType.PlatformType + " , " + inOut + "]";
        }

        public TreeNode GetTreeNode()
        {
            return new TreeNode(name + " -> " + gxType.ToString() + "    [" + gxType.PlatformType + " , " + inOut + "]") { Tag = this };
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public GxType Type
        {
            get { return gxType; }
            set { gxType = value; }
        }
        public string InOut
        {
            get { return inOut; }
            set { inOut = value; }
        }
    }

    /// <summary>
    /// One constructor: its parameter list plus a precomputed string of default literals, one per
    /// parameter, which is shown in both the text dump and the tree label.
    /// </summary>
    [Serializable]
    public class ConstructorDefinition : ITreeViewObject
    {
        private List<ParameterDefinition> parameters;
        private string defaultParameters;

        #region constructors
        public ConstructorDefinition() { }

        public ConstructorDefinition(ConstructorInfo ci)
        {
            parameters = new List<ParameterDefinition>();
            foreach (ParameterInfo pinfo in ci.GetParameters())
            {
                parameters.Add(new ParameterDefinition(pinfo));
            }
            buildDefaultParametersInit();
        }

        public ConstructorDefinition(Mono.Cecil.MethodDefinition ci)
        {
            parameters = new List<ParameterDefinition>();
            foreach (var pinfo in ci.Parameters)
            {
                parameters.Add(new ParameterDefinition(pinfo));
            }
            buildDefaultParametersInit();
        }
        #endregion

        /// <summary>
        /// Joins each parameter type's EmptyValue with commas and no spaces. For (string name, int
        /// count, bool on) the result is "",0,false. With no parameters the string is empty and the
        /// label reads Constructor(). It has to run after parameters is filled, which both
        /// constructors do.
        /// </summary>
        private void buildDefaultParametersInit()
        {
            string dftstr = "";
            int p = 0;
            foreach (ParameterDefinition pDef in parameters)
            {
                dftstr = dftstr + pDef.Type.EmptyValue;
                p++;
                if (p < parameters.Count)
                    dftstr = dftstr + ",";

            }
            defaultParameters = dftstr;
        }

        public override string ToString()
        {
            string s = "    ctor(" + defaultParameters + ")" + Environment.NewLine;
            foreach (ParameterDefinition pDef in parameters)
            {
                s = s + "        Parm: " + pDef.ToString() + Environment.NewLine;
            }
            return s;
        }


        public virtual TreeNode GetTreeNode()
        {
            TreeNode tn = new TreeNode("Constructor(" + defaultParameters + ")");
            foreach (ParameterDefinition pDef in parameters)
            {
                tn.Nodes.Add(pDef.GetTreeNode());
            }
            tn.Tag = this;
            return tn;
        }
        /// <summary>
        /// It is not recomputed when Parameters is replaced through its setter, so after
        /// deserialization it holds whatever string was stored.
        /// </summary>
        public string DefaultParametersString
        {
            get { return defaultParameters; }
            set { defaultParameters = value; }
        }
        [XmlArrayItem(ElementName = "Parameter")]
        public List<ParameterDefinition> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
    }

    [Serializable]
    public partial class GxType
    {
        /// <summary>
        /// GxType reduces a CLR type to a type code (char, int, bool, dtime, void, o(object) or a
        /// type name), a length, a decimal count, a sign and a collection flag. It also keeps the
        /// CLR name in platformType for display.
        /// </summary>
        private string name;     //Just for identification, not to be used as Type
        private string type;
        private int length;
        private int decimals;
        private int sign;
        private bool isCollection;
        private string platformType; //Just for informative purposes

        /* ctors */
        public GxType() { }

        //quick look-up for native gx-types
        public GxType(Type gxt)
        {
            // Each primitive is matched both as itself and as its by-reference form, for example
            // System.Int32& for a ref int parameter, so ref and out parameters map the same way.
            // Both name and platformType come from getPlatformName, so the two strings are equal
            // here.
            name = getTypeName(gxt);
            platformType = getPlatformName(gxt);
            if (gxt == typeof(char) || gxt == System.Type.GetType("System.Char&"))
            {
                type = "char";
                length = 1;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(string) || gxt == System.Type.GetType("System.String&"))
            {
                type = "char";
                length = 9999;
                decimals = 0;
                sign = 0;

            }
            else if (gxt == typeof(byte) || gxt == System.Type.GetType("System.Byte&"))
            {
                // Integer types map to code int with a length that grows with the range: byte 2,
                // short 4, int 9, long 12. sign is 0 in every branch.
                type = "int";
                length = 2;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(short) || gxt == System.Type.GetType("System.Int16&"))
            {
                type = "int";
                length = 4;
                decimals = 0;
                sign = 0;

            }
            else if (gxt == typeof(int) || gxt == System.Type.GetType("System.Int32&"))
            {
                type = "int";
                length = 9;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(long) || gxt == System.Type.GetType("System.Int64&"))
            {
                type = "int";
                length = 12;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(float) || gxt == System.Type.GetType("System.Single&"))
            {
                // float, double and decimal all share code int with length 19 and 8 decimals, so
                // ToString shows each of them as Numeric(19,8).
                type = "int";
                length = 19;
                decimals = 8;
                sign = 0;
            }
            else if (gxt == typeof(double) || gxt == System.Type.GetType("System.Double&"))
            {
                type = "int";
                length = 19;
                decimals = 8;
                sign = 0;
            }
            else if (gxt == typeof(decimal) || gxt == System.Type.GetType("System.Decimal&"))
            {
                type = "int";
                length = 19;
                decimals = 8;
                sign = 0;
            }
            else if (gxt == typeof(DateTime) || gxt == System.Type.GetType("System.DateTime&"))
            {
                type = "dtime";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(bool) || gxt == System.Type.GetType("System.Boolean&"))
            {
                type = "bool";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else if ((gxt.IsGenericType || gxt.GetGenericArguments().Length != 0) && name.StartsWith("System.Collections"))
            {
                // A generic type whose name starts with System.Collections takes the type of its
                // last generic argument and sets isCollection. List<string> becomes char 9999,
                // shown as collection(Character(9999)). Dictionary<string,int> takes the int value
                // type, shown as collection(Numeric(9)). Generic types outside that namespace fall
                // to the final branch.
                GxType rt = new GxType(gxt.GetGenericArguments()[gxt.GetGenericArguments().Length - 1]);
                type = rt.Type;
                length = rt.Length;
                decimals = rt.Decimals;
                sign = rt.Sign;
                isCollection = true;
            }
            else if (name == "System.Collections.ArrayList")               
            {
                // The non-generic ArrayList has no element type, so it becomes a collection of
                // o(object).
                type = "o(object)";
                length = 0;
                decimals = 0;
                sign = 0;
                isCollection = true;
            }
            else if (gxt == typeof(void))
            {
                type = "void";
                length = 0;
                decimals = 0;
                sign = 0;
                isCollection = false;
            }
            else
            {
                // Any other type, such as a user class, an array or an enum, keeps its full name
                // as the type code. Generic type parameters have no FullName, so they use Name
                // instead.
                type = gxt.FullName != null ? gxt.FullName : gxt.Name;
                length = 0;
                decimals = 0;
                sign = 0;
            }
        }

        /// <summary>
        /// Cecil overload; it forwards to the TypeReference overload of getPlatformName.
        /// </summary>
        private string getTypeName(TypeReference gen)
        {
            return getPlatformName(gen);
        }
        private string getTypeName(Type gen)
        {
            return getPlatformName(gen);
        }


        /// <summary>
        /// Builds a readable CLR name. For a generic type, or any type in
        /// System.Collections.Generic, it takes Namespace plus Name without its last two characters
        /// (the `1 arity suffix) and lists the arguments recursively in angle brackets. A space
        /// follows the opening bracket and each comma, so List&lt;int&gt; gives
        /// "System.Collections.Generic.List&lt; System.Int32&gt;". Otherwise it uses FullName with
        /// a trailing &amp; removed, so a ref int reads System.Int32, or Name when FullName is
        /// null.
        /// </summary>
        private string getPlatformName(Type gen)
        {
            string tn = "";
            if (gen.IsGenericType || gen.Namespace== "System.Collections.Generic")
            {
                tn = gen.Namespace + "." + gen.Name.Substring(0, gen.Name.Length - 2);
                tn += "<";
                int p = 0;
                foreach (Type g in gen.GetGenericArguments())
                {
                    if (p > 0)
                        tn = tn + ", " + getTypeName(g);
                    else
                        tn = tn + " " + getTypeName(g);
                    p++;
                }
                tn += ">";
            }
            else
            {
                if (gen.FullName != null)
                {
                    if (gen.FullName.EndsWith("&"))
                    {
                        tn = gen.FullName.Substring(0, gen.FullName.Length - 1);
                    }
                    else
                    {
                        tn = gen.FullName;
                    }

                }
                else { tn = gen.Name; }
            }
            return tn;
        }
        /// <summary>
        /// Display form of the type code. char and int become Character(...) and Numeric(...), bool
        /// and dtime become Boolean and DateTime, and any other code is printed as it stands. The
        /// length is added when positive and the decimals when positive; collections are wrapped in
        /// collection(...). Only a code spelled exactly "Void" gives an empty string.
        /// </summary>
        public override string ToString()
        {
            if (type != "Void")
            {
                string t = "";
                if (type == "char")
                {
                    t += "Character(";
                }
                else if (type == "int")
                {
                    t += "Numeric(";
                }
                else if (type == "bool")
                {
                    t += "Boolean";
                }
                else if (type == "dtime")
                {
                    t += "DateTime";
                }
                else
                { 
                    t += type; 
                }

                if (length > 0)
                    t += length.ToString();
                if (decimals> 0)
                    t += "," + decimals.ToString();
                if (type == "char" || type == "int")
                    t += ")";
                if (isCollection)
                    return "collection(" + t + ")";
                return t;
            }
            return "";
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        public int Length
        {
            get { return length; }
            set { length = value; }
        }
        public int Decimals
        {
            get { return decimals; }
            set { decimals = value; }
        }
        public int Sign
        {
            get { return sign; }
            set { sign = value; }
        }
        public string PlatformType
        {
            get { return platformType; }
            set { platformType = value; }
        }
        public bool IsCollection
        {
            get { return isCollection; }
            set { isCollection = value; }
        }
        /// <summary>
        /// C# source literal for the default value of this type code, used by ConstructorDefinition
        /// for its default argument list. The results are "" for char, 0 for int (which includes
        /// the floating-point and decimal types), false for bool, DateTime.MinValue for dtime, and
        /// null for every other code.
        /// </summary>
        public string EmptyValue
        {
            get
            {
                if (type == "char")
                    return "\"\"";
                if (type == "int")
                    return "0";
                if (type == "bool")
                    return "false";
                if (type == "dtime")
                    return "DateTime.MinValue";
                return "null";
            }
        }
    }

}
