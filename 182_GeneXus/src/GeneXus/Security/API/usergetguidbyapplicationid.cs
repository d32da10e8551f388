/*
 * Resolves the GUID that identifies a user within one application of the current repository. After
 * getting the repository from gamgetrepositoryconnection, ExecutePrivate checks that the user
 * exists in the User table, then reads the UserApp row for that user, repository and application.
 * It returns the mapped GUID when that value is present and not blank; otherwise it returns the
 * input user GUID. When the user is missing, error code 8 is recorded through
 * gamsaverepositoryerror and the output stays empty. The __default helper defines both lookups and
 * copies their columns into buffers.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Web.UI.WebControls;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class usergetguidbyapplicationid : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context, and IsMain = true makes cleanup close the
		/// connections.
		/// </summary>
		public usergetguidbyapplicationid( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain = false leaves the connections open for the caller.
		/// </summary>
		public usergetguidbyapplicationid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The output starts as an empty string and keeps that value on every error path, since
		/// only the success branch assigns it.
		/// </summary>
		public void execute( string aP0_UserGUID ,
							 long aP1_ApplicationID ,
							 out string aP2_ApplicationmUserGUID )
		{
			this.AV16UserGUID = aP0_UserGUID;
			this.AV15ApplicationID = aP1_ApplicationID;
			this.AV18ApplicationmUserGUID = "" ;
			initialize();
			ExecutePrivate();
			aP2_ApplicationmUserGUID=this.AV18ApplicationmUserGUID;
		}

		/// <summary>
		/// Function-style wrapper over execute: the out argument lands in a field, and the same
		/// value is returned.
		/// </summary>
		public String executeUdp( string aP0_UserGUID ,
								  long aP1_ApplicationID )
		{
			execute(aP0_UserGUID, aP1_ApplicationID, out aP2_ApplicationmUserGUID);
			return AV18ApplicationmUserGUID ;
		}

		/// <summary>
		/// Runs through the base class's SubmitImpl instead of calling initialize and
		/// ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_UserGUID ,
								   long aP1_ApplicationID ,
								   out string aP2_ApplicationmUserGUID )
		{
			this.AV16UserGUID = aP0_UserGUID;
			this.AV15ApplicationID = aP1_ApplicationID;
			this.AV18ApplicationmUserGUID = "" ;
			SubmitImpl();
			aP2_ApplicationmUserGUID=this.AV18ApplicationmUserGUID;
		}

		protected override void ExecutePrivate( )
		{
			AV12GUID = "";
			// Fills AV9CacheRepository, whose Id scopes the UserApp lookup. An error here ends the
			// run before any query, leaving the output empty; unlike the later path, it does not
			// call gamsaverepositoryerror.
			new GeneXus.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			// Stays 0 unless the existence query returns a row.
			AV19GXLvl7 = 0;
			/* Optimized group. */
			/* Using cursor P00TN2 */
			pr_default.execute(0, new Object[] {AV16UserGUID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P00TN2_A286UserGUID[0];
				AV19GXLvl7 = 1;
				// Only existence matters, so the loop stops after the first row.
				if (true) break;
			}
			pr_default.close(0);
			/* End optimized group. */
			if ( AV19GXLvl7 == 0 )
			{
				// Unknown user: error code 8, with its text from the GAM error message domain, is
				// added, and that also skips the UserApp lookup below.
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = 8;
				AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV10Error.gxTpr_Code));
				AV11Errors.Add(AV10Error, 0);
			}
			if ( AV11Errors.Count == 0 )
			{
				/* Optimized group. */
				/* Using cursor P00TN3 */
				pr_default.execute(1, new Object[] {AV16UserGUID, AV9CacheRepository.gxTpr_Id, AV15ApplicationID});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1182UserAppAppId = P00TN3_A1182UserAppAppId[0];
					A1RepId = P00TN3_A1RepId[0];
					A286UserGUID = P00TN3_A286UserGUID[0];
					A1169UserAppUserGUID = P00TN3_A1169UserAppUserGUID[0];
					// The null indicator is stored in n1169UserAppUserGUID, but the fallback below
					// depends only on the trimmed text.
					n1169UserAppUserGUID = P00TN3_n1169UserAppUserGUID[0];
					AV18ApplicationmUserGUID = A1169UserAppUserGUID;
					// The first matching row is used.
					if (true) break;
				}
				pr_default.close(1);
				/* End optimized group. */
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV18ApplicationmUserGUID), "") == 0 )
				{
					// Example: for user "u1" in application 5, a missing UserApp row or a blank
					// UserAppUserGUID yields "u1", while a row holding "g7" yields "g7".
					AV18ApplicationmUserGUID = AV16UserGUID;
				}
			}
			else
			{
				// Saves the collected errors; the output stays empty.
				new GeneXus.Security.API.gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			this.cleanup();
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

		/// <summary>
		/// Creates the repository, connection and error objects that ExecutePrivate passes to other
		/// procedures, plus the fetch buffers registered with the provider in cursor order.
		/// </summary>
		public override void initialize( )
		{
			AV18ApplicationmUserGUID = "";
			AV12GUID = "";
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00TN2_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			AV10Error = new SdtErrorSDT(context);
			P00TN3_A1182UserAppAppId = new long[1] ;
			P00TN3_A1RepId = new int[1] ;
			P00TN3_A286UserGUID = new string[] {""} ;
			P00TN3_A1169UserAppUserGUID = new string[] {""} ;
			P00TN3_n1169UserAppUserGUID = new bool[] {false} ;
			A1169UserAppUserGUID = "";
			pr_default = new DataStoreProvider(context, new usergetguidbyapplicationid__default(),
				new Object[][] {
					new Object[] {
					P00TN2_A286UserGUID
					}
					,
					new Object[] {
					P00TN3_A1182UserAppAppId, P00TN3_A1RepId, P00TN3_A286UserGUID, P00TN3_A1169UserAppUserGUID, P00TN3_n1169UserAppUserGUID
					}
				}
			);
		}

		private short AV19GXLvl7 ;
		private int A1RepId ;
		private long AV15ApplicationID ;
		private long A1182UserAppAppId ;
		private String AV16UserGUID ;
		private String AV18ApplicationmUserGUID ;
		private String AV12GUID ;
		private String A286UserGUID ;
		private String A1169UserAppUserGUID ;
		private bool n1169UserAppUserGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private IDataStoreProvider pr_default ;
		private String[] P00TN2_A286UserGUID ;
		private SdtErrorSDT AV10Error ;
		private long[] P00TN3_A1182UserAppAppId ;
		private int[] P00TN3_A1RepId ;
		private String[] P00TN3_A286UserGUID ;
		private String[] P00TN3_A1169UserAppUserGUID ;
		private bool[] P00TN3_n1169UserAppUserGUID ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private String aP2_ApplicationmUserGUID ;
	}

	/// <summary>
	/// Supplies the two lookups: cursor 0 checks that the user exists, and cursor 1 reads that
	/// user's per-application GUID.
	/// </summary>
	public class usergetguidbyapplicationid__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			Object[] prmP00TN2 ;
			prmP00TN2 = new Object[] {
			new ParDef("AV16UserGUID",GXType.NChar,40,0){ChkEmpty=true}
			} ;
			Object[] prmP00TN3 ;
			prmP00TN3 = new Object[] {
			new ParDef("AV16UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
			new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
			new ParDef("AV15ApplicationID",GXType.Int64,12,0)
			} ;
			// User is quoted in the SQL because it is a reserved word in several databases.
			def = new CursorDef[] {
				new CursorDef("P00TN2", "SELECT UserGUID FROM \"User\" WHERE UserGUID = :AV16UserGUID ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TN2,1, GxCacheFrequency.OFF,false,true )
				,new CursorDef("P00TN3", "SELECT UserAppAppId, RepId, UserGUID, UserAppUserGUID FROM UserApp WHERE UserGUID = :AV16UserGUID and RepId = :AV9CacheRepository__Id and UserAppAppId = :AV15ApplicationID ORDER BY UserGUID, RepId, UserAppAppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TN3,1, GxCacheFrequency.OFF,false,true )
			 };
			}
		}

		/// <summary>
		/// Column 4 is read twice: once as text and once through wasNull, which fills the null
		/// indicator buffer.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 40);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 40);
						((String[]) buf[3])[0] = rslt.getString(4, 40);
						((bool[]) buf[4])[0] = rslt.wasNull(4);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			// Both lookups run against the GAM data store.
			return "GAM";
		}

	}

}
