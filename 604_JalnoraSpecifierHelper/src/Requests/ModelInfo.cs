/*
 * Answers model queries from the Prolog side: generator ids and descriptions, the generators that
 * apply to an object, object lists, model properties and table checks. Models are found through
 * Interop.KB and objects through Interop's class and id key mapping, so Interop.KB must be set
 * first. Generator lists come from a model's BeldeLia view, and GeneratorHelper decides which of
 * them are frontend generators and whether they are enabled. Two methods change state:
 * CreateSynchronizerObject adds an offline database and a synchronizer to the design model, and
 * i_assert_model_info asserts datastore facts into Global.Prolog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.DataSources;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.UserControls;
using Jalnora.Udm.Framework;


namespace Jalnora.Specifier.Helper.Requests
{
	public class ModelInfo
	{
		public static string i_genname(int genId)
		{
			// Searches the target model's generators for genId. If none matches, it returns the
			// description of that model's own Generator.
			KBModel targetModel = Interop.KB.DesignModel.Environment.TargetModel;
			foreach (GxGenerator generator in targetModel.GetAs<BeldeLia>().Generators)
			{
				if (generator.Generator == genId)
				{
					return generator.Description;
				}
			}
			return targetModel.GetAs<BeldeLia>().Generator.Description;
		}

		public static IEnumerable<int> i_modgens(int modelId)
		{
			IList<int> list = new List<int>();
			foreach (GxGenerator generator in Interop.KB.DesignModel.Environment.TargetModel.GetAs<BeldeLia>().Generators)
			{
				// Collects distinct generator ids in the order first seen and skips id 26.
				// Frontend generators are kept only when enabled, while other generators always
				// pass.
				if (!list.Contains(generator.Generator) && generator.Generator != 26 && (!GeneratorHelper.IsFrontendGenerator(generator.GeneratorType) || GeneratorHelper.IsFrontendGeneratorEnabled(generator)))
				{
					list.Add(generator.Generator);
				}
			}
			return list;
		}

		public static void i_objallgen(int modelId, int objClass, int objId, out IEnumerable<int> generators, out IEnumerable<KeyValuePair<int, int>> mains)
		{
			KBModel kBModel = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
			EntityKey objectKey = Interop.GetObjectKey(objClass, objId);
			IList<EntityKey> list = new List<EntityKey>();
			// GetObjectGenerators fills list with main object keys, which are then turned into
			// Prolog class and id pairs for mains.
			generators = kBModel.GetAs<BeldeLia>().GetObjectGenerators(objectKey, list, true).Cast<int>().ToList();
			mains = list.Select(Interop.GetPrologObjectKey).ToList();
		}

		public static void i_objallgen_ex(int modelId, int objClass, int objId, out IEnumerable<int> generators)
		{
			// Converts each GeneratorType value to its integer id.
			generators = i_objallgen_ex(modelId, objClass, objId).Cast<int>();
		}

		public static IEnumerable<GeneratorType> i_objallgen_ex(int modelId, int objClass, int objId)
		{
			KBModel model = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
			EntityKey key = Interop.GetObjectKey(objClass, objId);
			// A model whose Type is the default ModelType value is queried through BeldeLia. Other
			// models go through DaemonBase's specification list helper.
			if (model.Type == default(ModelType))
			{
				return model.GetAs<BeldeLia>().GetObjectGenerators(key, null, true).ToList();
			}
			return DaemonBase.GetSpecificationListHelper(modelId).GetObjectGenerators(key).ToList();
		}

		public static IEnumerable<KBObject> GetAll(int modelId, int objClass)
		{
			// Multi-object classes return every multi-object. An unknown short class returns null,
			// not an empty sequence.
			if (MultiObject.IsMultiObject(objClass))
			{
				return MultiObject.GetAll(modelId);
			}
			if (!ObjClass.TryFromShortObjClass(objClass, out var type))
			{
				return null;
			}
			return Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)).Objects.GetAll(type);
		}

		public static bool GetPropValue(int modelId, string propName, out string value)
		{
			// Returns false only when the model is unknown. A known model whose property value is
			// null returns true with value left empty.
			value = string.Empty;
			KBModel model = Interop.GetModel(modelId);
			if (model == null)
			{
				return false;
			}
			object propertyValue = model.GetPropertyValue(propName);
			if (propertyValue != null)
			{
				value = propertyValue.ToString();
			}
			return true;
		}

		public static bool HasSyncByRow(int modelId)
		{
			KBModel model = Interop.GetModel(modelId);
			if (model == null)
			{
				return false;
			}
			// True only when some object has ProcessName SynchronizerByRow and the model also has
			// at least one table.
			if (model.Objects.GetByPropertyValue("ProcessName", "SynchronizerByRow").Any())
			{
				return Table.GetAll(model).Any();
			}
			return false;
		}

		public static bool HasTables(int modelId)
		{
			KBModel model = Interop.GetModel(modelId);
			if (model == null)
			{
				return false;
			}
			return Table.GetAll(model).Any();
		}

		public static int FeatureFlag(string sFlag)
		{
			if (!HiddenFeatureFlag.GetFileFlag(sFlag))
			{
				return 0;
			}
			return 1;
		}

		public static int IsOffline(int modelId, int objClass, int objId)
		{
			// Returns 1 when any generator for the object is a frontend generator, otherwise 0.
			if (!i_objallgen_ex(modelId, objClass, objId).Any(GeneratorHelper.IsFrontendGenerator))
			{
				return 0;
			}
			return 1;
		}

		/// <summary>
		/// Searches the object's module for a name of the form &lt;name&gt;_SYNC, then
		/// &lt;name&gt;_SYNC1, &lt;name&gt;_SYNC2 and so on. If a taken name already belongs to an
		/// OfflineDatabase, the synchronizer is created for that name with a null database.
		/// Otherwise a new OfflineDatabase, parented to the object, takes the first free name.
		/// Returns 1 when WinteDaemon.CreateSynchronizer succeeds, otherwise 0.
		/// </summary>
		public static int CreateSynchronizerObject(int modelId, int objClass, int objId)
		{
			// Always works in the design model of the given model's environment.
			KBModel designModel = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)).Environment.DesignModel;
			EntityKey objectKey = Interop.GetObjectKey(objClass, objId);
			KBObject kBObject = KBObject.Get(designModel, objectKey);
			string baseName = kBObject.Name + "_SYNC";
			string name;
			int suffix = 0;
			QualifiedName qualifiedName;
			KBObject existing;
			while (true)
			{
				// Example: an object named Orders tries Orders_SYNC first, then Orders_SYNC1.
				name = ((suffix == 0) ? baseName : (baseName + suffix));
				qualifiedName = new QualifiedName(kBObject.Module, name);
				existing = designModel.Objects.Get(qZdWvqGMnV(2282), qualifiedName);
				if (existing == null)
				{
					break;
				}
				if (existing.Type == ObjClass.OfflineDatabase)
				{
					if (!WinteDaemon.CreateSynchronizer(modelId, objectKey, null, qualifiedName))
					{
						return 0;
					}
					return 1;
				}
				// The name is held by an object of another type, so the next suffix is tried.
				suffix++;
			}
			OfflineDatabase offlineDatabase = ((existing == null) ? OfflineDatabase.Create(designModel) : (existing as OfflineDatabase));
			offlineDatabase.Parent = kBObject;
			offlineDatabase.Name = name;
			if (!WinteDaemon.CreateSynchronizer(modelId, objectKey, offlineDatabase, qualifiedName))
			{
				return 0;
			}
			return 1;
		}

		public static IEnumerable<int> i_sdgens(int modelId)
		{
			KBModel kBModel = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId));
			// Unlike i_modgens, these ids are not made distinct and only enabled frontend
			// generators are returned. The query runs lazily, when it is enumerated.
			return from gen in kBModel.GetAs<BeldeLia>().Generators
				where GeneratorHelper.IsFrontendGenerator(gen.GeneratorType) && GeneratorHelper.IsFrontendGeneratorEnabled(gen)
				select gen.Generator;
		}

		public static string GetUserControlsFilename(int modelId)
		{
			// A missing model, environment or target model, or a null SpecPath, returns null
			// instead of throwing.
			string specPath = Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId))?.Environment?.TargetModel?.SpecPath;
			if (specPath == null)
			{
				return null;
			}
			return Path.Combine(specPath, UserControlsAriGenerator.DefinitionFile);
		}

		public static void i_assert_model_info(int modelId)
		{
			foreach (GxDataStore datastore in Interop.KB.Models.Get(EntityKey.CreateKey<KBModel>(modelId)).GetAs<BeldeLia>().DataStores)
			{
				// Only datastores whose Dbms equals 20 are considered.
				if (datastore.Dbms != 20)
				{
					continue;
				}
				string propertyValue = datastore.Properties.GetPropertyValue<string>("Provider");
				// Skips a datastore that has no Provider value, whose provider is not in
				// DataSources.Providers, or whose provider has no property definitions.
				if (string.IsNullOrEmpty(propertyValue) || !DataSources.Providers.TryGetValue(propertyValue, out var value) || value.PropertiesDefinition == null)
				{
					continue;
				}
				foreach (Jalnora.Common.Properties.PropDefinition item in value.PropertiesDefinition)
				{
					string propertyValueString = datastore.Properties.GetPropertyValueString(item.Name);
					// Asserts one p_i_datastore fact per property definition, keyed by the
					// datastore's category id, with the name and value formatted through
					// PrologFormat.
					Global.Prolog.Assert(AssertLines.p_i_datastore(datastore.Category.Id, PrologFormat.ToString(item.Name), PrologFormat.ToString(propertyValueString)));
				}
			}
		}
	}
}
