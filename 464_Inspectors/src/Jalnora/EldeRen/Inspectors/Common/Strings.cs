/*
 * Converts type descriptions from three sources, an XML qualified name, a CLR Type or a set of
 * text fields, into one GxType record of kind, length, decimals and sign, and hands out short
 * numbered XML namespace prefixes. Each GxType constructor picks the record by matching its input
 * against a fixed set of known types and otherwise passes the type name through; ToString renders
 * the record as a bracketed list. NamespaceManager keeps one dictionary from namespace to prefix
 * and advances a counter as new namespaces arrive.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.EldeRen.Inspectors.Common
{
    public class GxType
    {
        private string name;
        private string nameSpace;
        private string type;
        private int length;
        private int decimals;
        /// <summary>
        /// Every constructor here leaves sign at 0; only the Sign setter changes it.
        /// </summary>
        private int sign;
        private string platformType;
        /// <summary>
        /// Leaves every field null or zero, so ToString gives "[,0,0,0]" because a null type does
        /// not match "void".
        /// </summary>
        public GxType()
        {
        }
        public GxType(System.Xml.XmlQualifiedName qName)
        {
            name = qName.Name;

            nameSpace = qName.Namespace;
            // PlatformType joins namespace and local name with a dot, e.g. namespace "urn:x" and
            // name "Order" give "urn:x.Order".
            platformType = qName.Namespace + "." + qName.Name;
            // Any namespace whose text ends with "XMLSchema", compared case-sensitively, is
            // treated as the built-in type set; other namespaces only pass the local name through.
            if (qName.Namespace.EndsWith("XMLSchema"))
            {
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
                    case "base64Binary":
                        // String-like XSD types, including base64Binary, become char with length
                        // 9999.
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
                    case "float":
                        // Fractional XSD types are still given kind "int", but with 2 decimals;
                        // float gets length 10 while double and decimal get 18.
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
                    case "date":
                    case "gMonthDay":
                    case "gDay":
                    case "gYear":
                    case "gYearMonth":
                    case "month":
                    case "time":
                    case "timePeriod":
                    case "dateTime":
                        // All date and time variants collapse to dtime with no length.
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
                    default:
                        // Unrecognised XSD names keep their local name as the kind, with zero
                        // length.
                        type = qName.Name;
                        length = 0;
                        decimals = 0;
                        sign = 0;
                        break;
                }
            }
            else
            {
                // IsEmpty means both name and namespace are empty; that maps to void, which
                // ToString renders as an empty string.
                if (qName.IsEmpty)
                {
                    type = "void";
                    length = 0;
                    decimals = 0;
                    sign = 0;
                }
                else
                {
                    type = qName.Name;
                    length = 0;
                    decimals = 0;
                    sign = 0;
                }
            }

        }
        public GxType(Type gxt)
        {
            // Name and PlatformType get the same text, since getTypeName simply calls
            // getPlatformName.
            name = this.getTypeName(gxt);
            nameSpace = "";
            platformType = this.getPlatformName(gxt);
            // Tested in order by exact Type equality; a single char gets length 1 while string
            // gets 9999.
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
                // float, double and decimal all become int with length 10 and 2 decimals here,
                // unlike the XSD path where double and decimal get length 18.
                type = "int";
                length = 10;
                decimals = 2;
                sign = 0;
            }
            else if (gxt == typeof(double))
            {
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
                // Takes the last generic argument and maps it recursively, e.g. Nullable<long>
                // becomes int/12 and List<string> becomes char/9999, so a collection is described
                // by its element type.
                GxType gt = new GxType(gxt.GetGenericArguments()[gxt.GetGenericArguments().Length - 1]);
                type = gt.Type;
                length = gt.Length;
                decimals = gt.Decimals;
                sign = gt.Sign;
            }
            else if (gxt == typeof(System.Collections.ArrayList))
            {
                // ArrayList gets the fixed kind text shown, with zero length.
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
                // Any other type, arrays included, passes its FullName through as the kind.
                type = gxt.FullName;
                length = 0;
                decimals = 0;
                sign = 0;
            }

        }
        /// <summary>
        /// All five inputs are trimmed first, so none may be null. l and d are parsed with
        /// Convert.ToInt32 only on the int branch and the fallback branch, where an empty or
        /// non-numeric value throws FormatException; char, date-like and boolean inputs ignore
        /// them.
        /// </summary>
        public GxType(string gxt, string l, string d, string nm, string ns)
        {
            nameSpace = ns.Trim();
            name = nm.Trim();
            gxt = gxt.Trim();
            l = l.Trim();
            d = d.Trim();
            // Matching is exact and case-sensitive. char always forces length 9999 and renames the
            // type to "string", whatever l held.
            if (gxt == "char")
            {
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
                // The name follows the numbers: any decimals give "double", otherwise lengths
                // above 11 give "long"; l="12", d="0" yields long, while l="11" stays int.
                if (decimals > 0)
                {
                    name = "double";
                }
                else if (length > 11)
                {
                    name = "long";
                }
                else
                {
                    name = "int";
                }
            }
            else if (gxt == "dtime" || gxt == "date" || gxt == "datetime")
            {
                // "dtime", "date" and "datetime" all map to dtime and keep the caller's name.
                type = "dtime";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else if (gxt == "boolean")
            {
                // Only the exact text "boolean" matches; "bool" falls to the branch below and then
                // needs numeric l and d.
                type = "bool";
                length = 0;
                decimals = 0;
                sign = 0;
            }
            else
            {
                type = gxt;
                length = Convert.ToInt32 (l);
                decimals = Convert.ToInt32(d);
                sign = 0;
            }
            // Built last, after name may have been replaced: namespace "Ns" with gxt "int", l
            // "12", d "0" gives "Ns.long".
            platformType = nameSpace + "." + name;
        }
        private string getTypeName(System.Type gen)
        {
            return getPlatformName(gen);
        }
        /// <summary>
        /// For generic types, drops the last two characters of Name, e.g. "List`1" to "List", then
        /// appends each argument's name after a space inside angle brackets, recursively:
        /// List&lt;int&gt; gives "System.Collections.Generic.List&lt; System.Int32&gt;", and a
        /// two-argument type lists its arguments separated only by spaces.
        /// </summary>
        private string getPlatformName(System.Type gen)
        {
            string ret;
            if (gen.IsGenericType)
            {
                ret = gen.Namespace + "." + gen.Name.Substring(0, gen.Name.Length - 2);
                ret += "<";
                foreach (System.Type t in gen.GetGenericArguments())
                {
                    ret += " " + getTypeName(t);
                }
                ret += ">";
            }
            else
            {
                ret = gen.FullName;
            }
            return ret;

        }

        /// <summary>
        /// Produces "[kind,length,decimals,sign]", e.g. "[int,12,0,0]"; a void kind in any letter
        /// case gives an empty string.
        /// </summary>
        public override string ToString()
        {
            if (!string.Equals(type, "void", StringComparison.OrdinalIgnoreCase))
            {
                return "[" + type + "," + length.ToString() + "," + decimals.ToString() + "," + sign.ToString() + "]";
            }
            else
            {
                return "";
            }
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

    }

    /// <summary>
    /// Each distinct namespace gets one prefix, numbered from ns0 in the order first requested.
    /// </summary>
    public class NamespaceManager
    {
        private Dictionary<string, string> xmlns;
        private int lastNsNumber;

        public NamespaceManager()
        {
            xmlns = new Dictionary<string, string>();
            lastNsNumber = 0;
        }

        public string GetPrefix(string ns)
        {
            if (xmlns.ContainsKey(ns))
            {
                return xmlns[ns];
            }
            else
            {
                // Unseen namespaces take the next number: "urn:a" gives ns0, "urn:b" ns1, and
                // "urn:a" again returns ns0 without advancing the counter.
                string px = "ns" + lastNsNumber.ToString().Trim();
                xmlns[ns] = px;
                lastNsNumber++;
                return px;
            }
        }
        public Dictionary<string, string> GetUsedNamespaces()
        {
            // Returns the manager's own dictionary, so later GetPrefix calls appear in it and
            // changes made by the caller affect future lookups.
            return xmlns;
        }

    }
}
