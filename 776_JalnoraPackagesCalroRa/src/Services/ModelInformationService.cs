/*
 * Passes model questions on to ModelFunctions: it reads stored timestamps by fixed date ids and
 * converts between numeric object classes and GUIDs.
 */
namespace Jalnora.Packages.CalroRa.Services
{
	using System;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Elderen.Common.Services;
	using Jalnora.Udm.Framework;
	using EvvoVo;

	public class ModelInformationService : AbstractService, IModelInformationService
	{
		/// <summary>
		/// Date selectors passed to ModelFunctions.GetDate: 1 for the last reorganization, 2 for
		/// the last table change, 3 for the last object change.
		/// </summary>
		const int DATE_ID_REORG = 1;
		const int DATE_ID_TABLE = 2;
		const int DATE_ID_OBJECT = 3;

		public override Guid Id { get { return CalroRaServicesGuid.SModelInformationService; } }

		/// <summary>
		/// True only when fromModel's tables changed strictly after toModel's last reorganization;
		/// equal timestamps mean no reorganization.
		/// </summary>
		public bool NeedReorg(Jalnora.Architecture.Common.Objects.KBModel fromModel, Jalnora.Architecture.Common.Objects.KBModel toModel)
		{
			return GetLastModifiedTableTimestamp(fromModel) > GetLastReorgTimestamp(toModel);
		}

		public DateTime GetLastReorgTimestamp(KBModel model)
		{
			return ModelFunctions.GetDate(model, DATE_ID_REORG);
		}

		public DateTime GetLastModifiedTableTimestamp(KBModel model)
		{
			return ModelFunctions.GetDate(model, DATE_ID_TABLE);
		}

		public DateTime GetLastModifiedObjectTimestamp(KBModel model)
		{
			return ModelFunctions.GetDate(model, DATE_ID_OBJECT);
		}

		public int ObjClass_from_GUID(Guid guid)
		{
			return ModelFunctions.ObjClass_from_GUID(guid);
		}

		public Guid ObjClass_to_GUID(int objClass)
		{
			return ModelFunctions.ObjClass_to_GUID(objClass);
		}

		/// <summary>
		/// Builds the key from the GUID of the object's class plus its numeric id.
		/// </summary>
		public EntityKey GetObjectKey(int objClass, int objId)
		{
			return new EntityKey(ObjClass_to_GUID(objClass), objId);
		}
	}
}
