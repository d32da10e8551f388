/*
 * Reports whether a given user has a given role assigned in the current repository. It first
 * fetches the cached repository to obtain its Id. It then runs one query against UserMemRole,
 * filtered on user GUID, repository Id and role Id. The uservalidateassignedroleid__default helper
 * supplies that query's SQL, its parameter bindings and its column mapping. isOK becomes true only
 * when a matching row is read; every other path leaves it false.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class uservalidateassignedroleid : GXProcedure
	{
		public uservalidateassignedroleid( )
		{
			// A self-created context makes IsMain true, so cleanup closes its connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			this.IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public uservalidateassignedroleid( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtUserSDT aP0_User ,
							 long aP1_RoleId ,
							 out bool aP2_isOK )
		{
			this.AV15User = aP0_User;
			this.AV17RoleId = aP1_RoleId;
			this.AV18isOK = false ;
			initialize();
			ExecutePrivate();
			aP2_isOK=this.AV18isOK;
		}

		public bool executeUdp( SdtUserSDT aP0_User ,
								long aP1_RoleId )
		{
			execute(aP0_User, aP1_RoleId, out aP2_isOK);
			return AV18isOK ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
								   long aP1_RoleId ,
								   out bool aP2_isOK )
		{
			this.AV15User = aP0_User;
			this.AV17RoleId = aP1_RoleId;
			this.AV18isOK = false ;
			SubmitImpl();
			aP2_isOK=this.AV18isOK;
		}

		protected override void ExecutePrivate( )
		{
			// If fetching the repository connection reports errors, the procedure returns with
			// isOK still false.
			new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
			if ( AV12Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// A user whose GUID is empty after trimming skips the query. An error is recorded in
			// the local list, and isOK remains false.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV15User.gxTpr_Guid), "") != 0 )
			{
				AV19UserGUID = AV15User.gxTpr_Guid;
				/* Using cursor P00Q92 */
				pr_default.execute(0, new Object[] {AV19UserGUID, AV10CacheRepository.gxTpr_Id, AV17RoleId});
				// The break means the loop body runs at most once. Reaching it at all means a
				// matching membership row was returned, which is all the check needs.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A78UserMemRoleRoleId = P00Q92_A78UserMemRoleRoleId[0];
					A1RepId = P00Q92_A1RepId[0];
					A286UserGUID = P00Q92_A286UserGUID[0];
					AV18isOK = true;
					break;
				}
				pr_default.close(0);
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 8;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
				AV12Errors.Add(AV11Error, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19UserGUID = "";
			// These are single-element buffers that getResults fills for each row read by cursor
			// 0.
			P00Q92_A78UserMemRoleRoleId = new long[1] ;
			P00Q92_A1RepId = new int[1] ;
			P00Q92_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			AV11Error = new SdtErrorSDT(context);
			// Cursor 0 of uservalidateassignedroleid__default is bound to the three result
			// buffers, in the same order that getResults writes them.
			pr_default = new DataStoreProvider(context, new uservalidateassignedroleid__default(),
				new Object[][] {
					new Object[] {
					P00Q92_A78UserMemRoleRoleId, P00Q92_A1RepId, P00Q92_A286UserGUID
					}
				}
			);
		}

		private int A1RepId ;
		private long AV17RoleId ;
		private long A78UserMemRoleRoleId ;
		private string AV19UserGUID ;
		private string A286UserGUID ;
		private bool AV18isOK ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtUserSDT AV15User ;
		private bool aP2_isOK ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private IDataStoreProvider pr_default ;
		private long[] P00Q92_A78UserMemRoleRoleId ;
		private int[] P00Q92_A1RepId ;
		private string[] P00Q92_A286UserGUID ;
		private SdtErrorSDT AV11Error ;
	}

	/// <summary>
	/// Supplies the query definition, parameter binding and result mapping for the membership
	/// lookup used by uservalidateassignedroleid.
	/// </summary>
	public class uservalidateassignedroleid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// The definitions are static and built lazily on the first getCursors call, so all
		/// instances share them.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The ORDER BY columns are all fixed by the WHERE clause, so any row that comes
				 // back is the exact user-repository-role match.
				 def = new CursorDef[] {
					new CursorDef("P00Q92", "SELECT UserMemRoleRoleId, RepId, UserGUID FROM UserMemRole WHERE UserGUID = :AV19UserGUID and RepId = :AV10CacheRepository__Id and UserMemRoleRoleId = :AV17RoleId ORDER BY UserGUID, RepId, UserMemRoleRoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKCURSSCROLLRO,false, this,new Object[]{ new ParDef("AV19UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,new ParDef("AV17RoleId",GXType.Number,12,0)},1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Columns 1 to 3 map to the role Id, repository Id and user GUID buffers. The GUID
				// is read at length 40, matching its NChar(40) parameter.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
			}
		}

		/// <summary>
		/// The query runs against the data store named "GAM".
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
