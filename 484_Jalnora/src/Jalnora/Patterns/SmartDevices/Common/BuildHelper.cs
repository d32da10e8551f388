/*
 * Keeps a knowledge base's generator setup in line with the three frontend generators listed by
 * FrontendGenerators, and marks procedures and data providers called from online Smart Device code
 * as REST services. AddGenerator makes sure matching generator categories exist on the design
 * model. It then either adds generators to the prototype models or flags the current import.
 * Categories and generators are looked up by name, then by an alias, then by generator type, and
 * are renamed when found under another name. SetCalledProceduresAsRest resolves references in
 * events code and changes only properties still at their default, while online status is memoised
 * per model in ScopedValuesCache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Patterns.SmartDevices.Common
{
	public static class BuildHelper
	{
		/// <summary>
		/// Key set to true in the current import's context when the Web generator's category was
		/// saved after that import started.
		/// </summary>
		private const string IMPORT_PROP_BASIC_THEMES = "BasicThemesImported";
		/// <summary>
		/// ScopedValuesCache key for the per-model map from object key to computed online status.
		/// </summary>
		private const string ONLINE_MAP = "InstanceOnlineMap";

		public static void AddGenerator(KBModel model)
		{
			// Nothing is changed for hosted knowledge bases or during a team development import.
			if (((PropertiesObject)(object)model.KB.Properties).GetPropertyValue<bool>("HostedKB", false) || IKnowledgeManagerImportExtensions.IsTeamDevImport(((IKnowledgeManager)BLServices.KnowledgeManager).GetCurrentImport(model.KB)))
			{
				return;
			}
			KBModel designModel;
			KBModel targetModel;
			// Works from either side: an environment model is the design model and supplies its
			// target, while any other model is the target and supplies its design model.
			if (model.Type == ModelType.Environment)
			{
				designModel = model;
				targetModel = designModel.Environment.TargetModel;
			}
			else
			{
				targetModel = model;
				designModel = targetModel.GetDesignModel();
			}
			// targetModel may be null, which leaves generatorsPart null; categories are still
			// added below before the method returns.
			GeneratorsPart generatorsPart = targetModel?.Parts.Get<GeneratorsPart>();
			bool hasWebGenerator = false;
			var webTimestamp = DateTime.MinValue;
			if (generatorsPart != null)
			{
				foreach (GxGenerator generator in generatorsPart.Generators)
				{
					// If several Web generators exist, the timestamp of the last one in the list
					// wins.
					if (generator.GeneratorType == GeneratorType.Web)
					{
						hasWebGenerator = true;
						webTimestamp = ((Entity)generator.Category).Timestamp;
					}
				}
			}
			// Categories are created or renamed on the design model for all three frontend
			// generators, whatever generators the target has.
			foreach (var frontendGenerator in FrontendGenerators())
			{
				AddGeneratorCategory(designModel, frontendGenerator.Item1, frontendGenerator.Item2, frontendGenerator.Item3);
			}
			if (generatorsPart == null)
			{
				return;
			}
			// Without a Web generator on the target, each prototype model gets the frontend
			// generators. Only models whose generators changed are saved, which also persists the
			// type changes that AddGeneratorIfNeeded makes without saving.
			if (!hasWebGenerator)
			{
				foreach (KBModel item in KBEnvironment.GetPrototypeModels(designModel))
				{
					if (AddFrontendGenerators(item.Parts.Get<GeneratorsPart>()))
					{
						((Entity)item).Save();
					}
				}
			}
			else
			{
				if (!BLServices.IsKnowledgeManagerAvailable)
				{
					return;
				}
				IKnowledgeManagerImport currentImport = ((IKnowledgeManager)BLServices.KnowledgeManager).GetCurrentImport(designModel.KB);
				// The flag is set when the Web category timestamp is later than
				// TimestampBeforeImport, and only if the context does not already hold it.
				if (currentImport != null && webTimestamp > currentImport.TimestampBeforeImport && !((IDictionary<string, object>)currentImport.Context).ContainsKey(IMPORT_PROP_BASIC_THEMES))
				{
					((IDictionary<string, object>)currentImport.Context)[IMPORT_PROP_BASIC_THEMES] = true;
				}
			}
		}

		/// <summary>
		/// Lookup order is exact name, then the alias from GetAlias, then any category whose
		/// DefaultType equals the generator type. For example, for Web a category named
		/// SmartDevices is found by alias, renamed to Frontend with IsUser true, and saved. A new
		/// category is created only when all three lookups fail, and Save is skipped when nothing
		/// differs.
		/// </summary>
		private static void AddGeneratorCategory(KBModel model, string catName, bool isUser, GeneratorType type)
		{
			GeneratorCategory category = GeneratorCategory.GetCategory(model, catName) ?? GetByAlternativeName(model, type) ?? GeneratorCategory.GetAll(model).FirstOrDefault((GeneratorCategory c) => c.DefaultType == (int)type);
			if (category == null)
			{
				category = new GeneratorCategory(model, catName);
				category.IsUser = isUser;
				category.DefaultType = (int)type;
			}
			else if (((Entity)category).Name != catName || category.IsUser != isUser)
			{
				((Entity)category).Name = catName;
				category.IsUser = isUser;
			}
			else
			{
				return;
			}
			((Entity)category).Save();
		}

		private static GeneratorCategory GetByAlternativeName(KBModel model, GeneratorType genType)
		{
			string text = GetAlias(genType);
			if (text == null)
			{
				return null;
			}
			return GeneratorCategory.GetCategory(model, text);
		}

		/// <summary>
		/// Decides whether a Smart Device object runs online and caches answers in map by object
		/// key. idOnline gives true, and any other value in the default branch, including a missing
		/// property, gives false. idInherit is true if a referencing Smart Device object is online,
		/// checked recursively, and the loop stops at the first one. callStack holds the keys being
		/// resolved, so a reference cycle returns false instead of recursing forever. Example: A
		/// has idInherit and is referenced by B with idOnline, so A is stored as true.
		/// </summary>
		private static bool IsOnline_Map(IDictionary<EntityKey, bool> map, HashSet<EntityKey> callStack, KBObject kbObj)
		{
			if (callStack.Contains(((Entity)kbObj).Key))
			{
				return false;
			}
			if (!map.TryGetValue(((Entity)kbObj).Key, out var value))
			{
				string propertyValue = ((PropertiesObject)kbObj).GetPropertyValue<string>("idConnectivitySupport", (string)null);
				switch (propertyValue)
				{
				case "idOnline":
					map[((Entity)kbObj).Key] = value = true;
					break;
				case "idInherit":
					{
						foreach (EntityReference item in ((Entity)kbObj).GetReferencesTo())
						{
							if (KBObjectHelper.IsSDObject(item.From.Type) && !map.TryGetValue(item.From, out value))
							{
								KBObject referencingObject = KBObject.Get(kbObj.Model, item.From);
								callStack.Add(((Entity)kbObj).Key);
								map[((Entity)kbObj).Key] = value = IsOnline_Map(map, callStack, referencingObject);
								callStack.Remove(((Entity)kbObj).Key);
								if (value)
								{
									break;
								}
							}
						}
						break;
					}
				default:
					map[((Entity)kbObj).Key] = false;
					break;
				}
			}
			return value;
		}

		/// <summary>
		/// Evaluates the object that owns the instance, or the instance itself when there is no
		/// owner. It reuses and then stores the per-model map, so later calls in the same scope
		/// skip objects already computed.
		/// </summary>
		private static bool IsOnline(PatternInstance instance)
		{
			if (!ScopedValuesCache.TryGetValue<IDictionary<EntityKey, bool>>((object)((KBObject)instance).Model, ONLINE_MAP, out var value))
			{
				value = new Dictionary<EntityKey, bool>();
			}
			KBObject kbObj = ((PatternBase)instance).OwnerObject ?? ((KBObject)instance);
			bool result = IsOnline_Map(value, new HashSet<EntityKey>(), kbObj);
			ScopedValuesCache.SetValue((object)((KBObject)instance).Model, ONLINE_MAP, (object)value);
			return result;
		}

		/// <summary>
		/// Only procedures and data providers are handled; other reference types are ignored. Ids
		/// go into the caller's lists whether or not anything changed, so sharing the lists across
		/// calls processes each object once. Offline procedures are recorded but left unchanged.
		/// </summary>
		public static void SetCalledProceduresAsRest(KBModel model, IEnumerable<EntityKey> keys, List<int> alreadyProcessedProc, List<int> alreadyProcessedDPrv)
		{
			foreach (EntityKey key in keys)
			{
				if (key.Type == ObjClass.Procedure && !alreadyProcessedProc.Contains(key.Id))
				{
					KBObject procedure = model.Objects.Get(key);
					if (((PropertiesObject)procedure).GetPropertyValue<string>("idConnectivitySupport", (string)null) != "idOffline")
					{
						// Only properties still at their default are overridden, so explicit user
						// settings are kept; the procedure is saved even when no property changed.
						if (((PropertiesObject)procedure).IsPropertyDefault("idISPRCWEBSERVICE"))
						{
							SetPropertyValue(procedure, "idISPRCWEBSERVICE", true);
							SetPropertyValue(procedure, "REST", true);
						}
						if (((PropertiesObject)procedure).IsPropertyDefault("SOAP"))
						{
							SetPropertyValue(procedure, "SOAP", false);
						}
						((Entity)procedure).Save();
					}
					alreadyProcessedProc.Add(key.Id);
				}
				else
				{
					if (key.Type != ObjClass.DataProvider || alreadyProcessedDPrv.Contains(key.Id))
					{
						continue;
					}
					KBObject dataProvider = model.Objects.Get(key);
					// A data provider is exposed as a REST web service and saved only when its web
					// service property is still at its default.
					if (((PropertiesObject)dataProvider).IsPropertyDefault("idISWEBSERVICE"))
					{
						SetPropertyValue(dataProvider, "idISWEBSERVICE", true);
						SetPropertyValue(dataProvider, "DPRV_WSPROTOCOL", "REST");
						((Entity)dataProvider).Save();
					}
					alreadyProcessedDPrv.Add(key.Id);
				}
			}
		}

		/// <summary>
		/// Does nothing for null events code or when the instance is not online; otherwise every
		/// object referenced from the parsed events code is passed on by its target key.
		/// </summary>
		public static void SetCalledProceduresAsRest(PatternInstance instance, string eventsCode, Jalnora.Architecture.Language.Parser.ParserInfo parserInfo, List<int> alreadyProcessedProc, List<int> alreadyProcessedDPrv)
		{
			if (eventsCode != null && IsOnline(instance))
			{
				IEnumerable<EntityKey> keys = ((IEnumerable<EntityReference>)SourceHelper.GetReferences(CalroRaServices.Language.CreateEngine(), eventsCode, parserInfo, ((KBObject)instance).Model, ((Entity)instance).Key)).Select((Func<EntityReference, EntityKey>)((EntityReference r) => r.To));
				SetCalledProceduresAsRest(((KBObject)instance).Model, keys, alreadyProcessedProc, alreadyProcessedDPrv);
			}
		}

		/// <summary>
		/// Writes only when the current value is null or not Equals to the new one, so unchanged
		/// properties are not set again.
		/// </summary>
		public static void SetPropertyValue(KBObject kbObject, string propertyName, object propertyValue)
		{
			object propertyValue2 = ((PropertiesObject)kbObject).GetPropertyValue(propertyName);
			if (propertyValue2 == null || !propertyValue2.Equals(propertyValue))
			{
				((PropertiesObject)kbObject).SetPropertyValue(propertyName, propertyValue);
			}
		}

		/// <summary>
		/// Returns true when at least one of the three generators was added or changed; |= still
		/// runs every call after the first true.
		/// </summary>
		public static bool AddFrontendGenerators(GeneratorsPart generators)
		{
			bool result = false;
			foreach (var frontendGenerator in FrontendGenerators())
			{
				result |= AddGeneratorIfNeeded(generators, frontendGenerator.Item1, frontendGenerator.Item3);
			}
			return result;
		}

		/// <summary>
		/// Lookup order matches AddGeneratorCategory: name, then alias, then the first generator of
		/// the type. At most one change is made per call: add, retype, or rename the category.
		/// Retyping is not saved here, while the rename saves the category. Example: for Apple, a
		/// Swift-typed generator found through the alias Swift whose category is named Swift gets
		/// that category renamed to Apple, and the call returns true.
		/// </summary>
		public static bool AddGeneratorIfNeeded(GeneratorsPart generators, string name, GeneratorType genType)
		{
			GxGenerator gxGenerator = generators.GetGenerator(name) ?? GetByAlternativeName(generators, genType) ?? generators.Generators.FirstOrDefault((GxGenerator g) => g.GeneratorType == genType);
			if (gxGenerator == null)
			{
				generators.AddGenerator(name, genType);
				return true;
			}
			if (gxGenerator.GeneratorType != genType)
			{
				gxGenerator.Generator = (int)genType;
				return true;
			}
			if (((Entity)gxGenerator.Category).Name != name)
			{
				((Entity)gxGenerator.Category).Name = name;
				((Entity)gxGenerator.Category).Save();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Each tuple is category name, whether the category is a user category, and generator
		/// type; only Frontend is a user category.
		/// </summary>
		private static IEnumerable<ValueTuple<string, bool, GeneratorType>> FrontendGenerators()
		{
			yield return new ValueTuple<string, bool, GeneratorType>("Frontend", true, GeneratorType.Web);
			yield return new ValueTuple<string, bool, GeneratorType>("Android", false, GeneratorType.Android);
			yield return new ValueTuple<string, bool, GeneratorType>("Apple", false, GeneratorType.Swift);
		}

		private static GxGenerator GetByAlternativeName(GeneratorsPart generators, GeneratorType genType)
		{
			string text = GetAlias(genType);
			if (text == null)
			{
				return null;
			}
			return generators.GetGenerator(text);
		}

		/// <summary>
		/// Alternative names accepted when looking up generators and categories; Android has none,
		/// so only name and type lookups apply to it.
		/// </summary>
		private static string GetAlias(GeneratorType genType)
		{
			switch (genType)
			{
			case GeneratorType.Web:
				return "SmartDevices";
			case GeneratorType.Swift:
				return "Swift";
			default:
				return null;
			}
		}
	}
}
