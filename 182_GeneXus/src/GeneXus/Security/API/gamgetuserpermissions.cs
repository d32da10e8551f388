/*
 * Reads permission records for one repository, application and user GUID and returns one page of
 * them as permission objects, together with any errors. execute copies the arguments into fields,
 * initialize builds the data store provider and its row buffers, and ExecutePrivate first looks up
 * the repository connection and then reads rows through one of two cursors, chosen by the
 * Unassigned flag. Each cursor row is copied from single-element buffer arrays into A-prefixed
 * fields and then into a new permission object. Properties can also be attached to each permission
 * through a second cursor. cleanup closes all cursors and, only for an instance that owns its
 * context, the connections as well.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// A procedure object whose outputs are the Permissions and Errors collections. One instance
	/// holds all its query state in fields, so a single call must finish before the same instance
	/// is used again.
	/// </summary>
	public class gamgetuserpermissions : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone form. It creates and owns a new context, loads the data stores into it and
		/// sets IsMain, so cleanup will later close that context's connections.
		/// </summary>
		public gamgetuserpermissions( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			// Sets a fixed default theme on the new context; the second argument is passed through
			// unchanged.
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested form. It reuses the caller's context and leaves IsMain false, so cleanup closes
		/// this procedure's cursors but leaves the caller's connections open.
		/// </summary>
		public gamgetuserpermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point. The order matters: inputs are stored first, then initialize
		/// creates pr_default and the buffers that ExecutePrivate reads from. The outputs are
		/// whatever collections the fields hold afterwards.
		/// </summary>
		public void execute( bool aP0_Unassigned ,
							string aP1_UserGUID ,
							SdtPermissionFilterSDT aP2_PermissionFilter ,
							out GXBaseCollection<SdtPermissionSDT> aP3_Permissions ,
							out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV19Unassigned = aP0_Unassigned;
			this.AV20UserGUID = aP1_UserGUID;
			this.AV18PermissionFilter = aP2_PermissionFilter;
			// initialize creates both collections again, so the collections returned are the ones
			// it builds, not these.
			this.AV14Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_Permissions=this.AV14Permissions;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Same as execute, but the errors collection is the return value rather than an out
		/// parameter. The errors out value is written into a field and not exposed.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( bool aP0_Unassigned ,
													string aP1_UserGUID ,
													SdtPermissionFilterSDT aP2_PermissionFilter ,
													out GXBaseCollection<SdtPermissionSDT> aP3_Permissions )
		{
			execute(aP0_Unassigned, aP1_UserGUID, aP2_PermissionFilter, out aP3_Permissions, out aP4_Errors);
			return AV12Errors ;
		}

		/// <summary>
		/// Stores the same inputs as execute but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly. It then hands back the collections the fields
		/// hold when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( bool aP0_Unassigned ,
									string aP1_UserGUID ,
									SdtPermissionFilterSDT aP2_PermissionFilter ,
									out GXBaseCollection<SdtPermissionSDT> aP3_Permissions ,
									out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV19Unassigned = aP0_Unassigned;
			this.AV20UserGUID = aP1_UserGUID;
			this.AV18PermissionFilter = aP2_PermissionFilter;
			this.AV14Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security") ;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_Permissions=this.AV14Permissions;
			aP4_Errors=this.AV12Errors;
		}

		/// <summary>
		/// Main routine. It runs one paged query, builds a permission object from each row and
		/// calls cleanup on every exit path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Fills the repository cache object and replaces AV12Errors with the errors collection
			// returned by the connection lookup.
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV12Errors) ;
			// If the lookup reported any error, the procedure stops with an empty Permissions
			// collection, and the caller receives those errors.
			if ( AV12Errors.Count > 0 )
			{
				this.cleanup();
				if (true) return;
			}
			// Turns a Start greater than zero into a value one lower. The change is written back
			// to the filter object itself. For example, with Start 1 and Limit 10, Start becomes 0
			// and rows 1 to 10 are requested. With Start 0 it stays 0, so 0 and 1 ask for the same
			// page.
			if ( AV18PermissionFilter.gxTpr_Start > 0 )
			{
				AV18PermissionFilter.gxTpr_Start = AV18PermissionFilter.gxTpr_Start-1;
			}
			// Every cursor below is keyed by this repository id, which comes from the connection
			// lookup rather than from the caller.
			AV16RepId = AV11CacheRepository.gxTpr_Id;
			AV8ApplicationId = AV18PermissionFilter.gxTpr_Applicationid;
			// Unassigned true reads through cursor 0, where the type comes from the permission row
			// and no token is set. False reads through cursor 1, where type, token and the
			// inherited flag come from the user's permission row.
			if ( AV19Unassigned )
			{
				// The AccessType filter replaces the initial value of AV9AppPrmDefType that
				// initialize sets, and it is passed to cursor 0.
				AV9AppPrmDefType = AV18PermissionFilter.gxTpr_Accesstype;
				AV22Dsusergetassignedpermissions_1_repid = AV16RepId;
				AV23Dsusergetassignedpermissions_2_userguid = AV20UserGUID;
				AV24Dsusergetassignedpermissions_3_appid = AV8ApplicationId;
				// Paging bounds: From is Start+1 and To is Start+Limit. After the earlier
				// adjustment, Start 3 with Limit 5 gives rows 3 to 7.
				GXPagingFrom2 = (int)(AV18PermissionFilter.gxTpr_Start+1);
				GXPagingTo2 = (int)(AV18PermissionFilter.gxTpr_Start+AV18PermissionFilter.gxTpr_Limit);
				// dynParam for cursor 0 gets the unpadded filter values, the current record fields
				// and an int array, before the cursor is executed with the same index.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													AV8ApplicationId, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter.gxTpr_Name, AV18PermissionFilter.gxTpr_Name_expression, AV18PermissionFilter.gxTpr_Descripcion, AV18PermissionFilter.gxTpr_Accesstype, AV18PermissionFilter.gxTpr_Isautomaticpermission, A131AppId, A596AppPrmGUID, A599AppPrmName, A876AppPrmDsc, A877AppPrmDefType, AV9AppPrmDefType, A1026AppPrmIsGXAuto, AV16RepId, A1RepId} ,
													new int[]{
													4, 4, 10, 10, 3, 3
													}
				});
				// Name, name expression and description are trimmed on the right and then padded
				// to 254 characters with '%'. For example, "adm" becomes "adm" followed by 251 '%'
				// characters. These padded copies, not the filter's own values, go to cursor 0.
				// The paging bounds appear several times in the argument list in the order the
				// cursor takes them.
				AV18PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name), 254, "%");
				AV18PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name_expression), 254, "%");
				AV18PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Descripcion), 254, "%");
				/* Using cursor P00D52 */
				pr_default.execute(0, new Object[] {AV16RepId, AV22Dsusergetassignedpermissions_1_repid, AV23Dsusergetassignedpermissions_2_userguid, AV24Dsusergetassignedpermissions_3_appid, AV8ApplicationId, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter_gxTpr_Name, AV18PermissionFilter_gxTpr_Name_expression, AV18PermissionFilter_gxTpr_Descripcion, AV9AppPrmDefType, GXPagingFrom2, GXPagingTo2, GXPagingTo2, GXPagingFrom2, GXPagingFrom2});
				// Each pass reads the current row from element 0 of the buffers and then calls
				// readNext. The loop stops once getStatus for cursor 0 reports 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1026AppPrmIsGXAuto = P00D52_A1026AppPrmIsGXAuto[0];
					A877AppPrmDefType = P00D52_A877AppPrmDefType[0];
					A876AppPrmDsc = P00D52_A876AppPrmDsc[0];
					n876AppPrmDsc = P00D52_n876AppPrmDsc[0];
					A599AppPrmName = P00D52_A599AppPrmName[0];
					A596AppPrmGUID = P00D52_A596AppPrmGUID[0];
					A131AppId = P00D52_A131AppId[0];
					A1RepId = P00D52_A1RepId[0];
					A412AppPrmCreDate = P00D52_A412AppPrmCreDate[0];
					n412AppPrmCreDate = P00D52_n412AppPrmCreDate[0];
					A413AppPrmCreUser = P00D52_A413AppPrmCreUser[0];
					n413AppPrmCreUser = P00D52_n413AppPrmCreUser[0];
					A414AppPrmUpdDate = P00D52_A414AppPrmUpdDate[0];
					n414AppPrmUpdDate = P00D52_n414AppPrmUpdDate[0];
					A415AppPrmUpdUser = P00D52_A415AppPrmUpdUser[0];
					n415AppPrmUpdUser = P00D52_n415AppPrmUpdUser[0];
					// A new object is created for each row. Reusing one object would make every
					// entry in the collection the same instance.
					AV13Permission = new SdtPermissionSDT(context);
					AV13Permission.gxTpr_Applicationid = A131AppId;
					AV13Permission.gxTpr_Guid = A596AppPrmGUID;
					AV13Permission.gxTpr_Name = A599AppPrmName;
					AV13Permission.gxTpr_Description = A876AppPrmDsc;
					// Rows from cursor 0 carry no user token, so Token is set to empty and
					// Inherited is always false.
					AV13Permission.gxTpr_Token = "";
					AV13Permission.gxTpr_Type = A877AppPrmDefType;
					AV13Permission.gxTpr_Inherited = false;
					AV13Permission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
					AV13Permission.gxTpr_Datecreated = A412AppPrmCreDate;
					AV13Permission.gxTpr_Usercreated = A413AppPrmCreUser;
					AV13Permission.gxTpr_Dateupdated = A414AppPrmUpdDate;
					AV13Permission.gxTpr_Userupdated = A415AppPrmUpdUser;
					// S111 reads AV13Permission's application id and GUID, so it has to run after
					// those properties are set above and before the object is added.
					if ( AV18PermissionFilter.gxTpr_Loadproperties )
					{
						S111 ();
						// If returnInSub is set, cursor 0 is closed before cleanup, because the
						// loop below does not reach its own close.
						if ( returnInSub )
						{
							pr_default.close(0);
							this.cleanup();
							if (true) return;
						}
					}
					// Adds the finished permission object to the output collection before the
					// cursor moves to the next row.
					AV14Permissions.Add(AV13Permission, 0);
					pr_default.readNext(0);
				}
				// Closes cursor 0 once the loop ends, so cursor index 0 can be executed again on a
				// later call.
				pr_default.close(0);
			}
			else
			{
				// Same paging rule as the other branch: rows Start+1 through Start+Limit.
				GXPagingFrom3 = (int)(AV18PermissionFilter.gxTpr_Start+1);
				GXPagingTo3 = (int)(AV18PermissionFilter.gxTpr_Start+AV18PermissionFilter.gxTpr_Limit);
				// dynParam for cursor 1 also receives the Inherited filter and the caller's user
				// GUID. The padded name and description copies below are what cursor 1 actually
				// receives.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													AV8ApplicationId, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter.gxTpr_Name, AV18PermissionFilter.gxTpr_Name_expression, AV18PermissionFilter.gxTpr_Descripcion, AV18PermissionFilter.gxTpr_Accesstype, AV18PermissionFilter.gxTpr_Inherited, AV18PermissionFilter.gxTpr_Isautomaticpermission, A131AppId, A596AppPrmGUID, A599AppPrmName, A876AppPrmDsc, A1006UserAppPrmType, A1007UserAppPrmInh, A1026AppPrmIsGXAuto, AV16RepId, AV20UserGUID, A1RepId, A286UserGUID} ,
													new int[]{
													4, 4, 10, 10, 10, 3, 3
													}
				});
				AV18PermissionFilter_gxTpr_Name = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name), 254, "%");
				AV18PermissionFilter_gxTpr_Name_expression = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Name_expression), 254, "%");
				AV18PermissionFilter_gxTpr_Descripcion = StringUtil.PadR( StringUtil.RTrim( AV18PermissionFilter.gxTpr_Descripcion), 254, "%");
				/* Using cursor P00D53 */
				pr_default.execute(1, new Object[] {AV16RepId, AV20UserGUID, AV8ApplicationId, AV18PermissionFilter.gxTpr_Guid, AV18PermissionFilter_gxTpr_Name, AV18PermissionFilter_gxTpr_Name_expression, AV18PermissionFilter_gxTpr_Descripcion, AV18PermissionFilter.gxTpr_Accesstype, GXPagingFrom3, GXPagingTo3, GXPagingTo3, GXPagingFrom3, GXPagingFrom3});
				// Reads the user's permission rows from cursor 1 until its status is 101. Cursor 1
				// stays open while cursor 2 runs inside the loop, which is possible because they
				// use different cursor indexes.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1RepId = P00D53_A1RepId[0];
					A286UserGUID = P00D53_A286UserGUID[0];
					A1005UserAppPrmToken = P00D53_A1005UserAppPrmToken[0];
					A596AppPrmGUID = P00D53_A596AppPrmGUID[0];
					A131AppId = P00D53_A131AppId[0];
					A1026AppPrmIsGXAuto = P00D53_A1026AppPrmIsGXAuto[0];
					A1007UserAppPrmInh = P00D53_A1007UserAppPrmInh[0];
					A1006UserAppPrmType = P00D53_A1006UserAppPrmType[0];
					A876AppPrmDsc = P00D53_A876AppPrmDsc[0];
					n876AppPrmDsc = P00D53_n876AppPrmDsc[0];
					A599AppPrmName = P00D53_A599AppPrmName[0];
					A1015UserAppPrmCreDate = P00D53_A1015UserAppPrmCreDate[0];
					n1015UserAppPrmCreDate = P00D53_n1015UserAppPrmCreDate[0];
					A1016UserAppPrmCreUser = P00D53_A1016UserAppPrmCreUser[0];
					n1016UserAppPrmCreUser = P00D53_n1016UserAppPrmCreUser[0];
					A1017UserAppPrmUpdDate = P00D53_A1017UserAppPrmUpdDate[0];
					n1017UserAppPrmUpdDate = P00D53_n1017UserAppPrmUpdDate[0];
					A1018UserAppPrmUpdUser = P00D53_A1018UserAppPrmUpdUser[0];
					n1018UserAppPrmUpdUser = P00D53_n1018UserAppPrmUpdUser[0];
					A1026AppPrmIsGXAuto = P00D53_A1026AppPrmIsGXAuto[0];
					A876AppPrmDsc = P00D53_A876AppPrmDsc[0];
					n876AppPrmDsc = P00D53_n876AppPrmDsc[0];
					AV13Permission = new SdtPermissionSDT(context);
					AV13Permission.gxTpr_Applicationid = A131AppId;
					AV13Permission.gxTpr_Guid = A596AppPrmGUID;
					AV13Permission.gxTpr_Name = A599AppPrmName;
					AV13Permission.gxTpr_Description = A876AppPrmDsc;
					// Here the token, type and inherited flag come from the user's own permission
					// row, not from the application permission.
					AV13Permission.gxTpr_Token = A1005UserAppPrmToken;
					AV13Permission.gxTpr_Type = A1006UserAppPrmType;
					AV13Permission.gxTpr_Inherited = A1007UserAppPrmInh;
					AV13Permission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
					AV13Permission.gxTpr_Datecreated = A1015UserAppPrmCreDate;
					AV13Permission.gxTpr_Usercreated = A1016UserAppPrmCreUser;
					AV13Permission.gxTpr_Dateupdated = A1017UserAppPrmUpdDate;
					AV13Permission.gxTpr_Userupdated = A1018UserAppPrmUpdUser;
					// Properties for this branch come from cursor 2, which is keyed by the current
					// row's repository, user GUID, application, permission GUID and token. The A
					// fields must hold this row's values before it runs.
					if ( AV18PermissionFilter.gxTpr_Loadproperties )
					{
						/* Using cursor P00D54 */
						pr_default.execute(2, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
						// Each property row becomes a new property object appended to this
						// permission. Cursor 2 is closed after every permission row so it can be
						// executed again for the next one.
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1008UserAppPrmPropId = P00D54_A1008UserAppPrmPropId[0];
							A1009UserAppPrmPropToken = P00D54_A1009UserAppPrmPropToken[0];
							A1010UserAppPrmPropValue = P00D54_A1010UserAppPrmPropValue[0];
							n1010UserAppPrmPropValue = P00D54_n1010UserAppPrmPropValue[0];
							AV15Property = new SdtPropertySDT(context);
							AV15Property.gxTpr_Id = A1008UserAppPrmPropId;
							AV15Property.gxTpr_Token = A1009UserAppPrmPropToken;
							AV15Property.gxTpr_Value = A1010UserAppPrmPropValue;
							AV13Permission.gxTpr_Properties.Add(AV15Property, 0);
							pr_default.readNext(2);
						}
						pr_default.close(2);
					}
					// The permission is added only after its properties are attached, so callers
					// see it complete.
					AV14Permissions.Add(AV13Permission, 0);
					pr_default.readNext(1);
				}
				// Closes cursor 1 after the last row, so cursor index 1 can be executed again on a
				// later call.
				pr_default.close(1);
			}
			// Normal exit. It closes the cursors and exits through the same cleanup as the error
			// path.
			cleanup();
		}

		/// <summary>
		/// Loads application-level properties through cursor 3 for the permission currently held in
		/// AV13Permission. It reads the repository id from AV16RepId, so it only works after
		/// ExecutePrivate has set that field.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADPROPERTIES' Routine */
			returnInSub = false;
			/* Using cursor P00D55 */
			pr_default.execute(3, new Object[] {AV16RepId, AV13Permission.gxTpr_Applicationid, AV13Permission.gxTpr_Guid});
			// Each row is turned into a new property object and appended to AV13Permission's
			// Properties, keeping the cursor's row order.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A596AppPrmGUID = P00D55_A596AppPrmGUID[0];
				A131AppId = P00D55_A131AppId[0];
				A1RepId = P00D55_A1RepId[0];
				A708AppPrmPropId = P00D55_A708AppPrmPropId[0];
				A709AppPrmPropToken = P00D55_A709AppPrmPropToken[0];
				A710AppPrmPropValue = P00D55_A710AppPrmPropValue[0];
				AV15Property = new SdtPropertySDT(context);
				AV15Property.gxTpr_Id = A708AppPrmPropId;
				AV15Property.gxTpr_Token = A709AppPrmPropToken;
				AV15Property.gxTpr_Value = A710AppPrmPropValue;
				AV13Permission.gxTpr_Properties.Add(AV15Property, 0);
				pr_default.readNext(3);
			}
			// Closes cursor 3 so the next permission row can execute it again.
			pr_default.close(3);
		}

		/// <summary>
		/// Closing connections depends on IsMain, so a procedure built on a caller's context never
		/// closes that caller's connections.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp is always called last, after the cursors and any owned connections are
			// closed.
			ExitApp();
		}

		/// <summary>
		/// Must run before ExecutePrivate. It gives every field a starting value and creates
		/// pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV14Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "genexus.security");
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
			// Starting value for the type argument. It only reaches a cursor in the Unassigned
			// branch, and that branch first replaces it with the filter's AccessType.
			AV9AppPrmDefType = "R";
			AV23Dsusergetassignedpermissions_2_userguid = "";
			A596AppPrmGUID = "";
			A599AppPrmName = "";
			A876AppPrmDsc = "";
			A877AppPrmDefType = "";
			// Every cursor column gets a one-element array. The provider fills element 0 with the
			// current row, and the loops read it from there.
			P00D52_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00D52_A877AppPrmDefType = new string[] {""} ;
			P00D52_A876AppPrmDsc = new string[] {""} ;
			P00D52_n876AppPrmDsc = new bool[] {false} ;
			P00D52_A599AppPrmName = new string[] {""} ;
			P00D52_A596AppPrmGUID = new string[] {""} ;
			P00D52_A131AppId = new long[1] ;
			P00D52_A1RepId = new int[1] ;
			P00D52_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00D52_n412AppPrmCreDate = new bool[] {false} ;
			P00D52_A413AppPrmCreUser = new string[] {""} ;
			P00D52_n413AppPrmCreUser = new bool[] {false} ;
			P00D52_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00D52_n414AppPrmUpdDate = new bool[] {false} ;
			P00D52_A415AppPrmUpdUser = new string[] {""} ;
			P00D52_n415AppPrmUpdUser = new bool[] {false} ;
			A412AppPrmCreDate = DateTime.MinValue;
			A413AppPrmCreUser = "";
			A414AppPrmUpdDate = DateTime.MinValue;
			A415AppPrmUpdUser = "";
			AV13Permission = new SdtPermissionSDT(context);
			A1006UserAppPrmType = "";
			A286UserGUID = "";
			P00D53_A1RepId = new int[1] ;
			P00D53_A286UserGUID = new string[] {""} ;
			P00D53_A1005UserAppPrmToken = new string[] {""} ;
			P00D53_A596AppPrmGUID = new string[] {""} ;
			P00D53_A131AppId = new long[1] ;
			P00D53_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00D53_A1007UserAppPrmInh = new bool[] {false} ;
			P00D53_A1006UserAppPrmType = new string[] {""} ;
			P00D53_A876AppPrmDsc = new string[] {""} ;
			P00D53_n876AppPrmDsc = new bool[] {false} ;
			P00D53_A599AppPrmName = new string[] {""} ;
			P00D53_A1015UserAppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00D53_n1015UserAppPrmCreDate = new bool[] {false} ;
			P00D53_A1016UserAppPrmCreUser = new string[] {""} ;
			P00D53_n1016UserAppPrmCreUser = new bool[] {false} ;
			P00D53_A1017UserAppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00D53_n1017UserAppPrmUpdDate = new bool[] {false} ;
			P00D53_A1018UserAppPrmUpdUser = new string[] {""} ;
			P00D53_n1018UserAppPrmUpdUser = new bool[] {false} ;
			A1005UserAppPrmToken = "";
			A1015UserAppPrmCreDate = DateTime.MinValue;
			A1016UserAppPrmCreUser = "";
			A1017UserAppPrmUpdDate = DateTime.MinValue;
			A1018UserAppPrmUpdUser = "";
			P00D54_A1RepId = new int[1] ;
			P00D54_A286UserGUID = new string[] {""} ;
			P00D54_A131AppId = new long[1] ;
			P00D54_A596AppPrmGUID = new string[] {""} ;
			P00D54_A1005UserAppPrmToken = new string[] {""} ;
			P00D54_A1008UserAppPrmPropId = new string[] {""} ;
			P00D54_A1009UserAppPrmPropToken = new string[] {""} ;
			P00D54_A1010UserAppPrmPropValue = new string[] {""} ;
			P00D54_n1010UserAppPrmPropValue = new bool[] {false} ;
			A1008UserAppPrmPropId = "";
			A1009UserAppPrmPropToken = "";
			A1010UserAppPrmPropValue = "";
			AV15Property = new SdtPropertySDT(context);
			P00D55_A596AppPrmGUID = new string[] {""} ;
			P00D55_A131AppId = new long[1] ;
			P00D55_A1RepId = new int[1] ;
			P00D55_A708AppPrmPropId = new string[] {""} ;
			P00D55_A709AppPrmPropToken = new string[] {""} ;
			P00D55_A710AppPrmPropValue = new string[] {""} ;
			A708AppPrmPropId = "";
			A709AppPrmPropToken = "";
			A710AppPrmPropValue = "";
			// Hands the buffer arrays to the provider by position, one group for each cursor index
			// from 0 to 3. The loops above read back from the same arrays, so reordering a group
			// changes which field receives each column.
			pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamgetuserpermissions__default(),
				new Object[][] {
					new Object[] {
					P00D52_A1026AppPrmIsGXAuto, P00D52_A877AppPrmDefType, P00D52_A876AppPrmDsc, P00D52_n876AppPrmDsc, P00D52_A599AppPrmName, P00D52_A596AppPrmGUID, P00D52_A131AppId, P00D52_A1RepId, P00D52_A412AppPrmCreDate, P00D52_n412AppPrmCreDate,
					P00D52_A413AppPrmCreUser, P00D52_n413AppPrmCreUser, P00D52_A414AppPrmUpdDate, P00D52_n414AppPrmUpdDate, P00D52_A415AppPrmUpdUser, P00D52_n415AppPrmUpdUser
					}
					,
					new Object[] {
					P00D53_A1RepId, P00D53_A286UserGUID, P00D53_A1005UserAppPrmToken, P00D53_A596AppPrmGUID, P00D53_A131AppId, P00D53_A1026AppPrmIsGXAuto, P00D53_A1007UserAppPrmInh, P00D53_A1006UserAppPrmType, P00D53_A876AppPrmDsc, P00D53_n876AppPrmDsc,
					P00D53_A599AppPrmName, P00D53_A1015UserAppPrmCreDate, P00D53_n1015UserAppPrmCreDate, P00D53_A1016UserAppPrmCreUser, P00D53_n1016UserAppPrmCreUser, P00D53_A1017UserAppPrmUpdDate, P00D53_n1017UserAppPrmUpdDate, P00D53_A1018UserAppPrmUpdUser, P00D53_n1018UserAppPrmUpdUser
					}
					,
					new Object[] {
					P00D54_A1RepId, P00D54_A286UserGUID, P00D54_A131AppId, P00D54_A596AppPrmGUID, P00D54_A1005UserAppPrmToken, P00D54_A1008UserAppPrmPropId, P00D54_A1009UserAppPrmPropToken, P00D54_A1010UserAppPrmPropValue, P00D54_n1010UserAppPrmPropValue
					}
					,
					new Object[] {
					P00D55_A596AppPrmGUID, P00D55_A131AppId, P00D55_A1RepId, P00D55_A708AppPrmPropId, P00D55_A709AppPrmPropToken, P00D55_A710AppPrmPropValue
					}
				}
			);
		}

		/// <summary>
		/// Repository id from the connection lookup. It is used as the first key of cursors 0, 1
		/// and 3.
		/// </summary>
		private int AV16RepId ;
		private int AV22Dsusergetassignedpermissions_1_repid ;
		/// <summary>
		/// Row bounds computed from Start and Limit in the Unassigned branch; the 3-suffixed pair
		/// below holds the same values for the other branch.
		/// </summary>
		private int GXPagingFrom2 ;
		private int GXPagingTo2 ;
		private int A1RepId ;
		private int GXPagingFrom3 ;
		private int GXPagingTo3 ;
		private long AV8ApplicationId ;
		private long AV24Dsusergetassignedpermissions_3_appid ;
		private long A131AppId ;
		private string AV20UserGUID ;
		private string AV9AppPrmDefType ;
		private string AV23Dsusergetassignedpermissions_2_userguid ;
		private string AV18PermissionFilter_gxTpr_Guid ;
		private string AV18PermissionFilter_gxTpr_Name ;
		private string AV18PermissionFilter_gxTpr_Name_expression ;
		private string AV18PermissionFilter_gxTpr_Descripcion ;
		private string AV18PermissionFilter_gxTpr_Accesstype ;
		private string AV18PermissionFilter_gxTpr_Isautomaticpermission ;
		private string A596AppPrmGUID ;
		private string A599AppPrmName ;
		private string A876AppPrmDsc ;
		private string A877AppPrmDefType ;
		private string AV18PermissionFilter_gxTpr_Inherited ;
		private string A1006UserAppPrmType ;
		private string A286UserGUID ;
		private string A1005UserAppPrmToken ;
		private string A1008UserAppPrmPropId ;
		private string A1009UserAppPrmPropToken ;
		private string A708AppPrmPropId ;
		private string A709AppPrmPropToken ;
		private DateTime A412AppPrmCreDate ;
		private DateTime A414AppPrmUpdDate ;
		private DateTime A1015UserAppPrmCreDate ;
		private DateTime A1017UserAppPrmUpdDate ;
		/// <summary>
		/// True selects cursor 0 and its S111 property path; false selects cursor 1 and cursor 2.
		/// </summary>
		private bool AV19Unassigned ;
		private bool A1026AppPrmIsGXAuto ;
		private bool n876AppPrmDsc ;
		private bool n412AppPrmCreDate ;
		private bool n413AppPrmCreUser ;
		private bool n414AppPrmUpdDate ;
		private bool n415AppPrmUpdUser ;
		/// <summary>
		/// Checked after each S111 call; S111 resets it to false at its start.
		/// </summary>
		private bool returnInSub ;
		private bool A1007UserAppPrmInh ;
		private bool n1015UserAppPrmCreDate ;
		private bool n1016UserAppPrmCreUser ;
		private bool n1017UserAppPrmUpdDate ;
		private bool n1018UserAppPrmUpdUser ;
		private bool n1010UserAppPrmPropValue ;
		private string A413AppPrmCreUser ;
		private string A415AppPrmUpdUser ;
		private string A1016UserAppPrmCreUser ;
		private string A1018UserAppPrmUpdUser ;
		private string A1010UserAppPrmPropValue ;
		private string A710AppPrmPropValue ;
		/// <summary>
		/// Owns cursors 0 to 3, which are executed, read and closed by index, for both branches and
		/// S111.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private bool[] P00D52_A1026AppPrmIsGXAuto ;
		private string[] P00D52_A877AppPrmDefType ;
		private string[] P00D52_A876AppPrmDsc ;
		private bool[] P00D52_n876AppPrmDsc ;
		private string[] P00D52_A599AppPrmName ;
		private string[] P00D52_A596AppPrmGUID ;
		private long[] P00D52_A131AppId ;
		private int[] P00D52_A1RepId ;
		private DateTime[] P00D52_A412AppPrmCreDate ;
		private bool[] P00D52_n412AppPrmCreDate ;
		private string[] P00D52_A413AppPrmCreUser ;
		private bool[] P00D52_n413AppPrmCreUser ;
		private DateTime[] P00D52_A414AppPrmUpdDate ;
		private bool[] P00D52_n414AppPrmUpdDate ;
		private string[] P00D52_A415AppPrmUpdUser ;
		private bool[] P00D52_n415AppPrmUpdUser ;
		private int[] P00D53_A1RepId ;
		private string[] P00D53_A286UserGUID ;
		private string[] P00D53_A1005UserAppPrmToken ;
		private string[] P00D53_A596AppPrmGUID ;
		private long[] P00D53_A131AppId ;
		private bool[] P00D53_A1026AppPrmIsGXAuto ;
		private bool[] P00D53_A1007UserAppPrmInh ;
		private string[] P00D53_A1006UserAppPrmType ;
		private string[] P00D53_A876AppPrmDsc ;
		private bool[] P00D53_n876AppPrmDsc ;
		private string[] P00D53_A599AppPrmName ;
		private DateTime[] P00D53_A1015UserAppPrmCreDate ;
		private bool[] P00D53_n1015UserAppPrmCreDate ;
		private string[] P00D53_A1016UserAppPrmCreUser ;
		private bool[] P00D53_n1016UserAppPrmCreUser ;
		private DateTime[] P00D53_A1017UserAppPrmUpdDate ;
		private bool[] P00D53_n1017UserAppPrmUpdDate ;
		private string[] P00D53_A1018UserAppPrmUpdUser ;
		private bool[] P00D53_n1018UserAppPrmUpdUser ;
		private int[] P00D54_A1RepId ;
		private string[] P00D54_A286UserGUID ;
		private long[] P00D54_A131AppId ;
		private string[] P00D54_A596AppPrmGUID ;
		private string[] P00D54_A1005UserAppPrmToken ;
		private string[] P00D54_A1008UserAppPrmPropId ;
		private string[] P00D54_A1009UserAppPrmPropToken ;
		private string[] P00D54_A1010UserAppPrmPropValue ;
		private bool[] P00D54_n1010UserAppPrmPropValue ;
		private string[] P00D55_A596AppPrmGUID ;
		private long[] P00D55_A131AppId ;
		private int[] P00D55_A1RepId ;
		private string[] P00D55_A708AppPrmPropId ;
		private string[] P00D55_A709AppPrmPropToken ;
		private string[] P00D55_A710AppPrmPropValue ;
		private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP4_Errors ;
		private GXBaseCollection<GeneXus.Security.API.SdtPermissionSDT> aP3_Permissions ;
		/// <summary>
		/// Data stores looked up in both constructors.
		/// </summary>
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private GXBaseCollection<SdtPermissionSDT> AV14Permissions ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		/// <summary>
		/// The caller's filter object. ExecutePrivate lowers its Start when it is above zero, and
		/// reads Loadproperties for every row.
		/// </summary>
		private SdtPermissionFilterSDT AV18PermissionFilter ;
		/// <summary>
		/// The permission being built for the current row. S111 adds properties to this object, so
		/// it must refer to that row's permission while S111 runs.
		/// </summary>
		private SdtPermissionSDT AV13Permission ;
		private SdtPropertySDT AV15Property ;
	}

}
