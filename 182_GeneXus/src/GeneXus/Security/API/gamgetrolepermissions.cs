/*
 * Lists the permissions of one application for a GAM role. When the Unassigned flag is false it
 * reads role permission rows through one cursor. When the flag is true it reads application
 * permission definitions through another cursor. Both are filtered and paged by a
 * PermissionFilterSDT. The execute entry points copy the inputs into fields; initialize allocates
 * single-row buffers and binds them to four cursors; ExecutePrivate loads the repository, runs one
 * list cursor and builds one PermissionSDT per row. When the filter asks for properties, each
 * permission gets a nested property query, and cleanup closes cursors and, for a standalone run,
 * the connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure object whose state lives entirely in fields: inputs, outputs, cursor buffers and
	/// the current row are shared between ExecutePrivate, S111 and initialize, so one instance
	/// should serve one call at a time.
	/// </summary>
	public class gamgetrolepermissions : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and marks itself
		/// IsMain, so cleanup will also close the context's connections.
		/// </summary>
		public gamgetrolepermissions( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true ;
			context.SetDefaultTheme("Modern"  , false);
		}

		/// <summary>
		/// Constructor for being called from other code: reuses the caller's context and sets
		/// IsMain false, so cleanup leaves the caller's connections open.
		/// </summary>
		public gamgetrolepermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point: stores the inputs, runs initialize and then ExecutePrivate, and
		/// hands back both collections. If the repository lookup fails, Permissions comes back
		/// empty and Errors holds the reported errors.
		/// </summary>
		public void execute( bool aP0_Unassigned ,
							 long aP1_RoleId ,
							 SdtPermissionFilterSDT aP2_PermissionFilter ,
							 out GXBaseCollection<SdtPermissionSDT> aP3_Permissions ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV15Unassigned = aP0_Unassigned;
			this.AV14RoleId = aP1_RoleId;
			this.AV20PermissionFilter = aP2_PermissionFilter;
			// These collections are replaced by initialize a few lines later, so the ones returned
			// through the out parameters are the ones initialize creates.
			this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before ExecutePrivate because it creates the row buffers and the
			// data store provider that the cursors read into.
			initialize();
			ExecutePrivate();
			aP3_Permissions=this.AV13Permissions;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Variant that returns the error collection instead of using an out parameter; the errors
		/// out value goes into the aP4_Errors field and AV11Errors is returned, which refers to the
		/// same collection after execute.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( bool aP0_Unassigned ,
														 long aP1_RoleId ,
														 SdtPermissionFilterSDT aP2_PermissionFilter ,
														 out GXBaseCollection<SdtPermissionSDT> aP3_Permissions )
		{
			execute(aP0_Unassigned, aP1_RoleId, aP2_PermissionFilter, out aP3_Permissions, out aP4_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but runs through the base class SubmitImpl instead
		/// of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( bool aP0_Unassigned ,
								   long aP1_RoleId ,
								   SdtPermissionFilterSDT aP2_PermissionFilter ,
								   out GXBaseCollection<SdtPermissionSDT> aP3_Permissions ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV15Unassigned = aP0_Unassigned;
			this.AV14RoleId = aP1_RoleId;
			this.AV20PermissionFilter = aP2_PermissionFilter;
			this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Permissions=this.AV13Permissions;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Main body: loads the cached repository, optionally traces, normalizes paging, then takes
		/// one of two cursor paths depending on AV15Unassigned. Every path that ends the procedure
		/// calls cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Loads the cached repository and its connection; its error list becomes this
			// procedure's error output.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
			// Any error from the repository lookup stops the run before a query is made, leaving
			// Permissions empty.
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// Tracing is on when the repository's Enabletracing value is greater than zero; the
			// same check guards the END trace at the bottom.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMGetRolePermissions ====== START  ---");
				context.StatusMessage( "GAMTrace-Parm1:"+AV10CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV15Unassigned)+":");
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.Str( (decimal)(AV14RoleId), 12, 0)+":");
				context.StatusMessage( "GAMTrace-Parm4:"+AV20PermissionFilter.ToJSonString(false, true)+":");
			}
			// The repository id is narrowed to int here and used as the repository key of every
			// cursor.
			AV16RepId = (int)(AV10CacheRepository.gxTpr_Id);
			AV21AppId = AV20PermissionFilter.gxTpr_Applicationid;
			// Filter Start is treated as one-based: a positive value is lowered by one, and the
			// paging bounds below add one back. Example: Start 3, Limit 10 gives Start 2, From 3
			// and To 12, which is ten rows. Start 0 is left as is and gives From 1 and To Limit.
			if ( AV20PermissionFilter.gxTpr_Start > 0 )
			{
				AV20PermissionFilter.gxTpr_Start = AV20PermissionFilter.gxTpr_Start-1;
			}
			if ( AV15Unassigned )
			{
				// On this path the access type from the filter replaces the "R" default set in
				// initialize and is passed to cursor 0 as the type condition.
				AV18AppPrmDefType = AV20PermissionFilter.gxTpr_Accesstype;
				/* Using cursor P00BD2 */
				AV23Dsrolegetassignedpermissionsinapp_1_repid = AV16RepId;
				AV24Dsrolegetassignedpermissionsinapp_2_roleid = AV14RoleId;
				AV25Dsrolegetassignedpermissionsinapp_3_appid = AV21AppId;
				GXPagingFrom2 = (int)(AV20PermissionFilter.gxTpr_Start+1);
				GXPagingTo2 = (int)(AV20PermissionFilter.gxTpr_Start+AV20PermissionFilter.gxTpr_Limit);
				// Passes the filter values and the row attribute fields to cursor 0's dynamic
				// parameter setup; this must happen before pr_default.execute(0, ...).
				pr_default.dynParam(0, new Object[]{ new Object[]{
														 AV21AppId ,
														 AV20PermissionFilter.gxTpr_Guid ,
														 AV20PermissionFilter.gxTpr_Name ,
														 AV20PermissionFilter.gxTpr_Name_expression ,
														 AV20PermissionFilter.gxTpr_Descripcion ,
														 AV20PermissionFilter.gxTpr_Accesstype ,
														 AV20PermissionFilter.gxTpr_Isautomaticpermission ,
														 A131AppId ,
														 A596AppPrmGUID ,
														 A599AppPrmName ,
														 A876AppPrmDsc ,
														 A877AppPrmDefType ,
														 AV18AppPrmDefType ,
														 A1026AppPrmIsGXAuto ,
														 AV16RepId ,
														 A1RepId } ,
														 new int[]{
														 4, 4, 10, 10, 3, 3
														 }
				});
				// Text filters are right-trimmed and then padded with '%' to 254 characters before
				// being bound. Example: "adm" becomes "adm" followed by 251 '%' characters.
				AV20PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name), 254, "%");
				AV20PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name_expression), 254, "%");
				AV20PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Descripcion), 254, "%");
				// Parameters are positional and must match the cursor definition in
				// gamgetrolepermissions__default. That is why the application id and the paging
				// bounds appear more than once.
				pr_default.execute(0, new Object[] {AV16RepId, AV25Dsrolegetassignedpermissionsinapp_3_appid, AV25Dsrolegetassignedpermissionsinapp_3_appid, AV23Dsrolegetassignedpermissionsinapp_1_repid, AV24Dsrolegetassignedpermissionsinapp_2_roleid, AV21AppId, AV20PermissionFilter.gxTpr_Guid, AV20PermissionFilter_gxTpr_Name, AV20PermissionFilter_gxTpr_Name_expression, AV20PermissionFilter_gxTpr_Descripcion, AV18AppPrmDefType, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
				// Reads rows until the cursor status is 101. Each readNext refills element [0] of
				// the P00BD2 buffers, and the loop copies it into the A fields.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1026AppPrmIsGXAuto = P00BD2_A1026AppPrmIsGXAuto[0];
					A877AppPrmDefType = P00BD2_A877AppPrmDefType[0];
					A876AppPrmDsc = P00BD2_A876AppPrmDsc[0];
					n876AppPrmDsc = P00BD2_n876AppPrmDsc[0];
					A599AppPrmName = P00BD2_A599AppPrmName[0];
					A596AppPrmGUID = P00BD2_A596AppPrmGUID[0];
					A131AppId = P00BD2_A131AppId[0];
					A1RepId = P00BD2_A1RepId[0];
					A412AppPrmCreDate = P00BD2_A412AppPrmCreDate[0];
					n412AppPrmCreDate = P00BD2_n412AppPrmCreDate[0];
					A413AppPrmCreUser = P00BD2_A413AppPrmCreUser[0];
					n413AppPrmCreUser = P00BD2_n413AppPrmCreUser[0];
					A414AppPrmUpdDate = P00BD2_A414AppPrmUpdDate[0];
					n414AppPrmUpdDate = P00BD2_n414AppPrmUpdDate[0];
					A415AppPrmUpdUser = P00BD2_A415AppPrmUpdUser[0];
					n415AppPrmUpdUser = P00BD2_n415AppPrmUpdUser[0];
					// A fresh PermissionSDT is built per row. On this path Token is always empty
					// and Inherited always false, and Type comes from the definition's own type
					// column.
					AV12Permission = new SdtPermissionSDT(context);
					AV12Permission.gxTpr_Applicationid = A131AppId;
					AV12Permission.gxTpr_Guid = A596AppPrmGUID;
					AV12Permission.gxTpr_Name = A599AppPrmName;
					AV12Permission.gxTpr_Description = A876AppPrmDsc;
					AV12Permission.gxTpr_Token = "";
					AV12Permission.gxTpr_Type = A877AppPrmDefType;
					AV12Permission.gxTpr_Inherited = false;
					AV12Permission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
					AV12Permission.gxTpr_Datecreated = A412AppPrmCreDate;
					AV12Permission.gxTpr_Usercreated = A413AppPrmCreUser;
					AV12Permission.gxTpr_Dateupdated = A414AppPrmUpdDate;
					AV12Permission.gxTpr_Userupdated = A415AppPrmUpdUser;
					// With Loadproperties set, S111 adds the application-level properties of this
					// permission before it is added to the list.
					if ( AV20PermissionFilter.gxTpr_Loadproperties )
					{
						/* Execute user subroutine: 'LOADPROPERTIES' */
						S111 ();
						// If the subroutine signals a return, the open cursor is closed before
						// cleanup so it is not left open.
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
					// Permissions are appended in cursor order.
					AV13Permissions.Add(AV12Permission, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			else
			{
				// Same paging arithmetic as the other branch. Example: Start 0 and Limit 25 give
				// From 1 and To 25.
				GXPagingFrom3 = (int)(AV20PermissionFilter.gxTpr_Start+1);
				GXPagingTo3 = (int)(AV20PermissionFilter.gxTpr_Start+AV20PermissionFilter.gxTpr_Limit);
				/* Using cursor P00BD3 */
				pr_default.dynParam(1, new Object[]{ new Object[]{
														 AV21AppId ,
														 AV20PermissionFilter.gxTpr_Guid ,
														 AV20PermissionFilter.gxTpr_Name ,
														 AV20PermissionFilter.gxTpr_Name_expression ,
														 AV20PermissionFilter.gxTpr_Descripcion ,
														 AV20PermissionFilter.gxTpr_Accesstype ,
														 AV20PermissionFilter.gxTpr_Inherited ,
														 AV20PermissionFilter.gxTpr_Isautomaticpermission ,
														 A131AppId ,
														 A596AppPrmGUID ,
														 A599AppPrmName ,
														 A876AppPrmDsc ,
														 A315RoleAppPrmType ,
														 A324RoleAppPrmInh ,
														 A1026AppPrmIsGXAuto ,
														 AV16RepId ,
														 AV14RoleId ,
														 A1RepId ,
														 A2RoleId } ,
														 new int[]{
														 4, 4, 10, 10, 10, 3, 4, 3, 4
														 }
				});
				AV20PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name), 254, "%");
				AV20PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Name_expression), 254, "%");
				AV20PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV20PermissionFilter.gxTpr_Descripcion), 254, "%");
				// Positional parameter order must match cursor 1's definition; role id follows
				// repository id.
				pr_default.execute(1, new Object[] {AV16RepId, AV14RoleId, AV21AppId, AV20PermissionFilter.gxTpr_Guid, AV20PermissionFilter_gxTpr_Name, AV20PermissionFilter_gxTpr_Name_expression, AV20PermissionFilter_gxTpr_Descripcion, AV20PermissionFilter.gxTpr_Accesstype, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
				// Reads role permission rows until status 101; each row fills element [0] of the
				// P00BD3 buffers.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1RepId = P00BD3_A1RepId[0];
					A2RoleId = P00BD3_A2RoleId[0];
					A889RoleAppPrmToken = P00BD3_A889RoleAppPrmToken[0];
					A596AppPrmGUID = P00BD3_A596AppPrmGUID[0];
					A131AppId = P00BD3_A131AppId[0];
					A1026AppPrmIsGXAuto = P00BD3_A1026AppPrmIsGXAuto[0];
					A324RoleAppPrmInh = P00BD3_A324RoleAppPrmInh[0];
					A315RoleAppPrmType = P00BD3_A315RoleAppPrmType[0];
					A876AppPrmDsc = P00BD3_A876AppPrmDsc[0];
					n876AppPrmDsc = P00BD3_n876AppPrmDsc[0];
					A599AppPrmName = P00BD3_A599AppPrmName[0];
					A428RoleAppPrmCreDate = P00BD3_A428RoleAppPrmCreDate[0];
					n428RoleAppPrmCreDate = P00BD3_n428RoleAppPrmCreDate[0];
					A429RoleAppPrmCreUser = P00BD3_A429RoleAppPrmCreUser[0];
					n429RoleAppPrmCreUser = P00BD3_n429RoleAppPrmCreUser[0];
					A430RoleAppPrmUpdDate = P00BD3_A430RoleAppPrmUpdDate[0];
					n430RoleAppPrmUpdDate = P00BD3_n430RoleAppPrmUpdDate[0];
					A431RoleAppPrmUpdUser = P00BD3_A431RoleAppPrmUpdUser[0];
					n431RoleAppPrmUpdUser = P00BD3_n431RoleAppPrmUpdUser[0];
					A1026AppPrmIsGXAuto = P00BD3_A1026AppPrmIsGXAuto[0];
					A876AppPrmDsc = P00BD3_A876AppPrmDsc[0];
					n876AppPrmDsc = P00BD3_n876AppPrmDsc[0];
					// Unlike the other path, Token, Type and Inherited come from the role
					// permission row, and the audit dates and users are the role row's own.
					AV12Permission = new SdtPermissionSDT(context);
					AV12Permission.gxTpr_Applicationid = A131AppId;
					AV12Permission.gxTpr_Guid = A596AppPrmGUID;
					AV12Permission.gxTpr_Name = A599AppPrmName;
					AV12Permission.gxTpr_Description = A876AppPrmDsc;
					AV12Permission.gxTpr_Token = A889RoleAppPrmToken;
					AV12Permission.gxTpr_Type = A315RoleAppPrmType;
					AV12Permission.gxTpr_Inherited = A324RoleAppPrmInh;
					AV12Permission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
					AV12Permission.gxTpr_Datecreated = A428RoleAppPrmCreDate;
					AV12Permission.gxTpr_Usercreated = A429RoleAppPrmCreUser;
					AV12Permission.gxTpr_Dateupdated = A430RoleAppPrmUpdDate;
					AV12Permission.gxTpr_Userupdated = A431RoleAppPrmUpdUser;
					// Role-level properties are read inline with cursor 2, keyed by repository,
					// role, application, permission GUID and token. Each property is added to this
					// permission before the permission joins the list.
					if ( AV20PermissionFilter.gxTpr_Loadproperties )
					{
						/* Using cursor P00BD4 */
						pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A316RoleAppPrmPropId = P00BD4_A316RoleAppPrmPropId[0];
							A917RoleAppPrmPropToken = P00BD4_A917RoleAppPrmPropToken[0];
							A318RoleAppPrmPropValue = P00BD4_A318RoleAppPrmPropValue[0];
							AV19Property = new SdtPropertySDT(context);
							AV19Property.gxTpr_Id = A316RoleAppPrmPropId;
							AV19Property.gxTpr_Token = A917RoleAppPrmPropToken;
							AV19Property.gxTpr_Value = A318RoleAppPrmPropValue;
							AV12Permission.gxTpr_Properties.Add(AV19Property, 0);
							pr_default.readNext(2);
						}
						// Cursor 2 is closed after each permission so it can be executed again for
						// the next row while cursor 1 stays open.
						pr_default.close(2);
					}
					AV13Permissions.Add(AV12Permission, 0);
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// Closing trace prints the final permission and error collections as JSON.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Permissions:"+AV13Permissions.ToJSonString(false));
				context.StatusMessage( "GAMTrace-&Errors.:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMGetRolePermissions ====== END !!!");
			}
			cleanup();
		}

		/// <summary>
		/// LOADPROPERTIES subroutine: reads the properties stored on the permission definition for
		/// the current AV12Permission's application and GUID and appends them to its Properties
		/// collection. It uses the shared fields AV16RepId and AV12Permission, so it must be called
		/// after these are set for the current row.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADPROPERTIES' Routine */
			returnInSub = false;
			/* Using cursor P00BD5 */
			pr_default.execute(3, new Object[] {AV16RepId, AV12Permission.gxTpr_Applicationid, AV12Permission.gxTpr_Guid});
			// Each property row becomes a new PropertySDT carrying its id, token and value.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A596AppPrmGUID = P00BD5_A596AppPrmGUID[0];
				A131AppId = P00BD5_A131AppId[0];
				A1RepId = P00BD5_A1RepId[0];
				A708AppPrmPropId = P00BD5_A708AppPrmPropId[0];
				A709AppPrmPropToken = P00BD5_A709AppPrmPropToken[0];
				A710AppPrmPropValue = P00BD5_A710AppPrmPropValue[0];
				AV19Property = new SdtPropertySDT(context);
				AV19Property.gxTpr_Id = A708AppPrmPropId;
				AV19Property.gxTpr_Token = A709AppPrmPropToken;
				AV19Property.gxTpr_Value = A710AppPrmPropValue;
				AV12Permission.gxTpr_Properties.Add(AV19Property, 0);
				pr_default.readNext(3);
			}
			// Closing cursor 3 lets the next permission run the query again.
			pr_default.close(3);
		}

		/// <summary>
		/// Called on every exit path; connections are closed only for a standalone run, so a caller
		/// that passed its own context keeps them.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the output collections, the repository objects and a one-element array for
		/// each cursor column. It then builds the data store provider, binding each cursor's
		/// buffers in the column order of its definition.
		/// </summary>
		public override void initialize( )
		{
			AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security");
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			// Default access type; only the Unassigned branch replaces it, with the filter's
			// value.
			AV18AppPrmDefType = "R";
			A596AppPrmGUID = "";
			A599AppPrmName = "";
			A876AppPrmDsc = "";
			A877AppPrmDefType = "";
			// Each P00BDx array has exactly one element, which the data store overwrites on every
			// read. The n arrays receive null flags for nullable columns; only the value arrays
			// are copied into the PermissionSDT.
			P00BD2_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00BD2_A877AppPrmDefType = new string[] {""} ;
			P00BD2_A876AppPrmDsc = new string[] {""} ;
			P00BD2_n876AppPrmDsc = new bool[] {false} ;
			P00BD2_A599AppPrmName = new string[] {""} ;
			P00BD2_A596AppPrmGUID = new string[] {""} ;
			P00BD2_A131AppId = new long[1] ;
			P00BD2_A1RepId = new int[1] ;
			P00BD2_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00BD2_n412AppPrmCreDate = new bool[] {false} ;
			P00BD2_A413AppPrmCreUser = new string[] {""} ;
			P00BD2_n413AppPrmCreUser = new bool[] {false} ;
			P00BD2_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00BD2_n414AppPrmUpdDate = new bool[] {false} ;
			P00BD2_A415AppPrmUpdUser = new string[] {""} ;
			P00BD2_n415AppPrmUpdUser = new bool[] {false} ;
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			A413AppPrmCreUser = "";
			A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			A415AppPrmUpdUser = "";
			AV12Permission = new SdtPermissionSDT(context);
			A315RoleAppPrmType = "";
			P00BD3_A1RepId = new int[1] ;
			P00BD3_A2RoleId = new long[1] ;
			P00BD3_A889RoleAppPrmToken = new string[] {""} ;
			P00BD3_A596AppPrmGUID = new string[] {""} ;
			P00BD3_A131AppId = new long[1] ;
			P00BD3_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00BD3_A324RoleAppPrmInh = new bool[] {false} ;
			P00BD3_A315RoleAppPrmType = new string[] {""} ;
			P00BD3_A876AppPrmDsc = new string[] {""} ;
			P00BD3_n876AppPrmDsc = new bool[] {false} ;
			P00BD3_A599AppPrmName = new string[] {""} ;
			P00BD3_A428RoleAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00BD3_n428RoleAppPrmCreDate = new bool[] {false} ;
			P00BD3_A429RoleAppPrmCreUser = new string[] {""} ;
			P00BD3_n429RoleAppPrmCreUser = new bool[] {false} ;
			P00BD3_A430RoleAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00BD3_n430RoleAppPrmUpdDate = new bool[] {false} ;
			P00BD3_A431RoleAppPrmUpdUser = new string[] {""} ;
			P00BD3_n431RoleAppPrmUpdUser = new bool[] {false} ;
			A889RoleAppPrmToken = "";
			A428RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
			A429RoleAppPrmCreUser = "";
			A430RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
			A431RoleAppPrmUpdUser = "";
			P00BD4_A1RepId = new int[1] ;
			P00BD4_A2RoleId = new long[1] ;
			P00BD4_A131AppId = new long[1] ;
			P00BD4_A596AppPrmGUID = new string[] {""} ;
			P00BD4_A889RoleAppPrmToken = new string[] {""} ;
			P00BD4_A316RoleAppPrmPropId = new string[] {""} ;
			P00BD4_A917RoleAppPrmPropToken = new string[] {""} ;
			P00BD4_A318RoleAppPrmPropValue = new string[] {""} ;
			A316RoleAppPrmPropId = "";
			A917RoleAppPrmPropToken = "";
			A318RoleAppPrmPropValue = "";
			AV19Property = new SdtPropertySDT(context);
			P00BD5_A596AppPrmGUID = new string[] {""} ;
			P00BD5_A131AppId = new long[1] ;
			P00BD5_A1RepId = new int[1] ;
			P00BD5_A708AppPrmPropId = new string[] {""} ;
			P00BD5_A709AppPrmPropToken = new string[] {""} ;
			P00BD5_A710AppPrmPropValue = new string[] {""} ;
			A708AppPrmPropId = "";
			A709AppPrmPropToken = "";
			A710AppPrmPropValue = "";
			// Cursor indexes follow the order of this array: 0 for P00BD2, 1 for P00BD3, 2 for
			// P00BD4 and 3 for P00BD5, matching the numbers used in execute, readNext and close.
			pr_default = new DataStoreProvider(context, new gamgetrolepermissions__default(),
				new Object[][] {
					new Object[] {
					P00BD2_A1026AppPrmIsGXAuto, P00BD2_A877AppPrmDefType, P00BD2_A876AppPrmDsc, P00BD2_n876AppPrmDsc, P00BD2_A599AppPrmName, P00BD2_A596AppPrmGUID, P00BD2_A131AppId, P00BD2_A1RepId, P00BD2_A412AppPrmCreDate, P00BD2_n412AppPrmCreDate,
					P00BD2_A413AppPrmCreUser, P00BD2_n413AppPrmCreUser, P00BD2_A414AppPrmUpdDate, P00BD2_n414AppPrmUpdDate, P00BD2_A415AppPrmUpdUser, P00BD2_n415AppPrmUpdUser
					}
					,
					new Object[] {
					P00BD3_A1RepId, P00BD3_A2RoleId, P00BD3_A889RoleAppPrmToken, P00BD3_A596AppPrmGUID, P00BD3_A131AppId, P00BD3_A1026AppPrmIsGXAuto, P00BD3_A324RoleAppPrmInh, P00BD3_A315RoleAppPrmType, P00BD3_A876AppPrmDsc, P00BD3_n876AppPrmDsc,
					P00BD3_A599AppPrmName, P00BD3_A428RoleAppPrmCreDate, P00BD3_n428RoleAppPrmCreDate, P00BD3_A429RoleAppPrmCreUser, P00BD3_n429RoleAppPrmCreUser, P00BD3_A430RoleAppPrmUpdDate,
					P00BD3_n430RoleAppPrmUpdDate, P00BD3_A431RoleAppPrmUpdUser, P00BD3_n431RoleAppPrmUpdUser
					}
					,
					new Object[] {
					P00BD4_A1RepId, P00BD4_A2RoleId, P00BD4_A131AppId, P00BD4_A596AppPrmGUID, P00BD4_A889RoleAppPrmToken, P00BD4_A316RoleAppPrmPropId, P00BD4_A917RoleAppPrmPropToken, P00BD4_A318RoleAppPrmPropValue
					}
					,
					new Object[] {
					P00BD5_A596AppPrmGUID, P00BD5_A131AppId, P00BD5_A1RepId, P00BD5_A708AppPrmPropId, P00BD5_A709AppPrmPropToken, P00BD5_A710AppPrmPropValue
					}
				}
			);
		}

		/// <summary>
		/// Scalar state copied from the inputs and the current row; the A fields hold the current
		/// row and are overwritten by each read.
		/// </summary>
		private int AV16RepId ;
		private int AV23Dsrolegetassignedpermissionsinapp_1_repid ;
		/// <summary>
		/// Inclusive row bounds derived from the filter's Start and Limit, one pair for each list
		/// cursor.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A1RepId ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private long AV14RoleId ;
		private long AV21AppId ;
		private long AV24Dsrolegetassignedpermissionsinapp_2_roleid ;
		private long AV25Dsrolegetassignedpermissionsinapp_3_appid ;
		/// <summary>
		/// The A1RepId, A131AppId and A2RoleId fields hold the keys of the current row and are
		/// reused as parameters of the nested property cursors.
		/// </summary>
		private long A131AppId ;
		private long A2RoleId ;
		private String AV18AppPrmDefType ;
		private String AV20PermissionFilter_gxTpr_Guid ;
		private String AV20PermissionFilter_gxTpr_Name ;
		private String AV20PermissionFilter_gxTpr_Name_expression ;
		private String AV20PermissionFilter_gxTpr_Descripcion ;
		private String AV20PermissionFilter_gxTpr_Accesstype ;
		private String AV20PermissionFilter_gxTpr_Isautomaticpermission ;
		private String A596AppPrmGUID ;
		private String A599AppPrmName ;
		private String A876AppPrmDsc ;
		private String A877AppPrmDefType ;
		private String AV20PermissionFilter_gxTpr_Inherited ;
		private String A315RoleAppPrmType ;
		private String A889RoleAppPrmToken ;
		private String A316RoleAppPrmPropId ;
		private String A917RoleAppPrmPropToken ;
		private String A708AppPrmPropId ;
		private String A709AppPrmPropToken ;
		private DateTime A412AppPrmCreDate ;
		private DateTime A414AppPrmUpdDate ;
		private DateTime A428RoleAppPrmCreDate ;
		private DateTime A430RoleAppPrmUpdDate ;
		private bool AV15Unassigned ;
		private bool A1026AppPrmIsGXAuto ;
		private bool n876AppPrmDsc ;
		private bool n412AppPrmCreDate ;
		private bool n413AppPrmCreUser ;
		private bool n414AppPrmUpdDate ;
		private bool n415AppPrmUpdUser ;
		/// <summary>
		/// Flag checked after S111 to decide whether to stop early; S111 sets it to false when it
		/// starts.
		/// </summary>
		private bool returnInSub ;
		private bool A324RoleAppPrmInh ;
		private bool n428RoleAppPrmCreDate ;
		private bool n429RoleAppPrmCreUser ;
		private bool n430RoleAppPrmUpdDate ;
		private bool n431RoleAppPrmUpdUser ;
		private String A413AppPrmCreUser ;
		private String A415AppPrmUpdUser ;
		private String A429RoleAppPrmCreUser ;
		private String A431RoleAppPrmUpdUser ;
		private String A318RoleAppPrmPropValue ;
		private String A710AppPrmPropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtPermissionFilterSDT AV20PermissionFilter ;
		private GXBaseCollection<SdtPermissionSDT> AV13Permissions ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		/// <summary>
		/// Data store provider created in initialize; all four cursors run through it and are
		/// addressed by index.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private bool[] P00BD2_A1026AppPrmIsGXAuto ;
		private String[] P00BD2_A877AppPrmDefType ;
		private String[] P00BD2_A876AppPrmDsc ;
		private bool[] P00BD2_n876AppPrmDsc ;
		private String[] P00BD2_A599AppPrmName ;
		private String[] P00BD2_A596AppPrmGUID ;
		private long[] P00BD2_A131AppId ;
		private int[] P00BD2_A1RepId ;
		private DateTime[] P00BD2_A412AppPrmCreDate ;
		private bool[] P00BD2_n412AppPrmCreDate ;
		private String[] P00BD2_A413AppPrmCreUser ;
		private bool[] P00BD2_n413AppPrmCreUser ;
		private DateTime[] P00BD2_A414AppPrmUpdDate ;
		private bool[] P00BD2_n414AppPrmUpdDate ;
		private String[] P00BD2_A415AppPrmUpdUser ;
		private bool[] P00BD2_n415AppPrmUpdUser ;
		private SdtPermissionSDT AV12Permission ;
		private int[] P00BD3_A1RepId ;
		private long[] P00BD3_A2RoleId ;
		private String[] P00BD3_A889RoleAppPrmToken ;
		private String[] P00BD3_A596AppPrmGUID ;
		private long[] P00BD3_A131AppId ;
		private bool[] P00BD3_A1026AppPrmIsGXAuto ;
		private bool[] P00BD3_A324RoleAppPrmInh ;
		private String[] P00BD3_A315RoleAppPrmType ;
		private String[] P00BD3_A876AppPrmDsc ;
		private bool[] P00BD3_n876AppPrmDsc ;
		private String[] P00BD3_A599AppPrmName ;
		private DateTime[] P00BD3_A428RoleAppPrmCreDate ;
		private bool[] P00BD3_n428RoleAppPrmCreDate ;
		private String[] P00BD3_A429RoleAppPrmCreUser ;
		private bool[] P00BD3_n429RoleAppPrmCreUser ;
		private DateTime[] P00BD3_A430RoleAppPrmUpdDate ;
		private bool[] P00BD3_n430RoleAppPrmUpdDate ;
		private String[] P00BD3_A431RoleAppPrmUpdUser ;
		private bool[] P00BD3_n431RoleAppPrmUpdUser ;
		private int[] P00BD4_A1RepId ;
		private long[] P00BD4_A2RoleId ;
		private long[] P00BD4_A131AppId ;
		private String[] P00BD4_A596AppPrmGUID ;
		private String[] P00BD4_A889RoleAppPrmToken ;
		private String[] P00BD4_A316RoleAppPrmPropId ;
		private String[] P00BD4_A917RoleAppPrmPropToken ;
		private String[] P00BD4_A318RoleAppPrmPropValue ;
		private SdtPropertySDT AV19Property ;
		private String[] P00BD5_A596AppPrmGUID ;
		private long[] P00BD5_A131AppId ;
		private int[] P00BD5_A1RepId ;
		private String[] P00BD5_A708AppPrmPropId ;
		private String[] P00BD5_A709AppPrmPropToken ;
		private String[] P00BD5_A710AppPrmPropValue ;
		/// <summary>
		/// Targets used by executeUdp for the out parameter that it does not return to its caller.
		/// </summary>
		private GXBaseCollection<SdtPermissionSDT> aP3_Permissions ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
