/*
 * Turns list-encoded requests from a term-based protocol into calls on data-store-specific
 * providers and returns each answer as text. GenDynServiceQuery is the entry point: it parses the
 * list, takes the first element as a tag, and dispatches to a select, insert, update or delete
 * generator or to a validity check. The generators resolve the model and get a provider from a
 * static per-connection cache. They reset the provider's expression factory and parse the from,
 * select, join, order, update and option sublists into typed collections. They then ask the
 * provider for a SplittableQueryBuilder, register it with SplitManager and return its first piece;
 * DynServiceSplit hands out the later pieces. Exceptions raised by providers are caught and mapped
 * to fallback strings such as "none", "syntax_error" or the not-supported resource.
 */
namespace Jalnora.Specifier.Helper
{
	using System;
	using Jalnora.Architecture.Common.Objects;
	using System.Collections.Generic;
	using System.Linq;

	using Jalnora.Specifier.Helper.Requests;
	using Jalnora.Specifier.Helper.Processing;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Parts;
	using Jalnora.Elderen.Common.DataSources;
	using Jalnora.Udm.Framework.References;
	using Jalnora.Elderen.Common.Entities;
	using Jalnora.Architecture.Common.Services;
	using Newtonsoft.Json;
	using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

	/// <summary>
	/// Every member is static. The only state is the provider cache, which all requests share for
	/// as long as the type stays loaded.
	/// </summary>
	public class DynServiceHelper
	{
		/// <summary>
		/// Only GetDynServiceProvider adds entries, and nothing here removes them. A provider is
		/// therefore reused for every later request with the same connection id, bound to the
		/// KBModel it was first initialized with.
		/// </summary>
		private static readonly IDictionary<string, IDynServiceProvider> s_ConnectionDataSources;

		static DynServiceHelper()
		{
			s_ConnectionDataSources = new Dictionary<string, IDynServiceProvider>();
		}

		/// <summary>
		/// Returns the cached provider for connId or builds one. It finds the data store whose
		/// category id equals connId, reads its provider name, creates the specifier from the
		/// matching data source, initializes it and caches it under the same string key.
		/// </summary>
		public static IDynServiceProvider GetDynServiceProvider(KBModel kbModel, string connId)
		{
			if (!s_ConnectionDataSources.ContainsKey(connId))
			{
				// An original model has no BeldeLia part of its own to use, so the environment's
				// target model supplies the data stores instead.
				BeldeLia beldeLia = (kbModel.Type != Jalnora.Udm.Framework.ModelType.Original) ? kbModel.GetAs<BeldeLia>() : kbModel.Environment.TargetModel.GetAs<BeldeLia>();

				// connId must be numeric. Otherwise Int32.Parse throws FormatException, which
				// GenDynServiceQuery's catch turns into "syntax_error".
				int id = Int32.Parse(connId);
				GxDataStore dataStore = null;
				// The loop stops at the first data store whose Category.Id equals the parsed id.
				foreach (GxDataStore ds in beldeLia.DataStores)
				{
					dataStore = ds;
					if (dataStore.Category.Id == id)
						break;
				}

				if (dataStore != null)
				{
					string providerName = dataStore.Properties.GetPropertyValue<string>(Properties.GX.GxDataStore.Provider);
					// When the data store has no provider property, an error line is written and
					// the first registered provider name is used instead.
					if (providerName == null)
					{
						CommonServices.Output.AddErrorLine(string.Format(StringResourcesSpecifierHelper.CannotGetProviderDatastore_1, dataStore.Category?.Name));
						providerName = DataSources.Providers.Keys.FirstOrDefault();
					}

					Datasource dataProvider;
					// Only a provider name present in DataSources.Providers leads to a provider
					// being created and cached.
					if (DataSources.Providers.TryGetValue(providerName, out dataProvider))
					{
						// Initialize binds the new specifier to this model and data source before
						// it goes into the cache, so every cached provider is already initialized.
						IDynServiceProvider provider = dataProvider.CreateSpecifier() as IDynServiceProvider;
						provider.Initialize(kbModel, dataProvider);

						s_ConnectionDataSources.Add(connId, provider);
					}
				}
			}

			// If no provider could be cached for connId, this indexer throws KeyNotFoundException.
			// Callers reached through GenDynServiceQuery then get "syntax_error".
			return s_ConnectionDataSources[connId];
		}

		/// <summary>
		/// Returns the next piece of a query registered earlier with SplitManager.AddQuery. The
		/// generators return only the first piece themselves.
		/// </summary>
		public static string DynServiceSplit(int splitId)
		{
			return SplitManager.NextPiece(splitId);
		}

		/// <summary>
		/// Resolves the model from its numeric id and asks the connection's provider for the named
		/// property in the context of Global.CurrentGenerator.
		/// </summary>
		public static string GetDynServiceProperty(int modelId, string connId, string prop)
		{
			return GetDynServiceProvider(Interop.GetModel(modelId), connId).GetProperty(Global.CurrentGenerator, prop);
		}

		/// <summary>
		/// LParms is a list whose first element is the request tag and whose other elements are the
		/// handler's fields. For example "[select, ...]" sends the remaining nine elements to
		/// GenDynServiceSelect. SQLOptions is reset to "nil" first, so the caller sees "nil" if no
		/// handler assigns it.
		/// </summary>
		public static string GenDynServiceQuery(int modelId, string LParms, ref string SQLOptions)
		{
			List<string> NLParms;

			NLParms = PrologFact.ParseList(LParms);
			SQLOptions = "nil";
			try
			{
				if (NLParms.Count > 0)
				{
					// Tag es el primer componente de la estructura de datos,
					// que indica el tipo de 'query' requerida.
					string Tag;

					Tag = NLParms[0];
					// The tag is removed so that each handler's fields start at index 0, which its
					// exact Count check depends on.
					NLParms.RemoveAt(0);
					switch (Tag)
					{
						case "select":
							return GenDynServiceSelect(modelId, NLParms, out SQLOptions);
						case "insert":
							return GenDynServiceInsert(modelId, NLParms, out SQLOptions);
						case "update":
							return GenDynServiceUpdate(modelId, NLParms, out SQLOptions);
						case "delete":
							return GenDynServiceDelete(modelId, NLParms, out SQLOptions);
						// The validity checks never assign SQLOptions, so it stays "nil" for them.
						case "valid_exp":
							return IsValidExp(modelId, NLParms);
						case "valid_opt":
							return IsValidOpt(modelId, NLParms);
						case "valid_order":
							return IsValidOrder(modelId, NLParms);
						case "valid_datastore_table":
							return CheckValidDataStoreTable(modelId, NLParms);
						default:
							break;
					}
				}
			}
			catch (Exception) { }

            // Reached for an empty list, an unknown tag, or any exception thrown by a handler,
            // including parse failures.
            return "syntax_error";
        }

		/// <summary>
		/// Returns the first DataView among the objects that reference the table's underlying
		/// object, or null when there is none. Each table in a from list is paired with this
		/// result.
		/// </summary>
		internal static DataView FindDataView(KBModel kbModel, DynTable dynTable)
		{
			foreach (EntityReference refr in dynTable.table.GetReferencesTo().Where(r => r.From.Type == ObjClass.DataView))
			{
				// Objects that are not DataViews make the cast yield null, and the search goes on
				// to the next reference.
				DataView dataView = KBObject.Get(kbModel, refr.From) as DataView;
				if (dataView != null)
					return dataView;
			}

			return null;
		}

		/// <summary>
		/// Reads the "InspectorTransaction" JSON from the DataView's platform entry whose Dbms is
		/// DBMS.DynSvcInt. Every return path yields a non-null object: a null view, a missing or
		/// empty property, and an unreadable legacy payload all give an empty InspectorTransaction.
		/// </summary>
		internal static InspectorTransaction GetInspectorInfo(DataView dv)
		{

			if(dv==null) {
				return new InspectorTransaction();
			}
			DataViewPlatform dvPlat = (DataViewPlatform) dv.DataViewStructure.Platforms.Find(platform => ((DataViewPlatform)platform).Dbms == DBMS.DynSvcInt);

			string sJson = dvPlat.Properties.GetPropertyValue<string>("InspectorTransaction");
			InspectorTransaction it;
			if (!string.IsNullOrEmpty(sJson))
			{
				try
				{
					// The current serialized format is tried first. Any failure falls through to
					// the legacy path below.
					it = JsonConvert.DeserializeObject<InspectorTransaction>(sJson, ServiceInspectorInfo.SerializerSettings);
				}
				catch 
				{
					// The legacy path deserializes with automatic type names, a custom
					// serialization binder and a set of legacy converters. It then converts the
					// legacy object to the current type.
					JsonSerializerSettings settings = new JsonSerializerSettings
					{
						TypeNameHandling = TypeNameHandling.Auto,
						TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
						SerializationBinder = new InspectorTransactionLegacyConverter.CustomSerializationBinder(),
						Converters = { new InspectorTransactionLegacyConverter.CustomJsonConverter(), new InspectorTransactionLegacyConverter.StructurePartConverter(), new InspectorTransactionLegacyConverter.InspectorTransactionLevelLegacyConverter(), new InspectorTransactionLegacyConverter.ListInspTrAttributeLegacyConverter(), new InspectorTransactionLegacyConverter.InspectorTransactionAttributeLegacyConverter(), new InspectorTransactionLegacyConverter.InspectorAttributeConverter(), new InspectorTransactionLegacyConverter.IndexListConverter(), new InspectorTransactionLegacyConverter.InspectorIndexLegacyConverter() }
					};
					InspectorTransactionLegacyConverter.InspectorTransactionLegacy itLegacy = JsonConvert.DeserializeObject<InspectorTransactionLegacyConverter.InspectorTransactionLegacy>(sJson ,settings);
					if (itLegacy != null)
					{
						try
						{
							// A failed conversion also ends in an empty InspectorTransaction, not
							// an exception.
							it = InspectorTransactionLegacyConverter.InspectorTransactionLegacy.ToInspectorTransaction(itLegacy);
						}
						catch 
						{
							it = new InspectorTransaction();
						}
					}
					else
						it = new InspectorTransaction();
				}
				
			}
			else
			{
				it = new InspectorTransaction();
			}

			return it;
		}

		/// <summary>
		/// Looks up an InspectorTransaction by a flattened key string. The
		/// "InspectorTransactionByKey" property holds a JSON dictionary from key strings to
		/// InspectorTransaction JSON. Unlike the other overload, this returns null when the key is
		/// absent, and dv must not be null.
		/// </summary>
		internal static InspectorTransaction GetInspectorInfo(DataView dv, string keyNamesFlat)
		{
			DataViewPlatform dvPlat = (DataViewPlatform) dv.DataViewStructure.Platforms.Find(platform => ((DataViewPlatform)platform).Dbms == DBMS.DynSvcInt);

			string sJson = dvPlat.Properties.GetPropertyValue<string>("InspectorTransactionByKey");
			Dictionary<string, string> inspByKeyDict;
			if (sJson != null)
				inspByKeyDict = JsonConvert.DeserializeObject<Dictionary<string, string>>(sJson);
			else
				inspByKeyDict = new Dictionary<string, string>();
			if (!inspByKeyDict.ContainsKey(keyNamesFlat))
				return null;

			return JsonConvert.DeserializeObject<InspectorTransaction>(inspByKeyDict[keyNamesFlat], ServiceInspectorInfo.SerializerSettings);
		}


		/// <summary>
		/// Overload without a from filter, so every select item is kept; used by the delete
		/// generator.
		/// </summary>
		private static void ParseLSelect(int modelId, string LSelect, List<KeyValuePair<DynTable, Attribute>> selectList)
		{
			ParseLSelect(modelId, LSelect, selectList, null);
		}

		/// <summary>
		/// LSelect is a list of [tableId, attId] pairs, each turned into a (DynTable, Attribute)
		/// entry in order. When fromList is given, items on tables outside it are dropped. For
		/// example, "[[5,12],[7,3]]" with only table 5 in the from list yields just (table 5,
		/// attribute 12). Contains relies on DynTable equality.
		/// </summary>
		private static void ParseLSelect(int modelId, string LSelect, List<KeyValuePair<DynTable, Attribute>> selectList,
			List<KeyValuePair<DynTable, DataView>> fromList)
		{
			List<DynTable> fromTabs = fromList != null ? fromList.Select(fromItem => fromItem.Key).ToList() : null;
			foreach (List<string> selItem in PrologFact.ParseList(LSelect).Select(item => PrologFact.ParseList(item)))
			{
				int tableId, attId;
				attId = Int32.Parse(selItem[1]);
				tableId = Int32.Parse(selItem[0]);
				DynTable selTab = new DynTable(modelId, tableId);
				Attribute selAtt = Interop.GetAttribute(modelId, attId);
				if (fromTabs == null || fromTabs.Contains(selTab))
					selectList.Add(new KeyValuePair<DynTable, Attribute>(selTab, selAtt));
			}
		}

		/// <summary>
		/// For each join flagged IsJoinFromParent, builds condition text from the two attribute
		/// ids: ToAtt 12 and FromAtt 34 give "(eq(12,34))". The text is parsed with the factory. A
		/// condition the provider accepts is appended to conditions; a rejected one adds a reason
		/// string to LSQLOptions.
		/// </summary>
		public static void JoinsToParentToCondition(IDynServiceProvider provider, ConnectionInfo connInfo, int genId, 
			List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList,
			IDictionary<DynTable, List<JoinItem>> joinsDict, List<string> LSQLOptions,
			List<Expression> conditions, IExpressionFactory factory)
		{
			foreach (DynTable dTabKey in joinsDict.Keys)
			{
				foreach (string condItemValid in joinsDict[dTabKey].Where(item => item.IsJoinFromParent).Select(joinItem =>
									string.Format("(eq({0},{1}))", joinItem.ToAtt.Id, joinItem.FromAtt.Id)))
				{

					Expression exp = Expression.CreateFromExp(connInfo.ModelId, ExpressionFlags.None, condItemValid, factory);
					if (provider.IsValidExp(genId, connInfo, selectList, fromList, exp))
						conditions.Add(exp);
					else
						LSQLOptions.Add(String.Format(StringResourcesSpecifierHelper.JoinNotAssignedButInvalidCondReason_1, condItemValid));
				}
			}
		}

		/// <summary>
		/// LUpd is a list of [attId, tag, value] items, and each becomes an (Attribute, Expression)
		/// pair in input order. Tag 2 wraps the value in braces, e.g. "{v}". Tag 23 references the
		/// updated attribute itself, e.g. "{12}", and reads no value. Tag 3 does the same as tag 2
		/// except for "[Null]", and tag 11 parses the first element of a nested list. Any other tag
		/// gives a void expression.
		/// </summary>
		private static void ParseLUpd(int modelId, string LUpd, IExpressionFactory factory, List<KeyValuePair<Attribute, Expression>> values)
		{
			foreach (List<string> updItem in PrologFact.ParseList(LUpd).Select(selItem => PrologFact.ParseList(selItem)))
			{
				int attId = Int32.Parse(updItem[0]);
				Attribute updAtt = Interop.GetAttribute(modelId, attId);

				Expression exp_upd;
				int eTag = Int32.Parse(updItem[1]);
				switch (eTag)
				{
					case 2:   //Exp
						exp_upd = Expression.CreateFromExp(modelId, ExpressionFlags.InUpd, String.Format("{{{0}}}", updItem[2], 23), factory);
					break;
					case 23:  //Att
						exp_upd = Expression.CreateFromExp(modelId, ExpressionFlags.InUpd, String.Format("{{{0}}}", attId, eTag), factory);
					break;
					case 3:  //Sql
						// The literal "[Null]" produces a typed null built from the attribute's
						// type, length, decimals and sign instead of parsing text.
						if (updItem[2].Equals("[Null]"))
							exp_upd = Expression.CreateNullExp(new ExpressionType(updAtt.Type,updAtt.Length, updAtt.Decimals, updAtt.Signed));
						else
					        exp_upd = Expression.CreateFromExp(modelId, ExpressionFlags.InUpd, String.Format("{{{0}}}", updItem[2], eTag), factory);
					break;
					case 11:  //Bool
						exp_upd = Expression.CreateFromExp(modelId, ExpressionFlags.InUpd, PrologFact.ParseList(updItem[2])[0], factory);
					break;
					default:
						exp_upd = Expression.CreateVoidExp();
					break;
				}

				values.Add(new KeyValuePair<Attribute, Expression>(updAtt, exp_upd));
			}
		}

		/// <summary>
		/// Each LFrom item is a list whose first element is a table id. The HashSet keeps only the
		/// first occurrence of each table while preserving input order. Each table is paired with
		/// its DataView, which may be null.
		/// </summary>
		private static void ParseLFrom(int modelId, string sLFrom, KBModel kbModel, List<KeyValuePair<DynTable, DataView>> fromList)
		{
			HashSet<DynTable> fromTabs = new HashSet<DynTable>();

			foreach (string fromItem in PrologFact.ParseList(sLFrom).Select(selItem => PrologFact.ParseList(selItem)).Select(selItem => selItem[0]))
			{
				int fromId = Int32.Parse(fromItem);
				DynTable fromTab = new DynTable(modelId, fromId);
				DataView fromView = FindDataView(kbModel, fromTab);
				if (fromTabs.Add(fromTab))
					fromList.Add(new KeyValuePair<DynTable, DataView>(fromTab, fromView));
			}
		}

		/// <summary>
		/// LJoins items have the form [fromTableId, [[toTableId or "_", value, fromAttId], ...]].
		/// "_" means the join has no target table. A value that parses as an integer is the
		/// target-side attribute id; any other value is join expression text parsed with the
		/// factory. joins.Add throws ArgumentException if a from-table id appears twice.
		/// </summary>
		private static void ParseLJoins(int modelId, string LJoins, IDictionary<DynTable, List<JoinItem>> joins, IExpressionFactory factory)
		{
			foreach (var item in PrologFact.ParseList(LJoins).Select(selItem => PrologFact.ParseList(selItem)))
			{
				int fromId = Int32.Parse(item[0]);
				DynTable fromTab = new DynTable(modelId, fromId);

				List<JoinItem> joinsPerFrom = new List<JoinItem>();

				foreach (var joinPar in PrologFact.ParseList(item[1]).Select(selItem => PrologFact.ParseList(selItem)))
				{
					DynTable toTab;
					if (joinPar[0].Equals("_"))
						toTab = null;
					else
					{
						int toId = Int32.Parse(joinPar[0]);
						toTab = new DynTable(modelId, toId);
					}

					int attFromId = Int32.Parse(joinPar[2]);
					Attribute fromAtt = Interop.GetAttribute(modelId, attFromId);

					int valueTag;
					if (Int32.TryParse(joinPar[1], out valueTag))  //Att tag
					{
						Attribute toAtt = Interop.GetAttribute(modelId, valueTag);
						joinsPerFrom.Add(new JoinItem(fromTab, toTab, toAtt, fromAtt));
					}
					else //Exp tag
					{
                        bool valid;
						Expression exp = Expression.CreateFromJoinExp(modelId, joinPar[1], factory, out valid);
						joinsPerFrom.Add(new JoinItem(fromTab, toTab, exp, fromAtt));
					}
				}

				joins.Add(fromTab, joinsPerFrom);
			}
		}

		/// <summary>
		/// Each element is an attribute id, and a negative id means descending. For example
		/// "[5,-7]" gives attribute 5 ascending and attribute 7 descending.
		/// </summary>
		internal static void ParseOrder(int modelId, string order, List<OrderItem> orderList)
		{
			foreach (string ordItem in PrologFact.ParseList(order))
			{
				// A "[]" element before anything has been added stands for an empty order and ends
				// parsing. Any other non-numeric element makes Int32.Parse throw.
				if (ordItem == "[]" && orderList.Count == 0)
					return;

				int attId = Int32.Parse(ordItem);
				bool asc = true;

				if (attId < 0)
				{
					asc = false;
					attId = -attId;
				}

				Attribute att = Interop.GetAttribute(modelId, attId);
				orderList.Add(new OrderItem(att, asc));
			}
		}

		/// <summary>
		/// Each option item is parsed as a fact, and its first parameter is the condition text.
		/// That text is evaluated through a pexp call with the model id. When the call returns a
		/// fact whose fourth parameter is not "nil", the third and fourth parameters give the SQL
		/// value and symbol table for a condition expression. Accepted conditions go to conditions;
		/// rejected ones add a NotOptimizedReason entry.
		/// </summary>
		private static void ParseOptimizations(IDynServiceProvider provider, ConnectionInfo connInfo, int modelId, string LOptions,
			List<KeyValuePair<DynTable, Attribute>> selectList, List<KeyValuePair<DynTable, DataView>> fromList,
			List<string> LSQLOptionsUsed, List<Expression> conditions, IExpressionFactory factory)
		{
			// Ensures the generic SomeOptimizationsNotUsed entry is removed at most once.
			bool first = false;
			foreach (var condItem in PrologFact.ParseList(LOptions).Select(cond => PrologFact.PParse(cond, false).Parameters[0]))
			{
				PrologFact fact = PrologFact.Call(String.Format("pexp({0},'{1}')", modelId, condItem));
				if (fact != null && !fact.Parameters[3].Equals("nil"))
				{
					string value = fact.Parameters[2];
					string symbolTable = fact.Parameters[3];

					Expression condExp = Expression.CreateFromSqlExp(modelId, ExpressionFlags.None, value, symbolTable, factory);

					if (provider.IsValidExp(Global.CurrentGenerator, connInfo, selectList, fromList, condExp))
					{
						conditions.Add(condExp);
						continue;
					}

					LSQLOptionsUsed.Add(string.Format(StringResourcesSpecifierHelper.NotOptimizedReason_1, condItem));
				}

				// Reached by every item that did not become a condition. On the first such item,
				// the generic entry is removed from the options list.
				if (!first)
				{
					LSQLOptionsUsed.Remove(StringResourcesSpecifierHelper.SomeOptimizationsNotUsed);
					first = true;
				}
			}
		}

		/// <summary>
		/// Checks whether one condition is supported. Five fields are expected: connection id,
		/// select list, from list, condition and symbol table. An exception from the provider
		/// counts as not supported. Parse errors before the try reach GenDynServiceQuery and become
		/// "syntax_error".
		/// </summary>
		public static string IsValidExp(int modelId, List<string> NLParms)
		{
			if (NLParms.Count != 5)
				return StringResourcesSpecifierHelper.SyntaxError;

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// IsValidExp.
			// {"IsValidExp", "[ConnectId], "LSelect", "LFrom", "cond", "SymbolTable"}
			string connIdValid = NLParms[0];
			string LSelectValid = NLParms[1];
			string LFromValid = NLParms[2];
			string condExpValid = NLParms[3];
			string symbolTableValid = NLParms[4];

			KBModel model = Interop.GetModel(modelId);

			List<KeyValuePair<DynTable, Attribute>> selectList = new List<KeyValuePair<DynTable, Attribute>>();
			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();

			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValid);
			IExpressionFactory expFactory = provider as IExpressionFactory;
            // The from list is parsed first because ParseLSelect drops select items whose table is
            // not in it.
            ParseLFrom(modelId, LFromValid, model, fromList);
			ParseLSelect(modelId, LSelectValid, selectList, fromList);
			// The factory is reset before the condition expression is built with it.
			expFactory.InitializeNewQuery(Global.CurrentGenerator);
			Expression condExpValueObj = Expression.CreateFromSqlExp(modelId, ExpressionFlags.None, condExpValid, symbolTableValid, expFactory);

			bool isValid = false;
			try
			{
				isValid = provider.IsValidExp(Global.CurrentGenerator, ConnectionInfo.Get(connIdValid, modelId), selectList, fromList, condExpValueObj);
			}
			catch (Exception) { }

			if (!isValid)
				return StringResourcesSpecifierHelper.ClausesNotSupported;

			return StringResourcesSpecifierHelper.ClausesSupported;
		}

		/// <summary>
		/// Checks whether an optimization for the first query of an INSERT, UPDATE or DELETE with
		/// joins is supported. Seven fields are expected. The option conditions are collected
		/// first, then the provider judges the destination, tables, joins and conditions together.
		/// A provider exception counts as not supported.
		/// </summary>
		public static string IsValidOpt(int modelId, List<string> NLParms)
		{
			if (NLParms.Count != 7)
				return "syntax_error";

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// IsValidOpt al preparar la primera query de un INSERT, UPDATE o DELETE con join.
			// {"IsValidOpt", "[ConnectId], "LDest", "InitialStateChoice", "LSelect", "LFrom", "LJoins", "LOptions"}
			string connIdValue = NLParms[0];
			string LDestValue = NLParms[1];
			int initialStateChoice = Int32.Parse(NLParms[2]);
			string LSelectValue = NLParms[3];
			string LFromValue = NLParms[4];
			string LJoinsValue = NLParms[5];
			string LOptionsValue = NLParms[6];

			KBModel model = Interop.GetModel(modelId);
			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValue);
			IExpressionFactory expFactory = provider as IExpressionFactory;

			List<KeyValuePair<DynTable, Attribute>> selectList = new List<KeyValuePair<DynTable, Attribute>>();
			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();
			IDictionary<DynTable, List<JoinItem>> joins = new Dictionary<DynTable, List<JoinItem>>();
			List<Expression> conditions = new List<Expression>();
			List<string> LSQLOptions = new List<string>();
			// InitialStateChoice is parsed from field 2 and passed into the connection info.
			ConnectionInfo connInfo = ConnectionInfo.Get(connIdValue, modelId, initialStateChoice);

			expFactory.InitializeNewQuery(Global.CurrentGenerator);
			ParseLFrom(modelId, LFromValue, model, fromList);
			ParseLSelect(modelId, LSelectValue, selectList, fromList);
			ParseLJoins(modelId, LJoinsValue, joins, expFactory);

			ParseOptimizations(provider, connInfo, modelId, LOptionsValue, selectList, fromList, LSQLOptions, conditions, expFactory);

			bool isValid = false;
			try
			{
				isValid = provider.IsValidOptimization(Global.CurrentGenerator, connInfo, LDestValue, selectList, fromList, joins, conditions);
			}
			catch (Exception) { }

			if (!isValid)
				return StringResourcesSpecifierHelper.ClausesNotSupported;

			return StringResourcesSpecifierHelper.ClausesSupported; ;
		}

		/// <summary>
		/// Asks the provider whether an order can be served on the initial table. Five fields are
		/// expected: connection id, table id, order list, list of attribute ids that must not
		/// repeat, and a term string converted to plain text. The result is a ReturnAction name.
		/// </summary>
		public static string IsValidOrder(int modelId, List<string> NLParms)
		{
			if (NLParms.Count != 5)
				return StringResourcesSpecifierHelper.SyntaxError;

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// IsValidOrder.
			// {"IsValidOrder", "[ConnectId], "[TId]", "LOrder", "LNoRepeat", "Curso"}
			string connIdValid = NLParms[0];
			string initialTableValid = NLParms[1];
			string orderListAux = NLParms[2];
			string LNoRepeatAux = NLParms[3];
			string curso = PrologFact.PrologStringToString(NLParms[4]);

			KBModel model = Interop.GetModel(modelId);

			List<OrderItem> orderList = new List<OrderItem>();
			List<Attribute> LNoRepeat = new List<Attribute>();

			int dtId = Int32.Parse(initialTableValid);
			DynTable dt = new DynTable(modelId, dtId);
			DataView dv = FindDataView(model, dt);
			ParseOrder(modelId, orderListAux, orderList);

			foreach (string attId in PrologFact.ParseList(LNoRepeatAux))
			{
				int attIdValue = Int32.Parse(attId);
				Attribute att = Interop.GetAttribute(modelId, attIdValue);
				LNoRepeat.Add(att);
			}

			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValid);
			ReturnAction state = ReturnAction.error;
			try
			{
				state = provider.IsValidOrder(Global.CurrentGenerator, ConnectionInfo.Get(connIdValid, modelId),
					dt, dv, orderList, LNoRepeat, curso);
			}
			catch (Exception) { }

			// The enum's member name is returned, so a provider exception yields "error".
			return state.ToString();
		}

		/// <summary>
		/// Checks whether a table can be used with the data store. The second field is a from-style
		/// list, and only its first table is checked. The provider reports an unusable table by
		/// throwing; an empty list also throws inside the try and so returns not supported.
		/// </summary>
		public static string CheckValidDataStoreTable(int modelId, List<string> NLParms)
		{
			if (NLParms.Count != 2)
				return StringResourcesSpecifierHelper.SyntaxError;

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// CheckValidDataStore.
			// {"CheckValidDataStore", "[ConnectId], "[TId]"}
			string connIdValid = NLParms[0];
			string initialTableValid = NLParms[1];

			KBModel model = Interop.GetModel(modelId);

			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();

			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValid);
			ParseLFrom(modelId, initialTableValid, model, fromList);

			bool isValid = false;
			try
			{
				provider.CheckValidDataStoreTable(Global.CurrentGenerator, ConnectionInfo.Get(connIdValid, modelId), fromList.First().Key, fromList.First().Value);
				isValid = true;
			}
			catch (Exception) { }

			if (!isValid)
				return StringResourcesSpecifierHelper.ClausesNotSupported;

			return StringResourcesSpecifierHelper.ClausesSupported;
		}


		/// <summary>
		/// Generates a SELECT from nine fields. The LWhere field, condExpValue, is turned into
		/// conditions by ParseOptimizations. Returns the first piece of the split query, or "none"
		/// if the provider throws.
		/// </summary>
		public static string GenDynServiceSelect(int modelId, List<string> NLParms, out string NSQLOptions)
		{
			NSQLOptions = "nil";

			if (NLParms.Count != 9)
				return "syntax_error";

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// GenDynServiceSelected
			// {"Select", "[ConnectId,] "LSelect", "LFrom", "LJoins", "LWhere",
			//             "LOrder", "LGroupBy",  "LOptions", "InitialStateChoice"}
			string connIdValue = NLParms[0];
			string LSelectValue = NLParms[1];
			string LFromValue = NLParms[2];
			string LJoinsValue = NLParms[3];
			string condExpValue = NLParms[4];
			string orderListAux = NLParms[5];
			string LGroupByAux = NLParms[6];
			string LOptionsValue = NLParms[7];
			string initialStateChoiceValue = NLParms[8];

			// NSQLOptions holds the raw option list until the provider succeeds, so a failed query
			// reports the options unchanged.
			NSQLOptions = LOptionsValue;

			KBModel model = Interop.GetModel(modelId);

			List<KeyValuePair<DynTable, Attribute>> selectList = new List<KeyValuePair<DynTable, Attribute>>();
			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();
			IDictionary<DynTable, List<JoinItem>> joins = new Dictionary<DynTable, List<JoinItem>>();
			List<OrderItem> orderList = new List<OrderItem>();
			List<Expression> conditions = new List<Expression>();
			// Quotes are stripped to give a mutable list. ParseOptimizations and the provider add
			// and remove entries in it, and on success it is reported as the effective
			// optimizations.
			List<string> LSQLOptionsUsed = ParseList(LOptionsValue);
			int initialStateChoice = Int32.Parse(initialStateChoiceValue);
			ConnectionInfo connInfo = ConnectionInfo.Get(connIdValue, modelId, initialStateChoice);

			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValue);
			IExpressionFactory expFactory = provider as IExpressionFactory;
			expFactory.InitializeNewQuery(Global.CurrentGenerator);
			ParseLFrom(modelId, LFromValue, model, fromList);
			ParseLSelect(modelId, LSelectValue, selectList, fromList);
			ParseLJoins(modelId, LJoinsValue, joins, expFactory);
			ParseOrder(modelId, orderListAux, orderList);
			ParseOptimizations(provider, connInfo, modelId, condExpValue, selectList, fromList, LSQLOptionsUsed, conditions, expFactory);

			SplittableQueryBuilder splitQ = null;

			try
			{
				splitQ = provider.DynServiceQuery(Global.CurrentGenerator, connInfo, selectList, fromList, joins, orderList, conditions, LSQLOptionsUsed);
				// Registering the builder lets DynServiceSplit return the pieces after the first
				// one.
				SplitManager.AddQuery(splitQ, LSQLOptionsUsed);
				NSQLOptions = String.Format(
					StringResourcesSpecifierHelper.DynServiceEffectiveOptimizationsFormat_1, String.Join(", ", LSQLOptionsUsed.AsEnumerable())
				);
			}
			catch (Exception) { }

			// If the provider throws, splitQ stays null and "none" is returned.
			return splitQ?.NextString() ?? "none";
		}

		/// <summary>
		/// Generates an INSERT from four fields: connection id, initial table id, update list and
		/// option list. The result is returned in the same way as the select.
		/// </summary>
		public static string GenDynServiceInsert(int modelId, List<string> NLParms, out string NSQLOptions)
		{
			NSQLOptions = "nil";

			if (NLParms.Count != 4)
				return "syntax_error";

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// GenDynServiceInsert.
			// {"GenDynServiceInsert", "[ConnectId,] "[TId]", "LUpd", "LSQLOptions"}
			string connIdValue = NLParms[0];
			string initialTableValue = NLParms[1];
			string LUpdValue = NLParms[2];
			string LSQLOptionsUsed = NLParms[3];

			NSQLOptions = LSQLOptionsUsed;

			KBModel model = Interop.GetModel(modelId);
			int initialTableId = Int32.Parse(initialTableValue);
			DynTable initialTable = new DynTable(modelId, initialTableId);
			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValue);
			IExpressionFactory expFactory = provider as IExpressionFactory;
			expFactory.InitializeNewQuery(Global.CurrentGenerator);
			var values = new List<KeyValuePair<Attribute, Expression>>();
			// Each LUpd item is reduced to its first element before ParseLUpd. An item [u, ...]
			// contributes only u, and the pieces are joined back into one list.
			ParseLUpd(modelId, String.Format("[{0}]", String.Join(",", PrologFact.ParseList(LUpdValue).Select(item => String.Format("{0}", PrologFact.ParseList(item)[0])))), expFactory, values);
			DataView dv = FindDataView(model, initialTable);
			List<string> LSQLOptions = ParseList(LSQLOptionsUsed);

			SplittableQueryBuilder splitQ = null;
			try
			{
				splitQ = provider.DynServiceInsert(Global.CurrentGenerator, ConnectionInfo.Get(connIdValue, modelId), initialTable, dv, values, LSQLOptions);
				SplitManager.AddQuery(splitQ, LSQLOptions);
				NSQLOptions = String.Format(
					StringResourcesSpecifierHelper.DynServiceEffectiveOptimizationsFormat_1, String.Join(", ", LSQLOptions.AsEnumerable())
				);
			}
			catch (Exception) { }

			return splitQ?.NextString() ?? "none";
		}

		/// <summary>
		/// Generates an UPDATE from nine fields. The update values are parsed after the factory
		/// reset, the LWhere field becomes conditions through ParseOptimizations, and the initial
		/// state choice goes into the connection info.
		/// </summary>
		public static string GenDynServiceUpdate(int modelId, List<string> NLParms, out string NSQLOptions)
		{
			NSQLOptions = "nil";
			if (NLParms.Count != 9)
				return "syntax_error";

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// GenDynServiceUpdate
			// {"GenDynServiceUpdate", "[ConnectId,] "InitialStateChoice", "[TId]", "LUpd",
			//  "LSelect", "LFrom", "LJoins", "LWhere", "LOptions"}
			string connIdValue = NLParms[0];
			string InitialStateChoiceValue = NLParms[1];
			string initialTableValue = NLParms[2];
			string LUpdValue = NLParms[3];
			string LSelectValue = NLParms[4];
			string LFromValue = NLParms[5];
			string LJoinsValue = NLParms[6];
			string LWhereValue = NLParms[7];
			string LOptionsValue = NLParms[8];

			NSQLOptions = LOptionsValue;

			KBModel model = Interop.GetModel(modelId);
			int initialTableId = Int32.Parse(initialTableValue);
			int initialStateChoice = Int32.Parse(InitialStateChoiceValue);
			DynTable initialTable = new DynTable(modelId, initialTableId);
			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValue);
			IExpressionFactory expFactory = provider as IExpressionFactory;
			expFactory.InitializeNewQuery(Global.CurrentGenerator);
			List<KeyValuePair<Attribute, Expression>> values = new List<KeyValuePair<Attribute, Expression>>();
			ParseLUpd(modelId, LUpdValue, expFactory, values);
			List<KeyValuePair<DynTable, Attribute>> selectList = new List<KeyValuePair<DynTable, Attribute>>();
			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();
			IDictionary<DynTable, List<JoinItem>> joins = new Dictionary<DynTable, List<JoinItem>>();
			List<Expression> conditions = new List<Expression>();
			DataView dv = FindDataView(model, initialTable);
			ConnectionInfo connInfo = ConnectionInfo.Get(connIdValue, modelId, initialStateChoice);
			List<string> LSQLOptionsUsed = ParseList(LOptionsValue);

			ParseLFrom(modelId, LFromValue, model, fromList);
			ParseLSelect(modelId, LSelectValue, selectList, fromList);
			ParseLJoins(modelId, LJoinsValue, joins, expFactory);
			ParseOptimizations(provider, connInfo, modelId, LWhereValue, selectList, fromList, LSQLOptionsUsed, conditions, expFactory);

			SplittableQueryBuilder splitQ = null;
			try
			{
				splitQ = provider.DynServiceUpdate(Global.CurrentGenerator, connInfo, initialTable, dv, values, selectList, fromList, joins, conditions, LSQLOptionsUsed);
				SplitManager.AddQuery(splitQ, LSQLOptionsUsed);
				NSQLOptions = String.Format(
					StringResourcesSpecifierHelper.DynServiceEffectiveOptimizationsFormat_1, String.Join(", ", LSQLOptionsUsed.AsEnumerable())
				);
			}
			catch (Exception) { }

			return splitQ?.NextString() ?? "none";
		}

		/// <summary>
		/// Generates a DELETE from five fields. The from list is only the initial table with its
		/// DataView, and the select items are kept without a from filter.
		/// </summary>
		public static string GenDynServiceDelete(int modelId, List<string> NLParms, out string NSQLOptions)
		{
			NSQLOptions = "nil";

			if (NLParms.Count != 5)
				return "syntax_error";

			// Campos de "NLParms" segun argumentos de "LParms" en la invocación de
			// GenDynServiceDelete.
			// {"GenDynServiceDelete", "[ConnectId,] "[TId]", "LSelect", "LWhere", "LOptions"}
			string connIdValue = NLParms[0];
			string initialTableValue = NLParms[1];
			string LDeleteValue = NLParms[2];
			// Despite its name, LFromValue holds the condition list that ParseOptimizations turns
			// into conditions.
			string LFromValue = NLParms[3];
			string LOptionsValue = NLParms[4];

			NSQLOptions = LOptionsValue;

			KBModel model = Interop.GetModel(modelId);
			int initialTableId = Int32.Parse(initialTableValue);
			DynTable initialTable = new DynTable(modelId, initialTableId);
			List<KeyValuePair<DynTable, Attribute>> selectList = new List<KeyValuePair<DynTable, Attribute>>();
			List<Expression> conditions = new List<Expression>();
			DataView dv = FindDataView(model, initialTable);

			IDynServiceProvider provider = GetDynServiceProvider(model, connIdValue);
			IExpressionFactory expFactory = provider as IExpressionFactory;
			expFactory.InitializeNewQuery(Global.CurrentGenerator);
			// Unlike the select and update generators, no initial state choice is passed here.
			ConnectionInfo connInfo = ConnectionInfo.Get(connIdValue, modelId);
			List<string> LSQLOptionsUsed = ParseList(LOptionsValue);

			ParseLSelect(modelId, LDeleteValue, selectList);
			List<KeyValuePair<DynTable, DataView>> fromList = new List<KeyValuePair<DynTable, DataView>>();
			fromList.Add(new KeyValuePair<DynTable, DataView>(initialTable, dv));
			ParseOptimizations(provider, connInfo, modelId, LFromValue, selectList, fromList, LSQLOptionsUsed, conditions, expFactory);

			SplittableQueryBuilder splitQ = null;
			try
			{
				splitQ = provider.DynServiceDelete(Global.CurrentGenerator, connInfo, initialTable, dv, selectList, conditions, LSQLOptionsUsed);
				SplitManager.AddQuery(splitQ, LSQLOptionsUsed);
				// The effective options are wrapped with a prefix and a suffix resource, where the
				// other generators use a format resource.
				NSQLOptions = StringResourcesSpecifierHelper.DynServiceEffectiveOptimizationsPrefix + String.Join(", ", LSQLOptionsUsed.AsEnumerable()) + StringResourcesSpecifierHelper.DynServiceEffectiveOptimizationsSuffix;
			}
			catch (Exception) { }

			return splitQ?.NextString() ?? "none";
		}

		/// <summary>
		/// Parses a list and removes every single quote from each element, so an element 'x'
		/// becomes x.
		/// </summary>
		private static List<string> ParseList(string listSrc)
		{
			return PrologFact.ParseList(listSrc).Select(sqlOpt => sqlOpt.Replace("'", "")).ToList();
		}
	}
}
