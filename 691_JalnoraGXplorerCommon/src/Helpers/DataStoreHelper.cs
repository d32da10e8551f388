/*
 * Looks up data stores in a knowledge base's target model through its DataStoresPart, by id, by
 * name, or by default category. Each lookup that starts from the knowledge base reads the model
 * from kb.DesignModel.Environment.TargetModel and throws with a resource message when that model
 * is null. GetDefaultDataStore builds on GetDataStores.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Resources;
using Jalnora.GXplorer.Common.Objects;

namespace Jalnora.GXplorer.Common.Helpers
{
		public class DataStoreHelper
		{ 
				/// <summary>
				/// The part is found by the DataStoresPart type's GUID and cast with 'as', so the
				/// model must contain that part.
				/// </summary>
				public static IEnumerable<GxDataStore> GetDataStores(KnowledgeBase kb)
				{
						KBModel model = kb.DesignModel.Environment.TargetModel;
						if (model == null)
						{
								throw new Exception(Messages.WorkingModelNotExist);
						}

						return (model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart).DataStores;
				}

				public static GxDataStore GetDataStore(KnowledgeBase kb, int datastoreid)
				{
						KBModel model = kb.DesignModel.Environment.TargetModel;
						if (model == null)
						{
								throw new Exception(Messages.WorkingModelNotExist);
						}

						return (model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart).GetDataStore(datastoreid);
				}

				public static GxDataStore GetDataStore(KnowledgeBase kb, string datastorename)
				{
						KBModel model = kb.DesignModel.Environment.TargetModel;
						if (model == null)
						{
								throw new Exception(Messages.WorkingModelNotExist);
						}

						return (model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart).GetDataStore(datastorename);
				}

				/// <summary>
				/// Uses the given model instead of the target model, and throws a different message
				/// when that model is null.
				/// </summary>
				public static GxDataStore GetDataStoreForModel(KnowledgeBase kb, KBModel model, int datastoreid)
				{
						if (model == null)
						{
								throw new Exception(Messages.ModelNotExist);
						}

						return (model.Parts[typeof(DataStoresPart).GUID] as DataStoresPart).GetDataStore(datastoreid);
				}

				/// <summary>
				/// Scans every data store; if several are marked as default, the last one
				/// enumerated is returned, and if none is, an exception is thrown rather than
				/// returning null.
				/// </summary>
				public static GxDataStore GetDefaultDataStore(KnowledgeBase kb)
				{
						IEnumerable<GxDataStore> dataStores = GetDataStores(kb);

						GxDataStore defaultDs = null;
						foreach (GxDataStore datastore in dataStores)
						{
								if (datastore.Category.IsDefault)
								{
										defaultDs = datastore;
								}
						}

						if (defaultDs == null)
						{
								throw new Exception(Messages.DefaultDataStoreNotExist);
						}
						return defaultDs;
				}
		}
}
