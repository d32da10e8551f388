/*
 * Lists the users that hold a given role in the current repository. ExecutePrivate first gets the
 * repository connection, and any errors from that step end the run and come back with an empty
 * user list. Otherwise it reads the UserMemRole rows that match the repository id and role id
 * through cursor P009B2. It loads each user by GUID with gamgetuserdata and keeps only users that
 * load without errors. The rolegetusers__default helper defines that cursor and its two
 * parameters, and copies each row into the one-element buffers registered in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services.Protocols;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class rolegetusers : GXProcedure
	{
		public rolegetusers( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public rolegetusers( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtRoleSDT aP0_Role ,
			out GXBaseCollection<SdtUserSDT> aP1_Users ,
			out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8Role = aP0_Role;
			this.AV9Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP1_Users=this.AV9Users;
			aP2_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Returns the error collection and passes the user list through the out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRoleSDT aP0_Role ,
			out GXBaseCollection<SdtUserSDT> aP1_Users )
		{
			execute(aP0_Role, out aP1_Users, out aP2_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( SdtRoleSDT aP0_Role ,
			out GXBaseCollection<SdtUserSDT> aP1_Users ,
			out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8Role = aP0_Role;
			this.AV9Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security") ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP1_Users=this.AV9Users;
			aP2_Errors=this.AV10Errors;
		}

		protected override void ExecutePrivate( )
		{
			 // This call fills AV11CacheRepository, whose Id filters the query below, and replaces
			 // AV10Errors with its own error collection.
			 new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV12CacheConnectionCli, out  AV10Errors) ;
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				return;
			}
			AV15RoleID = AV8Role.gxTpr_Id;
			// A role Id of 0 skips the query, so the caller gets empty user and error collections.
			if ( AV15RoleID != 0 )
			{
				/* Using cursor P009B2 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV15RoleID});
				// Each pass reads the current row from the one-element buffers that getResults
				// fills, then moves on with readNext. The loop ends when getStatus returns 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1RepId = P009B2_A1RepId[0];
					A78UserMemRoleRoleId = P009B2_A78UserMemRoleRoleId[0];
					A286UserGUID = P009B2_A286UserGUID[0];
					// A new user object is created for each row, so each entry added to AV9Users
					// is a separate instance.
					AV13User = new SdtUserSDT(context);
					AV16GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
					AV16GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
					 new gamgetuserdata(context ).execute(  AV11CacheRepository,  A286UserGUID,  AV16GAMGetUserDataValid_SDT, ref  AV13User, out  AV17UserErrors) ;
					// A user whose load reports errors is left out, and those errors are not
					// copied into AV10Errors, so a skipped user leaves nothing in either output.
					if ( AV17UserErrors.Count == 0 )
					{
						AV9Users.Add(AV13User, 0);
					}
					pr_default.readNext(0);
				}
				pr_default.close(0);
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
			AV9Users = new GXBaseCollection<SdtUserSDT>( context, "UserSDT", "genexus.security");
			AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV11CacheRepository = new SdtCacheRepository(context);
			AV12CacheConnectionCli = new SdtCacheConnectionCli(context);
			// These arrays are the row buffers handed to DataStoreProvider. Their order must match
			// buf[0], buf[1] and buf[2] in getResults.
			P009B2_A1RepId = new int[1] ;
			P009B2_A78UserMemRoleRoleId = new long[1] ;
			P009B2_A286UserGUID = new string[] {""} ;
			A286UserGUID = "";
			AV13User = new SdtUserSDT(context);
			AV16GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
			AV17UserErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			this.pr_default = new DataStoreProvider(context, new rolegetusers__default(),
				new Object[][] {
					new Object[] {
					P009B2_A1RepId, P009B2_A78UserMemRoleRoleId, P009B2_A286UserGUID
					}
				}
			);
		}

		private int A1RepId ;
		private long AV15RoleID ;
		private long A78UserMemRoleRoleId ;
		private string A286UserGUID ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtRoleSDT AV8Role ;
		private GXBaseCollection<SdtUserSDT> AV9Users ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV11CacheRepository ;
		private SdtCacheConnectionCli AV12CacheConnectionCli ;
		private IDataStoreProvider pr_default ;
		private int[] P009B2_A1RepId ;
		private long[] P009B2_A78UserMemRoleRoleId ;
		private string[] P009B2_A286UserGUID ;
		private SdtUserSDT AV13User ;
		private SdtGAMGetUserDataValid_SDT AV16GAMGetUserDataValid_SDT ;
		private GXBaseCollection<SdtErrorSDT> AV17UserErrors ;
		private GXBaseCollection<SdtUserSDT> aP1_Users ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
	}

}
namespace GeneXus.Security.API
{
	public class rolegetusers__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The cursor definition is built once and kept in a static field shared by every instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009B2;
				// Parameter order matches the query placeholders: the repository Id as a 9-digit
				// Int32, then the role Id as a 12-digit number.
				prmP009B2 = new Object[] {
					new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
					new ParDef("AV15RoleID",GXType.Number,12,0)
				};
				 def = new CursorDef[] {
					new CursorDef("P009B2", "SELECT RepId, UserMemRoleRoleId, UserGUID FROM UserMemRole WHERE RepId = :AV11CacheRepository__Id and UserMemRoleRoleId = :AV15RoleID ORDER BY RepId, UserMemRoleRoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP009B2,100, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order: RepId as an int, UserMemRoleRoleId as a long
				// and UserGUID as a string of up to 40 characters.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					return;
			}
		}
		public override string getDataStoreName()
		{
			return "GAM";
		}
	}

}
