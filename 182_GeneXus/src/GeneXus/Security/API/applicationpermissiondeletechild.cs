/*
 * Removes one parent-child link between two application permissions and the grants inherited
 * through it. ExecutePrivate first loads the current repository through
 * gamgetrepositoryconnection. It then selects the link row in AppPrmMemPrm by repository,
 * application, parent GUID and child GUID. If the row exists, it deletes that row, then deletes
 * the RoleAppPrm and UserAppPrm rows for the child GUID whose inherited flag is 1, marks each of
 * those tables as updated in the smart cache, and clears the application and user permission
 * caches. The nested __default helper supplies the four SQL cursors that pr_default runs by index,
 * and its getResults fills the P00822_ buffers bound in initialize. The caller gets isOk and an
 * error collection.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
	public class applicationpermissiondeletechild : GXProcedure {
		/// <summary>
		/// Stand-alone entry point: it creates its own context and loads the data stores, and
		/// IsMain = true makes cleanup close the connections at the end.
		/// </summary>
		public applicationpermissiondeletechild( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context, and IsMain = false makes cleanup
		/// leave that context's connections open.
		/// </summary>
		public applicationpermissiondeletechild( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the inputs in fields and resets isOk to false. It calls initialize before
		/// ExecutePrivate so the cursors and buffers exist, then copies isOk and the errors to the
		/// out parameters.
		/// </summary>
		public void execute( long aP0_ApplicationId ,
		                     string aP1_PermissionGUID ,
		                     string aP2_PermissionGUIDChild ,
		                     out bool aP3_isOk ,
		                     out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV13ApplicationId = aP0_ApplicationId;
			this.AV9PermissionGUID = aP1_PermissionGUID;
			this.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			this.AV10isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Function-style wrapper: it passes isOk out and returns the same error collection that
		/// execute produced.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
		                                                 string aP1_PermissionGUID ,
		                                                 string aP2_PermissionGUIDChild ,
		                                                 out bool aP3_isOk )
		{
			execute(aP0_ApplicationId, aP1_PermissionGUID, aP2_PermissionGUIDChild, out aP3_isOk, out aP4_Errors);
			return AV11Errors ;
		}

		/// <summary>
		/// Takes the same inputs and outputs as execute, but hands the run to SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_ApplicationId ,
		                           string aP1_PermissionGUID ,
		                           string aP2_PermissionGUIDChild ,
		                           out bool aP3_isOk ,
		                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV13ApplicationId = aP0_ApplicationId;
			this.AV9PermissionGUID = aP1_PermissionGUID;
			this.AV17PermissionGUIDChild = aP2_PermissionGUIDChild;
			this.AV10isOk = false ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP3_isOk=this.AV10isOk;
			aP4_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			AV10isOk = false ;
			// Fills AV16CacheRepository, whose Id scopes every query below. Any error here returns
			// at once with isOk still false and those errors reported.
			new gamgetrepositoryconnection(context ).execute( ref  AV16CacheRepository, out  AV14CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// AV23GXLvl7 records whether the select found the link: it is 0 before the loop and
			// set to 1 once a row is read.
			AV23GXLvl7 = 0;
			/* Using cursor P00822 */
			pr_default.execute(0, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV9PermissionGUID, AV17PermissionGUIDChild});
			// The loop handles at most one row, because it breaks after the first.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A672AppPrmMemPrmChild = P00822_A672AppPrmMemPrmChild[0] ;
				A671AppPrmMemPrmParent = P00822_A671AppPrmMemPrmParent[0] ;
				A131AppId = P00822_A131AppId[0] ;
				A1RepId = P00822_A1RepId[0] ;
				AV23GXLvl7 = 1;
				/* Using cursor P00823 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
				pr_default.close(1);
				// Flags AppPrmMemPrm as updated in the smart cache after the delete.
				pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
				AV10isOk = true ;
				/* Exit For each command. */
				if (true) break;
			}
			pr_default.close(0);
			// When no link row was found, this adds error code 153 with the text that
			// gxdomaingamerrormessages gives for it. isOk stays false, so none of the deletes
			// below run.
			if ( AV23GXLvl7 == 0 )
			{
				AV18Error = new SdtErrorSDT(context);
				AV18Error.gxTpr_Code = 153;
				AV18Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV18Error.gxTpr_Code);
				AV11Errors.Add(AV18Error, 0);
			}
			// Runs only after the link row is deleted. It removes the child permission's rows for
			// roles and users in this application, but only rows with RoleAppPrmInh or
			// UserAppPrmInh equal to 1; rows with any other flag value stay.
			if ( AV10isOk )
			{
				/* Using cursor P00824 */
				pr_default.execute(2, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV17PermissionGUIDChild});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
				/* Using cursor P00825 */
				pr_default.execute(3, new Object[] {AV16CacheRepository.gxTpr_Id, AV13ApplicationId, AV17PermissionGUIDChild});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
				// Clears the cached permission data keyed by the parent GUID, first for the
				// application and then for users.
				new gamdeleteapppermissioncache(context ).execute(  AV16CacheRepository,  AV13ApplicationId,  AV9PermissionGUID) ;
				new gamdeleteuserapppermissioncache(context ).execute(  AV16CacheRepository,  AV22UserGUID,  AV13ApplicationId,  AV9PermissionGUID,  false) ;
			}
			cleanup();
		}

		/// <summary>
		/// Both exit paths of ExecutePrivate end here. It closes the cursors, closes connections
		/// only for a stand-alone run, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Creates the working objects and the DataStoreProvider. The first inner array binds the
		/// four P00822_ buffers that getResults fills for cursor 0. The three empty arrays belong
		/// to the delete cursors, which return no columns.
		/// </summary>
		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV16CacheRepository = new SdtCacheRepository(context);
			AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
			P00822_A672AppPrmMemPrmChild = new string[] {""} ;
			P00822_A671AppPrmMemPrmParent = new string[] {""} ;
			P00822_A131AppId = new long[1] ;
			P00822_A1RepId = new int[1] ;
			A672AppPrmMemPrmChild = "";
			A671AppPrmMemPrmParent = "";
			AV18Error = new SdtErrorSDT(context);
			AV22UserGUID = "";
			pr_default = new DataStoreProvider(context, new applicationpermissiondeletechild__default(),
				new Object[][] {
					new Object[] {
					P00822_A672AppPrmMemPrmChild, P00822_A671AppPrmMemPrmParent, P00822_A131AppId, P00822_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV23GXLvl7 ;
		private int A1RepId ;
		private long AV13ApplicationId ;
		private long A131AppId ;
		private string AV9PermissionGUID ;
		private string AV17PermissionGUIDChild ;
		private string A672AppPrmMemPrmChild ;
		private string A671AppPrmMemPrmParent ;
		private string AV22UserGUID ;
		private bool AV10isOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV16CacheRepository ;
		private SdtCacheConnectionCli AV14CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private string[] P00822_A672AppPrmMemPrmChild ;
		private string[] P00822_A671AppPrmMemPrmParent ;
		private long[] P00822_A131AppId ;
		private int[] P00822_A1RepId ;
		private SdtErrorSDT AV18Error ;
		private bool aP3_isOk ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

	/// <summary>
	/// Holds the SQL for this procedure. The index passed to pr_default.execute picks the cursor: 0
	/// is the select and 1 to 3 are the deletes.
	/// </summary>
	public class applicationpermissiondeletechild__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built lazily, on the first getCursors call.
			if ( def == null )
			 {
				 Object[] prmP00822;
				 prmP00822 = new Object[] {
				 new ParDef("AV16CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV13ApplicationId",GXType.Number,12,0) ,
				 new ParDef("AV9PermissionGUID",GXType.NChar,40,0){ChkEmpty=true} ,
				 new ParDef("AV17PermissionGUIDChild",GXType.NChar,40,0){ChkEmpty=true}
				 };
				 Object[] prmP00823;
				 prmP00823 = new Object[] {
				 new ParDef("RepId",GXType.Int32,9,0) ,
				 new ParDef("AppId",GXType.Number,12,0) ,
				 new ParDef("AppPrmMemPrmParent",GXType.NChar,40,0){ChkEmpty=true} ,
				 new ParDef("AppPrmMemPrmChild",GXType.NChar,40,0){ChkEmpty=true}
				 };
				 Object[] prmP00824;
				 prmP00824 = new Object[] {
				 new ParDef("AV16CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV13ApplicationId",GXType.Number,12,0) ,
				 new ParDef("AV17PermissionGUIDChild",GXType.NChar,40,0){ChkEmpty=true}
				 };
				 Object[] prmP00825;
				 prmP00825 = new Object[] {
				 new ParDef("AV16CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV13ApplicationId",GXType.Number,12,0) ,
				 new ParDef("AV17PermissionGUIDChild",GXType.NChar,40,0){ChkEmpty=true}
				 };
				 def = new CursorDef[] {
					 new CursorDef("P00822", "SELECT AppPrmMemPrmChild, AppPrmMemPrmParent, AppId, RepId FROM AppPrmMemPrm WHERE RepId = :AV16CacheRepository__Id and AppId = :AV13ApplicationId and AppPrmMemPrmParent = :AV9PermissionGUID and AppPrmMemPrmChild = :AV17PermissionGUIDChild ORDER BY RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00822,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00823", "DELETE FROM AppPrmMemPrm  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmMemPrmParent = :AppPrmMemPrmParent AND AppPrmMemPrmChild = :AppPrmMemPrmChild", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00823)
					,new CursorDef("P00824", "DELETE FROM RoleAppPrm  WHERE (RepId = :AV16CacheRepository__Id and AppId = :AV13ApplicationId and AppPrmGUID = :AV17PermissionGUIDChild) AND (RoleAppPrmInh = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00824)
					,new CursorDef("P00825", "DELETE FROM UserAppPrm  WHERE (RepId = :AV16CacheRepository__Id and AppId = :AV13ApplicationId and AppPrmGUID = :AV17PermissionGUIDChild) AND (UserAppPrmInh = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00825)
				 };
			}
		}
		/// <summary>
		/// Only cursor 0 returns rows. Columns 1 to 4 go into index 0 of each buffer, and the two
		/// GUIDs are read as 40-character strings, matching the NChar 40 parameters.
		/// </summary>
		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			// Names the GAM data store, which the constructors also fetch as dsGAM.
			return "GAM";
		}
	}

}
