/*
 * Turns query, insert, update and delete requests over tables and their data views into OData
 * request text, built in a SplittableQueryBuilder, for either C# or Java generation.
 * DynServiceQuery is the core: it first rewrites the from and select lists through the replace
 * steps (non-stored attributes, collection members, complex collections, link tables, forbidden
 * base), so that selected attributes end up on tables the service can reach. It then emits the
 * get/expand, order-by and filter parts and, on request, an IOMapList. Insert, update and delete
 * call DynServiceQuery and check whether the rewrite moved or changed the main table, then build
 * either a direct statement or related-entity updates. Inspector data per data view and the
 * MaxFieldsCount setting are cached on the instance, so later calls reuse them.
 */
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework.References;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers.Types;
using Jalnora.Specifier.Helper.Requests;
using Jalnora.Specifier.Helper;
using Jalnora.Common.Collections;
using Jalnora.Specifier.Helper.Processing;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Specifier.Helper
{
	/// <summary>
	///	OData Service Provider
	/// </summary>
	public class ODataServiceProvider : DynServiceProviderBase
	{
		// mappings from GeneXus functions to oData functions
		private static IDictionary<string, string> _supportedFunctionsMap = new Dictionary<string, string>()
		{
			{ "DateTime2Hour", "hour" },
			{ "DateTime2Minute", "minute" },
			{ "DateTime2Second", "second" },
			{ "DATETIME2YEAR", "year" },
			{ "MONTH", "month" },
			{ "DAY", "day" },
			{ "StrSearch", "indexof" },
			{ "RTRIM", "trim" },
			{ "LTRIM", "trim" },
			{ "bitand", "and" },
			{ "bitor", "or" },
			{ "bitxor", "xor" },
			{ "bitshiftleft", "shl" },
			{ "bitshiftright", "shr" },
			{ "abs", "abs" },
			{ "acos", "acos" },
			{ "asin", "asin" },
			{ "atan", "atan" },
		};

		/// <summary>
		/// Text fragments and inspector property keys used by the builders below. Templates pass
		/// through string.Format, so any placeholders they hold must match the arguments supplied
		/// where each one is used.
		/// </summary>
		private const string InsertUpdEndArg = "";
		private const string InsertOperation = "";
		private const string InsertMethod = "";
		private const string ComplexCollectionProperty = "";
		private const string UpdateUpdEndArg = "";
		private const string JavaMainUpdateEnd = "";
		private const string CSharpRelatedUpdateTemplate = "";
		private const string CSharpRelatedUpdateStart = "";
		private const string JavaRelatedUpdateTemplate = "";
		private const string CSharpRelatedUpdateEnd = "";
		private const string NoMainUpdateUpdEndArg = "";
		private const string JavaRelatedUpdateEnd = "";
		private const string DeleteEnd = "";
		private const string DeleteOperation = "";
		private const string DeleteMethod = "";
		private const string CSharpRelatedEnd = "";
		private const string CSharpRelatedStartTemplate = "";
		private const string CSharpComplexSelectTemplate = "";
		private const string JavaRelatedEnd = "";
		private const string JavaRelatedStartTemplate = "";
		private const string JavaComplexStartTemplate = "";
		private const string JavaComplexMethod = "";
		private const string ExternalNameTemplate = "";
		private const string SetValueTemplate = "";
		private const string SetMethodTemplate = "";
		private const string FirstSetMethodTemplate = "";
		private const string NonStoredAttributesProperty = "";
		private const string RelatedTableProperty = "";
		private const string CollectionMemberProperty = "";
		private const string LinkTableProperty = "";
		private const string KeepLinkTableProperty = "";
		private const string ForbiddenBaseProperty = "";
		private const string CSharpFunctionTemplate = "";
		private const string FunctionTargetSeparator = "";
		private const string AttributeExpressionTemplate = "";

		/// <summary>
		/// Filled lazily by GetInspectorInfo and never cleared, so inspector data for a data view
		/// is computed at most once for the life of this provider instance.
		/// </summary>
		private IDictionary<Jalnora.Elderen.Common.Objects.DataView, InspectorTransaction> _dv2inspectorMap = new Dictionary<DataView, InspectorTransaction>();

		/// <summary>
		/// Returns the cached inspector info for the data view, or computes it through
		/// DynServiceHelper and stores it. Every replace step and the forbidden-base checks go
		/// through here, so repeated lookups of the same view within one request cost one
		/// computation.
		/// </summary>
		internal InspectorTransaction GetInspectorInfo(DataView dv)
		{
			if (_dv2inspectorMap.ContainsKey(dv))
				return _dv2inspectorMap[dv];
			else
			{
				InspectorTransaction inspectorInfo = DynServiceHelper.GetInspectorInfo(dv);
				_dv2inspectorMap.Add(dv, inspectorInfo);
				return inspectorInfo;
			}
		}

		/// <summary>
		/// Null means the connection property has not been read yet. After the first read the value
		/// stays fixed for this instance.
		/// </summary>
		private int? _maxFieldsCount;

		/// <summary>
		/// Proveedor OData
		/// </summary>
		public ODataServiceProvider()
			: base()
		{
		}

		/// <summary>
		/// Nombre del proveedor OData
		/// </summary>
		public override string ServiceProviderName
		{
			// Fixed identifier this provider reports to its base class.
			get { return "ODataServiceProvider"; }
		}

		/// <summary>
		/// Builds the read request and reports, through the out maps, how the replace steps
		/// relocated attributes. Those maps let insert, update, delete and GetDataMap address the
		/// moved fields. The replace steps mutate selectList, fromList, orderList and conditions in
		/// place, so callers that need the originals must copy them first.
		/// selectedAttNamesForUpdate is filled only when it is non-null, and later entries are
		/// added with Dictionary.Add, so it must not already hold the same attributes.
		/// </summary>
		protected override SplittableQueryBuilder DynServiceQuery(int genId, ConnectionInfo connInfo, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList,
			IDictionary<DynTable, List<JoinItem>> joinsDict, List<OrderItem> orderList, List<Expression> conditions, List<string> LSQLOptions, bool returnSelect, bool returnIOMap,
			out IDictionary<Jalnora.Elderen.Common.Objects.Attribute, Jalnora.Elderen.Common.Objects.DataView> complexFieldsMap, out IDictionary<Jalnora.Elderen.Common.Objects.DataView, Jalnora.Elderen.Common.Objects.DataView> linkTablesDVMap,
			out IDictionary<Attribute, DataView> attDVSpecialMap, out IDictionary<Jalnora.Elderen.Common.Objects.Attribute, string> selectedAttNames, ref IDictionary<Attribute, string> selectedAttNamesForUpdate)
		{
			attDVSpecialMap = new Dictionary<Attribute, DataView>();
			IList<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>> complexFields = new List<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>>();
			complexFieldsMap = new Dictionary<Attribute, DataView>();
			linkTablesDVMap = new Dictionary<DataView, DataView>();
			// Snapshot taken before any rewrite, so the IOMapList follows the caller's original
			// attributes and order even after the replace steps move them to other tables.
			List<Attribute> attIOMap = new List<Attribute>();
			foreach (KeyValuePair<DynTable, Attribute> item in selectList)
				attIOMap.Add(item.Value);

			// Joins to parent tables are turned into extra filter conditions here, so the
			// conditions list can grow before the filter loop further down.
			DynServiceHelper.JoinsToParentToCondition(this, connInfo, genId, selectList, fromList, joinsDict, LSQLOptions, conditions, this);
			// The order of these steps matters. Each one reads the from and select lists as left
			// by the previous one, and MoveForbiddenBase runs last so that it judges the final
			// first item, which the code below treats as the main entity.
			ReplaceNonStoredAttributes(fromList, selectList, attDVSpecialMap);
			ReplaceCollectionMember(fromList, selectList, attDVSpecialMap);
			ReplaceCollectionMemberComplex(fromList, selectList, orderList, complexFields, complexFieldsMap);
			ReplaceLinkTables(fromList, selectList, orderList, linkTablesDVMap, new ReplaceLinkTablesOptionsOData(true));
			MoveForbiddenBase(fromList, linkTablesDVMap);

			SplittableQueryBuilder query = new SplittableQueryBuilder();
			// The first entity is emitted with the get template. After that, selectStmt switches
			// to the expand template, so later entities become expansions of the first.
			string selectStmt = ServiceGen.GetQueryTemplate;
			bool qualifyTableInSelect = false;
			bool isMainTable = true;
			selectedAttNames = new Dictionary<Attribute, string>();
			int selectCount = 0;
			// Groups the select text by entity name. Key holds the running field count and Value
			// the comma-joined select text. The entities list records first-seen order, because
			// the dictionary does not promise an enumeration order.
			IDictionary<string, KeyValuePair<int, string>> entitySelect = new Dictionary<string, KeyValuePair<int, string>>();
			IList<string> entities = new List<string>();
			foreach (KeyValuePair<DynTable, DataView> item in fromList)
			{
				// GetSelect adds the names of this item's fields to selectedAttNames. The growth
				// in that dictionary's count is how the loop measures this item's share.
				string strSelect = GetSelect(item, selectList, selectedAttNames, qualifyTableInSelect, attDVSpecialMap, complexFields, linkTablesDVMap);
				// The else belongs to the inner if. The main table's names are copied as they are,
				// and every later table is run through GetSelect again with qualification forced
				// on, straight into the update dictionary.
				if (selectedAttNamesForUpdate != null)
					if (isMainTable)
						foreach (var itemValue in selectedAttNames)
							selectedAttNamesForUpdate.Add(itemValue);
					else
						GetSelect(item, selectList, selectedAttNamesForUpdate, true, attDVSpecialMap, complexFields, linkTablesDVMap);

				// Example: if selectedAttNames held 3 entries before this item and 7 after it,
				// itemFieldsCount is 4 and selectCount becomes 7 for the next item.
				int itemFieldsCount = selectedAttNames.Count - selectCount;
				selectCount += itemFieldsCount;
				// When no select list is wanted, or this item alone exceeds the configured maximum
				// (100 by default), its select text is dropped. The entity is then emitted without
				// an explicit select.
				if (!returnSelect || itemFieldsCount > MaxFieldsCount(connInfo))
					strSelect = string.Empty;

				string entityName = GetTableName(item);
				KeyValuePair<int, string> value;
				// A second from item with the same entity name merges into the first. Example: an
				// existing (2, "a,b") plus one new field "c" becomes (3, "a,b,c"). The comma is
				// added only when earlier fields were counted.
				if (entitySelect.TryGetValue(entityName, out value))
					entitySelect[entityName] = new KeyValuePair<int, string>(value.Key + itemFieldsCount, value.Value + (value.Key > 0 ? "," : string.Empty) + strSelect);
				else
				{
					entitySelect[entityName] = new KeyValuePair<int, string>(itemFieldsCount, strSelect);
					entities.Add(entityName);
				}

				// Only the first item is selected unqualified. Later items follow the generator's
				// qualification setting.
				qualifyTableInSelect = ServiceGen.NeedQualifyTableInSelect;
				isMainTable = false;
			}
			foreach (string entityName in entities)
			{
				var keyValue = entitySelect[entityName];
				string strSelect = keyValue.Value;
				if (!string.IsNullOrEmpty(strSelect))
				{
					// For C# generation, an entity whose merged field count is above the limit
					// gets an extra expand fragment appended to its select text.
					if (keyValue.Key > 35 /*expand maximum fields*/ && IsCSharpGen) // This was not done for Java (JAVAEXPERT-1603)
					{
						strSelect = string.Format("{0}&expand(${{{0}}Select})", strSelect);
					}
					query.Append(string.Format(ServiceGen.ExpandSelectTemplate, selectStmt, entityName, strSelect));
				}
				else
					query.Append(string.Format("{0}/{1}", selectStmt, entityName));
				selectStmt = ServiceGen.ExpandTemplate;
			}

			// Ordering is emitted only when at least one primary key attribute of the first from
			// item's table is missing from the set that GetInstantiatedAtts derives from the
			// conditions. If every key attribute is in that set, no order-by is written.
			if (orderList.Count > 0)
			{
				HashSet<Attribute> instantiatedAtts = GetInstantiatedAtts(conditions);
				if (fromList[0].Key.table.TableStructure.PrimaryKey.Any(keyItem => !instantiatedAtts.Contains(keyItem.Attribute)))
				{
					selectStmt = ServiceGen.OrderByTemplate;
					foreach (OrderItem item in orderList)
					{
						// Attributes served through a special data view mapping are left out of
						// the ordering. Because of this, the first emitted item, not the first in
						// the list, gets the order-by prefix.
						if (!attDVSpecialMap.ContainsKey(item.OrderAtt))
						{
							query.Append(string.Format("{0}{1}{2}", selectStmt, item.IsAscending ? "" : ServiceGen.OrderDescendingTemplate, GetAttriTblName(selectList, fromList, item.OrderAtt, attDVSpecialMap)));
							// The first emitted item uses the order-by template and every later
							// one uses the then-by template. Each item also gets the descending
							// template when it is not ascending.
							selectStmt = ServiceGen.OrderThenByTemplate;
						}
					}
				}
			}

			// Each condition becomes its own filter fragment, serialized against the rewritten
			// select and from lists.
			foreach (Expression item in conditions)
				query.Append(string.Format("{0}({1})", ServiceGen.FilterTemplate, ExpressionToSerializeInFilter(item, selectList, fromList, attDVSpecialMap)));

			if (returnIOMap)
			{
				// Example: for two attributes this appends "&IOMapList=" + map1 + "," + map2 +
				// "'". The commas go between entries only, and the closing quote comes after the
				// last one.
				query.Append("&IOMapList=");
				bool first = true;
				foreach (Attribute att in attIOMap)
				{
					if (first)
						first = false;
					else
						query.Append(",");
					query.Append(GetDataMap(genId, att, selectList, fromList, complexFieldsMap, linkTablesDVMap, attDVSpecialMap, selectedAttNames));
				}
				query.Append("'");
			}

			return query;
		}

		/// <summary>
		/// Reads MaxFieldsCount from the connection properties on the first call. If the lookup or
		/// parsing throws, the value falls back to 100. The result is cached, so a different
		/// connInfo passed on a later call does not change it.
		/// </summary>
		public int MaxFieldsCount(ConnectionInfo connInfo)
		{
			if (_maxFieldsCount == null)
			{
				try
				{
					_maxFieldsCount = int.Parse(PrologFact.PrologStringToString(connInfo.GetConnInfoProperty("MaxFieldsCount", String.Empty)));
				}
				catch
				{
					_maxFieldsCount = 100;
				}
			}
			return (int)_maxFieldsCount;
		}

		/// <summary>
		/// Returns true, if the expression can be serialized in an OData filter
		/// </summary>
		public override bool IsValidExp(int genId, ConnectionInfo connInfo, List<KeyValuePair<DynTable, Attribute>> i_selectList, List<KeyValuePair<DynTable, DataView>> i_fromList, Expression exp)
		{
			bool classHasCollectionAttributesSupport = exp.Visit<bool>(
				operand =>
				{
					if ((operand.ExpType.dbType != eDBType.DATE) && (operand.ExpType.dbType != eDBType.DATETIME) &&
						!((operand as ExpressionOperandAtt)?.Att?.DomainBasedOn?.IsEnumerated == true))
						return false;
					return true;
				},
				(op, lExp, left, rExp, right) =>
				{
					return ((((op.Operator == OperatorType.Greater) || (op.Operator == OperatorType.GreaterOrEqual) ||
						 (op.Operator == OperatorType.Less) || (op.Operator == OperatorType.LessOrEqual)) && (left || right))
					|| (((op.Operator == OperatorType.And) || (op.Operator == OperatorType.Or)) && (left || right))
					|| ((op.Operator == OperatorType.Parenthesized) && left))
					 && (connInfo.GetConnInfoProperty("OpSupportsNumCollectionAttributes", "False").Equals("True", StringComparison.InvariantCultureIgnoreCase)
						 || ((GetDBType(op) == eDBType.DATETIME) && connInfo.GetConnInfoProperty("OpSupportsStrCollectionAttributes", "False").Equals("True", StringComparison.InvariantCultureIgnoreCase)));
				});
			if (classHasCollectionAttributesSupport && (exp.ExpType.dbType == eDBType.BOOLEAN))
				return false;

			if (!base.IsValidExp(genId, connInfo, i_selectList, i_fromList, exp))
				return false;

			// Declared as null first so that the lambda can call itself on the parameters of
			// nested functions.
			Func<ExpressionOperand, bool> usesAttribute = null;
			Func<ExpressionOp, Expression, bool, Expression, bool, bool> usesAttributeOp = (op, lExp, left, rExp, right) => left || right;
			// An attribute reference counts directly, and a function counts when any of its
			// parameter expressions uses an attribute. Other operands, such as constants, do not
			// count.
			usesAttribute = operand =>
			{
				if (operand is ExpressionOperandAtt)
					return true;
				ExpressionOperandFunction functionOperand = operand as ExpressionOperandFunction;
				if (functionOperand != null)
					return functionOperand.parametersExp.Any(parmExp => parmExp.Visit<bool>(usesAttribute, usesAttributeOp));
				return false;
			};
			if (exp.Visit<bool>(usesAttribute, usesAttributeOp) && (exp.ExpType.dbType == eDBType.BOOLEAN))
			{
				// Operands without attributes return null, and the operator callback merges the
				// two sides while allowing for nulls. Example: A > 1 And f(B) gives {A, B}.
				Func<ExpressionOperand, HashSet<Attribute>> collectAttributes = null;
				Func<ExpressionOp, Expression, HashSet<Attribute>, Expression, HashSet<Attribute>, HashSet<Attribute>> collectAttributesOp =
						(op, lExp, left, rExp, right) =>
						{
							if (left != null)
							{
								if (right != null)
									return new HashSet<Attribute>(left.Union(right));
								return left;
							}
							return right;
						};
				collectAttributes = operand =>
						{
							if (operand is ExpressionOperandAtt)
								return new HashSet<Attribute>(new Attribute[] { (operand as ExpressionOperandAtt).Att });
							if (operand is ExpressionOperandFunction)
								return new HashSet<Attribute>((operand as ExpressionOperandFunction).parametersExp.Select(parmExp => parmExp.Visit<HashSet<Attribute>>(collectAttributes, collectAttributesOp)).Where(item => item != null).SelectMany(item => item));
							return null;
						};
				HashSet<Attribute> usedAtts = exp.Visit<HashSet<Attribute>>(collectAttributes, collectAttributesOp);

				// Each used attribute becomes an ascending order item.
				// ReplaceCollectionMemberComplex and ReplaceLinkTables remove order items for
				// attributes they cannot place, so a shrinking list shows that an attribute cannot
				// be filtered on.
				List<OrderItem> orderList = new List<OrderItem>();
				foreach (Jalnora.Elderen.Common.Objects.Attribute att in usedAtts)
					orderList.Add(new OrderItem(att, true));
				IDictionary<Attribute, DataView> attDVSpecialMap = new Dictionary<Attribute, DataView>();
				IList<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>> complexFields = new List<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>>();
				IDictionary<Attribute, DataView> complexFieldsMap = new Dictionary<Attribute, DataView>();
				IDictionary<DataView, DataView> linkTablesDVMap = new Dictionary<DataView, DataView>();
				// Copies, so that the simulated rewrite leaves the caller's select and from lists
				// untouched.
				List<KeyValuePair<DynTable, Attribute>> selectList = new List<KeyValuePair<DynTable, Attribute>>(i_selectList);
				List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>(i_fromList);

				// The flag comes from the inspector of the first data view and decides the options
				// passed to the link-table replacement below.
				bool isBaseDVForbidden = false;
				if (fromList.Count > 0)
				{
					InspectorTransaction transInspector = GetInspectorInfo(fromList.First().Value);
					if (transInspector.ContainsProperty(DynServiceHelper.WITH_PRIMARY_KEY_ONLY) && transInspector.ContainsProperty(DynServiceHelper.WITH_PRIMARY_KEY_ONLY))
					{
						isBaseDVForbidden = true;
					}
				}

				ReplaceNonStoredAttributes(fromList, selectList, attDVSpecialMap);
				ReplaceCollectionMember(fromList, selectList, attDVSpecialMap);
				ReplaceCollectionMemberComplex(fromList, selectList, orderList, complexFields, complexFieldsMap);
				ReplaceLinkTables(fromList, selectList, orderList, linkTablesDVMap, new ReplaceLinkTablesOptionsOData(isBaseDVForbidden));

				// Valid only when no order item was pruned and none of the used attributes had to
				// be served through a special data view mapping. usedAtts is a set, so the two
				// counts start out equal.
				return (orderList.Count == usedAtts.Count)
					&& !attDVSpecialMap.Any(item => usedAtts.Contains(item.Key));
			}
			// Expressions that are not boolean, or that reference no attribute, are accepted once
			// the earlier checks pass.
			return true;
		}

		/// <summary>
		/// Only the C# dynamics generator is checked. A data view whose inspector carries the
		/// with-primary-key-only property records an error message on the connection instead of
		/// throwing.
		/// </summary>
		public override void CheckValidDataStoreTable(int genId, ConnectionInfo connInfo, DynTable table, DataView dv)
		{
			if (genId == (int)DynServiceHelper.ServiceGenId.DynamicsCSharpGenId)
			{
				InspectorTransaction transInspector = GetInspectorInfo(dv);
				if (transInspector.ContainsProperty(DynServiceHelper.WITH_PRIMARY_KEY_ONLY) && transInspector.ContainsProperty(DynServiceHelper.WITH_PRIMARY_KEY_ONLY))
				{
					AddErrorMsg(connInfo, "With primary key only objects don't support QUERY");
				}
			}
		}

		/// <summary>
		/// A function is mappable when the base class supports it or its exact name is a key in the
		/// local table.
		/// </summary>
		public override bool CanMapFunction(ExpressionOperandFunction funcExp)
		{
			return base.CanMapFunction(funcExp) || _supportedFunctionsMap.ContainsKey(funcExp.Function);
		}

		/// <summary>
		/// Unary minus, Not and Parenthesized have only a left side, so their type comes from that
		/// side: an operand's own type, or, for a nested operator, a recursive call. Example:
		/// Parenthesized(A &gt; B) takes the type of A. Other operators use their left expression's
		/// type, or UNDEFINED when they have none.
		/// </summary>
		private eDBType GetDBType(ExpressionOp exp)
		{
			if (((exp.Operator == OperatorType.UnarySubtract) ||
				 (exp.Operator == OperatorType.Not) || (exp.Operator == OperatorType.Parenthesized)))
				return exp.LExp.Visit<eDBType>(operand => operand.ExpType.dbType, (op, lExp, left, rExp, right) => GetDBType(op));

			if (exp.LExp == null)
				return eDBType.UNDEFINED;

			return exp.LExp.ExpType.dbType;
		}

		/// <summary>
		/// Only attributes with an enumerated domain are wrapped. Example: domain Color and text x
		/// give "Jalnora.Packages.Patterns.Domains.color(x)" for C#. Java appends ".GetValue()" and
		/// also registers the domain dependency.
		/// </summary>
		public override string ReplaceBasedOnDomainOperand(Attribute operandAtt, string strExp)
		{
			if (operandAtt != null && operandAtt.DomainBasedOn?.IsEnumerated == true)
			{
				if (IsCSharpGen)
					strExp = "Jalnora.Packages.Patterns.Domains." + operandAtt.DomainBasedOn.Name.ToLower() + "(" + strExp+")";
				else
				{
					AddDependency(Model, operandAtt.DomainBasedOn); // on .NET the dependency is generated on the operand translation
					strExp = "Jalnora.Packages.Patterns.Domains." + operandAtt.DomainBasedOn.Name.ToLower() + "(" + strExp + ")" + ".GetValue()";
				}
			}
			return strExp;
		}

		/// <summary>
		/// Returns true whenever the left side is an attribute with an enumerated domain. The text
		/// is rewritten only when the right side is not also such an attribute, so two enumerated
		/// attributes are compared unchanged. Example for C#: left "A" and right "1" become
		/// "A.Value" and "Jalnora.Packages.Patterns.Domains.color(1)".
		/// </summary>
		protected override bool ReplaceBasedOnDomain(Expression lExp, Expression rExp, ref string left, ref string right)
		{
			ExpressionOperandAtt leftAtt = lExp as ExpressionOperandAtt;
			if ((leftAtt?.Att.DomainBasedOn != null) && leftAtt.Att.DomainBasedOn.IsEnumerated)
			{
				ExpressionOperandAtt rightAtt = rExp as ExpressionOperandAtt;
				if (rightAtt?.Att.DomainBasedOn == null || !rightAtt.Att.DomainBasedOn.IsEnumerated)
				{
					if (IsCSharpGen)
					{
						// for result in base type
						left += ".Value";
						right = "Jalnora.Packages.Patterns.Domains." + leftAtt.Att.DomainBasedOn.Name.ToLower() + "(" + right + ")";
					}
					else
					{
						AddDependency(Model, leftAtt.Att.DomainBasedOn); // on .NET the dependency is generated on the operand translation
																		   // inserts db get method and object
						left = "GetDomainDb(\"" + left + "\")";
						right = "Jalnora.Packages.Patterns.Domains." + leftAtt.Att.DomainBasedOn.Name.ToLower() + "(" + right + ")" + ".GetValue()";
					}
				}
				return true;
			}
			return false;
		}

		public override SplittableQueryBuilder DynServiceInsert(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<Attribute, Expression>> insertList, List<string> LSQLOptions)
		{
			// A one-table request whose select list holds the inserted attributes is pushed
			// through DynServiceQuery, without select text or IOMap, so that the replace steps
			// decide whether the table stays the main entity.
			List<KeyValuePair<DynTable, Attribute>> selectList = new List<KeyValuePair<DynTable, Attribute>>();
			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();
			IDictionary<DynTable, List<JoinItem>> joinsDict = new Dictionary<DynTable, List<JoinItem>>();
			List<Expression> conditions = new List<Expression>();
			fromList.Add(new KeyValuePair<DynTable, DataView>(table, dv));
			selectList.AddRange(insertList.Select(insAtt => new KeyValuePair<DynTable, Attribute>(table, insAtt.Key)));
			IDictionary<Attribute, DataView> complexFieldsMap;
			IDictionary<DataView, DataView> linkTablesDVMap;
			IDictionary<Attribute, DataView> attDVSpecialMap;
			IDictionary<Attribute, string> selectedAttNames;
			// When table qualification is needed, no separate update dictionary is collected and
			// the plain selected names are used instead.
			IDictionary<Attribute, string> selectedAttNamesForUpdate = ServiceGen.NeedQualifyTableInSelect ? null : new Dictionary<Attribute, string>();
			SplittableQueryBuilder query = DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, new List<OrderItem>(), conditions, LSQLOptions, false, false,
				out complexFieldsMap, out linkTablesDVMap, out attDVSpecialMap, out selectedAttNames, ref selectedAttNamesForUpdate);
			// When the rewrite left the inserted table at the head, the query text built so far is
			// discarded and a direct insert statement is built in its place. Only the name maps
			// from the rewrite are kept.
			if (fromList.First().Key == table)
			{
				query = new SplittableQueryBuilder(string.Format(ServiceGen.GetInsertTemplate, GetTableName(dv)));
				ComputeUpdateStmt(query, insertList, table, dv, selectList, fromList, selectedAttNamesForUpdate ?? selectedAttNames);
				query.Append(string.Format(ServiceGen.GetUpdEndTemplate, InsertUpdEndArg));
			}
			else
				AppendRelatedUpdate(genId, query, new KeyValuePair<DynTable, DataView>(table, dv), selectList, insertList, fromList, LSQLOptions, InsertOperation, InsertMethod,
					complexFieldsMap, linkTablesDVMap, attDVSpecialMap, selectedAttNames);
			return query;
		}

		/// <summary>
		/// Picks one of three shapes. A complex collection with complex fields is updated through a
		/// current-of block. When the rewrite changed nothing, a direct set statement is built.
		/// Otherwise the updates are split between the main entity and each related entity, and the
		/// query is rebuilt against the original from list.
		/// </summary>
		public override SplittableQueryBuilder DynServiceUpdate(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<Attribute, Expression>> updateList,
			List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DynTable, List<JoinItem>> joinsDict, List<Expression> conditions, List<string> LSQLOptions)
		{
			IDictionary<Attribute, DataView> complexFieldsMap, attDVSpecialMap;
			IDictionary<DataView, DataView> linkTablesDVMap;
			IDictionary<Attribute, string> selectedAttNames;
			// Copies taken before DynServiceQuery mutates the lists. They are used to detect
			// whether the rewrite changed anything and to rebuild the query in the split case.
			List<KeyValuePair<DynTable, Attribute>> origSelectList = new List<KeyValuePair<DynTable, Attribute>>(selectList);
			List<KeyValuePair<DynTable, DataView>> origFromList = new List<KeyValuePair<DynTable, DataView>>(fromList);
			IDictionary<Attribute, string> selectedAttNamesForUpdate = ServiceGen.NeedQualifyTableInSelect ? null : new Dictionary<Attribute, string>();
			bool isComplexCollection = GetInspectorInfo(origFromList.First().Value).Properties.ContainsKey(ComplexCollectionProperty);
			// For a complex collection the conditions are not passed into the filter, because the
			// current-of block addresses the row being updated.
			SplittableQueryBuilder query = DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, new List<OrderItem>(), isComplexCollection ? new List<Expression>() : conditions, LSQLOptions, false, false,
				out complexFieldsMap, out linkTablesDVMap, out attDVSpecialMap, out selectedAttNames, ref selectedAttNamesForUpdate);
			if (complexFieldsMap.Count != 0 && isComplexCollection)
			{
				string currentOf = GetCurrentOf(connInfo);
				query.Append(ServiceGen.FirstSetTemplate).Append(string.Format(ServiceGen.CurrentOfTemplate, currentOf, GetTableNameDV(origFromList.First())));
				KeyValuePair<DynTable, DataView> mainItem = fromList.First();
				AppendSetStatements(genId, query, mainItem, selectList, fromList, complexFieldsMap, linkTablesDVMap, attDVSpecialMap, selectedAttNames, ServiceGen.SetTemplate, updateList, IsCSharpGen);
				query.Append(ServiceGen.CurrentOfEndTemplate).Append(string.Format(ServiceGen.GetUpdEndTemplate, UpdateUpdEndArg));
			}
			else if (origFromList.Count == fromList.Count && origFromList.Zip(fromList, (left, right) => left.Key == right.Key && left.Value == right.Value).All(equal => equal))
			{
				query.Append(ServiceGen.FirstSetTemplate);
				ComputeUpdateStmt(query, updateList, table, dv, selectList, fromList, selectedAttNamesForUpdate ?? selectedAttNames);
				query.Append(string.Format(ServiceGen.GetUpdEndTemplate, UpdateUpdEndArg));
			}
			else
			{
				// Base select items survived the rewrite unchanged. Related from items are either
				// mapped to a link table or were added by the rewrite after the first position.
				// Main select items are base items that do not sit on a related table, and every
				// other rewritten item is related.
				List<KeyValuePair<DynTable, Attribute>> baseSelectList = origSelectList.Intersect(selectList).ToList();
				List<KeyValuePair<DynTable, DataView>> relatedFromList = fromList.Where(fromItem => linkTablesDVMap.ContainsKey(fromItem.Value)).Union(fromList.Skip(1).Except(origFromList)).ToList();
				List<KeyValuePair<DynTable, Attribute>> mainSelectList = baseSelectList.Where(selItem => !relatedFromList.Select(fromItem => fromItem.Key).Contains(selItem.Key)).ToList();
				List<KeyValuePair<DynTable, Attribute>> relatedSelectList = selectList.Except(mainSelectList).ToList();
				List<KeyValuePair<Attribute, Expression>> mainUpdateList = updateList.Where(updItem => mainSelectList.Any(selItem => updItem.Key == selItem.Value)).ToList();
				// The second DynServiceQuery adds names again with Dictionary.Add, which would
				// throw on the names left from the first pass.
				if (selectedAttNamesForUpdate != null)
					selectedAttNamesForUpdate.Clear();
				// Rebuilt against the original from list and conditions, but only with the select
				// items that survived the rewrite. This replaces the first query.
				query = DynServiceQuery(genId, connInfo, baseSelectList, origFromList, joinsDict, new List<OrderItem>(), conditions, LSQLOptions, false, false,
					out complexFieldsMap, out linkTablesDVMap, out attDVSpecialMap, out selectedAttNames, ref selectedAttNamesForUpdate);
				// The main entity gets its own set statement only when some update targets one of
				// its attributes.
				if (mainUpdateList.Count > 0)
				{
					ComputeUpdateStmt(query.Append(ServiceGen.FirstSetTemplate), mainUpdateList, table, dv, mainSelectList, origFromList, selectedAttNamesForUpdate ?? selectedAttNames);
					query.Append(IsCSharpGen ? "\")" : JavaMainUpdateEnd);
				}
				string relatedTemplate;
				if (IsCSharpGen)
				{
					relatedTemplate = CSharpRelatedUpdateTemplate;
					query.Append(CSharpRelatedUpdateStart);
				}
				else
				{
					relatedTemplate = JavaRelatedUpdateTemplate;
					query.Append(",");
				}
				bool first = true;
				// Each related entity receives a template naming the original main table and the
				// related view (resolved through the link-table map). It then gets set statements
				// for just the updates that belong to it.
				foreach (KeyValuePair<DynTable, DataView> relatedItem in relatedFromList)
				{
					if (first)
						first = false;
					else
						query.Append(",");
					List<KeyValuePair<Attribute, Expression>> relatedUpdateList = updateList.Where(updItem => relatedSelectList.Any(selItem => updItem.Key == selItem.Value && selItem.Key == relatedItem.Key)).ToList();
					query.Append(string.Format(relatedTemplate, GetTableName(origFromList[0].Value), GetTableNameDV(relatedItem.Value, linkTablesDVMap)));
					AppendSetStatements(genId, query, relatedItem, relatedSelectList, relatedFromList, complexFieldsMap, linkTablesDVMap, attDVSpecialMap, selectedAttNames, ServiceGen.SetTemplate, relatedUpdateList, false);
					query.Append("\")");
				}
				if (IsCSharpGen)
					query.Append(string.Format(CSharpRelatedUpdateEnd, mainUpdateList.Count > 0 ? UpdateUpdEndArg : NoMainUpdateUpdEndArg));
				else
					query.Append(JavaRelatedUpdateEnd).AppendNoSplit(')', relatedFromList.Count);
			}
			return query;
		}

		/// <summary>
		/// A delete that keeps the table as the main entity just appends the delete ending to the
		/// filtered query. Otherwise the query is rebuilt without conditions, and each selected
		/// attribute is turned into a parameter assignment. AppendRelatedUpdate then turns the key
		/// attributes among them into the filter.
		/// </summary>
		public override SplittableQueryBuilder DynServiceDelete(int genId, ConnectionInfo connInfo, DynTable table, DataView dv, List<KeyValuePair<DynTable, Attribute>> selectList, List<Expression> conditions, List<string> LSQLOptions)
		{
			IDictionary<DynTable, List<JoinItem>> joinsDict = new Dictionary<DynTable, List<JoinItem>>();
			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();
			fromList.Add(new KeyValuePair<DynTable, DataView>(table, dv));
			IDictionary<Attribute, DataView> complexFieldsMap;
			IDictionary<DataView, DataView> linkTablesDVMap;
			IDictionary<Attribute, DataView> attDVSpecialMap;
			IDictionary<Attribute, string> selectedAttNames;
			List<KeyValuePair<DynTable, Attribute>> origSelectList = new List<KeyValuePair<DynTable, Attribute>>(selectList);
			// Null, so DynServiceQuery collects no update names for deletes.
			IDictionary<Attribute, string> selectedAttNamesForUpdate = null;
			SplittableQueryBuilder query = DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, new List<OrderItem>(), conditions, LSQLOptions, false, false,
				out complexFieldsMap, out linkTablesDVMap, out attDVSpecialMap, out selectedAttNames, ref selectedAttNamesForUpdate);
			if (fromList.First().Key == table)
				query.Append(DeleteEnd);
			else
			{
				fromList.Clear();
				fromList.Add(new KeyValuePair<DynTable, DataView>(table, dv));
				selectList = origSelectList;
				List<KeyValuePair<Attribute, Expression>> deleteList = new List<KeyValuePair<Attribute, Expression>>(selectList.Select(ToParmAssignment));
				query = DynServiceQuery(genId, connInfo, selectList, fromList, joinsDict, new List<OrderItem>(), new List<Expression>(), LSQLOptions, false, false,
					out complexFieldsMap, out linkTablesDVMap, out attDVSpecialMap, out selectedAttNames, ref selectedAttNamesForUpdate);
				AppendRelatedUpdate(genId, query, new KeyValuePair<DynTable, DataView>(table, dv), selectList, deleteList, fromList, LSQLOptions, DeleteOperation, DeleteMethod,
					complexFieldsMap, linkTablesDVMap, attDVSpecialMap, selectedAttNames);
			}
			return query;
		}

		/// <summary>
		/// Resolution order: an entry in ParmOperandMap keyed by the attribute name, then one keyed
		/// by its id text, then the original parameter operand when its type matches. If none
		/// applies, a new parameter is created under the attribute's name.
		/// </summary>
		private ExpressionOperand Parm(int genId, ExpressionFlags flags, Expression origExp, Attribute att, ExpressionType eType)
		{
			if (ParmOperandMap != null)
			{
				if (ParmOperandMap.ContainsKey(att.Name))
					return ParmOperandMap[att.Name];
				if (ParmOperandMap.ContainsKey(att.Id.ToString()))
					return ParmOperandMap[att.Id.ToString()];
			}

			ExpressionOperandParm operandParm = (origExp as ExpressionOperandParm);
			if (operandParm != null && operandParm.ExpType.dbType == eType.dbType) // just to maintain same security as GeneXus (same as genParm in CSharp or Java)
				return operandParm;

			return CreateExpressionOperandParm(genId, flags, att.Name, eType);
		}

		/// <summary>
		/// Splits updateList into key conditions, for primary key attributes of the first from
		/// item's table, and set items for everything else. The key conditions form the filter, and
		/// the set items become method calls on the related entity, nested under a
		/// complex-collection wrapper when one of them is a complex field.
		/// </summary>
		private void AppendRelatedUpdate(int genId, SplittableQueryBuilder query, KeyValuePair<DynTable, DataView> mainItem, List<KeyValuePair<DynTable, Attribute>> selectList,
			List<KeyValuePair<Attribute, Expression>> updateList, List<KeyValuePair<DynTable, DataView>> fromList, List<string> LSQLOptions, string operation, string method,
			IDictionary<Attribute, DataView> complexFieldsMap, IDictionary<DataView, DataView> linkTablesDVMap, IDictionary<Attribute, DataView> attDVSpecialMap, IDictionary<Attribute, string> selectedAttNames)
		{
			Table baseTable = fromList[0].Key.table;
			List<KeyValuePair<Attribute, Expression>> setList = new List<KeyValuePair<Attribute, Expression>>();
			List<Expression> keyConditions = new List<Expression>();
			foreach (KeyValuePair<Attribute, Expression> updItem in updateList)
			{
				Attribute att = updItem.Key;
				if (baseTable.TableStructure.PrimaryKey.Any(tblAtt => tblAtt.Attribute == att))
				{
					ExpressionType attType = new ExpressionType(att.Type, att.Length, att.Decimals, att.Signed);
					keyConditions.Add(new ExpressionOp(OperatorType.Equals, new ExpressionOperandAtt(att, attType), Parm(Model.Id, ExpressionFlags.InUpd, updItem.Value, att, attType), ExpressionType.BOOLEAN));
				}
				else
					setList.Add(updItem);
			}
			// Aggregate combines the conditions from the left: three keys give (K1 = p1 And K2 =
			// p2) And K3 = p3. An empty list makes Aggregate throw, so updateList must hold at
			// least one key attribute of the base table.
			Expression keyCondition = keyConditions.Aggregate((first, second) => new ExpressionOp(OperatorType.And, first, second, ExpressionType.BOOLEAN));
			query.Append(string.Format("{0}({1})", ServiceGen.FilterTemplate, ExpressionToSerializeInFilter(keyCondition, selectList, fromList, attDVSpecialMap)));

			bool firstSet = true;
			// The first complex-mapped attribute that is also being set decides which data view
			// the complex select or wrapper names.
			Attribute complexAtt = complexFieldsMap.Select(selItem => selItem.Key).FirstOrDefault(selItem => setList.Select(updItem => updItem.Key).Contains(selItem));
			bool hasComplex = complexAtt != null;
			string complexSelect = string.Empty;
			string endStmt;
			if (IsCSharpGenId(genId))
			{
				endStmt = CSharpRelatedEnd;
				query.Append(string.Format(CSharpRelatedStartTemplate, operation, GetTableName(fromList[0].Value)));
				complexSelect = hasComplex ? string.Format(CSharpComplexSelectTemplate, GetTableNameDV(complexFieldsMap[complexAtt], linkTablesDVMap)) : ",";
			}
			else
			{
				endStmt = JavaRelatedEnd;
				query.Append(string.Format(JavaRelatedStartTemplate, GetTableName(fromList[0].Value)));
				// Java lowercases the method and starts with firstSet false, so the first-set
				// template is used only for C#.
				method = method.ToLower();
				firstSet = false;
				if (hasComplex)
				{
					// For Java, the complex wrapper opens here and every set call inside it uses
					// the complex method.
					query.Append(string.Format(JavaComplexStartTemplate, method, GetTableNameDV(complexFieldsMap[complexAtt], linkTablesDVMap)));
					method = JavaComplexMethod;
				}
			}
			foreach (KeyValuePair<Attribute, Expression> setItem in setList)
			{
				Attribute att = setItem.Key;
				string value = ExpressionToSerialize(setItem.Value, selectList, fromList, null);
				// Complex updates address fields through their data map names. Plain updates use
				// the external name of the attribute in the main item's data view.
				string attName = hasComplex ? GetDataMap(genId, att, selectList, fromList, null, linkTablesDVMap, attDVSpecialMap, selectedAttNames) : string.Format(ExternalNameTemplate, GetExternalAttriName(mainItem.Value, att, null));
				query.Append(string.Format(SetValueTemplate, firstSet ? string.Format(FirstSetMethodTemplate, method, operation, complexSelect) : string.Format(SetMethodTemplate, method), attName, value));
				// Only the first C# set uses the full first-set template. When a complex field is
				// present, the later calls switch to the insert method.
				if (firstSet)
				{
					firstSet = false;
					if (hasComplex)
						method = InsertMethod;
				}
			}
			// Closes the complex wrapper opened for either generator.
			if (hasComplex)
				query.Append("\")");
			query.Append(endStmt);
		}

		/// <summary>
		/// The caller's setTemplate applies only to the first statement, and later ones use
		/// ServiceGen.SetTemplate. Names come from GetDataMap when any updated attribute is
		/// complex, and the complex map is passed to it only when includeComplexFields is set.
		/// </summary>
		private void AppendSetStatements(int genId, SplittableQueryBuilder query, KeyValuePair<DynTable, DataView> fromItem, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList,
			IDictionary<Attribute, DataView> complexFieldsMap, IDictionary<DataView, DataView> linkTablesDVMap, IDictionary<Attribute, DataView> attDVSpecialMap, IDictionary<Attribute, string> selectedAttNames,
			string setTemplate, List<KeyValuePair<Attribute, Expression>> updateList, bool includeComplexFields)
		{
			bool first = true;
			bool hasComplex = complexFieldsMap.Select(selItem => selItem.Key).FirstOrDefault(selItem => updateList.Select(updItem => updItem.Key).Contains(selItem)) != null;
			foreach (KeyValuePair<Attribute, Expression> updItem in updateList)
			{
				Attribute att = updItem.Key;
				string value = ExpressionToSerialize(updItem.Value, selectList, fromList, null);
				string attName = hasComplex ? GetDataMap(genId, att, selectList, fromList, includeComplexFields ? complexFieldsMap : null, linkTablesDVMap, attDVSpecialMap, selectedAttNames) : string.Format(ExternalNameTemplate, GetExternalAttriName(fromItem.Value, att, null));
				query.Append(string.Format(SetValueTemplate, setTemplate, attName, value));
				if (first)
				{
					first = false;
					setTemplate = ServiceGen.SetTemplate;
				}
			}
		}

		protected override void ReplaceNonStoredAttributes(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, IDictionary<Attribute, DataView> attDVSpecialMap)
		{
			// Iterates by index because fromList grows during the loop, so items added for related
			// tables are examined as well.
			for (int i = 0; i < fromList.Count; i++)
			{
				KeyValuePair<DynTable, DataView> fromItem = fromList[i];
				InspectorTransaction transInspector = GetInspectorInfo(fromItem.Value);
				if (transInspector.Properties.ContainsKey(NonStoredAttributesProperty))
				{
					HashSet<InspectorAttribute> nonStoredAtts = transInspector.Properties[NonStoredAttributesProperty] as HashSet<InspectorAttribute>;
					if (nonStoredAtts != null)
					{
						// Snapshot of the attributes selected on this item. The list is checked by
						// name against the inspector's non-stored set.
						List<Attribute> tableAtts = selectList.FindAll(item => item.Key == fromItem.Key).Select(item => item.Value).ToList();
						foreach (InspectorAttribute inspectorAtt in nonStoredAtts)
						{
							Attribute att = tableAtts.Find(item => item.Name == inspectorAtt.Name);
							// An attribute with a related-table property, or a navigation
							// reference combined with a supertype, is moved to the named related
							// table. Only attributes present in the item's table structure
							// qualify.
							if (att != null && (inspectorAtt.ContainsProperty(RelatedTableProperty) || att.SuperType != null && inspectorAtt.ContainsProperty(InspectorAttribute.Constants.NavigationReference)))
							{
								att = fromItem.Key.table.TableStructure.Attributes.Find(trnAtt => trnAtt.Attribute.Name == inspectorAtt.Name)?.Attribute;
								if (att != null)
								{
									// Items that are subtype views keep the attribute where it is.
									if (fromItem.Key.IsSubtypeView || !tableAtts.Any(item => item.Name == inspectorAtt.Name))
										continue;
									string relatedTableName = inspectorAtt.ContainsProperty(RelatedTableProperty) ? inspectorAtt.GetPropertyValue(RelatedTableProperty) as string : inspectorAtt.GetPropertyValue(InspectorAttribute.Constants.NavigationReference) as string;
									KeyValuePair<DynTable, DataView> relatedItem;
									// An existing from item is reused when its table name matches.
									// Otherwise a new item is derived from the current one with
									// the related name and the same data view.
									int relatedIndex = fromList.FindIndex(item => item.Key.TableName == relatedTableName);
									if (relatedIndex == -1)
									{
										DynTable relatedTable = new DynTable(fromItem.Key, true, relatedTableName);
										relatedItem = new KeyValuePair<DynTable, DataView>(relatedTable, fromItem.Value);
										fromList.Add(relatedItem);
									}
									else
										relatedItem = fromList[relatedIndex];
									// The attribute is moved: its selection on the original item
									// is removed and added once on the related item.
									selectList.Remove(new KeyValuePair<DynTable, Attribute>(fromItem.Key, att));
									KeyValuePair<DynTable, Attribute> newSelItem = new KeyValuePair<DynTable, Attribute>(relatedItem.Key, att);
									if (!selectList.Contains(newSelItem))
										selectList.Add(newSelItem);
									// When the related table does not store the attribute, it is
									// served through the original data view. Dictionary.Add throws
									// if an earlier step already mapped the same attribute.
									if (!relatedItem.Key.table.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == att))
										attDVSpecialMap.Add(att, fromItem.Value);
									continue;
								}
							}
							// Tried in turn: an exact primary key match on a superordinated table;
							// then, for attributes with a supertype, a supertype match on a table
							// already in the from list; and finally a supertype match that may add
							// a new from item.
							if (att != null && !ReplaceNonStoredAttributesFromRelated(fromItem, att, fromList, selectList, attDVSpecialMap, false, false) && att.SuperType != null
								&& !ReplaceNonStoredAttributesFromRelated(fromItem, att, fromList, selectList, attDVSpecialMap, true, true))
								ReplaceNonStoredAttributesFromRelated(fromItem, att, fromList, selectList, attDVSpecialMap, true, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Looks for the attribute among the primary keys of the item's superordinated tables and
		/// moves its selection there. Returns true on a move and false when no relation matches or
		/// no data view is found. In subtype mode the match walks up the supertype chain.
		/// </summary>
		protected bool ReplaceNonStoredAttributesFromRelated(KeyValuePair<DynTable, DataView> fromItem, Attribute att, List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList,
			IDictionary<Attribute, DataView> attDVSpecialMap, bool subtypes, bool onlyFromList)
		{
			DataView relatedDV = null;
			Func<TableAttribute, Attribute, Table, List<KeyValuePair<DynTable, DataView>>, bool> matches = null;
			KeyValuePair<DynTable, DataView> foundItem = default(KeyValuePair<DynTable, DataView>);
			// In exact mode the key attribute must be the attribute itself, and no recursion
			// happens.
			if (!subtypes)
				matches = (funcItem, funcAtt, funcTable, funcFromList) => funcItem.Attribute == funcAtt;
			else if (onlyFromList)
				matches = (funcItem, funcAttSubtype, funcTable, funcFromList) =>
				{
					// Example: S has supertype T and T has supertype U. The key matches on T and,
					// failing that, on U. When a from item already holds that table with the key,
					// it is captured in foundItem.
					Attribute superType = funcAttSubtype.SuperType;
					if (superType == null)
						return false;
					if (funcItem.Attribute == superType)
					{
						foundItem = funcFromList.FirstOrDefault(funcFromItem => funcFromItem.Key.table == funcTable && funcFromItem.Key.table.TableStructure.PrimaryKey.Any(funcFromItemAtt => funcFromItemAtt.Attribute == superType));
						if (foundItem.Key != null)
							return true;
					}
					return matches(funcItem, superType, funcTable, funcFromList);
				};
			else
				matches = (funcItem, funcAttSubtype, funcTable, funcFromList) =>
				{
					Attribute superType = funcAttSubtype.SuperType;
					if (superType == null)
						return false;
					if (funcItem.Attribute == superType)
						return true;
					return matches(funcItem, superType, funcTable, funcFromList);
				};

			foreach (TableRelation relation in fromItem.Key.table.GetRelatedTables(RelationType.Superordinated))
			{
				if (relation.RelatedTable.TableStructure.PrimaryKey.FirstOrDefault(item => matches(item, att, relation.RelatedTable, fromList)) != null)
				{
					selectList.Remove(new KeyValuePair<DynTable, Attribute>(fromItem.Key, att));
					// A captured existing item takes the selection. Otherwise a new table wrapper
					// is created for the related table.
					KeyValuePair<DynTable, Attribute> newSelItem = new KeyValuePair<DynTable, Attribute>(foundItem.Key ?? new DynTable(relation.RelatedTable), att);
					if (!selectList.Contains(newSelItem))
						selectList.Add(newSelItem);
					if (foundItem.Key == null)
					{
						// Only the first data view that references the related table is used. When
						// there is none, the search moves on to the next relation.
						foreach (EntityReference reference in relation.RelatedTable.GetReferencesTo().Where(r => r.From.Type == ObjClass.DataView))
						{
							relatedDV = KBObject.Get(mModel, reference.From) as DataView;
							KeyValuePair<DynTable, DataView> relatedItem = new KeyValuePair<DynTable, DataView>(new DynTable(relation.RelatedTable), relatedDV);
							if (!fromList.Contains(relatedItem))
								fromList.Add(relatedItem);
							break;
						}
						if (relatedDV == null)
							continue;
						// Moves in subtype mode always serve the attribute through the original
						// data view, while exact moves never do here.
						if (subtypes)
							attDVSpecialMap.Add(att, fromItem.Value);
						return true;
					}
					// For an existing item, the special mapping is added only when its table does
					// not store the attribute.
					if (!foundItem.Key.table.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == att))
						attDVSpecialMap.Add(att, fromItem.Value);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Each collection-member item is dropped from the from list, and each of its selected
		/// attributes moves to the first superordinated table that has a referencing data view.
		/// That view is added to the from list when absent. The removals are deferred to the end,
		/// so the indices stay valid while the list is being scanned and extended.
		/// </summary>
		protected override void ReplaceCollectionMember(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, IDictionary<Attribute, DataView> attDVSpecialMap)
		{
			List<KeyValuePair<DynTable, DataView>> removedItems = new List<KeyValuePair<DynTable, DataView>>();
			for (int i = 0; i < fromList.Count; i++)
			{
				KeyValuePair<DynTable, DataView> fromItem = fromList[i];
				if (GetInspectorInfo(fromItem.Value).Properties.ContainsKey(CollectionMemberProperty))
				{
					removedItems.Add(fromItem);
					foreach (Attribute att in selectList.FindAll(item => item.Key == fromItem.Key).Select(item => item.Value).ToList())
					{
						DataView relatedDV = null;
						foreach (TableRelation relation in fromItem.Key.table.GetRelatedTables(RelationType.Superordinated))
						{
							foreach (EntityReference reference in relation.RelatedTable.GetReferencesTo().Where(r => r.From.Type == ObjClass.DataView))
							{
								relatedDV = KBObject.Get(mModel, reference.From) as DataView;
								KeyValuePair<DynTable, DataView> relatedItem = new KeyValuePair<DynTable, DataView>(new DynTable(relation.RelatedTable), relatedDV);
								if (!fromList.Contains(relatedItem))
									fromList.Add(relatedItem);
								selectList.Remove(new KeyValuePair<DynTable, Attribute>(fromItem.Key, att));
								KeyValuePair<DynTable, Attribute> newSelItem = new KeyValuePair<DynTable, Attribute>(new DynTable(relation.RelatedTable), att);
								if (!selectList.Contains(newSelItem))
									selectList.Add(newSelItem);
								// A moved attribute that the related table does not store is
								// served through the collection member's data view.
								if (!relation.RelatedTable.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == att))
									attDVSpecialMap.Add(att, fromItem.Value);
								break;
							}
							// relatedDV is reset for each attribute. The first relation that
							// yields a data view ends the search.
							if (relatedDV != null)
								break;
						}
					}
				}
			}
			foreach (KeyValuePair<DynTable, DataView> removedItem in removedItems)
				fromList.Remove(removedItem);
		}

		/// <summary>
		/// Complex-collection items are dropped from the from list. Attributes that can move to a
		/// superordinated table that stores them are moved there. The rest become complex fields,
		/// taken out of the select and order lists and recorded against the collection's data view
		/// in complexFields and complexFieldsMap.
		/// </summary>
		protected override void ReplaceCollectionMemberComplex(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, List<OrderItem> orderList,
			IList<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>> complexFields, IDictionary<Attribute, DataView> complexFieldsMap)
		{
			List<KeyValuePair<DynTable, DataView>> removedItems = new List<KeyValuePair<DynTable, DataView>>();
			for (int i = 0; i < fromList.Count; i++)
			{
				KeyValuePair<DynTable, DataView> fromItem = fromList[i];
				if (GetInspectorInfo(fromItem.Value).Properties.ContainsKey(ComplexCollectionProperty))
				{
					IList<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>> previousFields = null;
					// Complex fields recorded earlier for this same table are undone first: their
					// attributes return to the select list and leave the map, so each is recorded
					// only once.
					foreach (KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>> complexField in complexFields)
					{
						if (complexField.Key == fromItem.Key)
						{
							previousFields = previousFields ?? new List<KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>>();
							previousFields.Add(complexField);
							selectList.AddRange(complexField.Value.Value.Select(att => new KeyValuePair<DynTable, Attribute>(complexField.Key, att)));
							foreach (Attribute att in complexField.Value.Value)
								complexFieldsMap.Remove(att);
						}
					}
					if (previousFields != null)
					{
						foreach (KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>> complexField in previousFields)
							complexFields.Remove(complexField);
					}
					IList<Attribute> complexAtts = new List<Attribute>();
					DynTable complexTable = null;
					removedItems.Add(fromItem);
					foreach (Attribute att in selectList.FindAll(item => item.Key == fromItem.Key).Select(item => item.Value).ToList())
					{
						foreach (TableRelation relation in fromItem.Key.table.GetRelatedTables(RelationType.Superordinated))
						{
							DataView relatedDV = null;
							foreach (EntityReference reference in relation.RelatedTable.GetReferencesTo().Where(r => r.From.Type == ObjClass.DataView))
							{
								// An attribute stored by the related table is selected there and
								// its data view joins the from list. The scan of references stops
								// at the first data view found.
								if (relation.RelatedTable.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == att))
								{
									complexTable = new DynTable(relation.RelatedTable);
									KeyValuePair<DynTable, Attribute> newSelItem = new KeyValuePair<DynTable, Attribute>(complexTable, att);
									if (!selectList.Contains(newSelItem))
										selectList.Add(newSelItem);
									relatedDV = KBObject.Get(mModel, reference.From) as DataView;
									KeyValuePair<DynTable, DataView> relatedItem = new KeyValuePair<DynTable, DataView>(new DynTable(relation.RelatedTable), relatedDV);
									if (!fromList.Contains(relatedItem))
										fromList.Add(relatedItem);
									selectList.Remove(new KeyValuePair<DynTable, Attribute>(fromItem.Key, att));
									if (!relation.RelatedTable.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == att))
										complexAtts.Add(att);
									break;
								}
								// A reference whose table does not store the attribute marks it as
								// complex.
								complexAtts.Add(att);
							}
							if (relatedDV != null)
								break;
						}
					}
					// Complex attributes cannot be selected or ordered on directly, so they are
					// removed from both lists before being recorded.
					selectList.RemoveAll(item => complexAtts.Contains(item.Value));
					orderList.RemoveAll(item => complexAtts.Contains(item.OrderAtt));
					// complexTable is the last related table chosen for this item and stays null
					// when no attribute could be moved.
					complexFields.Add(new KeyValuePair<DynTable, KeyValuePair<DataView, IList<Attribute>>>(complexTable, new KeyValuePair<DataView, IList<Attribute>>(fromItem.Value, complexAtts)));
					foreach (Attribute att in complexAtts)
						complexFieldsMap.Add(att, fromItem.Value);
				}
			}
			foreach (KeyValuePair<DynTable, DataView> removedItem in removedItems)
				fromList.Remove(removedItem);
		}

		protected override void ReplaceLinkTables(List<KeyValuePair<DynTable, DataView>> fromList, List<KeyValuePair<DynTable, Attribute>> selectList, List<OrderItem> orderList,
			IDictionary<DataView, DataView> linkTablesDVMap, IReplaceLinkTablesOptions iReplaceLinkTablesOptions)
		{
			// Each link-table item is replaced, at its own position, by its superordinated tables.
			// Their data views are mapped back to the link's view in linkTablesDVMap, and the
			// link's selections are redistributed to them. With the keep option, the link item is
			// put back after them.
			ReplaceLinkTablesOptionsOData options = iReplaceLinkTablesOptions as ReplaceLinkTablesOptionsOData;
			List<DynTable> orderedTables = new List<DynTable>();
			HashSet<DynTable> processedTables = new HashSet<DynTable>();
			for (int i = 0; i < fromList.Count; i++)
			{
				KeyValuePair<DynTable, DataView> linkItem = fromList[i];
				// processedTables stops a kept link table from being replaced again when the loop
				// reaches it a second time.
				if (!processedTables.Contains(linkItem.Key))
				{
					processedTables.Add(linkItem.Key);
					InspectorTransaction transInspector = GetInspectorInfo(linkItem.Value);
					if (transInspector.Properties.ContainsKey(LinkTableProperty) && (bool)transInspector.Properties[LinkTableProperty])
					{
						DynTable linkTable = linkItem.Key;
						fromList.RemoveAt(i);
						List<KeyValuePair<DynTable, Attribute>> linkSelectList = selectList.FindAll(selItem => selItem.Key == linkItem.Key);
						bool keepLinkTable = transInspector.Properties.ContainsKey(KeepLinkTableProperty) && (bool)transInspector.Properties[KeepLinkTableProperty];
						selectList.RemoveAll(selItem => selItem.Key == linkItem.Key);
						List<DynTable> relatedTables = new List<DynTable>();
						foreach (TableRelation relation in linkTable.table.GetRelatedTables(RelationType.Superordinated))
						{
							DynTable relatedTable = new DynTable(relation.RelatedTable);
							if (!relatedTables.Contains(relatedTable))
							{
								relatedTables.Add(relatedTable);
								// A related table already in the list is moved to the link's
								// position. Removing an earlier entry shifts everything down,
								// hence the decrement. Example: link at 3 and related at 1 puts
								// the related entry at 2.
								int relatedIndex = fromList.FindIndex(x => x.Key == relatedTable);
								if (relatedIndex >= 0)
								{
									KeyValuePair<DynTable, DataView> relatedItem = fromList[relatedIndex];
									fromList.RemoveAt(relatedIndex);
									if (i > relatedIndex)
										i--;
									fromList.Insert(i, relatedItem);
									// The first link that claims a related data view wins. Later
									// links do not overwrite the mapping.
									if (!linkTablesDVMap.ContainsKey(relatedItem.Value))
										linkTablesDVMap.Add(relatedItem.Value, linkItem.Value);
								}
								else
								{
									DataView relatedDV = null;
									foreach (EntityReference reference in relatedTable.table.GetReferencesTo().Where(r => r.From.Type == ObjClass.DataView))
									{
										relatedDV = KBObject.Get(mModel, reference.From) as DataView;
										break;
									}
									// A related table not yet in the list is inserted with the
									// first data view that references it.
									fromList.Insert(i, new KeyValuePair<DynTable, DataView>(relatedTable, relatedDV));
									if (!linkTablesDVMap.ContainsKey(relatedDV))
										linkTablesDVMap.Add(relatedDV, linkItem.Value);
								}
								if (keepLinkTable)
								{
									// With the keep option, a subtype view of the same table
									// passes its selections to the link table and is then removed.
									int subtypeIndex = fromList.FindIndex(x => x.Key.IsSubtypeView && x.Key.table == relatedTable.table);
									if (subtypeIndex >= 0)
									{
										KeyValuePair<DynTable, DataView> subtypeItem = fromList[subtypeIndex];
										selectList.AddRange(selectList.FindAll(selItem => selItem.Key == subtypeItem.Key).Select(selItem => new KeyValuePair<DynTable, Attribute>(linkTable, selItem.Value)));
										selectList.RemoveAll(selItem => selItem.Key == subtypeItem.Key);
										fromList.RemoveAt(subtypeIndex);
									}
								}
								// Only link selections stored by this related table move to it.
								selectList.AddRange(linkSelectList.FindAll(selItem => relatedTable.table.TableStructure.Attributes.Any(tblAtt => selItem.Value == tblAtt.Attribute))
									.Select(newItem => new KeyValuePair<DynTable, Attribute>(relatedTable, newItem.Value)));
							}
						}
						// Steps back so that the next pass lands on position i again, where the
						// inserted related tables are then examined in turn.
						i--;
						if (options.RemoveLinkOrder)
						{
							// Ordering stays on the first related table in list order unless an
							// earlier link already claimed that table. Order items on the other
							// related tables are dropped.
							DynTable firstRelated = fromList.First(fromItem => relatedTables.Contains(fromItem.Key)).Key;
							if (!orderedTables.Contains(firstRelated))
								relatedTables.Remove(firstRelated);
							orderedTables.AddRange(relatedTables);
							orderList.RemoveAll(orderItem => relatedTables.Any(relTable => relTable.table.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == orderItem.OrderAtt)));
						}
						if (keepLinkTable)
						{
							// Order items stored only by the link table, and by no remaining from
							// table, are dropped. The link item is then put back right after the
							// current position, and its selections that no other item covers are
							// restored.
							orderList.RemoveAll(orderItem => linkItem.Key.table.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == orderItem.OrderAtt)
								&& !fromList.Any(fromItem => fromItem.Key.table.TableStructure.Attributes.Any(tblAtt => tblAtt.Attribute == orderItem.OrderAtt)));
							i++;
							fromList.Insert(i + 1 <= fromList.Count ? i + 1 : i, linkItem);
							selectList.AddRange(linkSelectList.FindAll(selItem => !selectList.Any(selItem2 => selItem2.Value == selItem.Value)));
						}
					}
				}
			}
		}

		/// <summary>
		/// When the first item's data view is marked as a forbidden base, the first allowed item
		/// later in the list is moved to the front. If there is none, a base found by searching the
		/// table relations is inserted at the front, and the old base view is mapped to the link
		/// view used to reach it.
		/// </summary>
		protected override void MoveForbiddenBase(List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<DataView, DataView> linkTablesDVMap)
		{
			KeyValuePair<DynTable, DataView> baseItem = fromList[0];
			InspectorTransaction transInspector = GetInspectorInfo(baseItem.Value);
			if (transInspector.ContainsProperty(ForbiddenBaseProperty) && (bool)transInspector.GetPropertyValue(ForbiddenBaseProperty))
			{
				int allowedIndex = fromList.FindIndex(fromItem => !IsForbiddenBase(fromItem.Value));
				// Index 0 cannot be allowed, since the first item is forbidden. -1 means no
				// allowed item exists, and the relation search runs instead.
				if (allowedIndex > 0)
				{
					KeyValuePair<DynTable, DataView> allowedItem = fromList[allowedIndex];
					fromList.RemoveAt(allowedIndex);
					fromList.Insert(0, allowedItem);
					return;
				}
				KeyValuePair<DynTable, DataView> newBase;
				DataView linkDV;
				if (FindAllowedBase(mModel, baseItem.Key.table, new HashSet<Table>(), out newBase, out linkDV))
				{
					if (linkDV != null && !linkTablesDVMap.ContainsKey(baseItem.Value))
						linkTablesDVMap.Add(baseItem.Value, linkDV);
					fromList.Insert(0, new KeyValuePair<DynTable, DataView>(newBase.Key, newBase.Value));
				}
			}
		}

		/// <summary>
		/// Depth-first search for a table with an allowed data view. Directly superordinated tables
		/// are tried first, then subordinated tables recursively, then the superordinated tables
		/// that were found forbidden. visitedTables prevents cycles and repeated work.
		/// </summary>
		private bool FindAllowedBase(KBModel model, Table table, HashSet<Table> visitedTables, out KeyValuePair<DynTable, DataView> baseItem, out DataView linkDV)
		{
			visitedTables.Add(table);
			HashSet<Table> forbiddenTables = new HashSet<Table>();
			foreach (TableRelation relation in table.GetRelatedTables(RelationType.Superordinated))
			{
				if (!visitedTables.Contains(relation.RelatedTable))
				{
					DynTable relatedTable = new DynTable(relation.RelatedTable);
					foreach (EntityReference reference in relatedTable.table.GetReferencesTo().Where(r => r.From.Type == ObjClass.DataView))
					{
						DataView relatedDV = KBObject.Get(model, reference.From) as DataView;
						if (IsForbiddenBase(relatedDV))
							forbiddenTables.Add(relatedTable.table);
						else
						{
							baseItem = new KeyValuePair<DynTable, DataView>(relatedTable, relatedDV);
							linkDV = null;
							return true;
						}
					}
				}
			}
			foreach (TableRelation relation in table.GetRelatedTables(RelationType.Subordinated))
			{
				if (!visitedTables.Contains(relation.RelatedTable))
				{
					DynTable relatedTable = new DynTable(relation.RelatedTable);
					foreach (EntityReference reference in relatedTable.table.GetReferencesTo().Where(r => r.From.Type == ObjClass.DataView))
					{
						// A subordinated table is searched once, however many data views reference
						// it. On success, its own referencing view becomes the link view unless a
						// deeper level already set one.
						if (!FindAllowedBase(model, relation.RelatedTable, visitedTables, out baseItem, out linkDV))
							break;
						if (linkDV == null)
							linkDV = KBObject.Get(model, reference.From) as DataView;
						return true;
					}
				}
			}
			foreach (Table forbiddenTable in forbiddenTables)
			{
				if (FindAllowedBase(model, forbiddenTable, visitedTables, out baseItem, out linkDV))
					return true;
			}
			// No allowed base is reachable, so the out values are null.
			baseItem = new KeyValuePair<DynTable, DataView>(null, null);
			linkDV = null;
			return false;
		}

		/// <summary>
		/// A data view counts as a forbidden base when its inspector has the property and the value
		/// is true.
		/// </summary>
		private bool IsForbiddenBase(DataView dv)
		{
			InspectorTransaction transInspector = GetInspectorInfo(dv);
			return transInspector.ContainsProperty(ForbiddenBaseProperty) && (bool)transInspector.GetPropertyValue(ForbiddenBaseProperty);
		}

		/// <summary>
		/// Mapped functions use the C# template with the first parameter, serialized for the filter
		/// and followed by the target separator, as the target, then the OData name and the
		/// remaining parameters joined by commas. Example: StrSearch(A, x) gives target A, function
		/// indexof, argument x. Java hands the lowercased OData name to the base mapping, and
		/// unmapped functions go to the base unchanged.
		/// </summary>
		public override string MapFunction(string function, Expression[] parametersExp, List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList, IDictionary<Attribute, DataView> attDVSpecialMap)
		{
			string oDataFunction;
			if (_supportedFunctionsMap.TryGetValue(function, out oDataFunction))
			{
				if (IsCSharpGen)
					return string.Format(CSharpFunctionTemplate,
						parametersExp.Length != 0 ? ExpressionToSerializeInFilter(parametersExp[0], selectList, fromList, attDVSpecialMap) + FunctionTargetSeparator : "",
						oDataFunction,
						string.Join(",", parametersExp.Skip(1).Select(exp => ExpressionToSerializeInFilter(exp, selectList, fromList, attDVSpecialMap))));
				return base.MapFunction(oDataFunction.ToLower(), parametersExp, selectList, fromList, attDVSpecialMap);
			}
			return base.MapFunction(function, parametersExp, selectList, fromList, attDVSpecialMap);
		}

		/// <summary>
		/// Pairs a selected attribute with a parameter operand built from the attribute expression
		/// template and typed from the attribute's own type. Parm may instead return an operand
		/// from ParmOperandMap. Deletes use these pairs so that AppendRelatedUpdate can turn the
		/// key attributes into the filter.
		/// </summary>
		private KeyValuePair<Attribute, Expression> ToParmAssignment(KeyValuePair<DynTable, Attribute> selItem)
		{
			Attribute att = selItem.Value;
			return new KeyValuePair<Attribute, Expression>(att,
				Parm(Model.Id, ExpressionFlags.InUpd, Expression.CreateFromExp(Model.Id, ExpressionFlags.InUpd, string.Format(AttributeExpressionTemplate, att.Id, 23), this), att,
					new ExpressionType(att.Type, att.Length, att.Decimals, att.Signed)));
		}
	}
}
