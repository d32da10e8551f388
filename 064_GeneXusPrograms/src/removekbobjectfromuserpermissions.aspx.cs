/*
 * Strips a KB object's permissions from every user. The user list comes from getusers. For each
 * user, getkbobjectpermissionname builds a name filter from the object type and name,
 * getkbobjectuserpermissions fetches that user's matching permissions under AV12MetaId, and
 * removepermissionfromuser deletes each one. AV20GXqueryErrors is both the stop signal and the
 * result. Each called procedure overwrites it through an out parameter, and the first non-empty
 * collection ends both loops. The caller therefore receives only the errors of the last call made.
 * Removals done before a failure are not undone.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System.Threading;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs
{
	public class removekbobjectfromuserpermissions : GXProcedure
	{
		public removekbobjectfromuserpermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open in cleanup.
		/// </summary>
		public removekbobjectfromuserpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_MetaId ,
							 string aP1_KBObjectType ,
							 string aP2_KBObjectName ,
							 out IGxCollection aP3_GXqueryErrors )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV16KBObjectType = aP1_KBObjectType;
			this.AV17KBObjectName = aP2_KBObjectName;
			// Replaced inside executePrivate by the output of getusers, so this initial collection
			// is only returned as-is if nothing overwrites it.
			this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV20GXqueryErrors;
		}

		public IGxCollection executeUdp( string aP0_MetaId ,
										 string aP1_KBObjectType ,
										 string aP2_KBObjectName )
		{
			this.AV12MetaId = aP0_MetaId;
			this.AV16KBObjectType = aP1_KBObjectType;
			this.AV17KBObjectName = aP2_KBObjectName;
			this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			initialize();
			executePrivate();
			aP3_GXqueryErrors=this.AV20GXqueryErrors;
			return AV20GXqueryErrors ;
		}

		public void executeSubmit( string aP0_MetaId ,
								   string aP1_KBObjectType ,
								   string aP2_KBObjectName ,
								   out IGxCollection aP3_GXqueryErrors )
		{
			removekbobjectfromuserpermissions objremovekbobjectfromuserpermissions;
			objremovekbobjectfromuserpermissions = new removekbobjectfromuserpermissions();
			objremovekbobjectfromuserpermissions.AV12MetaId = aP0_MetaId;
			objremovekbobjectfromuserpermissions.AV16KBObjectType = aP1_KBObjectType;
			objremovekbobjectfromuserpermissions.AV17KBObjectName = aP2_KBObjectName;
			objremovekbobjectfromuserpermissions.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
			objremovekbobjectfromuserpermissions.context.SetSubmitInitialConfig(context);
			objremovekbobjectfromuserpermissions.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objremovekbobjectfromuserpermissions);
			aP3_GXqueryErrors=this.AV20GXqueryErrors;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((removekbobjectfromuserpermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GXquery40U2HF", e);
				throw e;
			}
		}

		void executePrivate()
		{
			GXt_objcol_SdtGAMObject1 = AV8AllUsers;
			// If user listing fails, both loops are skipped and its errors are returned unchanged.
			new getusers(context ).execute(  "", out  AV20GXqueryErrors, out  GXt_objcol_SdtGAMObject1) ;
			AV8AllUsers = GXt_objcol_SdtGAMObject1;
			if ( AV20GXqueryErrors.Count == 0 )
			{
				AV23GXV1 = 1;
				while ( AV23GXV1 <= AV8AllUsers.Count )
				{
					AV11GAMObject = ((SdtGAMObject)AV8AllUsers.Item(AV23GXV1));
					// Reset on every pass. Together with the unchanged type and name, this means
					// the name filter is computed from the same three inputs for each user.
					AV18KBObjectPermission = "";
					GXt_char2 = AV19NameFilter;
					new getkbobjectpermissionname(context ).execute(  AV16KBObjectType,  AV17KBObjectName,  AV18KBObjectPermission, out  GXt_char2) ;
					AV19NameFilter = GXt_char2;
					GXt_objcol_SdtGAMObject1 = AV13GAMPermissions;
					// The permission list is routed through the temporaries to satisfy the out
					// parameter's collection type; the final result ends up in AV13GAMPermissions.
					GXt_objcol_SdtGAMPermission3 = GXt_objcol_SdtGAMObject1;
					// Queries permissions for the current user's Guid under the same MetaId and
					// filter, and overwrites AV20GXqueryErrors.
					new getkbobjectuserpermissions(context ).execute(  AV12MetaId,  AV11GAMObject.gxTpr_Guid,  AV19NameFilter,  false,  false, out  AV20GXqueryErrors, out  GXt_objcol_SdtGAMPermission3) ;
					GXt_objcol_SdtGAMObject1 = GXt_objcol_SdtGAMPermission3;
					AV13GAMPermissions = GXt_objcol_SdtGAMObject1;
					if ( AV20GXqueryErrors.Count == 0 )
					{
						AV24GXV2 = 1;
						while ( AV24GXV2 <= AV13GAMPermissions.Count )
						{
							AV14GAMPermission = ((SdtGAMPermission)AV13GAMPermissions.Item(AV24GXV2));
							new removepermissionfromuser(context ).execute(  AV12MetaId,  AV11GAMObject.gxTpr_Guid,  AV14GAMPermission.gxTpr_Name, out  AV20GXqueryErrors) ;
							// This break leaves only the inner loop; the repeated check after it
							// is what also ends the outer loop.
							if ( AV20GXqueryErrors.Count != 0 )
							{
								if (true) break;
							}
							AV24GXV2 = (int)((AV24GXV2) + (1));
						}
						// Example with users A, B and C, where B's second removal fails: all of
						// A's matching permissions are removed, B's first is removed, both loops
						// end, and C is not touched.
						if ( AV20GXqueryErrors.Count != 0 )
						{
							if (true) break;
						}
					}
					else
					{
						// A failed permission lookup for one user also stops processing of all
						// remaining users.
						if (true) break;
					}
					AV23GXV1 = (int)((AV23GXV1) + (1));
				}
			}
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain) context.CloseConnections();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Every collection and holder is created here, so initialize must run before
			// executePrivate on each path.
			AV8AllUsers = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			AV11GAMObject = new SdtGAMObject(context);
			AV18KBObjectPermission = "";
			AV19NameFilter = "";
			GXt_char2 = "";
			AV13GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			GXt_objcol_SdtGAMObject1 = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
			GXt_objcol_SdtGAMPermission3 = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
			AV14GAMPermission = new SdtGAMPermission(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// 1-based cursors: AV23GXV1 over users, AV24GXV2 over one user's permissions.
		/// </summary>
		private int AV23GXV1 ;
		private int AV24GXV2 ;
		private string AV12MetaId ;
		private string AV16KBObjectType ;
		private string AV17KBObjectName ;
		private string AV18KBObjectPermission ;
		private string AV19NameFilter ;
		private string GXt_char2 ;
		private IGxCollection aP3_GXqueryErrors ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection AV8AllUsers ;
		[ObjectCollection(ItemType=typeof( SdtGAMObject ))]
		private IGxCollection GXt_objcol_SdtGAMObject1 ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection AV13GAMPermissions ;
		[ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
		private IGxCollection GXt_objcol_SdtGAMPermission3 ;
		[ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
		private IGxCollection AV20GXqueryErrors ;
		private SdtGAMObject AV11GAMObject ;
		private SdtGAMPermission AV14GAMPermission ;
	}

}
