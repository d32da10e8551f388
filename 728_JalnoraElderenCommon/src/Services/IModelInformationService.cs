/*
 * Answers questions about models: whether two models need a reorganization, and timestamps of the
 * last reorganization and of the last table and object changes. It also maps between int object
 * classes, Guids and EntityKeys.
 */
using System;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Services
{
	public interface IModelInformationService
	{
		bool NeedReorg(KBModel fromModel, KBModel toModel);
		DateTime GetLastReorgTimestamp(KBModel model);
		DateTime GetLastModifiedTableTimestamp(KBModel model);
		DateTime GetLastModifiedObjectTimestamp(KBModel model);
		int ObjClass_from_GUID(Guid guid);
		Guid ObjClass_to_GUID(int objClass);
		EntityKey GetObjectKey(int objClass, int objId);
	}
}
