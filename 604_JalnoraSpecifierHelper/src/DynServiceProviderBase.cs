/*
 * Serves as the abstract base for service providers that turn model-level queries into text for a
 * statement generator. A query is described by select lists, from lists, joins, conditions and
 * order items. The generator is chosen from the provider name and generator id and cached in a
 * static dictionary. The current one is kept in a static field that ServiceGen exposes, so
 * InitializeNewQuery must run before any template-based formatting. Names come from data views:
 * attribute external names and table or index names from platform properties, with optional maps
 * that substitute data views for special attributes and link tables. Expressions are serialized
 * either in infix form or in a bracketed prefix form. Update assignments are first nested into a
 * dictionary tree, and Prolog goals supply cursor and index data and record messages and
 * dependencies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.DataSources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Udm.Framework;
using Newtonsoft.Json.Linq;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Specifier.Helper
{
    /// <summary>
    /// The class acts both as the query provider and as the expression factory, so operands built
    /// through the factory methods at the end point back to this instance's parameter numbering and
    /// generator settings.
    /// </summary>
    public abstract class DynServiceProviderBase : IDynServiceProvider, IExpressionFactory
    {
        /// <summary>
        /// Set only by Initialize; GetProperty reads its Generators list, so Initialize must be
        /// called before any property lookup.
        /// </summary>
        protected Datasource mProvider;
        /// <summary>
        /// Set by Initialize and exposed read-only through Model.
        /// </summary>
        protected KBModel mModel;
        /// <summary>
        /// Static, so every instance and every subclass shares one current generator; whichever
        /// SetupDynServiceGen call ran last decides what ServiceGen returns. It stays null until
        /// the first setup.
        /// </summary>
        protected static IDynServiceGen m_DynServiceGen = null;
        /// <summary>
        /// Keyed by the pair of provider name and generator id; KeyValuePair compares by field
        /// values, so two providers with the same name and id reuse one generator instance.
        /// </summary>
        private static readonly IDictionary<KeyValuePair<string, int>, IDynServiceGen> m_DynServiceGenCache = new Dictionary<KeyValuePair<string, int>, IDynServiceGen>();
        /// <summary>
        /// Holds the first by-id operand created for each parameter name in the current query; it
        /// is replaced by InitializeNewQuery and is null before that.
        /// </summary>
        protected IDictionary<string, ExpressionOperandById> ParmOperandMap;

        /// <summary>
        /// Appears in the generator cache key, in the missing-generator error text and in the
        /// checker messages sent to Prolog.
        /// </summary>
        public abstract string ServiceProviderName { get; }

        public abstract SplittableQueryBuilder DynServiceDelete(int genId, ConnectionInfo connInfo, DynTable table,
            DataView dv, List<KeyValuePair<DynTable, Attribute>> selectList, List<Expression> conditions,
            List<string> LSQLOptions);

        public abstract SplittableQueryBuilder DynServiceInsert(int genId, ConnectionInfo connInfo, DynTable table,
            DataView dv, List<KeyValuePair<Attribute, Expression>> insertList, List<string> LSQLOptions);

        /// <summary>
        /// Full query builder; the out maps report how attributes and data views were substituted,
        /// and selectedAttNamesForUpdate is passed by ref so callers can reuse the names chosen for
        /// the select part.
        /// </summary>
        protected abstract SplittableQueryBuilder DynServiceQuery(int genId, ConnectionInfo connInfo,
            List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList,
            IDictionary<DynTable, List<JoinItem>> joinsDict, List<OrderItem> orderList, List<Expression> conditions,
            List<string> LSQLOptions, bool returnSelect, bool returnIOMap,
            out IDictionary<Attribute, DataView> complexFieldsMap, out IDictionary<DataView, DataView> linkTablesDVMap,
            out IDictionary<Attribute, DataView> attDVSpecialMap, out IDictionary<Attribute, string> selectedAttNames,
            ref IDictionary<Attribute, string> selectedAttNamesForUpdate);

        public abstract SplittableQueryBuilder DynServiceUpdate(int genId, ConnectionInfo connInfo, DynTable table,
            DataView dv, List<KeyValuePair<Attribute, Expression>> updateList,
            List<KeyValuePair<DynTable, Attribute>> selectList,
            List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict,
            List<Expression> conditions,
            List<string> LSQLOptions);

        /// <summary>
        /// Must run before GetProperty and any other member that reads the model or the data
        /// source.
        /// </summary>
        public virtual void Initialize(KBModel model, Datasource provider)
        {
            mModel = model;
            mProvider = provider;
        }

        protected KBModel Model
        {
            get { return mModel; }
        }

        /// <summary>
        /// Records a table-type fact only when the object's type has a short class code; types
        /// without one are silently skipped. The fact combines the model id, that short code and
        /// the dependency id.
        /// </summary>
        protected void AddDependency(KBModel model, KBObject dependency)
        {
            int shortObjClass;
            if (ObjClass.TryToShortObjClass(dependency.Type, out shortObjClass)){
                PrologFact.Call(string.Format("prop_trn_tableType({0}, {1}, trnTable({2})). ", model.Id, shortObjClass, dependency.Id));
            }
        }

        /// <summary>
        /// Reads the id of the current static generator, so it throws if no generator has been set
        /// up yet.
        /// </summary>
        public static bool IsCSharpGen
        {
            get {
                return IsCSharpGenId(ServiceGen.GenId);
            }
        }

        /// <summary>
        /// True for exactly two generator ids; every other id takes the non-C# paths in MapFunction
        /// and GetDataMap.
        /// </summary>
        internal static bool IsCSharpGenId(int genId)
        {
            return genId == 15 || genId == 41;
        }

        /// <summary>
        /// TryGetValue writes straight into the static field; on a miss a new generator replaces
        /// the null it leaves there and is cached. Either way the field ends up holding the
        /// generator for this provider and id.
        /// </summary>
        protected void SetupDynServiceGen(int genId){
            KeyValuePair<string, int> serviceGen = new KeyValuePair<string, int>(ServiceProviderName, genId);
            if (!m_DynServiceGenCache.TryGetValue(serviceGen, out m_DynServiceGen))
            {
                m_DynServiceGen = NewDynServiceGen(genId);
                m_DynServiceGenCache.Add(serviceGen, m_DynServiceGen);
            }
        }

        /// <summary>
        /// Called only on a cache miss; id 12 gets the Java generator and any other id gets the
        /// .NET generator built with that id. Subclasses may override to supply their own.
        /// </summary>
        protected virtual IDynServiceGen NewDynServiceGen(int genId){
            switch (genId)
            {
                case 12:
                    return new DynServiceGenJava();
                default:
                    return new DynServiceGenNet(genId);
            }
        }

        /// <summary>
        /// Static view of the generator chosen by the last SetupDynServiceGen; many templates below
        /// are read from it.
        /// </summary>
        public static IDynServiceGen ServiceGen
        {
            get { return m_DynServiceGen; }
        }

        /// <summary>
        /// Asks Prolog for the symbol name bound to the reference at the connection's level and
        /// returns it unquoted, or null when no fact matches. Unlike GetCurrentIndex, level zero is
        /// not treated specially.
        /// </summary>
        protected string GetCurrentOf(ConnectionInfo connInfo)
        {
            var factoid = PrologFact.Call(string.Format(@"parsex:ref({0}, WorkVar), symbols:symbol_Name(WorkVar, Parm).", connInfo.Lvl));
            if (factoid == null) return null;
            return PrologFact.PrologStringToString(factoid.Parameters[1]);
        }

        /// <summary>
        /// The outputs are given defaults first, so every false return leaves an empty name,
        /// Secondary type and empty composition. Level zero means there is no current reference,
        /// and the method returns false at once.
        /// </summary>
        protected bool GetCurrentIndex(ConnectionInfo connInfo, out string indexName, out Jalnora.Elderen.Common.IndexType indexType, out List<OrderItem> indexComposition)
        {
            indexName = string.Empty;
            indexType = IndexType.Secondary;
            indexComposition = new List<OrderItem>();
            if (connInfo.Lvl == 0) return false;
            var factoid = PrologFact.Call(string.Format(@"parsex:ref({0},WorkVar),symbols:symbol_Name(WorkVar,Parm).", connInfo.Lvl));
            if (factoid == null)
                return false;
            // Position 7 of the parsed list is read as the index name and position 0 as the table
            // id. A list of seven or fewer items yields an empty name, and the method returns
            // false.
            var values = PrologFact.ParseList(factoid.Parameters[1]);
            var indexn = values.Count > 7 ? values[7] : string.Empty;
            // An empty raw value is kept as is; otherwise the Prolog string at position 7 is
            // unquoted. The raw form stays in indexn because the next goal needs it still quoted.
            indexName = string.IsNullOrEmpty(indexn) ? indexn : PrologFact.PrologStringToString(values[7]);
            if (!string.IsNullOrEmpty(indexName))
            {
                string tableId = values[0];
                // Looks up the index entry of that name in the table's structure, capturing its
                // type and key text.
                var factoid2 = PrologFact.Call("trn_structure(" + tableId + ",WWorkStructure,WHeritage),trn_structure_indices(WWorkStructure,WHeritage,WInds),member(idx(" + indexn + ",quotd(WIndexType),quotd(WIndexKey),quotd(_),_),WInds).");
                if (factoid2 == null)
                    return false;
                var values2 = PrologFact.ParseList(factoid2.Parameters[1]);
                // The type is read from position 1 and the key text from position 2, so fewer than
                // three values means the entry is unusable.
                if (values2.Count < 3)
                    return false;
                // primaryKey maps to Primary, altKey and roKey map to Secondary, and any other
                // type makes the whole lookup fail.
                switch (values2[1])
                {
                    case "primaryKey":
                        indexType = IndexType.Primary;
                        break;
                    case "altKey":
                    case "roKey":
                        indexType = IndexType.Secondary;
                        break;
                    default:
                        return false;
                }
                // Tries to swap the index name for the matching attribute's name; when no fact
                // matches, the unquoted index name is kept.
                var factoid3 = PrologFact.Call("attribute(" + tableId + "," + PrologFact.StringToPrologString(indexName) + ",ID),attribute_name(ID,WName).");
                if (factoid3 != null)
                {
                    indexName = PrologFact.PrologStringToString(PrologFact.ParseList(factoid3.Parameters[3])[0]);
                }
                // The key text is parsed into order items; the method succeeds only when at least
                // one item came out.
                DynServiceHelper.ParseOrder(connInfo.ModelId, values2[2], indexComposition);
                return !indexComposition.IsEmpty();
            }
            return false;
        }

        /// <summary>
        /// Finds the generator whose Id string equals the number's text. String values come back
        /// wrapped in double quotes, and lists come back as a bracketed list of quoted items:
        /// imports A and B give ["A","B"]. Both connection property entries are returned without
        /// added quotes. CaseSensitive gives true or false, and any unknown name gives "false".
        /// </summary>
        public virtual string GetProperty(int genId, string prop)
        {
            var gen = mProvider.Generators.Find(g => g.Id == genId.ToString());
            if (gen != null)
            {
                switch (prop)
                {
                    case "DefaultNameSpace": return "\"" + gen.RuntimeConnection + "\"";
                    case "CursorBaseName": return "\"" + gen.CursorBase + "\"";
                    case "CommonInterface": return "\"" + gen.BaseInterface + "\"";
                    case "CommonImport":
                        {
                            List<string> imports = new List<string>(gen.Imports.Select(import => "\"" + import + "\""));
                            return "[" + string.Join(",", imports) + "]";
                        }
                    case "CommonReference":
                        {
                            List<string> references = new List<string>(gen.References.Select(reference => "\"" + reference + "\""));
                            return "[" + string.Join(",", references) + "]";
                        }
                    case "ConnectionProperties": return gen.Properties;
                    case "ConnectionPropertiesSecured": return gen.EncryptedProperties;
                    case "CaseSensitive": return UseCaseSensitiveIdentifiers ? "true" : "false";
                    default: return "false";
                }
            }
            else
            {
                // With no matching generator, the error is logged and the same message is returned
                // as a quoted string, so callers still receive a value instead of null.
                var genName = GenBaseDaemon.getGenName(genId);
                var message = "Generator must not be empty, gen: " + genName + ", provider: " + ServiceProviderName;
                CommonServices.Output.AddErrorLine(message);
                return "\"" + message + "\"";
            }
        }

        /// <summary>
        /// Subclasses override this to report case-sensitive identifiers through the CaseSensitive
        /// property.
        /// </summary>
        protected virtual bool UseCaseSensitiveIdentifiers { get { return false; } }

        /// <summary>
        /// Resolves the attribute's external name, honouring the special map. When qualifyTbl is
        /// set it is combined with the table name through the qualified template; otherwise only
        /// the attribute template is applied.
        /// </summary>
        public virtual string GetAttriTblName(KeyValuePair<DynTable, DataView> fromItem, Jalnora.Elderen.Common.Objects.Attribute att, bool qualifyTbl, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            var dv = fromItem.Value;
            var currDv = dv;
            string tbl = string.Empty;
            string attName = GetExternalAttriName(dv, att, attDVSpecialMap);
            if (qualifyTbl)
            {
                tbl = string.Format(ServiceGen.SelectQualifiedAttTemplate, GetTableName(new KeyValuePair<DynTable, DataView>(fromItem.Key, currDv)), attName);
            } else
            {
                tbl = string.Format(ServiceGen.SelectAttTemplate, attName);
            }
            return tbl;
        }

        /// <summary>
        /// Walks from the attribute up its supertype chain and returns the first data view
        /// attribute found, or null when no level of the chain is in the view.
        /// </summary>
        protected DataViewAttribute FindDataViewAttribute(DataView dv, Jalnora.Elderen.Common.Objects.Attribute att)
        {
            for (; att != null;att = (Attribute) att.SuperType) {
                DataViewAttribute dvAtt = dv.DataViewStructure.GetAttribute(att);
                if (dvAtt != null)
                {
                    return dvAtt;
                }
            }
            return null;
        }

        /// <summary>
        /// A name already chosen while building the select list takes priority and goes through the
        /// table-name template. Otherwise the unqualified external name is used, with no special
        /// map.
        /// </summary>
        public virtual string GetAttriTblName(KeyValuePair<DynTable, DataView> fromItem, Jalnora.Elderen.Common.Objects.Attribute att, IDictionary<Attribute, string> selectedAttNames)
        {
            if (selectedAttNames != null && selectedAttNames.ContainsKey(att))
            {
                return string.Format(ServiceGen.AttriTableNameTemplate, selectedAttNames[att]);
            }
            else
            {
                return GetAttriTblName(fromItem, att, false, null);
            }
        }

        /// <summary>
        /// A special-map entry replaces the data view before the lookup. Without a data view
        /// attribute, or with an empty external name, the model name is used: an attribute Price
        /// mapped to external name items.price gives items.price, and an unmapped one gives Price.
        /// </summary>
        protected virtual string GetExternalAttriName(DataView dv, Attribute att, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            if (attDVSpecialMap != null && attDVSpecialMap.ContainsKey(att))
            {
                dv = attDVSpecialMap[att];
            }
            DataViewAttribute dvAtt = FindDataViewAttribute(dv, att);
            var retVal = dvAtt?.ExternalName;
            return string.IsNullOrEmpty(retVal) ? att.Name : retVal;
        }

        /// <summary>
        /// Wraps the data view table name, or the subtype view name when that differs, in the
        /// generator's table-name template.
        /// </summary>
        public virtual string GetTableName(KeyValuePair<DynTable, DataView> fromItem)
        {
            var currDv = fromItem.Value;
            return string.Format(ServiceGen.TableNameTemplate, GetTableNameDV(fromItem));
        }

        public virtual string GetTableName(DataView dv)
        {
            return string.Format(ServiceGen.TableNameTemplate, GetTableNameDV(dv));
        }

        /// <summary>
        /// Top-level fields use the update template and nested fields use the field template, so
        /// the same key text renders differently by depth.
        /// </summary>
        protected virtual string GetUpdateField(string key, bool isRoot)
        {
            if (!isRoot)
            {
                return string.Format(ServiceGen.SelectAttFieldTemplate, key);
            }
            else
            {
                return string.Format(ServiceGen.SelectAttUpdTemplate, key);
            }
        }

        /// <summary>
        /// A nested group uses the child template, which opens a group that GetUpdatePairEnd
        /// closes; a plain assignment uses the pair template.
        /// </summary>
        protected virtual string GetUpdatePairStart(bool hasChild)
        {
            if (!hasChild)
            {
                return ServiceGen.UpdatePairTemplate;
            } else
            {
                return ServiceGen.UpdatePairChildTemplate;
            }
        }

        /// <summary>
        /// Only nested groups need a closing fragment; plain assignments end with nothing.
        /// </summary>
        protected virtual string GetUpdatePairEnd(bool hasChild)
        {
            if (!hasChild)
            {
                return string.Empty;
            }
            else
            {
                return ServiceGen.UpdatePairChildEndTemplate;
            }
        }

        /// <summary>
        /// Each update attribute is first resolved to its name, the pairs are sorted by that name
        /// and each name is split on dots. The pieces are inserted into a tree of dictionaries,
        /// which is then written recursively into stmt.
        /// </summary>
        protected void ComputeUpdateStmt(SplittableQueryBuilder stmt, List<KeyValuePair<Jalnora.Elderen.Common.Objects.Attribute, Expression>> updateList, DynTable table, Jalnora.Elderen.Common.Objects.DataView dv, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, string> selectedAttNames)
        {
            // Example: targets addr.city, addr.zip and name become a root entry addr holding city
            // and zip, plus a root entry name. When the generator qualifies tables in selects, the
            // first segment is the table and is skipped, so T.addr.city nests the same way.
            IDictionary<string, object> updateDict = new Dictionary<string, object>();
            // First arrange the potential hierarchy
            foreach (var updateItem in updateList.Select(updItem => new KeyValuePair<string, Expression>(GetAttriTblName(new KeyValuePair<DynTable, DataView>(table, dv), updItem.Key, selectedAttNames), updItem.Value)).OrderBy(updItem => updItem.Key).Select(updItem => new KeyValuePair<string[], Expression>(updItem.Key.Split('.').ToArray(), updItem.Value)))
            {
                string[] key = updateItem.Key;
                Expression value = updateItem.Value;
                IDictionary<string, object> current = updateDict;
                // The loop stops before the last segment because the last segment becomes the leaf
                // key holding the expression.
                for (int index = ServiceGen.NeedQualifyTableInSelect ? 1 : 0 ; index < key.Length - 1;index++)
                {
                    string part = key[index];
                    if (current.ContainsKey(part)) {
                        current = current[part] as IDictionary<string, object>;
                    } else {
                        var newPart = new Dictionary<string, object>();
                        current.Add(part, newPart);
                        current = newPart;
                    }
                }
                // Dictionary.Add throws when two update targets resolve to the same full path, so
                // each target must map to a distinct name.
                current.Add(key[key.Length - 1], value);
            }
            // Declared as null before assignment so the lambda can call itself for nested groups.
            Action<IDictionary<string, object>, bool> fillUpdateStmt = null;
            fillUpdateStmt = (current, isRoot) =>
            {
                // Each level restarts the separator: its first pair gets an empty prefix and later
                // pairs get a comma, passed as the format's first argument, with the field as the
                // second.
                bool first = true;
                foreach (var ind in current.Keys)
                {
                    var right = current[ind];
                    string key = GetUpdateField(ind, isRoot);
                    if (right is IDictionary<string, object>)
                    {
                        var child = right as IDictionary<string, object>;
                        stmt.Append(string.Format(GetUpdatePairStart(true), (first ? string.Empty : ", "), key));
                        fillUpdateStmt(child, false);
                        stmt.Append(GetUpdatePairEnd(true));
                    } else
                    {
                        // A leaf's value is serialized in infix form with no special map and
                        // supplied as the third format argument.
                        stmt.Append(string.Format(GetUpdatePairStart(false), (first ? string.Empty : ", "), key, ExpressionToSerialize(right as Expression, selectList, fromList, null)));
                        stmt.Append(GetUpdatePairEnd(false));
                    }
                    first = false;
                }
            };
            // Grouping by navigation reference runs after the tree is built and only over its top
            // level, just before writing.
            updateDict = TryFilterAttribute(updateDict, dv);
            fillUpdateStmt(updateDict, true);
        }

        /// <summary>
        /// Returns the tree unchanged when there is no data view or the generator does not use
        /// inspector data. Otherwise a top-level parameter operand whose structure attribute
        /// carries a navigation reference is moved under a group named after that reference.
        /// Example: entries a and b, both referencing R, become R holding a and b. Nested
        /// dictionaries and non-parameter values pass through unchanged.
        /// </summary>
        private IDictionary<string, object> TryFilterAttribute(IDictionary<string, object> current, DataView dv)
        {
            if (dv == null || !ServiceGen.UseInspectorInfo)
            {
                return current;
            }
            else
            {
                var filtered = new Dictionary<string, object>();
                var inspector = DynServiceHelper.GetInspectorInfo(dv);
                foreach (var item in current)
                {
                    var parm = item.Value as ExpressionOperandParm;
                    if (parm != null)
                    {
                        // The parameter name is matched against attribute names in the root level
                        // of the inspector's structure; no match leaves the entry at top level.
                        var att = inspector.StructurePart.Root.TrnAttributes.FirstOrDefault(a => a.Attribute.Name == parm.ParmName);
                        if (att != null && att.Attribute.ContainsProperty(InspectorAttribute.Constants.NavigationReference))
                        {
                            string navRef = (string)att.Attribute.GetPropertyValue(InspectorAttribute.Constants.NavigationReference);
                            Dictionary<string, object> navRefDict;
                            if (filtered.ContainsKey(navRef))
                            {
                                navRefDict = (Dictionary<string, object>)filtered[navRef];
                                navRefDict.Add(item.Key, item.Value);
                            }
                            else
                            {
                                navRefDict = new Dictionary<string, object>();
                                navRefDict.Add(item.Key, item.Value);
                                filtered.Add(navRef, navRefDict);
                            }
                        }
                        else
                        {
                            filtered.Add(item.Key, item.Value);
                        }
                    }
                    else
                    {
                        filtered.Add(item.Key, item.Value);
                    }
                }
                return filtered;
            }
        }

        /// <summary>
        /// Convenience overload that asks for both the select text and the input/output map. It
        /// starts with no chosen names and discards the substitution maps it receives.
        /// </summary>
        public virtual SplittableQueryBuilder DynServiceQuery(int genId, ConnectionInfo connInfo, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<OrderItem> orderList, List<Expression> conditions, List<string> LSQLOptions)
        {
            IDictionary<Attribute, string> selectedAttNames = null;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> complexFieldsMap;
            IDictionary<DataView, DataView> linkTablesDVMap;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> attDVSpecialMap;
            IDictionary<Attribute, string> updateNames;
            return DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, orderList, conditions, LSQLOptions,
                true, true, out complexFieldsMap, out linkTablesDVMap, out attDVSpecialMap,
                out updateNames, ref selectedAttNames);
        }

        protected string GetTableNameDV(KeyValuePair<DynTable, DataView> fromItem)
        {
            return GetTableNameDV(fromItem, null);
        }

        /// <summary>
        /// A subtype view whose table name differs from its base table's name uses its own name;
        /// otherwise the data view decides.
        /// </summary>
        protected string GetTableNameDV(KeyValuePair<DynTable, DataView> fromItem, IDictionary<DataView, DataView> linkTablesDVMap)
        {
            if (fromItem.Key.IsSubtypeView && fromItem.Key.TableName != fromItem.Key.table.Name)
            {
                return fromItem.Key.TableName;
            }
            return GetTableNameDV(fromItem.Value, linkTablesDVMap);
        }

        protected string GetTableNameDV(DataView dv)
        {
            return GetTableNameDV(dv, null);
        }

        /// <summary>
        /// A link-table map entry first replaces the data view. The name comes from the platform
        /// entry whose Dbms equals 20 unless that entry is missing or its UseExternalName setting
        /// is No, in which case the data view name is used.
        /// </summary>
        protected string GetTableNameDV(DataView dv, IDictionary<DataView, DataView> linkTablesDVMap)
        {
            if (linkTablesDVMap != null && linkTablesDVMap.ContainsKey(dv))
            {
                dv = linkTablesDVMap[dv];
            }
            DataViewStructurePlatform stdvPlat = dv.DataViewStructure.Platforms.FirstOrDefault(plat => plat.Dbms == 20);
            if (stdvPlat == null || DVI_SERVICE.GetUseExternalName(stdvPlat.Properties).Equals("No"))
            {
                return dv.Name;
            }
            return stdvPlat.Properties.GetPropertyValue<string>("Name");
        }

        /// <summary>
        /// Follows the same rule as the table name and also falls back to the index name when the
        /// external Name is empty. The platform entry found, or null, is handed back through
        /// stdvPlat.
        /// </summary>
        protected string GetIndexNameDV(DataViewIndex dvIndex, out DataViewIndexesPlatform stdvPlat)
        {
            stdvPlat = dvIndex.Platforms.FirstOrDefault(plat => plat.Dbms == 20);
            if (stdvPlat == null || DVI_SERVICE.GetUseExternalName(stdvPlat.Properties).Equals("No"))
            {
                return dvIndex.Name;
            }
            if (string.IsNullOrEmpty(stdvPlat.Properties.GetPropertyValue<string>("Name")))
            {
                return dvIndex.Name;
            }
            return stdvPlat.Properties.GetPropertyValue<string>("Name");
        }

        /// <summary>
        /// This hook and the four below default to doing nothing, leaving the lists and maps as
        /// given; subclasses override them to rewrite the from and select lists before the query
        /// text is built.
        /// </summary>
        protected virtual void ReplaceNonStoredAttributes(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
        }

        protected virtual void ReplaceCollectionMember(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
        }

        protected virtual void ReplaceCollectionMemberComplex(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, List<OrderItem> orderList, IList<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>> complexFields, IDictionary<Attribute, DataView> complexFieldsMap)
        {
        }

        protected virtual void ReplaceLinkTables(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, List<OrderItem> orderList, IDictionary<DataView, DataView> linkTablesDVMap, IReplaceLinkTablesOptions replaceLinkTablesOptions)
        {
        }

        protected virtual void MoveForbiddenBase(List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DataView, DataView> linkTablesDVMap)
        {
        }

        /// <summary>
        /// Builds the map entry for one selected attribute. selectedAttNames must contain the
        /// attribute and attDVSpecialMap must be non-null, since both are read without checks.
        /// </summary>
        protected virtual string GetDataMap(int genId, Attribute selectedAtt, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> complexFieldsMap, IDictionary<DataView, DataView> linkTablesDVMap, IDictionary<Attribute, DataView> attDVSpecialMap, IDictionary<Attribute, string> selectedAttNames)
        {
            string dataMap;
            string element;
            // The plain name is used when named maps are off, when there is at most one from item,
            // or when the attribute is selected under the first from item. Otherwise the select
            // item's table name is prefixed.
            if (!ServiceGen.UseNamedDataMap || fromList == null || fromList.Count <= 1 || selectList.Where(selItem => selItem.Value == selectedAtt).Any(selItem => selItem.Key == fromList.First().Key))
            {
                element = MapExt(selectedAttNames[selectedAtt], attDVSpecialMap.ContainsKey(selectedAtt) ? "Special" : string.Empty, true);
            }
            else
            {
                // Example of the prefixed form: table T2 and name price give MapExt("T2.price",
                // "", true), which yields (T2"price"). A special attribute gets Special before the
                // opening parenthesis.
                element = MapExt(selectList.First(selItem => selItem.Value == selectedAtt).Key.TableName + "." + selectedAttNames[selectedAtt], attDVSpecialMap.ContainsKey(selectedAtt) ? "Special" : string.Empty, true);
            }
            // Enumerated domains replace the element with an EnumDomain call on the selected name;
            // the C# ids also pass the lower-cased domain name first.
            if (selectedAtt.DomainBasedOn != null && selectedAtt.DomainBasedOn.IsEnumerated)
            {
                if (IsCSharpGenId(genId))
                {
                    dataMap = "EnumDomain(\"" + selectedAtt.DomainBasedOn.Name.ToLower() + "\", " + selectedAttNames[selectedAtt] + ")";
                }
                else
                {
                    dataMap = "EnumDomain(" + selectedAttNames[selectedAtt] + ")";
                }
            }
            else
            {
                dataMap = element;
            }
            // Attributes that live in a complex data view get an outer Complex wrapper naming that
            // view's table after link-table substitution.
            if (complexFieldsMap != null && complexFieldsMap.ContainsKey(selectedAtt))
            {
                dataMap = "Complex(" + GetTableNameDV(complexFieldsMap[selectedAtt], linkTablesDVMap) + ", " + dataMap + ")";
            }
            return dataMap;
        }

        /// <summary>
        /// Collects attributes that the conditions pin down. Each condition is visited bottom-up,
        /// and the per-condition results are unioned. Example: A = 1 AND B = 2 gives A and B; A = 1
        /// OR B = 2 gives nothing; A = 1 OR A = 2 gives A; A &gt; 1 gives nothing.
        /// </summary>
        public HashSet<Jalnora.Elderen.Common.Objects.Attribute> GetInstantiatedAtts(List<Expression> conditions)
        {
            HashSet<Jalnora.Elderen.Common.Objects.Attribute> instAtts = new HashSet<Jalnora.Elderen.Common.Objects.Attribute>();
            foreach (Expression cond in conditions) {
                instAtts.UnionWith(cond.Visit<IList<ExpressionOperandAtt>>(
                        operand => operand is ExpressionOperandAtt ? new List<ExpressionOperandAtt>(new[] { operand as ExpressionOperandAtt }) : new List<ExpressionOperandAtt>(),
                        (op, lExp, left, rExp, right) => CombineInstantiatedAtts(op, left, right)).Select(selItem => selItem.Att));
            }
            return instAtts;
        }

        public HashSet<Jalnora.Elderen.Common.Objects.Attribute> GetReferencedAtts(Expression exp)
        {
            return new HashSet<Jalnora.Elderen.Common.Objects.Attribute>(GetReferencedAttsList(exp));
        }

        /// <summary>
        /// Each attribute operand yields itself. At an operator the lists handed up by the visitor
        /// are not used; both sides are walked again as sets and concatenated, so an attribute
        /// present on both sides appears twice.
        /// </summary>
        public IList<Jalnora.Elderen.Common.Objects.Attribute> GetReferencedAttsList(Expression exp)
        {
            return exp.Visit<IList<Attribute>>(
                operand => operand is ExpressionOperandAtt ? new List<Attribute>(new[] { (operand as ExpressionOperandAtt).Att }) : new List<Attribute>(),
                (op, lExp, left, rExp, right) => new List<Attribute>(GetReferencedAtts(lExp).Concat(GetReferencedAtts(rExp))));
        }

        /// <summary>
        /// AND merges the right list into the left one in place, skipping duplicates. OR keeps only
        /// attributes present on both sides. Equals and Parenthesized keep the left side, so 1 = A
        /// instantiates nothing. Any other operator drops everything.
        /// </summary>
        private IList<ExpressionOperandAtt> CombineInstantiatedAtts(ExpressionOp c, IList<ExpressionOperandAtt> o, IList<ExpressionOperandAtt> r)
        {
            switch (c.Operator)
            {
                case OperatorType.And:
                    foreach (ExpressionOperandAtt expressionOperandAtt in r)
                    {
                        if (!o.Contains(expressionOperandAtt))
                        {
                            o.Add(expressionOperandAtt);
                        }
                    }
                    return o;
                case OperatorType.Or:
                    var combined = new List<ExpressionOperandAtt>();
                    foreach (ExpressionOperandAtt expressionOperandAtt in r)
                    {
                        if (o.Contains(expressionOperandAtt))
                        {
                            combined.Add(expressionOperandAtt);
                        }
                    }
                    return combined;
                case OperatorType.Equals:
                    return o;
                case OperatorType.Parenthesized:
                    return o;
                default:
                    return new List<ExpressionOperandAtt>();
            }
        }

        /// <summary>
        /// Splits at the first dot and recurses on the rest. Only the outermost call applies
        /// mapExtName and only an undotted name with callMap set uses the map template; inner
        /// segments are just quoted. Example: price gives the template applied to price, while
        /// a.b.c gives (a("b"c")) shaped as a wrapped by nested quoted parts.
        /// </summary>
        protected virtual string MapExt(string name, string mapExtName, bool callMap)
        {
            int pos = name.IndexOf('.');
            if (pos >= 0) {
                string complex = name.Substring(0, pos);
                string subname = name.Substring(pos + 1);
                return string.Format("{0}({1}{2})", mapExtName, complex, MapExt(subname, string.Empty, false));
            } else
            {
                string template = ServiceGen.MapElementTemplate;
                if (!callMap)
                {
                    return string.Format("\"{0}\"", name);
                }
                else
                {
                    return string.Format(template, name);
                }
            }
        }

        /// <summary>
        /// Default accepts every table; providers override to report problems through AddErrorMsg
        /// or AddWarningMsg.
        /// </summary>
        public virtual void CheckValidDataStoreTable(int genId, ConnectionInfo connInfo, DynTable table, DataView dv)
        {
        }

        /// <summary>
        /// Valid only when every operand passes IsValidExpOperand, since the operator step simply
        /// ANDs both sides.
        /// </summary>
        public virtual bool IsValidExp(int genId, ConnectionInfo connInfo, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, Expression exp)
        {
            return exp.Visit(IsValidExpOperand, IsValidExpOperator);
        }

        public virtual bool IsValidExpOperand(ExpressionOperand operand)
        {
            // Operands that are not functions pass the function check, because CanMapFunction
            // accepts null.
            return operand.ExpType != ExpressionType.INVALID && CanMapFunction(operand as ExpressionOperandFunction);
        }

        protected virtual bool IsValidExpOperator(ExpressionOp op, Expression lExp, bool left, Expression lRight, bool right)
        {
            return left && right;
        }

        /// <summary>
        /// Only the forfirst and forfirstnext optimizations are accepted; count and every other
        /// type are rejected.
        /// </summary>
        public virtual bool IsValidOptimization(int genId, ConnectionInfo connInfo, string optType, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<Expression> conditions)
        {
            switch (optType)
            {
                case "forfirst":
                case "forfirstnext":
                    return true;
                case "count":
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True when some primary index with a platform entry whose Dbms equals 20 has all its
        /// member attributes instantiated by the conditions. An index with no members counts as
        /// fully instantiated, since an empty set is a subset of any set.
        /// </summary>
        protected bool IsPrimaryKeyInstantiated(DataView dv, List<Expression> conditions)
        {
            HashSet<Jalnora.Elderen.Common.Objects.Attribute> instAtts = GetInstantiatedAtts(conditions);
            foreach (DataViewIndex dvIndex in dv.DataViewIndexes.Indexes.Where(dvIndex => dvIndex.IndexType == IndexType.Primary && dvIndex.Platforms.FirstOrDefault(plat => plat.Dbms == 20) != null))
            {
                HashSet<Jalnora.Elderen.Common.Objects.Attribute> indexComp = new HashSet<Jalnora.Elderen.Common.Objects.Attribute>(dvIndex.DataViewIndexStructure.Members.Select(idxAtt => idxAtt.Attribute));
                if (indexComp.IsSubsetOf(instAtts))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Default accepts every order; subclasses can reject or adjust it.
        /// </summary>
        public virtual ReturnAction IsValidOrder(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<OrderItem> orderList, List<Jalnora.Elderen.Common.Objects.Attribute> instAs, string indexName)
        {
            return ReturnAction.valid;
        }

        /// <summary>
        /// Generators that do not take infix filters get the bracketed prefix form instead.
        /// </summary>
        protected string ExpressionToSerializeInFilter(Expression exp, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            if (!ServiceGen.FilterUsesInOrder)
            {
                return ExpressionToSerializePreOrder(exp, selectList, fromList, attDVSpecialMap);
            }
            return ExpressionToSerialize(exp, selectList, fromList, attDVSpecialMap);
        }

        protected string ExpressionToSerialize(Expression exp, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            return exp.Visit(
                operand => GetExpressionOperand(operand, selectList, fromList, attDVSpecialMap),
                (op, lExp, left, rExp, right) => GetExpressionOp(op, lExp, left, rExp, right)
            );
        }

        protected string ExpressionToSerializePreOrder(Expression exp, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            return exp.Visit(
                operand => GetExpressionOperandPreOrder(operand, selectList, fromList, attDVSpecialMap),
                (op, lExp, left, rExp, right) => GetExpressionOpPreOrder(op, lExp, left, rExp, right)
            );
        }

        /// <summary>
        /// The domain replacement is tried left to right, and the reversed direction only when that
        /// first try made no change. Unary minus and NOT move the operand to the right, giving (-x)
        /// and ( NOT x). LIKE appends +'%' to the pattern, so A LIKE p becomes (A LIKE p+'%').
        /// Every result is wrapped in parentheses.
        /// </summary>
        protected virtual string GetExpressionOp(ExpressionOp op, Expression lExp, string left, Expression rExp, string right)
        {
            if (!ReplaceBasedOnDomain(lExp, rExp, ref left, ref right))
            {
                ReplaceBasedOnDomain(rExp, lExp, ref right, ref left);
            }
            string opstr;
            switch (op.Operator) {
                case OperatorType.Plus: opstr = "+"; break;
                case OperatorType.Subtract: opstr = "-"; break;
                case OperatorType.Multiply: opstr = "*"; break;
                case OperatorType.Divide: opstr = "/"; break;
                case OperatorType.UnarySubtract: opstr = "-"; right = left; left = string.Empty; break;
                case OperatorType.And: opstr = " AND "; break;
                case OperatorType.Or: opstr = " OR "; break;
                case OperatorType.Not: opstr = " NOT "; right = left; left = string.Empty;break;
                case OperatorType.Equals: opstr = "="; break;
                case OperatorType.NotEquals: opstr = "<>"; break;
                case OperatorType.Greater: opstr = ">"; break;
                case OperatorType.GreaterOrEqual: opstr = ">="; break;
                case OperatorType.Less: opstr = "<"; break;
                case OperatorType.LessOrEqual: opstr = "<="; break;
                case OperatorType.Like: opstr = " LIKE "; right += "+'%'"; break;
                case OperatorType.Parenthesized: opstr = ""; break;
                default: opstr = "?"; break;
            }
            return "(" + left + opstr + right + ")";
        }

        /// <summary>
        /// Unlike the infix form, both replacement directions are always applied. Plus becomes
        /// CONCAT when the left side has a string type. A = c gives "EQ"[att("A"),c], and unary
        /// minus gives "UN_MINUS"[,x] with an empty first slot. NOT gives "NOT"[x], and
        /// Parenthesized returns the inner text unchanged.
        /// </summary>
        protected virtual string GetExpressionOpPreOrder(ExpressionOp op, Expression lExp, string left, Expression rExp, string right)
        {
            ReplaceBasedOnDomain(lExp, rExp, ref left, ref right);
            ReplaceBasedOnDomain(rExp, lExp, ref right, ref left);
            string opstr;
            switch (op.Operator)
            {
                case OperatorType.Plus: opstr = IsStringType(lExp.ExpType) ? "\"CONCAT\"[" : "\"PLUS\"["; break;
                case OperatorType.Subtract: opstr = "\"MINUS\"["; break;
                case OperatorType.Multiply: opstr = "\"MULT\"["; break;
                case OperatorType.Divide: opstr = "\"DIV\"["; break;
                case OperatorType.UnarySubtract: opstr = "\"UN_MINUS\"["; right = left; left = string.Empty; break;
                case OperatorType.And: opstr = "\"AND\"["; break;
                case OperatorType.Or: opstr = "\"OR\"["; break;
                case OperatorType.Not: opstr = "NOT"; return string.Format("\"{0}\"[{1}]", opstr, left);
                case OperatorType.Equals: opstr = "\"EQ\"["; break;
                case OperatorType.NotEquals: opstr = "\"NE\"["; break;
                case OperatorType.Greater: opstr = "\"GT\"["; break;
                case OperatorType.GreaterOrEqual: opstr = "\"GE\"["; break;
                case OperatorType.Less: opstr = "\"LT\"["; break;
                case OperatorType.LessOrEqual: opstr = "\"LE\"["; break;
                case OperatorType.Like: opstr = "\"LIKE\"["; break;
                case OperatorType.Parenthesized: return left;
                default: opstr = "?"; break;
            }
            return opstr + left + "," + right + "]";
        }

        /// <summary>
        /// Only CHARACTER, VARCHAR and LONGVARCHAR count as strings for choosing between
        /// concatenation and addition.
        /// </summary>
        private static bool IsStringType(ExpressionType expType)
        {
            switch (expType.dbType)
            {
                case eDBType.CHARACTER:
                case eDBType.VARCHAR:
                case eDBType.LONGVARCHAR:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false when nothing was replaced; in the infix form that makes the caller try the
        /// reversed direction.
        /// </summary>
        protected virtual bool ReplaceBasedOnDomain(Expression lExp, Expression rExp, ref string left, ref string right)
        {
            return false;
        }

        /// <summary>
        /// Attribute operands are wrapped as att("name") so the prefix form can tell them from
        /// constants; other operands are serialized as in infix.
        /// </summary>
        protected virtual string GetExpressionOperandPreOrder(ExpressionOperand operand, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            if (operand is ExpressionOperandAtt)
            {
                return "att(\"" + GetExpressionOperand(operand, selectList, fromList, attDVSpecialMap) + "\")";
            }
            else
            {
                return GetExpressionOperand(operand, selectList, fromList, attDVSpecialMap);
            }
        }

        /// <summary>
        /// An attribute is looked up through the select and from lists and gives null when it is
        /// not selected. A function goes through MapFunction, and anything else uses its own
        /// ToString.
        /// </summary>
        protected virtual string GetExpressionOperand(ExpressionOperand operand, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            ExpressionOperandAtt att = operand as ExpressionOperandAtt;
            if (att != null)
            {
                return GetAttriTblName(selectList, fromList, att.Att, attDVSpecialMap);
            }
            else
            {
                ExpressionOperandFunction func = operand as ExpressionOperandFunction;
                if (func != null)
                {
                    return MapFunction(func.Function, func.parametersExp, selectList, fromList, attDVSpecialMap);
                } else
                {
                    return operand.ToString();
                }
            }
        }

        /// <summary>
        /// Records an error fact keyed by the datastore id, which defaults to Default, and the
        /// provider name; outside the specifier it throws instead.
        /// </summary>
        public void AddErrorMsg(ConnectionInfo connInfo, string msg)
        {
            if (IsSpecifier)
            {
                PrologFact.Call(@"prop_trn_dat_checkerrmsg(" + PrologFact.StringToPrologString(connInfo.GetDatastoreProperty("id", "Default")) + ", " + PrologFact.StringToPrologString(ServiceProviderName) + ", " + PrologFact.StringToPrologString(msg) + @").");
            } else
            {
                throw new Exception("Must be called only in specifier");
            }
        }

        /// <summary>
        /// Same as AddErrorMsg but records a warning fact.
        /// </summary>
        public void AddWarningMsg(ConnectionInfo connInfo, string msg)
        {
            if (IsSpecifier)
            {
                PrologFact.Call(@"prop_trn_dat_checkwarnmsg(" + PrologFact.StringToPrologString(connInfo.GetDatastoreProperty("id", "Default")) + ", " + PrologFact.StringToPrologString(ServiceProviderName) + ", " + PrologFact.StringToPrologString(msg) + @").");
            }
            else
            {
                throw new Exception("Must be called only in specifier");
            }
        }

        /// <summary>
        /// True whenever the process is not running as the generator daemon.
        /// </summary>
        public bool IsSpecifier
        {
            get
            {
                return !DaemonBase.IsGeneratorDaemon();
            }
        }

        /// <summary>
        /// Non-function operands are accepted; among functions, only ROUND, TRUNCATE and ^ are
        /// accepted.
        /// </summary>
        public virtual bool CanMapFunction(ExpressionOperandFunction funcExp)
        {
            if (funcExp == null)
                return true;
            string func = funcExp.Function;
            return "ROUND" == func || "TRUNCATE" == func || "^" == func;
        }

        /// <summary>
        /// The branch depends on the static current generator, not on a genId argument. ROUND and
        /// TRUNCATE read the first parameter's type, so at least one parameter must be present.
        /// </summary>
        public virtual string MapFunction(string function, Expression[] parametersExp, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            if (IsCSharpGen)
            {
                string functionName;
                switch (function){
                    // ROUND picks a helper by the first argument's type and then reaches the final
                    // format with all arguments serialized. A numeric x rounded to d places gives
                    // the numeric helper applied to the serialized x and d.
                    case "ROUND":
                        switch (Expression.ObjType(null, parametersExp[0].ExpType))
                        {
                            case Expression.GXEType.Str:
                                functionName = "GXutil.ROUND_STR";
                                break;
                            case Expression.GXEType.Int:
                            case Expression.GXEType.FP:
                                functionName = "GXutil.ROUND_NUM";
                                break;
                            case Expression.GXEType.Date:
                            case Expression.GXEType.Time:
                                functionName = "GXutil.ROUND_DATE";
                                break;
                            case Expression.GXEType.Guid:
                                functionName = "GXutil.ROUND_GUID";
                                break;
                            case Expression.GXEType.Obj:
                            default:
                                functionName = "/* Unknown type */ROUND";
                                break;
                        }
                        break;
                    // TRUNCATE returns just the helper name chosen by type, without an argument
                    // list.
                    case "TRUNCATE":
                        switch (Expression.ObjType(null, parametersExp[0].ExpType))
                        {
                            case Expression.GXEType.Str:
                                return "GXutil.TRUNC_STR";
                            case Expression.GXEType.Int:
                            case Expression.GXEType.FP:
                                return "GXutil.TRUNC_NUM";
                            case Expression.GXEType.Date:
                            case Expression.GXEType.Time:
                                return "GXutil.TRUNC_DATE";
                            case Expression.GXEType.Guid:
                                return "GXutil.TRUNC_GUID";
                            case Expression.GXEType.Obj:
                            default:
                                return "/* Unknown type */TRUNCATE";
                        }
                    case "^":
                        return "/* Power operator not supported in gxnet */^";
                    default:
                        // Any other function keeps its own name and is called with its serialized
                        // arguments.
                        functionName = function;
                        break;
                }
                return string.Format("{0}({1})", functionName, string.Join(",", parametersExp.Select(exp => ExpressionToSerializeInFilter(exp, selectList, fromList, attDVSpecialMap))));
            } else
            {
                switch (function)
                {
                    case "ROUND":
                        // On the non-C# path ROUND is renamed to TRUNCATE and then formatted with
                        // its serialized arguments.
                        function = "TRUNCATE";
                        break;
                    case "TRUNCATE":
                        {
                            Expression.GXEType type = Expression.ObjType(null, parametersExp[0].ExpType);
                            string typeName = type.ToString();
                            switch (type)
                            {
                                case Expression.GXEType.Str:
                                    return "GXutil.TRUNC_STR";
                                case Expression.GXEType.Int:
                                case Expression.GXEType.FP:
                                    return "GXutil.TRUNC_NUM";
                                case Expression.GXEType.Guid:
                                case Expression.GXEType.Date:
                                case Expression.GXEType.Time:
                                    return "GXutil.TRUNC_" + typeName + ")";
                                case Expression.GXEType.Obj:
                                default:
                                    return "/* Unknown type */TRUNCATE";
                            }
                        }
                    case "^":
                        return "/* Power operator not supported in gxcs */^";
                }
                return string.Format("{0}({1})", function, string.Join(",", parametersExp.Select(exp => ExpressionToSerializeInFilter(exp, selectList, fromList, attDVSpecialMap))));
            }
        }

        /// <summary>
        /// Takes the first select item for the attribute whose table also appears in the from list.
        /// That table's first from entry decides qualification: the first from item is left
        /// unqualified and any later one is qualified. Returns null when no such pair exists.
        /// </summary>
        public string GetAttriTblName(List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, Jalnora.Elderen.Common.Objects.Attribute att, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            foreach (KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute> selItem in selectList)
            {
                if (selItem.Value == att)
                {
                    bool first = true;
                    foreach (KeyValuePair<DynTable, DataView> tblInfo in fromList)
                    {
                        if (tblInfo.Key == selItem.Key)
                        {
                            return GetAttriTblName(tblInfo, att, !first, attDVSpecialMap);
                        }
                        first = false;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Emits one ascending or descending template per order item, keeping their order; an empty
        /// order list gives an empty sequence.
        /// </summary>
        public virtual IEnumerable<string> GetOrder(DataView dv, List<OrderItem> orderItems, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            IEnumerable<string> strOrderItems = new string[] { };

            foreach (var orderItem in orderItems)
            {
                strOrderItems = orderItem.IsAscending ? strOrderItems.Concat(new string[] { string.Format(ServiceGen.OrderByAttTemplate, GetExternalAttriName(dv, orderItem.OrderAtt, attDVSpecialMap)) }) : strOrderItems.Concat(new string[] { string.Format(ServiceGen.OrderByAttTemplateDesc, GetExternalAttriName(dv, orderItem.OrderAtt, attDVSpecialMap)) });
            }

            return strOrderItems;
        }

        /// <summary>
        /// Fills selectedAttNames as a side effect, so the caller must pass a non-null dictionary;
        /// the first name stored for an attribute is kept. Plain attributes are rendered through
        /// the select-item template, in select-list order. Each complex external name contributes
        /// only its part before the dot, deduplicated by a set whose order is unspecified. Example:
        /// id, addr.city and addr.zip select id plus one addr entry.
        /// </summary>
        public virtual string GetSelect(KeyValuePair<DynTable, DataView> tblInfo, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, IDictionary<Attribute, string> selectedAttNames, bool qualifyTbl, IDictionary<Attribute, DataView> attDVSpecialMap, IList<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Jalnora.Elderen.Common.Objects.Attribute>>>> complexFields, IDictionary<DataView, DataView> linkTablesDVMap)
        {
            HashSet<string> tblAttr = new HashSet<string>();
            foreach (var updItem in selectList.Where(tblAtt => tblAtt.Key == tblInfo.Key).Select(tblAtt =>
            new KeyValuePair<Jalnora.Elderen.Common.Objects.Attribute, string>(tblAtt.Value, string.Format("{0}{1}", qualifyTbl ? GetTableNameDV(tblInfo, linkTablesDVMap) + "." : "", GetExternalAttriName(tblInfo.Value, tblAtt.Value, attDVSpecialMap)))
            ))
            {
                if (!selectedAttNames.ContainsKey(updItem.Key))
                {
                    selectedAttNames.Add(updItem);
                }
                if (IsComplexField(tblInfo.Value, updItem.Key, attDVSpecialMap))
                {
                    tblAttr.Add(qualifyTbl ? string.Format("{0}.{1}", GetTableName(tblInfo), ComplexFieldParent(tblInfo.Value, updItem.Key, attDVSpecialMap)) : string.Format(ServiceGen.SelectAttTemplate, ComplexFieldParent(tblInfo.Value, updItem.Key, attDVSpecialMap)));
                }
            }
            // For every complex data view tied to this table, its attributes are registered under
            // their external names and the complex table itself is selected, prefixed by this
            // table when qualifying.
            foreach (var selItem in complexFields.Where(selItem => selItem.Key == tblInfo.Key).Select(selItem => selItem.Value))
            {
                foreach (Jalnora.Elderen.Common.Objects.Attribute att in selItem.Value)
                {
                    var updItem = new KeyValuePair<Jalnora.Elderen.Common.Objects.Attribute, string>(att, GetExternalAttriName(selItem.Key, att, attDVSpecialMap));
                    if (!selectedAttNames.ContainsKey(updItem.Key))
                    {
                        selectedAttNames.Add(updItem);
                    }
                }
                tblAttr.Add(qualifyTbl ? string.Format("{0}.{1}", GetTableName(tblInfo.Value), GetTableNameDV(selItem.Key)) : GetTableName(selItem.Key));
            }
            return string.Join(", ", selectList.Where(tblAtt => tblAtt.Key == tblInfo.Key && !IsComplexField(tblInfo.Value, tblAtt.Value, attDVSpecialMap)).Select(tblAtt => string.Format(ServiceGen.SelectItemTemplate, GetAttriTblName(tblInfo, tblAtt.Value, qualifyTbl, attDVSpecialMap))).Concat(tblAttr));
        }

        protected bool IsComplexField(DataView dv, Jalnora.Elderen.Common.Objects.Attribute att, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            // An external name containing a dot marks a field nested inside a parent column.
            return GetExternalAttriName(dv, att, attDVSpecialMap).IndexOf('.') >= 0;
        }

        /// <summary>
        /// Returns the part before the first dot; it must only be called for complex fields, since
        /// a name without a dot makes Substring throw.
        /// </summary>
        protected string ComplexFieldParent(DataView dv, Jalnora.Elderen.Common.Objects.Attribute att, IDictionary<Attribute, DataView> attDVSpecialMap)
        {
            string retVal = GetExternalAttriName(dv, att, attDVSpecialMap);
            return retVal.Substring(0, retVal.IndexOf('.'));
        }

        /// <summary>
        /// Next id handed to a by-id parameter operand; reset to zero for each new query.
        /// </summary>
        protected int ParmId { get; set; }

        /// <summary>
        /// Must be called before building each query: it selects the static generator and restarts
        /// parameter numbering and the parameter map.
        /// </summary>
        public virtual void InitializeNewQuery(int genId)
        {
            SetupDynServiceGen(genId);
            ParmId = 0;
            ParmOperandMap = new Dictionary<string, ExpressionOperandById>();
        }

        /// <summary>
        /// Requires a generator to be set up, since ServiceGen is read to choose between by-id
        /// operands and plain named parameters.
        /// </summary>
        public virtual ExpressionOperand CreateExpressionOperandParm(int modelId, ExpressionFlags expFlags, string parm, ExpressionType expType)
        {
            if (ServiceGen.UseParmById)
            {
                return CreateExpressionOperandParmById(modelId, expFlags, parm, expType);
            }
            return new ExpressionOperandParm(this, modelId, expFlags, parm, expType);
        }

        public virtual ExpressionOperand CreateExpressionOperandConst(int modelId, ExpressionFlags expFlags, string constant, ExpressionType expType)
        {
            return new ExpressionOperandConst(constant, expType);
        }

        public virtual ExpressionOp CreateExpressionOp(int modelId, ExpressionFlags expFlags, OperatorType op, Expression lExp, Expression rExp, ExpressionType expType)
        {
            return new ExpressionOp(op, lExp, rExp, expType);
        }

        /// <summary>
        /// Default declines every function so the caller falls back to its own handling; subclasses
        /// return true with an operand to take over.
        /// </summary>
        public virtual bool ProcessOperandFunction(int modelId, ExpressionFlags expFlags, string function, string parms, ExpressionType expType, out ExpressionOperand retOperand)
        {
            retOperand = null;
            return false;                
        }

        /// <summary>
        /// Default leaves the expression text unchanged for every attribute.
        /// </summary>
        public virtual string ReplaceBasedOnDomainOperand(Attribute operandAtt, string strExp)
        {
            return strExp;
        }

        /// <summary>
        /// Each call gets the current counter value as its id, even for a repeated name, while the
        /// map keeps only the first operand per name. Example: parameters P, Q, P get ids 0, 1 and
        /// 2, and the map holds P with id 0 and Q with id 1.
        /// </summary>
        protected ExpressionOperand CreateExpressionOperandParmById(int modelId, ExpressionFlags expFlags, string parm, ExpressionType expType)
        {
            ExpressionOperandById operand = new ExpressionOperandParmById(modelId, expFlags, parm, expType, ParmId);
            if (!ParmOperandMap.ContainsKey(parm))
            {
                ParmOperandMap.Add(parm, operand);
            }
            ParmId++;
            return operand;
        }
    }
}
