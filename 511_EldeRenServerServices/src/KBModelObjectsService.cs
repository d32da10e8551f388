using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Managers;
using Jalnora.Common.Diagnostics;
using NormeTra.Common;

// Written from its contract (144's IKBModelObjectsService) and its host (166's Program, which opens
// it at KBModelObjectsService.svc): the objects of a hosted knowledge base's model, read through the
// object model (KBModel.Objects), each given as 144's KBObjectData.
namespace EldeRen.Server.Services
{
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
	public class KBModelObjectsService : IKBModelObjectsService
	{
		public KBObjectData Get(string kbName, int modelId, Guid type, int id)
		{
			try
			{
				KBObject obj = GetModel(kbName, modelId).Objects.Get(new EntityKey(type, id));
				return obj == null ? null : new KBObjectData(obj);
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		public IEnumerable<EntityKeyData> GetKeys(string kbName, int modelId)
		{
			try
			{
				KBModel model = GetModel(kbName, modelId);
				return model.Objects.GetKeys().Select(key => new EntityKeyData(key.Type, key.Id, model.Objects.GetName(key)?.ToString())).ToList();
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		public IEnumerable<KBObjectData> GetByPropertyValue(string kbName, int modelId, string propName, object propValue)
		{
			try
			{
				return GetModel(kbName, modelId).Objects.GetByPropertyValue(propName, propValue).Select(obj => new KBObjectData(obj)).ToList();
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		public IEnumerable<KBObjectData> GetChildren(string kbName, int modelId, KBObjectData parent)
		{
			try
			{
				KBModel model = GetModel(kbName, modelId);
				KBObject parentObject = model.Objects.Get(new EntityKey(parent.Key.Type, parent.Key.Id));
				if (parentObject == null)
					return new List<KBObjectData>();
				return model.Objects.GetChildren(parentObject).Select(obj => new KBObjectData(obj)).ToList();
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		public IEnumerable<EntityHistoryData> GetChangesStartingAt(string kbName, int modelId, DateTime date)
		{
			try
			{
				KBModel model = GetModel(kbName, modelId);
				var changes = new List<EntityHistoryData>();
				foreach (EntityHistory change in model.GetChangesStartingAt(date))
				{
					KBObject obj = model.Objects.Get(change.Key);
					changes.Add(new EntityHistoryData
					{
						Object = obj == null ? null : new KBObjectData(obj),
						LastChange = change.LastChange,
						Operation = change.Operation.ToString(),
						Version = change.Version,
						Username = change.Username
					});
				}
				return changes;
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}

		// The model of that id in the hosted knowledge base; the back end must be started.
		internal static KBModel GetModel(string kbName, int modelId)
		{
			if (!BLManager.IsBLStarted)
				throw new GxException(BLManager.BLError);
			KnowledgeBase kb = GXServicesHelper.GetKB(kbName);
			KBModel model = kb.Models.GetAll().FirstOrDefault(m => m.Id == modelId);
			if (model == null)
				throw new GxException(string.Format("Model {0} not found in knowledge base '{1}'", modelId, kbName));
			return model;
		}
	}
}
