/*
 * Generates CosmosDB query-building code: select, filter, order, insert, update and delete
 * requests become chains of builder calls, written in .NET or Java syntax depending on the
 * generator created for the id. Expressions are serialized into filter strings where constants and
 * parameters appear as numbered placeholders. These placeholders are registered in per-query maps
 * that InitializeNewQuery resets, and SetConstAndParmTypes later lists them in id order.
 * DynServiceQuery is the core builder; delete and update run it and then append set pairs,
 * constant declarations, the partition key and the query type, while insert runs it only for the
 * maps it fills. Boolean comparisons, a null test and a set of string functions are rewritten into
 * equality tests or Func.NAME[...] calls, and external attribute names pass through a
 * reserved-word escaper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Specifier.Helper;
using Jalnora.Elderen.Common.Types;
using Jalnora.Specifier.Helper.Processing;
using Jalnora.Specifier.Helper.Requests;

namespace GeneXus.Specifier.CosmosDB
{
    public class DynServiceHelperSQL : DynServiceProviderBase
    {
        /// <summary>
        /// Keys are function tokens including their opening parenthesis, as they reach MapFunction.
        /// Values end with "[", and MapFunction closes them with "]", so "len(" with argument x
        /// becomes "Func.LENGTH[x]".
        /// </summary>
        static IDictionary<string, string> FunctionMaps = new Dictionary<string, string>
            {
                {"contains(", "CONTAINS["},
                {"startswith(", "STARTSWITH["},
                {"endswith(", "ENDSWITH["},
                {"len(", "LENGTH["},
                {"lower(", "LOWER["},
                {"upper(", "UPPER["},
                {"trim(", "TRIM["},
                {"concat(", "CONCAT["},
                {"isnull(", "IS_NULL["},
                {"rtrim(", "RTRIM["},
                {"ltrim(", "LTRIM["},
                {"val(", "StringToNumber["},
            };

        /// <summary>
        /// Maps constant text to its numbered operand for the current query. InitializeNewQuery
        /// creates it, so constants can only be created after that call.
        /// </summary>
        protected IDictionary<string, ExpressionOperandById> ConstOperandMap;

        public override string ServiceProviderName
        {
            get { return "CosmosDB"; }
        }

        /// <summary>
        /// Returning true makes the base provider keep identifier case as written.
        /// </summary>
        protected override bool UseCaseSensitiveIdentifiers
        {
            get { return true; }
        }

        /// <summary>
        /// Constant operand with a per-query id; the value is kept separately from its textual form
        /// in the query.
        /// </summary>
        public class ExpressionOperandConstById : ExpressionOperandById
        {
            public readonly string Constant;
            public ExpressionOperandConstById(string constant, ExpressionFlags expFlags, ExpressionType expType, int parmId) :
                base(expFlags, expType, parmId)
            {
                // Stores the result of ParseExp on the raw constant text, and SetConstAndParmTypes
                // writes this value out as the constant's value.
                Constant = ParseExp(constant);
            }

            public override string ToString()
            {
                // Renders as a placeholder such as ":const3:". SetConstAndParmTypes declares the
                // matching value in the same id order.
                return $":const{ParmId}:";
            }
        }

        /// <summary>
        /// Parameter operand whose text form is a numbered placeholder rather than the parameter's
        /// name.
        /// </summary>
        public class ExpressionOperandParmByIdCosmos : ExpressionOperandParmById
        {
            public ExpressionOperandParmByIdCosmos(int modelId, ExpressionFlags expFlags, string parm, ExpressionType expType, int parmId):
                base(modelId, expFlags, parm, expType, parmId)
            {
            }

            public override string ToString()
            {
                // With ParmId 2 this yields ":parm2:".
                return $":parm{ParmId}:";
            }
        }

        #region Const Handling

        /// <summary>
        /// Counter for constant ids in the current query. It is incremented before use, so the
        /// first constant gets id 1.
        /// </summary>
        protected int ConstId
        {
            get;
            set;
        }

        public override void InitializeNewQuery(int genId)
        {
            base.InitializeNewQuery(genId);
            // Both the constant map and the counter are reset together, so ids restart at 1 for
            // every query.
            ConstOperandMap = new Dictionary<string, ExpressionOperandById>();
            ConstId = 0;
        }

        public override ExpressionOperand CreateExpressionOperandConst(int modelId, ExpressionFlags expFlags, string constant, ExpressionType expType)
        {
            ExpressionOperandById constExp;
            // Lookup is by constant text alone. A repeated text returns the first operand, with
            // the flags and type it was created with, so each distinct constant is declared once.
            if (!ConstOperandMap.TryGetValue(constant, out constExp))
            {
                ConstId++;
                constExp = new ExpressionOperandConstById(constant, expFlags, expType, ConstId);
                ConstOperandMap.Add(constant, constExp);
            }
            return constExp;
        }
        #endregion

        #region Expression Handling

        public override ExpressionOp CreateExpressionOp(int modelId, ExpressionFlags expFlags, OperatorType op, Expression lExp,
            Expression rExp, ExpressionType expType)
        {
            // A Boolean left operand turns ordering comparisons into equality tests joined by And
            // or Or, because the comparison is expressed through true/false values instead of an
            // ordering.
            if (lExp.ExpType.dbType == eDBType.BOOLEAN)
            {
                switch (op)
                {
                    case OperatorType.GreaterBinary:
                    case OperatorType.GreaterBinaryEqual:
                        // a > b becomes (a = true) And (b = false), the only case where true
                        // exceeds false. a >= b becomes (a = true) Or (b = false).
                        return CreateExpressionOp(modelId, expFlags,
                            op == OperatorType.GreaterBinary ? OperatorType.And : OperatorType.Or,
                            CreateExpressionOp(modelId, expFlags, OperatorType.BinaryEqual, lExp, CreateExpressionOperandConst(modelId, expFlags, "true", lExp.ExpType), lExp.ExpType),
                            CreateExpressionOp(modelId, expFlags, OperatorType.BinaryEqual, rExp, CreateExpressionOperandConst(modelId, expFlags, "false", rExp.ExpType), rExp.ExpType),
                            expType);

                    case OperatorType.Less:
                    case OperatorType.LessBinaryEqual:
                        // a < b becomes (a = false) And (b = true). a <= b becomes (a = false) Or
                        // (b = true).
                        return CreateExpressionOp(modelId, expFlags,
                            op == OperatorType.Less ? OperatorType.And : OperatorType.Or,
                            CreateExpressionOp(modelId, expFlags, OperatorType.BinaryEqual, lExp, CreateExpressionOperandConst(modelId, expFlags, "false", lExp.ExpType), lExp.ExpType),
                            CreateExpressionOp(modelId, expFlags, OperatorType.BinaryEqual, rExp, CreateExpressionOperandConst(modelId, expFlags, "true", rExp.ExpType), rExp.ExpType),
                            expType);
                }
            }

            // Every other operator, and every non-Boolean left operand, gets the base behaviour.
            return base.CreateExpressionOp(modelId, expFlags, op, lExp, rExp, expType);
        }
        #endregion

        protected override IDynServiceGen NewDynServiceGen(int genId)
        {
            // Id 12 gets the Java-syntax generator. Every other id, including 15 and 41, gets the
            // .NET generator, and only that branch also stores it in m_DynServiceGen.
            switch (genId)
            {
                case 12:
                    return new DynServiceGenLinqJava();
                case 15:
                case 41:
                default:
                {
                    var generator = new DynServiceGenLinqNet(genId);
                    m_DynServiceGen = generator;
                    return generator;
                }
            }

        }

        /// <summary>
        /// Only the "null(" function is handled here; for any other function retOperand stays null
        /// and the method returns false.
        /// </summary>
        public override bool ProcessOperandFunction(int modelId, ExpressionFlags expFlags, string function, string parms, ExpressionType expType, out ExpressionOperand retOperand)
        {
            retOperand = null;

            if (function == "null(")
            {
                // parms is parsed as a list whose first element is itself a list. In that inner
                // list, args[0] is the type text and args[1] is the SQL expression of the tested
                // value.
                List<string> args = PrologFact.ParseList(PrologFact.ParseList(parms)[0]);
                Expression operand = Expression.CreateFromSqlExp(modelId, expFlags, args[1], args[0], this);
                ExpressionType dbType = new ExpressionType(args[0]);
                // The null test becomes an equality between the operand and the type's empty
                // value, registered as a deduplicated constant.
                retOperand = ExpressionOperand.CreateExpFromOp(new ExpressionOp(OperatorType.BinaryEqual, operand,
                   CreateExpressionOperandConst(modelId, expFlags, dbType.EmptyExp(), dbType), expType), expType);
            }

            return retOperand != null;
        }



        /// <summary>
        /// Returns null when the current generator is not a DynServiceGenLinqNet. The Java
        /// generator derives from it, so both generators cast here, and its overridden templates
        /// are picked up through virtual calls.
        /// </summary>
        DynServiceGenLinqNet CosmosServiceGen { get { return ServiceGen as DynServiceGenLinqNet; } }

        public DynServiceHelperSQL()
            : base()
        {
        }

        #region DynServiceGen Generator

        /// <summary>
        /// Templates for the .NET builder syntax. Doubled braces in the format strings produce
        /// literal braces in the generated code.
        /// </summary>
        public class DynServiceGenLinqNet : DynServiceGenNet
        {

            public DynServiceGenLinqNet(int genId) : base(genId) { }

            public override string GetInsertTemplate
            {
                get { return "NewQuery().For(\"{0}\")"; }
            }

            public override string GetUpdEndTemplate
            {
                get { return ""; }
            }

            public override string TableNameTemplate
            {
                get { return "{0}"; }
            }

            public override string AttriTableNameTemplate
            {
                get { return "{0}"; }
            }

            public override string SelectAttTemplate
            {
                get { return "{0}"; }
            }

            public override string SelectAttUpdTemplate
            {
                get { return "{0}"; }
            }

            public override string SelectAttFieldTemplate
            {
                get
                {
                    return SelectAttTemplate;
                }
            }

            public override string SelectItemTemplate
            {
                get
                {
                    return "\"{0}\"";
                }
            }

            public override string UpdatePairTemplate
            {
                // Only arguments {1} and {2} are used, so the first format argument is ignored.
                // With "Name" and ":parm1:" this gives .Set("Name", ":parm1:").
                get { return ".Set(\"{1}\", \"{2}\")"; }
            }

            public override string FirstSetTemplate
            {
                get
                {
                    // Empty, so appending it before the first set pair adds nothing.
                    return string.Empty;
                }
            }

            public override string UpdatePairChildEndTemplate
            {
                get { return ")"; }
            }

            public override string SetQueryType
            {
                get
                {
                    return ".SetType({0})";
                }
            }

            public virtual string SetPartitionKey
            {
                get
                {
                    return ".SetKey(\"{0}\")";
                }
            }
            public virtual string KeyFilterTemplate
            {
                get
                {
                    // "{{{0}}}" yields the argument inside literal braces. With "\"a\",\"b\"" the
                    // result is .KeyFilter(new String [] {"a","b"}).
                    return ".KeyFilter(new String [] {{{0}}})";
                }
            }
        }

        /// <summary>
        /// Same templates as the .NET generator, with lower-camel method names and a cast for the
        /// partition key. The fixed id 12 matches the case that creates it.
        /// </summary>
        public class DynServiceGenLinqJava : DynServiceGenLinqNet
        {
            public DynServiceGenLinqJava() : base(12)
            {
            }

            public override string GetInsertTemplate
            {
                get { return "newQuery().For(\"{0}\")"; }
            }

            public override string UpdatePairTemplate
            {
                get { return ".set(\"{1}\", \"{2}\")"; }
            }

            public override string SetQueryType
            {
                get
                {
                    return ".setType({0})";
                }
            }

            public override string SetPartitionKey
            {
                get
                {
                    // The builder is cast to CosmosDBQuery before setKey is called.
                    return ".as(CosmosDBQuery.class).setKey(\"{0}\")";
                }
            }

            public override string KeyFilterTemplate
            {
                get
                {
                    return ".keyFilter(new String [] {{{0}}})";
                }
            }
        }
        #endregion

        /// <summary>
        /// Decides only whether ordering needs an index; the external index name computed by
        /// GetOrderIndex is discarded here.
        /// </summary>
        public override ReturnAction IsValidOrder(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<OrderItem> orderList, List<Jalnora.Elderen.Common.Objects.Attribute> instAs, string indexName)
        {
            string orderIndexExtName;
            return GetOrderIndex(dv, orderList, instAs, indexName, out orderIndexExtName);
        }

        public override bool IsValidOptimization(int genId, ConnectionInfo connInfo, string optType, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList,
            List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<Expression> conditions)
        {
            // Only delete and update are optimized, and only when the primary key of the first
            // data view is instantiated by the conditions. An empty fromList returns false.
            if (optType == "delete" || optType == "update")
            {
                if (fromList.Count == 0)
                    return false;
                DataView dv = fromList.First().Value;
                return IsPrimaryKeyInstantiated(dv, conditions);
            }
            return false;
        }

        private ReturnAction GetOrderIndex(DataView dv, List<OrderItem> orderList, List<Jalnora.Elderen.Common.Objects.Attribute> instAs, string indexName, out string orderIndexExtName)
        {
            orderIndexExtName = "";

            // Order items whose attribute is already instantiated (instAs) are split from the
            // rest. Only the remaining items decide whether an index is required.
            var keysOrderItems = orderList.Where( item => instAs.Contains(item.OrderAtt)).ToList();

            var rest = orderList.Except(keysOrderItems).ToList();

            //Don't need index, it's ordered by primary key
            if (rest.Count == 0 || rest.Count == 1)
            {
                return ReturnAction.Continue;
            }

            // The index name is matched case-insensitively against the name GetIndexNameDV gives
            // each index of the data view.
            DataViewIndex orderIndex = dv.DataViewIndexes.Indexes.FirstOrDefault(delegate (DataViewIndex index)
            {
                DataViewIndexesPlatform ignore;
                return GetIndexNameDV(index, out ignore).Equals(indexName, StringComparison.OrdinalIgnoreCase);
            });
            if (orderIndex == null)
                return ReturnAction.FallbackReferenceGenerator; //Si no existe el indice, que lo resuelva reference
            
            DataViewIndexesPlatform platform;
            // The name is recomputed for the matched index so that its platform comes back as
            // well; a null platform means no platform-specific definition was found.
            orderIndexExtName = GetIndexNameDV(orderIndex, out platform);
            if (platform == null)
                return ReturnAction.FallbackReferenceGenerator; //Si no existe plataforma, que lo resuelva reference

            return ReturnAction.Continue;
        }

        protected override SplittableQueryBuilder DynServiceQuery(int genId, ConnectionInfo connInfo, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList,
            List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<OrderItem> orderList,
            List<Expression> conditions, List<string> LSQLOptions, bool returnSelect, bool returnIOMap, out IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> complexFieldsMap,
            out IDictionary<DataView, DataView> linkTablesDVMap, out IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> attDVSpecialMap, out IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> selectedAttNames, ref IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> selectedAttNamesForUpdate)
        {
            // Every out map is created up front, so callers get empty maps rather than null even
            // when a branch below adds nothing.
            attDVSpecialMap = new Dictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView>();
            IList<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Jalnora.Elderen.Common.Objects.Attribute>>>> attInCFieldsList = new List<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Jalnora.Elderen.Common.Objects.Attribute>>>>();

            complexFieldsMap = new Dictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView>();
            var selectAdded = new List<Jalnora.Elderen.Common.Objects.Attribute>();
            // The select attributes are copied before the join call runs, so the data maps at the
            // end are built from the select list as it was passed in.
            foreach (var v in selectList)
            {
                selectAdded.Add(v.Value);
            }

            linkTablesDVMap = new Dictionary<DataView, DataView>();

            // Join conditions to parent tables are folded into the condition list before the query
            // text is generated.
            DynServiceHelper.JoinsToParentToCondition(this, connInfo, genId, selectList, fromList, joinsDict, LSQLOptions, conditions, this);
            var stmt = new SplittableQueryBuilder();

            var firstFrom = true;
            selectedAttNames = new Dictionary<Jalnora.Elderen.Common.Objects.Attribute, string>();
            // fromList must not be empty, and the first table needs at least one primary key
            // attribute, or these calls throw.
            var pkAtts = fromList[0].Key.table.TableStructure.PrimaryKey;
            // With a composite key the second key attribute is the partition key, otherwise the
            // only one. For example, key (Id, Region) gives Region and key (Id) gives Id.
            Jalnora.Elderen.Common.Objects.Attribute partitionKeyAtt = pkAtts.Count > 1 ? pkAtts[1].Attribute : pkAtts.First().Attribute;
            string queryVarName = "Query";

            List<Expression> emptiesToRemove = new List<Expression>();
            // Conditions are walked through a queue copy, so the caller's list is left unchanged.
            // Each condition is simplified in order before serialization.
            Queue<Expression> conditionsCopy = new Queue<Expression>(conditions);

            while (conditionsCopy.Any())
            {
                Expression expression = conditionsCopy.Dequeue();
                Expression newExpression = Expression.Simplify(expression);
                emptiesToRemove.Add(newExpression);
            }


            foreach (var from in fromList)
            {
                // The C# generator emits "NewQuery()" and the Java one "newQuery()", matching the
                // insert templates.
                string newStmt = IsCSharpGen ? "New" : "new";

                var select = GetSelect(from, selectList, selectedAttNames, !firstFrom, attDVSpecialMap, attInCFieldsList, linkTablesDVMap);

                if (!returnSelect)
                {
                    // The select list is still computed so the attribute name maps get filled;
                    // only its text is dropped when no select should be returned.
                    select = string.Empty;
                }

                stmt.Append($"{newStmt}{queryVarName}().{ServiceGen.ForTemplate}\"{GetTableName(from)}\")");

                if (!String.IsNullOrEmpty(select))
                {
                    stmt.Append($"{ServiceGen.SelectTemplate}new String[] {{{select}}})");
                }

                firstFrom = false;

            }

            var filterItems = new List<string>();
            // Each simplified condition becomes one quoted string, and all are passed together as
            // a String array to the filter call.
            foreach (Expression exp in emptiesToRemove)
            {
                filterItems.Add($"\"{ExpressionToSerialize(exp, selectList, fromList, attDVSpecialMap)}\"");
            }

            if (filterItems.Count > 0)
            {
                stmt.Append($"{ServiceGen.FilterTemplate}new String [] {{{String.Join(",", filterItems)}}})");
            }

            if (orderList != null && orderList.Any())
            {
                DynTable lastTable = null;
                // Only the first order item is used. Its attribute must appear in selectList, or
                // First throws, and its table determines which data view the order and partition
                // key refer to.
                foreach (OrderItem orderItem in orderList)
                {
                    lastTable = selectList.First(s => (KBObject)s.Value == (KBObject)orderItem.OrderAtt).Key;
                    break;
                }

                var orderByClause = Enumerable.Empty<string>();

                if (lastTable != null)
                {
                    var dataView = fromList.First(f => f.Key == lastTable).Value;
                    orderByClause = GetOrder(dataView, orderList, attDVSpecialMap);
                    if (orderByClause != null && orderByClause.Any())
                    {
                        // The order items become a String array argument, for example (new
                        // String[] {"a","b"}) after OrderByTemplate.
                        stmt.Append($"{ServiceGen.OrderByTemplate}(new String[] {{{string.Join(",", orderByClause)}}})");
                    }
                    stmt.Append(string.Format(CosmosServiceGen.SetPartitionKey, GetExternalAttriName(dataView, partitionKeyAtt, attDVSpecialMap)));
                }

            }
            else
            {
                // With no ordering, the table of the first select entry provides the data view for
                // the partition key, so selectList must not be empty on this path.
                var table = selectList.First().Key;
                var dataView = fromList.First(f => f.Key == table).Value;
                stmt.Append(string.Format(CosmosServiceGen.SetPartitionKey, GetExternalAttriName(dataView, partitionKeyAtt, attDVSpecialMap)));
            }

            if (returnIOMap)
            {
                // Constant declarations and parameter types come before the maps, and the maps
                // follow the order of the select attributes.
                SetConstAndParmTypes(stmt);

                if (IsCSharpGen)
                {
                    stmt.Append(".SetMaps( new IODataMap2[]{ ");
                }
                else
                {
                    stmt.Append(".setMaps( new IODataMap[]{ ");
                }

                var datamaps = new List<string>();
                foreach (var attk in selectAdded)
                {
                    datamaps.Add(GetDataMap(genId, attk, selectList, fromList, complexFieldsMap, linkTablesDVMap, attDVSpecialMap, selectedAttNames));
                }

                // The joined data map list is added in one piece, so the builder does not split
                // it.
                stmt.AppendNoSplit(string.Join(", ", datamaps));
                stmt.Append(" })");
            }

            return stmt;
        }

        #region Functions

        public IList<ExpressionOperand> GetAllOperands(Expression exp)
        {
            // Leaves return themselves; an operator node concatenates the operands of its left and
            // right subtrees, so operands come out in left-to-right order.
            return exp.Visit(
                op => new List<ExpressionOperand> {op},
                (op, lExp, left, rExp, right) => new List<ExpressionOperand>(GetAllOperands(lExp).Concat(GetAllOperands(rExp))));
        }

        private void SetConstAndParmTypes(SplittableQueryBuilder stmt)
        {
            // Constants are emitted by ascending id, so declaration order matches the :constN:
            // numbering in the filter text.
            foreach (var item in ConstOperandMap.Values.OfType<ExpressionOperandConstById>().OrderBy(item => item.ParmId))
            {
                stmt.Append(String.Format(ServiceGen.AddConstTemplate, Expression.GXType(item.ExpType), item.Constant));
            }
            // Only by-id parameters are included, which covers the Cosmos parameter class since it
            // derives from ExpressionOperandParmById. Simple named parameters get no type line.
            foreach (var item in ParmOperandMap.Values.OfType<ExpressionOperandParmById>().OrderBy(item => item.ParmId))
            {
                stmt.Append(String.Format(ServiceGen.SetParmTypeTemplate, item.ParmId, Expression.GXType(item.ExpType)));
            }
        }

        private void SetPartitionKey(SplittableQueryBuilder stmt, DynTable table, DataView dv, IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> attDVSpecialMap) {
            var pkAtts = table.table.TableStructure.PrimaryKey;
            // Uses the same partition key rule as DynServiceQuery: the second key attribute for a
            // composite key, otherwise the first.
            Jalnora.Elderen.Common.Objects.Attribute partitionKeyAtt = pkAtts.Count > 1 ? pkAtts[1].Attribute : pkAtts.First().Attribute;
            stmt.Append(String.Format(CosmosServiceGen.SetPartitionKey, GetExternalAttriName(dv, partitionKeyAtt, attDVSpecialMap)));
        }

        protected override string GetExternalAttriName(DataView dv, Jalnora.Elderen.Common.Objects.Attribute att, IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> attDVSpecialMap)
        {
            // The base external name is passed through the reserved-word escaper, so every name
            // produced here gets the same escaping.
            return CosmosDBReservedWordHelper.GetName(base.GetExternalAttriName(dv, att, attDVSpecialMap));
        }

        protected override string GetExpressionOp(ExpressionOp op, Expression lExp, string left, Expression rExp, string right)
        {
            string senten;
            // Binary operators render as "(left op right)", for example "(a + b)" or "(x =
            // :parm1:)".
            var format = "({0}{1}{2})";
            // Domain-based replacement is tried with the left operand as reference first, and with
            // the operands swapped only if that made no change.
            if (!ReplaceBasedOnDomain(lExp, rExp, ref left, ref right))
            {
                ReplaceBasedOnDomain(rExp, lExp, ref right, ref left);
            }
            switch (op.Operator)
            {
                case OperatorType.Add:
                    senten = " + ";
                    break;
                case OperatorType.Subtract:
                    senten = " - ";
                    break;
                case OperatorType.Multiply:
                    senten = " * ";
                    break;
                case OperatorType.Divide:
                    senten = " / ";
                    break;
                case OperatorType.UnarySubtract:
                    // Unary operators move the operand to the right and blank the left, so
                    // negation of a renders as "( -a)" and Not renders as "( not a)".
                    senten = " -";
                    right = left;
                    left = string.Empty;
                    break;
                case OperatorType.And:
                    senten = " and ";
                    break;
                case OperatorType.Or:
                    senten = " or ";
                    break;
                case OperatorType.Not:
                    senten = " not ";
                    right = left;
                    left = string.Empty;
                    break;
                case OperatorType.BinaryEqual:
                    senten = " = ";
                    break;
                case OperatorType.NotBinaryEqual:
                    senten = " <> ";
                    break;
                case OperatorType.GreaterBinary:
                    senten = " > ";
                    break;
                case OperatorType.GreaterBinaryEqual:
                    senten = " >= ";
                    break;
                case OperatorType.Less:
                    senten = " < ";
                    break;
                case OperatorType.LessBinaryEqual:
                    senten = " <= ";
                    break;
                case OperatorType.Like:
                    senten = string.Empty;
                    // The operands are written into the format string itself rather than passed as
                    // arguments, giving "(a LIKE b)".
                    format = $"({left} LIKE {right})";
                    break;
                case OperatorType.NestedSqlfunc:
                    senten = string.Empty;
                    // A nested function result that is already fully wrapped in one pair of
                    // parentheses is returned unchanged. Otherwise it falls through to the common
                    // format with an empty operator.
                    if (IsAlreadyParenthesized(left))
                        return left; //Avoid double parenthesis for some functions
                    break;
                default:
                    // Unknown operators produce visible "<Invalid>" text rather than an exception.
                    senten = " <Invalid> ";
                    break;
            }

            return string.Format(format, left, senten, right);
        }

        static private bool IsAlreadyParenthesized(string exp)
        {
            exp = exp.Trim();
            // The text counts as parenthesized only if the parenthesis opening it is closed by its
            // last character.
            if (exp.StartsWith("("))
            {
                int parenthesisLevel = 1;
                int i = 1;
                while (i < exp.Length && parenthesisLevel > 0)
                {
                    switch (exp[i++])
                    {
                        case '(':
                            parenthesisLevel++;
                            break;
                        case ')':
                            parenthesisLevel--;
                            break;
                    }
                }
                // "(a + b)" gives true. "(a) + (b)" stops at index 3 with level 0, which is not
                // the length 9, so it gives false. "((a)" ends with level 1, so it also gives
                // false.
                return exp.Length == i && parenthesisLevel == 0;
            }
            return false;
        }

        public override bool CanMapFunction(ExpressionOperandFunction funcExp)
        {
            var canMapBase = base.CanMapFunction(funcExp);
            // A function is mappable if the base provider supports it or if it is listed in
            // FunctionMaps.
            return canMapBase || FunctionMaps.ContainsKey(funcExp.Function);
        }

        public override string MapFunction(string function, Expression[] parametersExp, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> attDVSpecialMap)
        {
            string map;
            if (FunctionMaps.TryGetValue(function, out map))
            {
                // One argument gives "Func.UPPER[x]". Arguments are serialized in filter form.
                if (parametersExp.Length == 1)
                    return string.Format("Func.{0}{1}]", map, string.Join(", ", new[] { ExpressionToSerializeInFilter(parametersExp[0], selectList, fromList, attDVSpecialMap) }));
                // Two arguments give "Func.CONTAINS[a,b]". Listed functions called with three or
                // more arguments fall through to the generic form below.
                if (parametersExp.Length == 2)
                    return string.Format("Func.{0}{1},{2}]", map, ExpressionToSerializeInFilter(parametersExp[0], selectList, fromList, attDVSpecialMap),
                        string.Join(", ", (
                        parametersExp.Skip(1).Select((exp) => { return ExpressionToSerializeInFilter(exp, selectList, fromList, attDVSpecialMap); })
                        )));
            }
            // Generic form: the function token already ends with "(", so "concat(" with a, b, c
            // becomes "concat(a, b, c)". The arguments are serialized with ExpressionToSerialize
            // rather than the filter variant.
            return function + string.Join(", ", (from exp in parametersExp select ExpressionToSerialize(exp, selectList, fromList, attDVSpecialMap))) + ")";
        }

        #endregion

        #region Update/Insert/Delete

        public override SplittableQueryBuilder DynServiceDelete(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList,
            List<Expression> conditions, List<string> LSQLOptions)
        {
            var joinsDict = new Dictionary<DynTable, List<JoinItem>>();
            List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>> { new KeyValuePair<DynTable, DataView>(table, dv) };
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> unusedOut, attDVSpecialMap;
            IDictionary<DataView, DataView> unusedLinkOut;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> unusedRefOut = null;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> unusedNamesOut;
            // The query is built with no order, no select text and no IO map, so only the filter
            // and the partition key are produced; attDVSpecialMap is the only out value used
            // afterwards.
            SplittableQueryBuilder deleteQuery = DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, new List<OrderItem>()
                , conditions, LSQLOptions, false, false, out unusedOut, out unusedLinkOut, out attDVSpecialMap, out unusedNamesOut, ref unusedRefOut);

            if (fromList.First().Key == table) // it's a simple select with unique entry point, not a join
            {
                // Constant declarations, the partition key and the delete type are added only on
                // this single-table path. Otherwise the query is returned as built.
                SetConstAndParmTypes(deleteQuery);
                SetPartitionKey(deleteQuery, table, dv, attDVSpecialMap);
                deleteQuery.Append(String.Format(ServiceGen.SetQueryType, IsCSharpGen? "ServiceCursorDef.CursorType.Delete" : "QueryType.DLT"));
            }
            return deleteQuery;
        }

        public override SplittableQueryBuilder DynServiceInsert(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<Jalnora.Elderen.Common.Objects.Attribute, Expression>> insertList, List<string> LSQLOptions)
        {
            List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList = new List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>>();

            List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();
            IDictionary<DynTable, List<JoinItem>> joinsDict = new Dictionary<DynTable, List<JoinItem>>();
            List<Expression> whereConditions = new List<Expression>();
            fromList.Add(new KeyValuePair<DynTable, DataView>(table, dv));
            // Every inserted attribute becomes a select entry, so DynServiceQuery fills
            // selectedAttNames and attDVSpecialMap for them.
            selectList.AddRange(insertList.Select(insAtt => new KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>(table, insAtt.Key)));
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> unusedOut, attDVSpecialMap;
            IDictionary<DataView, DataView> unusedLinkOut;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> unusedRefOut = null;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> selectedAttNames;
            // This call is made for the out maps it fills; the statement it returns is replaced on
            // the next line by one built from the insert template.
            SplittableQueryBuilder insertStmt = DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, new List<OrderItem>()
                , whereConditions, LSQLOptions, false, false, out unusedOut, out unusedLinkOut, out attDVSpecialMap, out selectedAttNames, ref unusedRefOut);


            insertStmt = new SplittableQueryBuilder(string.Format(ServiceGen.GetInsertTemplate, GetTableName(dv)));
            // The override shown never assigns the ref map, so unusedRefOut stays null and
            // selectedAttNames supplies the attribute names for the set pairs.
            ComputeUpdateStmt(insertStmt, insertList, table, dv, selectList, fromList, unusedRefOut ?? selectedAttNames);

            insertStmt.Append(ServiceGen.GetUpdEndTemplate);
            // Constants must be declared after ComputeUpdateStmt, because the set pairs can
            // register new constants or parameters.
            SetConstAndParmTypes(insertStmt);
            SetPartitionKey(insertStmt, table, dv, attDVSpecialMap);

            insertStmt.Append(String.Format(ServiceGen.SetQueryType, IsCSharpGen ? "ServiceCursorDef.CursorType.Insert" : "QueryType.INS"));
            return insertStmt;
        }

        public override SplittableQueryBuilder DynServiceUpdate(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<Jalnora.Elderen.Common.Objects.Attribute, Expression>> updateList,
            List<KeyValuePair<DynTable, Jalnora.Elderen.Common.Objects.Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<Expression> conditions, List<string> LSQLOptions)
        {
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> attDVSpecialMap;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> selectedAttNames;

            // A copy of fromList is taken before DynServiceQuery runs, so the set clauses are
            // added only if the table list comes back unchanged.
            List<KeyValuePair<DynTable, DataView>> origFromList = new List<KeyValuePair<DynTable, DataView>>(fromList);

            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> unusedRefOut = null;
            IDictionary<Jalnora.Elderen.Common.Objects.Attribute, DataView> unusedOut;
            IDictionary<DataView, DataView> unusedIn;
            SplittableQueryBuilder updateAN = DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, new List<OrderItem>()
                , conditions, LSQLOptions, false, false, out unusedOut, out unusedIn, out attDVSpecialMap, out selectedAttNames, ref unusedRefOut);

            if (origFromList.Count == fromList.Count)
            {
                //check if the tables were changed in the inner processing
                if (Enumerable.Zip(origFromList, fromList, (left, right) => left.Key == right.Key && (KBObject)left.Value == (KBObject)right.Value).All(equal => equal))
                {
                    updateAN.Append(ServiceGen.FirstSetTemplate);
                    // The set pairs come before the constant declarations, so constants introduced
                    // by the update values are included in the declarations.
                    ComputeUpdateStmt(updateAN, updateList, table, dv, selectList, fromList, unusedRefOut ?? selectedAttNames);

                    updateAN.Append(ServiceGen.GetUpdEndTemplate);
                    SetConstAndParmTypes(updateAN);
                    SetPartitionKey(updateAN, table, dv, attDVSpecialMap);

                    updateAN.Append(String.Format(ServiceGen.SetQueryType, IsCSharpGen ? "ServiceCursorDef.CursorType.Update" : "QueryType.UPD"));
                }
            }
            return updateAN;
        }

        #endregion

        public override ExpressionOperand CreateExpressionOperandParm(int modelId, ExpressionFlags expFlags, string parm, ExpressionType expType)
        {
            // By-id parameters are deduplicated by parameter name within the query. Otherwise each
            // call creates a new operand that renders as ":name:".
            if (ServiceGen.UseParmById)
            {
                ExpressionOperandById parmExp;
                if (!ParmOperandMap.TryGetValue(parm, out parmExp))
                {
                    // A new operand takes the current ParmId. The counter is advanced on every
                    // call, including calls that reuse an existing operand.
                    parmExp = new ExpressionOperandParmByIdCosmos(modelId, expFlags, parm, expType, ParmId);
                    ParmOperandMap.Add(parm, parmExp);
                }
                ParmId++;
                return parmExp;
            }
            else
            {
                return new ExpressionOperandParmSimple(this, modelId, expFlags, parm, expType);
            }
        }

        internal class ExpressionOperandParmSimple : ExpressionOperandParm
        {
            public ExpressionOperandParmSimple(DynServiceProviderBase provider, int modelId, ExpressionFlags expFlags, string parm, ExpressionType expType) :
                base(provider, modelId, expFlags, parm, expType)
            {
            }

            public override string ToString()
            {
                return ":" + ParmName + ":";
            }
        }
         
        static class CosmosDBReservedWordHelper
        {
            /// <summary>
            /// The set is matched against the upper-cased word. Escaping applies only when no
            /// disabling scope is open.
            /// </summary>
            private static readonly IEnumerable<string> ReservedWords = new HashSet<string>();
            /// <summary>
            /// Number of open disabling scopes, shared by all callers because the class is static.
            /// </summary>
            static private int DisabledCount = 0;

            class DisabledDisposableHelper : IDisposable
            {
                public DisabledDisposableHelper()
                {
                    ++CosmosDBReservedWordHelper.DisabledCount;
                }

                public void Dispose()
                {
                    --CosmosDBReservedWordHelper.DisabledCount;
                }
            }

            /// <summary>
            /// Each read creates a scope that raises the counter until it is disposed, so it
            /// belongs in a using block; a read without dispose leaves escaping off.
            /// </summary>
            public static IDisposable DisabledHelper
            {
                get { return new DisabledDisposableHelper(); }
            }

            private static bool IsReservedWord(string word)
            {
                // While any scope is open, no word counts as reserved, and GetName returns names
                // as they are.
                return DisabledCount == 0 && ReservedWords.Contains(word.ToUpper());
            }

            /// <summary>
            /// Escapes a reserved word using the cosmos db reserved words rules
            /// (https://docs.microsoft.com/en-us/rest/api/documentdb/escaping-reserved-words)
            /// </summary>
            /// <param name="word"></param>
            /// <returns>Escaped word</returns>
            public static string GetName(string word)
            {
                if (IsReservedWord(word))
                {
                    // Escaping prefixes the name with "#", so a reserved word w becomes "#w".
                    return $"#{word}";
                }
                return word;
            }

            /// <summary>
            /// Unescapes a reserved word using the cosmos db reserved words rules
            /// (https://docs.microsoft.com/en-us/rest/api/documentdb/escaping-reserved-words)
            /// </summary>
            /// <param name="value"></param>
            /// <returns>Unescaped word</returns>
            internal static string GetOriginalName(string value)
            {
                // Reverses GetName by removing one leading "#"; for example, "#w" gives "w" and
                // text without the prefix is returned as is.
                if (!value.StartsWith("#"))
                {
                    return value;
                }
                return value.Substring(1);
            }
        }

    }
}
