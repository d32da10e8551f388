/*
 * Collects static helpers used when building and editing queries and dashboards. They turn query
 * nodes, parameters and filters into Prolog-style parameter strings and expressions, and map
 * between eDBType, GeneXusType and their display strings. They also convert colors, fonts and
 * property values to text, read pivot-table event XML, and look up attributes, domains, modules
 * and translations in a knowledge-base model. Most methods are stateless, but the query-id and
 * alias counters and the domain-type cache are process-wide: the reset methods set the counters
 * back to zero, the next methods step them before returning, and DataTypeStringToGeneXusType fills
 * the cache. The translation helpers also set the shared Interop.KB on first use if nothing has
 * set it yet.
 */
using Jalnora.Specifier.Helper;
using Jalnora.Specifier.Helper.Requests;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Parts;
using Art = Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.Architecture.Common.Converters;

using GeneXus.Utils;
using System.Globalization;
using System.Drawing;
using Jalnora.GXplorer.Common.PropertiesMultiple;
using System.Xml;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.Common.Collections;
using System.Reflection;
using System.ComponentModel;
using Module = Jalnora.Architecture.Common.Objects.Module;
using Token = Jalnora.GXplorer.Common.Parser.Token;

namespace Jalnora.GXplorer.Common.Helpers
    {
    public static class GenericHelper
        {
        public const string QUERYVIEWER_CONTROLNAME = "QueryViewer";
        public const string DASHBOARDVIEWER_CONTROLNAME = "DashboardViewer";
        public const string DASHBOARD_OBJECT_GUID = "526ABA9F-A725-4BC7-B1DB-0B9F92AC9550";
        /// <summary>
        /// Public and non-const, so unlike the constants above it can be reassigned at run time by
        /// any caller.
        /// </summary>
        public static string QUERYELEMENT_PREFIX = "Element";

        /// <summary>
        /// Counter behind nextQueryId; it is shared by every caller in the process, so ids are
        /// distinct only between resets.
        /// </summary>
        private static int privNextQueryId = 1;
        /// <summary>
        /// Counter behind nextAlias; it stays 0 until the first call, so the first alias after
        /// start or after a reset is "A1".
        /// </summary>
        private static int privNextAliasId = 0;
        /// <summary>
        /// Cache for DataTypeStringToGeneXusType keyed by the exact data-type string; nothing here
        /// clears it and it stores Undefined results too, so a name that failed to resolve once
        /// keeps resolving to Undefined.
        /// </summary>
        private static Dictionary<string, GeneXusType> m_domainTypes = new Dictionary<string, GeneXusType>();

        /// <summary>
        /// After this reset the next nextQueryId call returns 1.
        /// </summary>
        public static void resetNextQueryId()
            {
            privNextQueryId = 0;
            }

        public static void resetNextAliasId()
            {
            privNextAliasId = 0;
            }

        /// <summary>
        /// Pre-increments, so the value returned is the counter after the step, not the value
        /// stored before the call.
        /// </summary>
        public static int nextQueryId()
            {
            privNextQueryId = privNextQueryId + 1;
            return privNextQueryId;
            }

        /// <summary>
        /// Example: after resetNextAliasId, successive calls give "A1", "A2", "A3".
        /// </summary>
        public static string nextAlias()
            {
            privNextAliasId = privNextAliasId + 1;
            return "A" + privNextAliasId;
            }

        /// <summary>
        /// Appends element to a comma-separated list held by reference. An empty list takes element
        /// as is, even when element is empty; a non-empty list ignores an empty element. Example:
        /// "" with "a" gives "a", then "b" gives "a,b", then "" leaves "a,b".
        /// </summary>
        public static void addToCommaSeparatedList(ref string list, string element)
            {
            if (list == "")
                {
                list = element;
                }
            else
                {
                if (element != "")
                    list = list + "," + element;
                }
            }

        /// <summary>
        /// Builds one "['Name',type]" pair per query node, in list order, joined by commas; a node
        /// named Q1 of type VARCHAR gives "['Q1',vchar]". An empty list gives "".
        /// </summary>
        public static string getSubqueriesAsParameters(List<QueryTreeNode> queriesFound)
            {
            string result = "";
            for (int i = 0; i < queriesFound.Count; i++)
                {
                QueryTreeNode iQueryTreeNode = queriesFound[i];
                string queryParameter = "['" + iQueryTreeNode.Name + "'," + getPrologVarType(iQueryTreeNode.AttType) + "]";
                addToCommaSeparatedList(ref result, queryParameter);
                }
            return result;
            }

        public static string getTranslatableConstantsAsParameters(List<QueryTranslatableConstant> translatableConstants)
            {
            string result = "";
            foreach (QueryTranslatableConstant translatableConstant in translatableConstants)
                {
                string queryParameter = "['" + GenericHelper.parameterEndDelimiter() + translatableConstant.Name + GenericHelper.parameterEndDelimiter() + "'," + getPrologVarType(eDBType.CHARACTER) + "]";
                addToCommaSeparatedList(ref result, queryParameter);
                }
            return result;
            }

        /// <summary>
        /// Maps a database type to the short type tag used in the parameter pairs above. NUMERIC,
        /// BIT and any other type not listed fall to "int"; UNKNOWN gets "svchar", distinct from
        /// VARCHAR's "vchar".
        /// </summary>
        public static string getPrologVarType(eDBType attType)
            {
            string varType;
            switch (attType)
                {
                case eDBType.CHARACTER:
                    varType = "char";
                    break;
                case eDBType.UNKNOWN:
                    varType = "svchar";
                    break;
                case eDBType.VARCHAR:
                    varType = "vchar";
                    break;
                case eDBType.DATE:
                    varType = "date";
                    break;
                case eDBType.DATETIME:
                    varType = "dtime";
                    break;
                case eDBType.BOOLEAN:
                    varType = "boolean";
                    break;
                case eDBType.GUID:
                    varType = "guid";
                    break;
                case eDBType.GEOPOINT:
                    varType = "geopoint";
                    break;
                default:
                    varType = "int";
                    break;
                }
            return varType;
            }

        /// <summary>
        /// Folds a list of filter strings into one expression, using makeOrExpr when op is "OR" in
        /// any casing and makeAndExpr otherwise, so any other op value means AND. Each element is
        /// cast to string, so the list must hold only strings.
        /// </summary>
        public static string concatArrayOfFilters(ArrayList arr, string op)
            {
            string filter = "";
            for (int i = 0; i < arr.Count; ++i)
                {
                string fi = (string)arr[i];
                // Elements are enclosed in parentheses only when the list has more than one, so a
                // lone filter is passed on unwrapped.
                if (arr.Count > 1)
                    TokensHelper.encloseWithPar(ref fi);

                if (op.ToUpper() == "OR")
                    filter = TokensHelper.makeOrExpr(filter, fi, false);
                else
                    filter = TokensHelper.makeAndExpr(filter, fi, false);
                }

            return filter;
            }

        /// <summary>
        /// True only when c starts with "&amp;" and the rest matches a parameter name ignoring
        /// case, e.g. "&amp;custid" matches a parameter CustId. c must be non-empty, because
        /// Substring(0, 1) throws on "".
        /// </summary>
        public static bool isParameter(IList<QueryParameter> paramLst, string c)
            {
            if (c.Substring(0, 1) == "&")
                {
                string paramName = c.Substring(1, c.Length - 1);
                for (int i = 0; i < paramLst.Count; ++i)
                    {
                    if (paramLst[i].Name.ToUpper() == paramName.ToUpper())
                        return true;
                    }
                return false;
                }
            return false;
            }

        public static string fixParameterCasing(IList<QueryParameter> paramLst, string c)
            {
            string paramName = c.Substring(1, c.Length - 1);
            for (int i = 0; i < paramLst.Count; ++i)
                {
                if ((paramLst[i].Name.ToLower() != "today") && (paramLst[i].Name.ToLower() == paramName.ToLower()))
                    {
                    return "@" + paramLst[i].Name;
                    }
                }
            return "@" + paramName;
            }

        /// <summary>
        /// Builds a fresh Date parameter named Today on each call; its name is the one
        /// fixParameterCasing leaves in its original casing.
        /// </summary>
        public static QueryParameter TodayParameter()
            {
            return new QueryParameter(null)
            {
                Type = eDBType.DATE,
                Name = "Today"
            };
            }

        #region Common delimiters

        /// <summary>
        /// The marker that both opens and closes translatable constant names in
        /// getTranslatableConstantsAsParameters.
        /// </summary>
        internal static string parameterEndDelimiter()
            {
            return "@";
            }

        /// <summary>
        /// Checks identifier shape: the string must be non-empty and start with a letter, and every
        /// character must be a letter, digit or underscore. char.IsLetter and char.IsNumber accept
        /// Unicode letters and numeric characters, not only ASCII. Examples: "a_1" is valid, while
        /// "_a", "1a" and "" are not. s must not be null.
        /// </summary>
        internal static bool ValidGXIdentifier(string s)
            {
            if (s != "")
                {
                if (!char.IsLetter(s[0]))
                    return false;
                else
                    {
                    char[] vs = s.ToCharArray();
                    foreach (char c in vs)
                        {
                        if (!char.IsLetter(c) && !char.IsNumber(c) && (c != '_'))
                            return false;
                        }
                    return true;
                    }
                }
            else
                return false;
            }

        #endregion    

        #region Model

        /// <summary>
        /// Picks the model's generator. Among generators with id 15, 12 or 41 it stops at the first
        /// one whose category is the default. Failing that, it takes the first matching one in
        /// enumeration order, and if none match it falls back to the model's main generator cast to
        /// GxGenerator.
        /// </summary>
        public static GxGenerator GetModelGenerator(KBModel model)
            {
            GxGenerator env = null;
            GxGenerator firstEnv = null;
            foreach (GxGenerator gen in model.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generators)
                {
                if ((gen.Generator == 15) ||
                     (gen.Generator == 12) ||
                     (gen.Generator == 41))  // CSharp or Java or Net
                    {
                    // Remembered before the default test, so firstEnv holds the first matching
                    // generator even when a later one turns out to be the default.
                    if (firstEnv == null)
                        firstEnv = gen;
                    // Try to get the environment that is default
                    if (gen.Category.IsDefault)
                        {
                        env = gen;
                        break;
                        }
                    }
                }

            // If the default env is not found, choose the first one
            if (env == null)
                {
                if (firstEnv != null)
                    env = firstEnv;
                else
                    env = (GxGenerator)model.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator;
                }

            return env;
            }

        // Retrieves user defined namespace
        public static string GetApplicationNamespace(GxGenerator env)
            {
            // Ids 15 and 41 read the CSHARP_NAME_SPACE property and id 12 reads PACKAGE; an unset
            // value or any other generator id yields "". GetProperty must return a property object
            // here, since its Value is read without a null check.
            switch (env.Generator)
                {
                case 15:
                    Property P = env.Properties.GetProperty("CSHARP_NAME_SPACE");
                    if (P.Value != null)
                        return P.Value.ToString();
                    else
                        return "";

                case 41:
                    Property u = env.Properties.GetProperty("CSHARP_NAME_SPACE");
                    if (u.Value != null)
                        return u.Value.ToString();
                    else
                        return "";

                case 12:
                    Property Pr = env.Properties.GetProperty("PACKAGE");
                    if (Pr.Value != null)
                        return Pr.Value.ToString();
                    else
                        return "";

                default:
                    return "";
                }
            }

        #endregion

        #region Attributes

        /// <summary>
        /// True only when the attribute is based on a domain and that domain is enumerated; an
        /// attribute with no domain gives false.
        /// </summary>
        public static bool IsEnumeratedDomain(Art.Attribute att)
            {
            Jalnora.Elderen.Common.Objects.Domain domain = att.DomainBasedOn;
            if (domain == null)
                return false;

            if (!domain.IsEnumerated)
                return false;

            return true;
            }

        #endregion

        #region Color conversions

        /// <summary>
        /// Text form of a color: "(none)" for Color.Empty, the name for named colors, and otherwise
        /// "R, G, B" in decimal, e.g. "10, 20, 30". Alpha is never included.
        /// </summary>
        public static string ColorToString(Color color)
            {
            if (color.IsEmpty)
                return "(none)";
            else if (color.IsNamedColor)
                return color.Name;
            else
                return color.R.ToString() + ", " + color.G.ToString() + ", " + color.B.ToString();
            }

        /// <summary>
        /// Gives six uppercase hex digits, two per channel, with no "#" and no alpha. Each byte is
        /// formatted with {0:X} and left-padded, so R=10, G=20, B=30 gives "0A", "14" and "1E",
        /// joined as "0A141E".
        /// </summary>
        public static string ColorToHexColor(Color color)
            {
            return String.Format("{0:X}", color.R).PadLeft(2, '0') + String.Format("{0:X}", color.G).PadLeft(2, '0') + String.Format("{0:X}", color.B).PadLeft(2, '0');
            }

        /// <summary>
        /// Reverses ColorToHexColor by reading the first six characters as three hex byte pairs and
        /// ignoring anything after them, so "0A141E" gives R=10, G=20, B=30. Any failure there,
        /// such as a string shorter than six characters or a non-hex pair, falls back to a
        /// color-name lookup. If that lookup also throws, the result is Color.Empty.
        /// </summary>
        public static Color HexColorToColor(string color)
            {
            Color res;
            try
                {
                res = new Color();
                byte r = Byte.Parse(color.Substring(0, 2), NumberStyles.HexNumber);
                byte g = Byte.Parse(color.Substring(2, 2), NumberStyles.HexNumber);
                byte b = Byte.Parse(color.Substring(4, 2), NumberStyles.HexNumber);
                res = Color.FromArgb(r, g, b);
                }
            catch (Exception)
                {
                try
                    {
                    res = Color.FromName(color);
                    }
                catch (Exception)
                    {
                    res = Color.Empty;
                    }
                }
            return res;
            }

        #endregion

        #region Module and object searching
        /// <summary>
        /// Reports whether the knowledge base already holds the object tied to a user control: a
        /// domain with a fixed Guid for the query viewer, or an SDT with a fixed Guid for the
        /// dashboard viewer. Any other control name gives false, and the switch compares names
        /// exactly and case-sensitively.
        /// </summary>
        public static bool ExistAnyUserControlRelatedObject(KBModel designModel, string ucName)
            {
            switch (ucName)
                {
                case QUERYVIEWER_CONTROLNAME:
                    return Art.Domain.Get(designModel, new Guid("9dfcc481-a2c8-4680-8a6f-9a53e999afdb")) != null;

                case DASHBOARDVIEWER_CONTROLNAME:
                    return Jalnora.Elderen.Common.Objects.SDT.Get(designModel, new Guid("3fdc5aad-025a-4721-862e-534de575b0bb")) != null;

                default:
                    return false;
                }
            }

        /// <summary>
        /// True if either viewer object exists; the dashboard lookup runs only when the query
        /// viewer object is not found.
        /// </summary>
        public static bool ExistAnyReportingRelatedObject(KBModel designModel)
            {
            return ExistAnyUserControlRelatedObject(designModel, QUERYVIEWER_CONTROLNAME) ||
                    ExistAnyUserControlRelatedObject(designModel, DASHBOARDVIEWER_CONTROLNAME);
            }

        /// <summary>
        /// Presence test built on GetGeneXusReportingModule, treating a null result as absent.
        /// </summary>
        public static bool ExistsGeneXusReportingModule(KnowledgeBase KB)
            {
            return GetGeneXusReportingModule(KB) != null;
            }

        /// <summary>
        /// Looks the module up by a fixed Guid in the design model of KB.
        /// </summary>
        public static Module GetGeneXusReportingModule(KnowledgeBase KB)
            {
            return Module.Get(KB.DesignModel, new Guid("8d6bd4ab-a1a0-422d-a589-fb9e0cd18539"));
            }

        /// <summary>
        /// Checks whether a value of the right type may be assigned to the left type, and direction
        /// matters. With strictCompare false, Real accepts Integer and DateTime accepts Date, but
        /// Integer does not accept Real. An Undefined left accepts anything, while an Undefined
        /// right passes only when the left is also Undefined. Example: (Real, Integer, true) is
        /// false and (Real, Integer, false) is true.
        /// </summary>
        public static bool AsignableGXTypes(GeneXusType leftGxType, GeneXusType rightGxType, bool strictCompare)
            {
            // right's and left's data types are not defined.
            if (leftGxType == GeneXusType.Undefined) return true;

            // for backward compatibility (client version < 11), allow assignment
            // of numeric expressions to constant parameters.
            if (!strictCompare && leftGxType == GeneXusType.Real && rightGxType == GeneXusType.Integer) return true;
            if (!strictCompare && leftGxType == GeneXusType.DateTime && rightGxType == GeneXusType.Date) return true;

            // normal compare
            return (leftGxType == rightGxType);
            }

        /// <summary>
        /// Symmetric counterpart of AsignableGXTypes with no strict mode. Undefined on either side
        /// passes, Integer/Real and Date/DateTime pass in both orders, and every other pair needs
        /// equal types.
        /// </summary>
        public static bool ComparableGXTypes(GeneXusType gxType1, GeneXusType gxType2)
            {
            // When types are not defined
            // we do not know and then return true by default.
            if (gxType1 == GeneXusType.Undefined || gxType2 == GeneXusType.Undefined) return true;

            // for backward compatibility (client version < 11), allow assignment
            // of numeric expressions to constant parameters.
            if (gxType1 == GeneXusType.Real && gxType2 == GeneXusType.Integer) return true;
            if (gxType1 == GeneXusType.Integer && gxType2 == GeneXusType.Real) return true;
            if (gxType1 == GeneXusType.DateTime && gxType2 == GeneXusType.Date) return true;
            if (gxType1 == GeneXusType.Date && gxType2 == GeneXusType.DateTime) return true;

            // normal compare
            return (gxType1 == gxType2);
            }

        /// <summary>
        /// Requires exactly one operator token, and when any operand type is GeoPoint that operator
        /// must be the relational "=" or "&lt;&gt;". Examples: [Integer, Integer] with "&lt;" is
        /// valid, [GeoPoint, GeoPoint] with "&lt;" is not, and any list with zero or two operators
        /// is not.
        /// </summary>
        public static bool ValidSortableExpression(List<GeneXusType> gxTypes, List<Token> operatorTokens)
            {
            return operatorTokens.Count == 1 &&
                (gxTypes.IndexOf(GeneXusType.GeoPoint) < 0 || operatorTokens[0].Equals(Token.RelationalOperator("=")) ||
                 operatorTokens[0].Equals(Token.RelationalOperator("<>")));
            }

        /// <summary>
        /// Delegates to EDBTypeToGeneXusType with the attribute's own type and decimals, so the
        /// Integer/Real split follows its decimals.
        /// </summary>
        public static GeneXusType GetAttributeDataType(Jalnora.Elderen.Common.Objects.Attribute att)
            {
            return EDBTypeToGeneXusType(att.Type, att.Decimals);
            }

        /// <summary>
        /// NUMERIC and BIT become Integer when decimals is 0 and Real for any other value, negative
        /// included; 10 digits with 2 decimals is Real, and with 0 decimals it is Integer. UNKNOWN,
        /// CHARACTER and VARCHAR all become Character, and unlisted types give Undefined.
        /// </summary>
        public static GeneXusType EDBTypeToGeneXusType(eDBType type, int decimals)
            {
            switch (type)
                {
                case eDBType.NUMERIC:
                case eDBType.BIT:
                    {
                    int intDecimals;
                    if (decimals == 0)
                        intDecimals = 0;
                    else
                        intDecimals = decimals;
                    if (intDecimals == 0)
                        return GeneXusType.Integer;
                    else
                        return GeneXusType.Real;
                    }

                case eDBType.DATETIME:
                    return GeneXusType.DateTime;
                case eDBType.DATE:
                    return GeneXusType.Date;
                case eDBType.BOOLEAN:
                    return GeneXusType.Boolean;

                case eDBType.CHARACTER:
                case eDBType.VARCHAR:
                case eDBType.UNKNOWN:
                    return GeneXusType.Character;

                case eDBType.GUID:
                    return GeneXusType.GUID;

                case eDBType.GEOPOINT:
                    return GeneXusType.GeoPoint;

                default:
                    return GeneXusType.Undefined;
                }
            }

        /// <summary>
        /// Extension method that reverses the mapping above. Integer and Real both give NUMERIC, so
        /// a round trip loses the decimals distinction. Undefined and any unlisted value give
        /// MAX_TYPE.
        /// </summary>
        public static eDBType GeneXusTypeToEDBType(this GeneXusType gxType)
            {
            switch (gxType)
                {
                case GeneXusType.Character: return eDBType.CHARACTER;
                case GeneXusType.Boolean: return eDBType.BOOLEAN;
                case GeneXusType.Date: return eDBType.DATE;
                case GeneXusType.DateTime: return eDBType.DATETIME;
                case GeneXusType.Integer: return eDBType.NUMERIC;
                case GeneXusType.Real: return eDBType.NUMERIC;
                case GeneXusType.GUID: return eDBType.GUID;
                case GeneXusType.GeoPoint: return eDBType.GEOPOINT;
                default: return eDBType.MAX_TYPE;
                }
            }

        /// <summary>
        /// Display label for a database type: UNKNOWN is labeled "VarChar", VARCHAR is
        /// "LongVarChar", and unlisted types give "". The Date, DateTime, Boolean, GUID and
        /// GeoPoint labels are the same exact strings DataTypeStringToGeneXusType recognizes.
        /// </summary>
        public static string EDBTypeToString(eDBType type)
            {
            switch (type)
                {
                case eDBType.NUMERIC:
                    return "Numeric";
                case eDBType.CHARACTER:
                    return "Character";
                case eDBType.UNKNOWN:
                    return "VarChar";
                case eDBType.VARCHAR:
                    return "LongVarChar";
                case eDBType.DATE:
                    return "Date";
                case eDBType.DATETIME:
                    return "DateTime";
                case eDBType.BOOLEAN:
                    return "Boolean";
                case eDBType.GUID:
                    return "GUID";
                case eDBType.GEOPOINT:
                    return "GeoPoint";
                default:
                    return "";
                }
            }

        /// <summary>
        /// Parses a data-type description. "Numeric(...)" is Integer only when it ends in ".0)", so
        /// "Numeric(10.0)" is Integer and "Numeric(10.2)" is Real. Character, VarChar and
        /// LongVarChar forms are all Character, and the bare names are matched exactly and
        /// case-sensitively. Anything else is treated as a domain name.
        /// </summary>
        public static GeneXusType DataTypeStringToGeneXusType(KBModel model, string dtString)
            {
            if (dtString.StartsWith("Numeric("))
                {
                if (dtString.EndsWith(".0)"))
                    return GeneXusType.Integer;
                else
                    return GeneXusType.Real;
                }
            else if (dtString.StartsWith("Character(") || dtString.StartsWith("VarChar(") || dtString.StartsWith("LongVarChar("))
                return GeneXusType.Character;
            else if (dtString == "Boolean") return GeneXusType.Boolean;
            else if (dtString == "Date") return GeneXusType.Date;
            else if (dtString == "DateTime") return GeneXusType.DateTime;
            else if (dtString == "GUID") return GeneXusType.GUID;
            else if (dtString == "GeoPoint") return GeneXusType.GeoPoint;
            else
                {
                // The cache key is the string alone, not the model, so the first lookup of a name
                // fixes its answer for all later calls in the process, whichever model they pass.
                if (m_domainTypes.ContainsKey(dtString))
                    return m_domainTypes[dtString];
                else
                    {
                    GeneXusType type;
                    Art.Domain dom = null;

                    string domName;
                    // A comma form is read as "name, prefix" and turned into "prefix.name", so
                    // "Amount, Sales" becomes the qualified name "Sales.Amount". Only the first
                    // two parts are used.
                    if (dtString.Contains(","))
                        {
                        string[] components = dtString.Split(',');
                        domName = components[1].Trim() + "." + components[0].Trim();
                        }
                    else
                        domName = dtString;

                    dom = Art.Domain.Get(model, new QualifiedName(domName));
                    if (dom != null)
                        type = EDBTypeToGeneXusType(dom.Type, dom.Decimals);
                    else
                        type = GeneXusType.Undefined;

                    // Unresolved names are cached as Undefined too, so later calls with the same
                    // string skip the domain lookup.
                    m_domainTypes.Add(dtString, type);

                    return type;
                    }
                }
            }

        /// <summary>
        /// Resolves the data type behind an editing-context object by testing its runtime type in
        /// this order: query element, query parameter, dashboard attribute, widget property, and
        /// PropertyManager, which recurses into its Owner. Null or any other object gives
        /// Undefined. The dashboard cases read the "DataType" property string and convert it
        /// through DashboardHelper.
        /// </summary>
        public static GeneXusType GetDataTypeFromContextInstance(object instance)
            {
            // Query element
            if (instance is QueryElement)
                return (instance as QueryElement).DataType;

            // Query parameter
            if (instance is QueryParameter)
                return (instance as QueryParameter).DataType();

            // Dashboard attribute
            if (instance is PatternInstanceElementAttributes)
                return DashboardHelper.DashboardDataTypeToGeneXusType((instance as PatternInstanceElementAttributes).GetPropertyValue<string>("DataType"));

            // Dashboard widget property
            if (instance is WidgetProperties)
                return DashboardHelper.DashboardDataTypeToGeneXusType((instance as WidgetProperties).Element.Attributes.GetPropertyValue<string>("DataType"));

            // Properties editor
            if (instance is PropertyManager)
                return GetDataTypeFromContextInstance((instance as PropertyManager).Owner);

            return GeneXusType.Undefined;
            }
        #endregion

        #region String utility methods

        /// <summary>
        /// Escapes backslashes and double quotes with a backslash, and null passes through as null.
        /// Backslashes are doubled first so the backslashes added before quotes are not doubled
        /// again: a"b\c becomes a\"b\\c.
        /// </summary>
        public static string SubstituteStringSpecialChars(string s)
            {
            return s?.Replace(@"\", @"\\").Replace(@"""", @"\""");
            }

        /// <summary>
        /// Parses the XML and returns its root plus the element name, read from the root's "name"
        /// attribute or, when nameInChildElement is true, from the first child's. Malformed XML
        /// throws from LoadXml, and a missing name attribute throws when Value is read. Neither is
        /// caught here, so the Process methods below pass those exceptions to their callers.
        /// </summary>
        private static void GetPivotXMLRootElement(string xml, bool nameInChildElement, out XmlElement root, out string elementName)
            {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            root = doc.DocumentElement;
            elementName = nameInChildElement ? root.FirstChild.Attributes["name"].Value : root.Attributes["name"].Value;
            }

        /// <summary>
        /// Reads the element name and takes the root's "position" attribute as the axis.
        /// </summary>
        public static void ProcessDragAndDropXML(string xml, out string elementName, out string axis)
            {
            XmlElement root;
            GetPivotXMLRootElement(xml, false, out root, out elementName);
            axis = root.Attributes["position"].Value;
            }

        /// <summary>
        /// Here the name sits on the root's first child, and the values come from the first child
        /// of the root's second child node. Each of those nodes contributes its first child's
        /// trimmed text in double quotes. Example: two nodes holding " North " and "South" give
        /// ["North","South"], and no nodes give []. Quotes inside the text are not escaped.
        /// </summary>
        public static void ProcessExpandCollapseXML(string xml, out string elementName, out string values)
            {
            XmlElement root;
            GetPivotXMLRootElement(xml, true, out root, out elementName);
            values = "";
            foreach (XmlNode node in root.ChildNodes[1].FirstChild)
                values = values + (values == "" ? "" : ",") + "\"" + node.ChildNodes[0].Value.Trim() + "\"";
            values = "[" + values + "]";
            }

        /// <summary>
        /// Same value format as ProcessExpandCollapseXML, but the name is on the root and every
        /// direct child of the root contributes one quoted value.
        /// </summary>
        public static void ProcessFilterChangedXML(string xml, out string elementName, out string values)
            {
            XmlElement root;
            GetPivotXMLRootElement(xml, false, out root, out elementName);
            values = "";
            foreach (XmlNode node in root.ChildNodes)
                values = values + (values == "" ? "" : ",") + "\"" + node.ChildNodes[0].Value.Trim() + "\"";
            values = "[" + values + "]";
            }

        /// <summary>
        /// Reads the root's "order" attribute verbatim; ConvertOrderTypeAndValues later compares it
        /// with "ascending".
        /// </summary>
        public static void ProcessOrderChangedXML(string xml, out string elementName, out string order)
            {
            XmlElement root;
            GetPivotXMLRootElement(xml, false, out root, out elementName);
            order = root.Attributes["order"].Value;
            }

        /// <summary>
        /// Both outputs start as None and "[]". When the old order is not Custom, or is Custom with
        /// no values ("" or "[]"), the new type is Ascending for "ascending" and Descending for any
        /// other order string, and the values stay "[]". Only a Custom order that carries values
        /// takes the second path.
        /// </summary>
        public static void ConvertOrderTypeAndValues(string order, QueryElementOrderType oldOrderType, string oldOrderValues, out QueryElementOrderType newOrderType, out string newOrderValues)
            {
            newOrderType = QueryElementOrderType.None;
            newOrderValues = "[]";

            // If in the new client version, the user is changing an order set in
            // an older client version, ignore the values (since they are being
            // shown in a compact JSON way that is not supported on older versions
            // of the client).
            if (oldOrderType != QueryElementOrderType.Custom || (oldOrderType == QueryElementOrderType.Custom && (oldOrderValues == "" || oldOrderValues == "[]")))
                {
                newOrderType = order == "ascending" ? QueryElementOrderType.Ascending : QueryElementOrderType.Descending;
                return;
                }

            // Otherwise the order is coming from the new client, and should be
            // reversed only if needed.
            GxSimpleCollection<object> valuesCollection = new GxSimpleCollection<object>();
            valuesCollection.FromJSonString(oldOrderValues);
            valuesCollection.Reverse();
            newOrderValues = valuesCollection.ToJSonString();
            }

        /// <summary>
        /// Reads the root's "subtotals" attribute verbatim.
        /// </summary>
        public static void ProcessSubtotalsChangedXML(string xml, out string elementName, out string subtotals)
            {
            XmlElement root;
            GetPivotXMLRootElement(xml, false, out root, out elementName);
            subtotals = root.Attributes["subtotals"].Value;
            }

        #endregion

        #region BuildTime event

        /// <summary>
        /// True only when all three conditions hold: the RebuildObjects flag is set, no specific
        /// build objects were given, and BuildOnlyLocalIndependentObjects is set. Clearing that
        /// last flag turns an otherwise full rebuild into false.
        /// </summary>
        public static bool IsRebuildAll(BuildEventArgs args)
            {
            // All is determined if flag is set (clean and rebuild from explorer)
            // and no specific object has been specified (clean solution / code).
            BuildOptions options = args.Options;
            bool isAll = ((options & BuildOptions.RebuildObjects) != 0) && args.BuildObjects.IsEmpty();

            // If only rebuild locals is checked, determine as global build.            
            if (isAll && (options & BuildOptions.BuildOnlyLocalIndependentObjects) == 0)
                {
                isAll = false;
                }

            return isAll;
            }
        #endregion

        /// <summary>
        /// Returns null for a string that is not a Guid and also when the lookup throws; otherwise
        /// it returns whatever Attribute.Get gives for that Guid.
        /// </summary>
        public static Jalnora.Elderen.Common.Objects.Attribute GetAttribute(KBModel model, string attGuidStr)
            {
            try
                {
                Guid attGuid;
                if (Guid.TryParse(attGuidStr, out attGuid))
                    return Jalnora.Elderen.Common.Objects.Attribute.Get(model, attGuid);
                else
                    return null;
                }
            catch (Exception)
                {
                    return null;
                }
            }

        /// <summary>
        /// Same parsing and exception handling as GetAttribute, but the Guid is looked up as a
        /// domain.
        /// </summary>
        public static Jalnora.Elderen.Common.Objects.Domain GetDomain(KBModel model, string attGuidStr)
            {
            try
                {
                Guid attGuid;
                if (Guid.TryParse(attGuidStr, out attGuid))
                    return Jalnora.Elderen.Common.Objects.Domain.Get(model, attGuid);
                else
                    return null;
                }
            catch (Exception)
                {
                    return null;
                }
            }

        /// <summary>
        /// Determines whether a given attribute is a redundant attribute, i.e if there is some table where it is the parent of its foreign key
        /// </summary>
        /// <param name="att"></param>
        /// <returns></returns>
        public static bool IsRedundantAttribute(Jalnora.Elderen.Common.Objects.Attribute att)
            {
            // Walks every reference pointing at the attribute and keeps those coming from Table
            // objects, loading each such table and scanning its structure. The first table
            // attribute with the same id that is redundant but not externally redundant ends the
            // search with true.
            foreach (EntityReference er in att.GetReferencesTo())
                if (er.From.Type == typeof(Jalnora.Elderen.Common.Objects.Table).GUID)
                    {
                    //Search if there is a TableAttribute that is redundant (i.e, is the parent of the fk of other table)
                    foreach (Jalnora.Elderen.Common.Parts.TableAttribute ta in Jalnora.Elderen.Common.Objects.Table.Get(att.Model, er.From.Id).TableStructure.Attributes)
                        if ((ta.Id == att.Id) && ta.IsRedundant && !ta.IsExternalRedundant)
                            return true;
                    }
            return false;
            }

        /// <summary>
        /// Extension method giving a localized type label from the Messages resources. Integer and
        /// Real share the Numeric label, and Undefined or unlisted types give "".
        /// </summary>
        public static string GeneXusTypeToMessage(this GeneXusType gxType)
            {
            switch (gxType)
                {
                case GeneXusType.Integer:
                case GeneXusType.Real:
                    return Messages.Numeric;
                case GeneXusType.Character:
                    return Messages.Character;                
                case GeneXusType.Boolean:
                    return Messages.Boolean;
                case GeneXusType.Date:
                    return Messages.Date;
                case GeneXusType.DateTime:
                    return Messages.DateTime;
                case GeneXusType.GUID:
                    return Messages.GUID;
                case GeneXusType.GeoPoint:
                    return Messages.GeoPoint;
                default:
                    return "";
                }
            }

        /// <summary>
        /// Produces text such as "Name; 10pt; style=Bold, Italic", with styles always in the order
        /// Bold, Italic, Underline, Strikeout. A regular font has no style part, and null gives
        /// "(none)". The size is formatted with the current culture, so 10.5 may print as "10,5pt".
        /// </summary>
        public static string FontToString(System.Drawing.Font font)
            {
            if (font == null)
                return "(none)";

            string result = font.Name;
            result = result + "; " + font.SizeInPoints.ToString() + "pt";
            if (font.Italic || font.Bold || font.Underline || font.Strikeout)
                {
                string stl = "";
                if (font.Bold)
                    stl = stl + ((stl == "") ? "" : ", ") + "Bold";
                if (font.Italic)
                    stl = stl + ((stl == "") ? "" : ", ") + "Italic";
                if (font.Underline)
                    stl = stl + ((stl == "") ? "" : ", ") + "Underline";
                if (font.Strikeout)
                    stl = stl + ((stl == "") ? "" : ", ") + "Strikeout";

                stl = "; style=" + stl;
                result += stl;
                }
            return result;
            }

        /// <summary>
        /// Finds the first free key of the form "n:baseKey", counting n up from 0, then adds it to
        /// keys and returns it, so the caller's list is changed. With ignoreCase the whole key is
        /// lowercased before both the check and the add. Example: keys holding "0:name" and
        /// "1:name" give "2:name".
        /// </summary>
        public static string GetUniqueKey(List<string> keys, string baseKey, bool ignoreCase)
            {
            string key;
            int suffix = 0;
            bool added = false;
            do
                {
                key = suffix.ToString().Trim() + ":" + baseKey;
                if (ignoreCase)
                    key = key.ToLower();

                if (keys.Contains(key))
                    suffix++;
                else
                    {
                    keys.Add(key);
                    added = true;
                    }
                } while (added == false);

            return key;
            }

        /*
         * ConvertVisibleAndAxisProperties converts two properties, the Visible (bool) and  the Axis properties to another single property
         * visibleProp is the reference to the Visible (bool) property
         * axisProp is the reference to the Axis property
         * visibilityProp is the property where the final visibility value will be setted
         * VisibilityYesValue is the value assigned to visibilityProp when visibleProp is true and axisProp is Data or Value or Series 
         * VisibilityNoValue is the value assigned to visibilityProp when visibleProp is true and axisProp is Hidden 
         * VisibilityNeverValue is the value assigned to visibilityProp when visibleProp is false 
         * TypeDatumValue is the value assigned to axisProp when visibleProp is true and axisProp is Data
        */
        public static void ConvertVisibleAndAxisProperties(PropertiesObject properties, string propNameVisible, string propNameVisibility, string propNameType, string propNameAxis,
                                                            string visibilityYesValue, string visibilityNoValue, string visibilityNeverValue, string typeDatumValue)
            {
            // All four values are read before anything is reset, because the resets below change
            // what later reads would return; the Data test at the end uses the axis value captured
            // here.
            bool visible = properties.GetPropertyValue<bool>(propNameVisible);
            bool isVisibleDefault = properties.IsPropertyDefault(propNameVisible);
            string axis = properties.GetPropertyValue<string>(propNameAxis);
            bool isAxisDefault = properties.IsPropertyDefault(propNameAxis);

            if (!visible && !isVisibleDefault) // Not visible and not default is must be Never -> visibility = Never
                properties.SetPropertyValue(propNameVisibility, visibilityNeverValue);
            else if (axis == "Hidden") // From here is visible, if Axis is hidden -> visibility = No
                {
                properties.SetPropertyValue(propNameVisibility, visibilityNoValue);
                properties.ResetProperty(propNameAxis); // reset Axis, because it is no longer used for the visibility
                }
            else if (!isVisibleDefault) // If Visible is not default visibility = Yes
                properties.SetPropertyValue(propNameVisibility, visibilityYesValue);

            properties.ResetProperty(propNameVisible); // Reset Visible Property, because it is no longer used from now

            // If is a visible series or value and the Type is default it means that before was a datum for sure
            if (!isAxisDefault && axis == "Data")
                {
                properties.SetPropertyValue(propNameType, typeDatumValue);
                properties.ResetProperty(propNameAxis);
                }
            }


        /// <summary>
        /// An empty or whitespace string gives an empty point and true; any other string is parsed
        /// by the Geospatial constructor. A point at latitude 0 and longitude 0 is replaced by an
        /// empty point. Only exceptions thrown while reading Latitude or Longitude are caught,
        /// giving null and false, because the constructor call sits outside the try. valueStr must
        /// not be null, since Trim is called on it.
        /// </summary>
        public static bool TryParseGeoPoint(string valueStr, out Geospatial value)
            {
            if (valueStr.Trim() == "")
                {
                value = new Geospatial();
                return true;
                }
            else
                {
                value = new Geospatial(valueStr);
                try
                    {
                    if (value.Latitude == 0 && value.Longitude == 0)
                        value = new Geospatial();
                    return true;
                    }
                catch (Exception)
                    {
                    value = null; // The point is not correct
                    return false;
                    }
                }
            }

        /// <summary>
        /// Adds the literal only when it has non-whitespace content and is not already present.
        /// Contains compares case-sensitively, so "Total" and "total" are both kept.
        /// </summary>
        public static void AddNonEmptyLiteralToList(List<string> list, string literal)
            {
            if (!string.IsNullOrWhiteSpace(literal) && !list.Contains(literal))
                {
                list.Add(literal);
                }
            }

        /// <summary>
        /// Appends each missing literal in mergeList order; unlike AddNonEmptyLiteralToList, it
        /// does not skip empty or whitespace strings.
        /// </summary>
        public static void AddLiteralsToList(List<string> resultList, List<string> mergeList)
            {
            foreach (string literal in mergeList)
                {
                if (!resultList.Contains(literal))
                    {
                    resultList.Add(literal);
                    }
                }
            }

        /// <summary>
        /// Records which translation messages a KB object uses. Each literal is looked up through
        /// LangMessageInfo; those that come back with id 0 are skipped, and the rest become weak
        /// external references to TranslationMessage entities with that id. The references are
        /// saved on kbo in one call, and only when at least one was found, so an empty literal list
        /// saves nothing.
        /// </summary>
        public static void UpdateKBObjectTranslations(TranslationContext translationContext, Jalnora.Architecture.Common.Objects.KBObject kbo, List<string> translatableLiterals)
            {            
            // Interop.KB is shared state: it is filled from the context only if nothing has set it
            // yet, and a KB that is already set is kept even when it differs from the context's.
            if (Interop.KB == null)
                {
                Interop.KB = translationContext.KB;
                }

            List<Jalnora.Udm.Framework.References.EntityReferenceTo> translationsReferences = new List<Jalnora.Udm.Framework.References.EntityReferenceTo>();
            const ReferenceType referenceType = ReferenceType.WeakExternal;

            foreach (string literal in translatableLiterals)
                {
                int id;
                string messageTranslated;
                LangMessageInfo.TranslateString(translationContext.ModelId, translationContext.LanguageId, literal, out messageTranslated, out id, true);
                if (id != 0)
                    {
                    var entityReferenceTo = new EntityReferenceTo(new EntityKey(Jalnora.Elderen.Common.ObjClass.TranslationMessage, id), 1, referenceType);

                    translationsReferences.Add(entityReferenceTo);
                    }
                }

            if (translationsReferences.Count > 0)
                {
                Jalnora.Elderen.Common.Helpers.KBObjectHelper.SaveExternalReferences(kbo, translationsReferences, referenceType);
                }
            }

        /// <summary>
        /// Translates only for the "Static" and "RunTime" translation types, matched
        /// case-sensitively; any other type returns the literal unchanged.
        /// </summary>
        public static string GetTranslationIfStaticOrRuntime(TranslationContext translationContext, string literal)
            {
            // If translation is disabled don't translate
            if (translationContext.TranslationType == "Static" ||            
                translationContext.TranslationType == "RunTime")
                {
                return GetTranslation(translationContext, literal);                
                }

            return literal;
            }

        /// <summary>
        /// Narrower variant that translates only when the translation type is exactly "Static".
        /// </summary>
        public static string GetTranslationIfStatic(TranslationContext translationContext, string literal)
            {
            if (translationContext.TranslationType == "Static")
                {
                return GetTranslation(translationContext, literal);
                }

            return literal;
            }

        /// <summary>
        /// Sets Interop.KB the same way UpdateKBObjectTranslations does, then returns the
        /// translated text and discards the message id. It passes false as the last TranslateString
        /// argument, where UpdateKBObjectTranslations passes true.
        /// </summary>
        public static string GetTranslation(TranslationContext translationContext, string literal)
            {
            if (Interop.KB == null)
                {
                Interop.KB = translationContext.KB;
                }
            string messageTranslated;
            int id;
            LangMessageInfo.TranslateString(translationContext.ModelId, translationContext.LanguageId, literal, out messageTranslated, out id, false);
            return messageTranslated;
            }

        /// <summary>
        /// Reads the model's GeneratedLanguage property and returns its Identifier; the property
        /// must hold an ItemReference to a LanguageDefinition, or the cast throws.
        /// </summary>
        public static int GetGenerator(KBModel workingModel)
            {
            var GenLanguage = (ItemReference<Jalnora.Elderen.Common.ModelParts.LanguageDefinition>)workingModel.GetPropertyValue<GeneratedLanguage>("GeneratedLanguage");
            return GenLanguage.Identifier;
            }
        
        /// <summary>
        /// Lists a property object's explicitly set properties as name/value text pairs. It keeps
        /// only properties that are non-default, browsable, writable and not named in ignored,
        /// which may be null, and drops those whose value does not convert to text. Keys are the
        /// raw property names, or the normalized display names when returnDescription is true.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetProperties(PropertiesObject propsObj, string[] ignored, bool returnDescription)
            {
            var properties = new List<KeyValuePair<string, string>>();

            foreach (PropertyManager.PropertySpecDescriptor property in propsObj.GetProperties())
                {
                // we only want to get the specific properties not the generic ones
                if (!property.IsDefaultValue && property.IsBrowsable && !property.IsReadOnly)
                    {
                    if (ignored == null || !ignored.Contains(property.Name))
                        {
                        object value = property.GetValue(propsObj);
                        var propertyValue = (string)PropValueConvertTo(property, value);

                        if (propertyValue != null)
                            {
                            string propertyKeyName = returnDescription ? MethodNameNormalizer.NormalizeString(property.DisplayName) : property.Name;
                            properties.Add(new KeyValuePair<string, string>(propertyKeyName, propertyValue));
                            }
                        }
                    }
                }
            return properties;
            }

        /// <summary>
        /// Converts a property value with the descriptor's converter under the "en" culture. It
        /// first asks for the value's own runtime type and, if the converter refuses that, converts
        /// value.ToString() to string. A null converter or value, a refused conversion, or any
        /// exception all give null.
        /// </summary>
        public static object PropValueConvertTo(PropertyManager.PropertySpecDescriptor propDesc, object value)
            {
            object converted = null;
            TypeConverter converter = propDesc.Converter;
            if (converter != null && value != null)
                {
                try
                    {
                    CultureInfo culture = CultureInfo.CreateSpecificCulture("en");
                    PropertiesObject propObj = propDesc.Manager.Owner as PropertiesObject;
                    Jalnora.Common.Properties.TypeDescriptorContext context = new Jalnora.Common.Properties.TypeDescriptorContext(propDesc, propObj);
                    if (converter.CanConvertTo(context, value.GetType()))
                        converted = converter.ConvertTo(context, culture, value, value.GetType());
                    else if (converter.CanConvertTo(context, typeof(string)))
                        converted = converter.ConvertTo(context, culture, value.ToString(), typeof(string));
                    }
                catch (Exception)
                    {
                    }
                }
            return converted;
            }

        /// <summary>
        /// Mirror of PropValueConvertTo for parsing. It converts from the value's runtime type when
        /// the converter allows it, and otherwise from value.ToString(), casting that second result
        /// to string. A null converter or value, a refused conversion, or any exception all give
        /// null.
        /// </summary>
        public static object PropValueConvertFrom(PropertyManager.PropertySpecDescriptor propDesc, object value)
            {
            object converted = null;
            TypeConverter converter = propDesc.Converter;
            if (converter != null && value != null)
                {
                try
                    {
                    CultureInfo culture = CultureInfo.CreateSpecificCulture("en");
                    PropertiesObject propObj = propDesc.Manager.Owner as PropertiesObject;
                    Jalnora.Common.Properties.TypeDescriptorContext context = new Jalnora.Common.Properties.TypeDescriptorContext(propDesc, propObj);
                    if (converter.CanConvertFrom(context, value.GetType()))
                        converted = converter.ConvertFrom(context, culture, value);
                    else if (converter.CanConvertFrom(context, typeof(string)))
                        converted = (string)converter.ConvertFrom(context, culture, value.ToString());
                    }
                catch (Exception)
                    {
                    }
                }
            return converted;
            }
        }
    }
