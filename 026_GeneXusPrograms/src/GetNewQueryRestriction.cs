/*
 * Decides whether a user or role, given as a GAM object, is restricted on the "NewQuery" task
 * permission for a metadata id. The permission name is resolved first, then the permission is
 * created for that id, and only if that creation reports no errors are the object's permissions
 * for it fetched. Finding any permission, or getting errors while fetching them, sets the
 * restriction flag. The entry points store the inputs in fields and call initialize before
 * executePrivate, which reads those fields and ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	public class getnewqueryrestriction : GXProcedure
	{
		/// <summary>
		/// The standalone constructor owns a new context and loads data stores, so cleanup closes
		/// its connections.
		/// </summary>
		public getnewqueryrestriction()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still needs.
		/// </summary>
		public getnewqueryrestriction(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute(string aP0_MetaId, SdtGAMObject aP1_GAMObject, out bool aP2_HasRestriction, out IGxCollection aP3_GXqueryErrors)
		{
			AV11MetaId = aP0_MetaId;
			AV8GAMObject = aP1_GAMObject;
			AV13HasRestriction = false;
			AV10GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			initialize();
			executePrivate();
			aP2_HasRestriction = AV13HasRestriction;
			aP3_GXqueryErrors = AV10GXqueryErrors;
		}

		/// <summary>
		/// Returns the same error collection that execute also writes to the aP3_GXqueryErrors
		/// field.
		/// </summary>
		public IGxCollection executeUdp(string aP0_MetaId, SdtGAMObject aP1_GAMObject, out bool aP2_HasRestriction)
		{
			execute(aP0_MetaId, aP1_GAMObject, out aP2_HasRestriction, out aP3_GXqueryErrors);
			return AV10GXqueryErrors;
		}

		/// <summary>
		/// Runs the work on a thread pool thread with a separate instance that copies the caller's
		/// submit configuration.
		/// </summary>
		public void executeSubmit(string aP0_MetaId, SdtGAMObject aP1_GAMObject, out bool aP2_HasRestriction, out GeneXus.Utils.IGxCollection aP3_GXqueryErrors)
		{
			getnewqueryrestriction objgetnewqueryrestriction = new getnewqueryrestriction();
			objgetnewqueryrestriction.AV11MetaId = aP0_MetaId;
			objgetnewqueryrestriction.AV8GAMObject = aP1_GAMObject;
			objgetnewqueryrestriction.AV13HasRestriction = false;
			objgetnewqueryrestriction.AV10GXqueryErrors = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			objgetnewqueryrestriction.context.SetSubmitInitialConfig(context);
			objgetnewqueryrestriction.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetnewqueryrestriction);
			aP2_HasRestriction = AV13HasRestriction;
			aP3_GXqueryErrors = AV10GXqueryErrors;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((getnewqueryrestriction)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Logs the failure under this tag before rethrowing it to the thread pool.
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw (e);
			}
		}

		private void executePrivate()
		{
			GXt_char1 = AV12PermissionName;
			new gettaskpermissionname(context).execute("NewQuery", out GXt_char1);
			AV12PermissionName = GXt_char1;
			GXt_objcol_SdtGXqueryError2 = AV10GXqueryErrors;
			new createtaskpermission(context).execute(AV11MetaId, AV12PermissionName, out GXt_objcol_SdtGXqueryError2);
			AV10GXqueryErrors = GXt_objcol_SdtGXqueryError2;
			// If creating the permission reported errors, no lookup happens and HasRestriction
			// keeps the false set in execute.
			if (AV10GXqueryErrors.Count == 0)
			{
				// Only the exact type "User" takes the user branch, which looks up by Guid; every
				// other type is treated as a role and looks up by Id.
				if (StringUtil.StrCmp(AV8GAMObject.gxTpr_Type, "User") == 0)
				{
					// The temporaries carry the collection into the out argument; the fetched
					// permissions end up in AV9GAMPermissions.
					GXt_objcol_SdtGXqueryError2 = AV9GAMPermissions;
					GXt_objcol_SdtGAMPermission3 = GXt_objcol_SdtGXqueryError2;
					new gettaskuserpermissions(context).execute(AV11MetaId, AV8GAMObject.gxTpr_Guid, AV12PermissionName, false, false, out AV10GXqueryErrors, out GXt_objcol_SdtGAMPermission3);
					GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtGAMPermission3;
					AV9GAMPermissions = GXt_objcol_SdtGXqueryError2;
				}
				else
				{
					GXt_objcol_SdtGAMPermission3 = AV9GAMPermissions;
					new gettaskrolepermissions(context).execute(AV11MetaId, AV8GAMObject.gxTpr_Id, AV12PermissionName, false, out AV10GXqueryErrors, out GXt_objcol_SdtGAMPermission3);
					AV9GAMPermissions = GXt_objcol_SdtGAMPermission3;
				}
				if (AV10GXqueryErrors.Count == 0)
				{
					// One or more permissions found, for example a count of 1, sets the
					// restriction; a count of 0 clears it.
					if (AV9GAMPermissions.Count > 0)
					{
						AV13HasRestriction = true;
					}
					else
					{
						AV13HasRestriction = false;
					}
				}
				else
				{
					// A failed permission lookup is reported as restricted.
					AV13HasRestriction = true;
				}
			}
			cleanup();
		}

		public void cleanup()
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Called after the inputs are set, so it resets only working collections and the context
		/// error code, not the inputs or the error collection.
		/// </summary>
		public override void initialize()
		{
			AV12PermissionName = "";
			GXt_char1 = "";
			AV9GAMPermissions = new GxExternalCollection(context, "SdtGAMPermission", "GeneXus.Programs");
			GXt_objcol_SdtGXqueryError2 = new GxObjectCollection(context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
			GXt_objcol_SdtGAMPermission3 = new GxExternalCollection(context, "SdtGAMPermission", "GeneXus.Programs");
			context.Gx_err = 0;
		}

		private string AV11MetaId;
		private string AV12PermissionName;
		private string GXt_char1;
		private bool AV13HasRestriction;
		private bool aP2_HasRestriction;
		private GeneXus.Utils.IGxCollection aP3_GXqueryErrors;
		[ObjectCollection(ItemType = typeof(SdtGAMPermission))]
		private IGxCollection AV9GAMPermissions;
		[ObjectCollection(ItemType = typeof(SdtGAMPermission))]
		private IGxCollection GXt_objcol_SdtGAMPermission3;
		[ObjectCollection(ItemType = typeof(SdtGXqueryError))]
		private IGxCollection AV10GXqueryErrors;
		[ObjectCollection(ItemType = typeof(SdtGXqueryError))]
		private IGxCollection GXt_objcol_SdtGXqueryError2;
		private SdtGAMObject AV8GAMObject;
	}

}
