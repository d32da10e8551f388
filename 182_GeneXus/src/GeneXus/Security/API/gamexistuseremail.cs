/*
 * Looks up a user by the namespace of the cached repository, an authentication type name and an
 * e-mail address, and returns the user's GUID and an existence flag. Deleted users are never
 * matched. A match that is inactive counts as existing only if gamusercanbeactivated accepts its
 * creation date. Callers go through execute or executeUdp, which store the inputs, call initialize
 * to build the result buffers and the data store provider, and then run ExecutePrivate.
 * ExecutePrivate opens the single SELECT cursor that gamexistuseremail__default defines, reads at
 * most one row from the buffers that getResults fills, and finishes with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	[GxProgram( "gamexistuseremail", "GeneXus.Security.API.gamexistuseremail", typeof(GeneXus.Security.API.gamexistuseremail), "GeneXus.Security.API.agamapi.dll")]
	public class gamexistuseremail : GXProcedure
	{
		/// <summary>
		/// Fields starting with AV hold inputs, outputs and working values. Fields starting with A
		/// hold the columns of the row just read. The P003X2 arrays are one-element buffers that
		/// the cursor writes into.
		/// </summary>
		string AV21UserAutTypeName ;
		string AV16UserGUID ;
		string A358UserAutTypeName ;
		string A437UserNameSpace ;
		String A286UserGUID ;
		DateTime A940UserCreDate ;
		DateTime AV22UserCreationDate ;
		bool AV15Exist ;
		bool A39UserIsDlt ;
		bool A53UserIsAct ;
		bool n940UserCreDate ;
		bool OV24UserIsAct ;
		bool AV24UserIsAct ;
		string AV20pUserEMail ;
		String AV11UserEMail ;
		String A41UserEMail ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		SdtCacheRepository AV9CacheRepository ;
		IDataStoreProvider pr_default ;
		bool[] P003X2_A39UserIsDlt ;
		String[] P003X2_A41UserEMail ;
		string[] P003X2_A358UserAutTypeName ;
		string[] P003X2_A437UserNameSpace ;
		String[] P003X2_A286UserGUID ;
		bool[] P003X2_A53UserIsAct ;
		DateTime[] P003X2_A940UserCreDate ;
		/// <summary>
		/// True when the UserCreDate column of the fetched row was null, as reported by wasNull in
		/// getResults.
		/// </summary>
		bool[] P003X2_n940UserCreDate ;
		string aP3_UserGUID ;
		bool aP4_Exist ;
		/// <summary>
		/// The standalone constructor creates and owns its context, so IsMain is true and cleanup
		/// will close the connections.
		/// </summary>
		public gamexistuseremail( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// The nested constructor shares the caller's context and sets IsMain false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public gamexistuseremail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Outputs are seeded to "" and false before running. initialize must come before
		/// ExecutePrivate because it creates pr_default and the buffers that the cursor fills.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserAutTypeName ,
							 string aP2_pUserEMail ,
							 out string aP3_UserGUID ,
							 out bool aP4_Exist )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV21UserAutTypeName = aP1_UserAutTypeName;
			this.AV20pUserEMail = aP2_pUserEMail;
			this.AV16UserGUID = "" ;
			this.AV15Exist = false ;
			initialize();
			ExecutePrivate();
			aP3_UserGUID=this.AV16UserGUID;
			aP4_Exist=this.AV15Exist;
		}

		/// <summary>
		/// Same as execute, but the existence flag is the return value and the GUID comes back
		/// through the out parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								string aP1_UserAutTypeName ,
								string aP2_pUserEMail ,
								out string aP3_UserGUID )
		{
			execute(aP0_CacheRepository, aP1_UserAutTypeName, aP2_pUserEMail, out aP3_UserGUID, out aP4_Exist);
			return AV15Exist ;
		}

		/// <summary>
		/// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly. The
		/// outputs are copied from the fields as they stand when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserAutTypeName ,
								   string aP2_pUserEMail ,
								   out string aP3_UserGUID ,
								   out bool aP4_Exist )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV21UserAutTypeName = aP1_UserAutTypeName;
			this.AV20pUserEMail = aP2_pUserEMail;
			this.AV16UserGUID = "" ;
			this.AV15Exist = false ;
			SubmitImpl();
			aP3_UserGUID=this.AV16UserGUID;
			aP4_Exist=this.AV15Exist;
		}

		protected override void ExecutePrivate( )
		{
			AV15Exist = false;
			AV16UserGUID = "";
			// RTrim makes an e-mail made only of spaces compare equal to "", so blank input skips
			// the query and leaves Exist false and the GUID "".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV20pUserEMail), "") != 0 )
			{
				AV11UserEMail = StringUtil.Trim( StringUtil.Lower( AV20pUserEMail));
				/* Using cursor P003X2 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV21UserAutTypeName, AV11UserEMail});
				// Status 101 means no row was returned. The unconditional break limits the loop to
				// one pass, the same single row that rownum <= 1 allows.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A39UserIsDlt = P003X2_A39UserIsDlt[0];
					A41UserEMail = P003X2_A41UserEMail[0];
					A358UserAutTypeName = P003X2_A358UserAutTypeName[0];
					A437UserNameSpace = P003X2_A437UserNameSpace[0];
					A286UserGUID = P003X2_A286UserGUID[0];
					A53UserIsAct = P003X2_A53UserIsAct[0];
					A940UserCreDate = P003X2_A940UserCreDate[0];
					n940UserCreDate = P003X2_n940UserCreDate[0];
					OV24UserIsAct = AV24UserIsAct;
					AV16UserGUID = A286UserGUID;
					AV24UserIsAct = A53UserIsAct;
					AV22UserCreationDate = A940UserCreDate;
					AV15Exist = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed before gamusercanbeactivated is called.
				pr_default.close(0);
				// Only a found user whose UserIsAct is false is checked. If that user was created
				// at date D and gamusercanbeactivated returns false for D, the result is reset to
				// the not-found values.
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV16UserGUID), "") != 0 ) && ! AV24UserIsAct )
				{
					if ( ! new gamusercanbeactivated(context).executeUdp(  AV9CacheRepository,  AV22UserCreationDate) )
					{
						AV15Exist = false;
						AV16UserGUID = "";
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// CloseCursors and ExitApp always run, while connections are closed only for the
		/// standalone instance.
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
		/// The buffer arrays are passed to the provider in the same order that getResults fills
		/// buf[0] to buf[7], which is how fetched values reach the P003X2 fields.
		/// </summary>
		public override void initialize( )
		{
			AV16UserGUID = "";
			AV11UserEMail = "";
			P003X2_A39UserIsDlt = new bool[] {false} ;
			P003X2_A41UserEMail = new String[] {""} ;
			P003X2_A358UserAutTypeName = new string[] {""} ;
			P003X2_A437UserNameSpace = new string[] {""} ;
			P003X2_A286UserGUID = new String[] {""} ;
			P003X2_A53UserIsAct = new bool[] {false} ;
			P003X2_A940UserCreDate = new DateTime[] {DateTime.MinValue} ;
			P003X2_n940UserCreDate = new bool[] {false} ;
			A41UserEMail = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			A940UserCreDate = DateTime.MinValue;
			AV24UserIsAct = false;
			AV22UserCreationDate = DateTime.MinValue;
			this.pr_default = new DataStoreProvider(context, new gamexistuseremail__default(),
				new Object[][] {
					new Object[] {
					P003X2_A39UserIsDlt, P003X2_A41UserEMail, P003X2_A358UserAutTypeName, P003X2_A437UserNameSpace, P003X2_A286UserGUID, P003X2_A53UserIsAct, P003X2_A940UserCreDate, P003X2_n940UserCreDate
					}
				}
			);
			/* GeneXus formulas. */
		}

	}

	public class gamexistuseremail__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP003X2;
				 // The parameters bind, in order, the namespace (Char 60), the authentication type
				 // name (NChar 60) and the normalised e-mail (NVarChar 100).
				 prmP003X2 = new Object[] {
				new ParDef("AV9CacheRepository__Namespace",GXType.Char,60,0){ChkEmpty=true} ,
				new ParDef("AV21UserAutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
				new ParDef("AV11UserEMail",GXType.NVarChar,100,0){ChkEmpty=true}
				};
				// Matches non-deleted users on namespace, authentication type and e-mail. The
				// outer rownum <= 1 returns at most one row.
				def= new CursorDef[] {
					new CursorDef("P003X2", "SELECT * FROM (SELECT UserIsDlt, UserEMail, UserAutTypeName, UserNameSpace, UserGUID, UserIsAct, UserCreDate FROM \"User\" WHERE (UserNameSpace = :AV9CacheRepository__Namespace and UserAutTypeName = :AV21UserAutTypeName and UserEMail = :AV11UserEMail) AND (UserIsDlt = 0) ORDER BY UserNameSpace, UserAutTypeName, UserEMail, UserIsDlt) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003X2,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column positions are 1-based and follow the SELECT list. The eighth buffer
					// stores whether column 7, UserCreDate, was null.
					case 0 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((String[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						((String[]) buf[4])[0] = rslt.getString(5, 40);
						((bool[]) buf[5])[0] = rslt.getBool(6);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						return;
			}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}
	}

}
