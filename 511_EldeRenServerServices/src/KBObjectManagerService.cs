using System;
using System.ServiceModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Managers;
using Jalnora.Common.Diagnostics;

// Written from its contract (144's IKBObjectManager) and its host (166's Program, which opens it at
// KBObjectManagerService.svc): saves the object the data names (by its Guid, else its key) into the
// model of that knowledge base, under the name the data gives.
namespace EldeRen.Server.Services
{
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple, InstanceContextMode = InstanceContextMode.Single)]
	public class KBObjectManagerService : IKBObjectManager
	{
		public void Save(string kbName, int modelId, KBObjectData obj)
		{
			try
			{
				KBModel model = KBModelObjectsService.GetModel(kbName, modelId);
				KBObject kbObject = model.Objects.Get(obj.Guid) ?? model.Objects.Get(new EntityKey(obj.Key.Type, obj.Key.Id));
				if (kbObject == null)
					throw new GxException(string.Format("Object '{0}' not found in model {1} of knowledge base '{2}'", obj.Name, modelId, kbName));
				if (!string.IsNullOrEmpty(obj.Name) && kbObject.Name != obj.Name)
					kbObject.Name = obj.Name;
				kbObject.Save();
			}
			catch (Exception ex)
			{
				throw FaultManager.Throw(ex);
			}
		}
	}
}
