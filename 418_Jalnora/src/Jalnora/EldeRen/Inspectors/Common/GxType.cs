/*
 * Describes a data type as a kind plus length, decimals and sign, derived from one of three
 * sources: an XML schema qualified name, a CLR Type, or textual type, length and decimals strings.
 * Each constructor fills all four values and also sets Name, Namespace and PlatformType, which
 * record where the type came from. ToString renders the four values as
 * "[type,length,decimals,sign]" and gives an empty string for void. Every constructor leaves sign
 * at 0, and the properties let callers overwrite any value afterwards.
 */
using System;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
    public class GxType
    {
        string name;
        string nameSpace;
        /// <summary>
        /// Mapped kind: "char", "int", "dtime", "bool", "void", "o(object)", or a name passed
        /// through unchanged for unrecognised types.
        /// </summary>
        string type;
        int length;
        int decimals;
        int sign;
        /// <summary>
        /// Namespace-qualified source name, such as "System.Int32", or an XML namespace joined to a
        /// local name with a dot.
        /// </summary>
        string platformType;

        public GxType()
        {
        }

        /// <summary>
        /// Only namespaces ending in "XMLSchema" get built-in mappings; any other name keeps its
        /// local name as the type.
        /// </summary>
        public GxType(XmlQualifiedName qName) 
        {
            name = qName.Name;
            nameSpace = qName.Namespace;
            // The two parts are joined even for an empty name, which gives ".".
            platformType = qName.Namespace + "." + qName.Name;
            if (qName.Namespace.EndsWith("XMLSchema"))
            {
                // Text-like schema types become char with length 9999. Integer types get a length
                // by width, e.g. xs:short maps to [int,4,0,0] and xs:long to [int,12,0,0].
                switch (qName.Name)
                {
                    case "ENTITY":
                    case "language":
                    case "Name":
                    case "NCName":
                    case "NMToken":
                    case "NOTATION":
                    case "string":
                    case "token":
                        type = "char";
                        length = 9999;
                        decimals = 0;
                        sign = 0;
                        break;
                    case "base64Binary":
                        type = "char";
                        length = 9999;
                        decimals = 0;
                        sign = 0;
                        break;
                    case "byte":
                    case "unsignedByte":
                        type = "int";
                        length = 2;
                        decimals = 0;
                        sign = 0;
                        break;
                    case "short":
                    case "unsignedShort":
                        type = "int";
                        length = 4;
                        decimals = 0;
                        sign = 0;
                        break;
                    case "int":
                    case "unsignedInt":
                        type = "int";
                        length = 9;
                        decimals = 0;
                        sign = 0;
                        break;
                    case "long":
                    case "unsignedLong":
                        type = "int";
                        length = 12;
                        decimals = 0;
                        sign = 0;
                        break;
                    // Floating types stay "int" but carry 2 decimals: float is [int,10,2,0], while
                    // double and decimal are [int,18,2,0].
                    case "float":
                        type = "int";
                        length = 10;
                        decimals = 2;
                        sign = 0;
                        break;
                    case "double":
                    case "decimal":
                        type = "int";
                        length = 18;
                        decimals = 2;
                        sign = 0;
                        break;
                    // The unbounded integer family all map to the same 9-digit width as xs:int.
                    case "integer":
                    case "negativeInteger":
                    case "nonNegativeInteger":
                    case "nonPositiveInteger":
                    case "positiveInteger":
                        type = "int";
                        length = 9;
                        decimals = 0;
                        sign = 0;
                        break;
                    // Every date and time kind collapses to dtime with length 0.
                    case "date":
                    case "gMonthDay":
                    case "gDay":
                    case "gYear":
                    case "gYearMonth":
                    case "month":
                    case "time":
                    case "timePeriod":
                    case "dateTime":
                        type = "dtime";
                        length = 0;
                        decimals = 0;
                        sign = 0;
                        break;
                    case "Boolean":
                    case "boolean":
                        type = "bool";
                        length = 0;
                        decimals = 0;
                        sign = 0;
                        break;
                    // Unrecognised schema types keep their local name, so xs:anyURI gives the type
                    // "anyURI".
                    default:
                        type = qName.Name;
                        length = 0;
                        decimals = 0;
                        sign = 0;
                        break;
                }
            }
            else
            {
                // An empty qualified name has an empty namespace, so it always reaches this branch
                // and becomes void.
                if (qName.IsEmpty)
                {
                    type = "void";
                    length = 0;
                    decimals = 0;
                    sign = 0;
                }
                else
                {
                    // Non-schema names, such as a complex type in the service's own namespace, use
                    // the local name as the type.
                    type = qName.Name;
                    length = 0;
                    decimals = 0;
                    sign = 0;
                }
            }
        }

        /// <summary>
        /// Maps a CLR type. Scalars are tested first, in this order. A generic type is reduced to
        /// its last type argument, so List&lt;int&gt; and Nullable&lt;long&gt; map like int and
        /// long, and Dictionary&lt;string, int&gt; maps like int.
        /// </summary>
        public GxType(Type gxt)
        {
            // Name and PlatformType both get the same formatted name.
            name = getTypeName(gxt);
            nameSpace = "";
            platformType = this.getPlatformName(gxt);
            // A single char gets length 1, unlike string's 9999.
            if (gxt == typeof(char))
            {
                type = "char";
                length = 1;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(string))
            {
                type = "char";
                length = 9999;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(byte))
            {
                type = "int";
                length = 2;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(short))
            {
                type = "int";
                length = 4;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(int))
            {
                type = "int";
                length = 9;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(long))
            {
                type = "int";
                length = 12;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(float))
            {
                type = "int";
                length = 10;
                decimals = 2;
                sign = 0;
            }
            else if (gxt == typeof(double))
            {
                // Here double and decimal get length 10, unlike the 18 the schema constructor
                // gives xs:double and xs:decimal.
                type = "int";
                length = 10;
                decimals = 2;
                sign = 0;
            }
            else if (gxt == typeof(decimal))
            {
                type = "int";
                length = 10;
                decimals = 2;
                sign = 0;
            }
            else if (gxt == typeof(DateTime))
            {
                type = "dtime";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(bool))
            {
                type = "bool";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else if (gxt.IsGenericType)
            {
                // The recursion unwraps nested generics all the way down, so List<List<bool>> ends
                // as bool.
                GxType gxTypGen = new GxType(gxt.GetGenericArguments()[gxt.GetGenericArguments().Length-1]);
                type = gxTypGen.Type;
                length = gxTypGen.Length;
                decimals = gxTypGen.Decimals;
                sign = gxTypGen.Sign;
            }
            else if (gxt == typeof(System.Collections.ArrayList))
            {
                // ArrayList is not generic, so the branch above does not catch it and it maps
                // here.
                type = "o(object)";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == typeof(void))
            {
                type = "void";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else
            {
                // Any other type passes its full name through, e.g. "System.Guid".
                type = gxt.FullName;
                length = 0;
                decimals = 0;
                sign = 0;
            }
        }

        /// <summary>
        /// Builds a type from textual parts: type, length, decimals, name and namespace. All five
        /// strings are trimmed, so none may be null. Length and decimals are parsed only for "int"
        /// and for unrecognised types, and there they must be integer strings.
        /// </summary>
        public GxType(string gxt, string l, string d, string nm, string ns)
        {
            nameSpace = ns.Trim();
            name = nm.Trim();
            gxt = gxt.Trim();
            l = l.Trim();
            d = d.Trim();
            if (gxt == "char")
            {
                    // char ignores the given length, always uses 9999 and renames the type to
                    // "string".
                    type = "char";
                    length = 9999;
                    decimals = 0;
                    sign = 0;
                    name = "string";
            }
            else if (gxt == "int")
            {
                type = "int";
                length = Convert.ToInt32(l);
                decimals = Convert.ToInt32(d);
                sign = 0;
                // The name follows the numbers: decimals "2" gives "double"; otherwise length "12"
                // gives "long" and "9" gives "int".
                if (decimals > 0)
                    name = "double";
                else if (length > 11)
                    name = "long";
                else
                    name = "int";
            }
            else if (gxt == "dtime" || gxt == "date" || gxt == "datetime")
            {
                // Three spellings collapse into dtime, and the given name is kept.
                type = "dtime";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == "boolean")
            {
                // Only the exact lowercase "boolean" matches. "bool" falls to the last branch and
                // then needs numeric length and decimals.
                type = "bool";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else
            {
                // Unrecognised types keep the given text and parsed numbers, e.g. type "money"
                // with "12" and "2" gives [money,12,2,0].
                type = gxt;
                length = Convert.ToInt32(l);
                decimals = Convert.ToInt32(d);
                sign = 0;
            }
            // Computed after the branches so it picks up any renamed name, e.g. namespace "ns"
            // with char gives "ns.string".
            this.platformType = nameSpace + "." + name;
        }

        #region Methods
        /// <summary>
        /// Gives the same result as getPlatformName; the generic branch recurses through this
        /// method.
        /// </summary>
        private string getTypeName(Type gen)
        {
            return this.getPlatformName(gen);
        }
        /// <summary>
        /// Non-generic types give FullName. Generic ones give the namespace and the name with its
        /// last two characters (an arity suffix such as "`1") dropped, followed by each argument,
        /// preceded by a space, inside angle brackets. For example, List&lt;int&gt; gives
        /// "System.Collections.Generic.List&lt; System.Int32&gt;".
        /// </summary>
        private string getPlatformName(Type gen)
        {
            string type;
            if (gen.IsGenericType)
            {
                type = gen.Namespace + "." + gen.Name.Substring(0, gen.Name.Length - 2);
                type += "<";
                foreach (Type g in gen.GetGenericArguments())
                {
                    type += " " + getTypeName(g);
                }
                type += ">";
            }
            else
            {
                type = gen.FullName;
            }
            return type;
        }
        /// <summary>
        /// Void, in any letter case, prints as nothing; a string type prints as "[char,9999,0,0]".
        /// </summary>
        public override string ToString()
        {
            if (!string.Equals(this.type, "void", StringComparison.OrdinalIgnoreCase))
                return "[" + type + "," + length.ToString() + "," + decimals.ToString() + "," + sign.ToString() + "]";
            else
                return "";
        }
        #endregion

        public string Name
        {
            get { return this.name; }
            set { this.name = value; }        
        }

        public string Namespace
        {
            get { return this.nameSpace; }
            set { this.nameSpace = value; }
        }
        
        public string Type
        {
            get { return this.type; }
            set { this.type = value; }
        }
        
        public int Length
        { 
            get {return this.length;}
            set { this.length = value; }
        }
        public int Decimals
        {
            get { return this.decimals; }
            set { this.decimals = value; }
        }

        public int Sign
        {
            get { return this.sign; }
            set { this.sign = value; }
        }

        public string PlatformType
        {
            get { return this.platformType; }
            set { this.platformType = value; }
        }
    }

}
