/*
 * Checks whether a non-deleted user with a given name exists in the repository's namespace for a
 * given authentication type, and returns that user's GUID. ExecutePrivate normalises the name,
 * runs the single cursor P00NS2 through pr_default and copies the first row's GUID into the
 * outputs. gamexistusername__default supplies that cursor's SQL, its parameter definitions and the
 * mapping of result columns into the one-element buffers registered in initialize. initialize must
 * run before ExecutePrivate, because it creates pr_default and those buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamexistusername : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context; cleanup closes its connections because
		/// IsMain is true.
		/// </summary>
		public gamexistusername( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexistusername( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserAutTypeName ,
							 string aP2_pUserName ,
							 out string aP3_UserGUID ,
							 out bool aP4_Exist )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10UserAutTypeName = aP1_UserAutTypeName;
			this.AV13pUserName = aP2_pUserName;
			this.AV11UserGUID = "" ;
			this.AV9Exist = false ;
			initialize();
			ExecutePrivate();
			aP3_UserGUID=this.AV11UserGUID;
			aP4_Exist=this.AV9Exist;
		}

		/// <summary>
		/// Returns the existence flag directly. The GUID still comes back through the out
		/// parameter, and the aP4_Exist field only serves as the out slot.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
								string aP1_UserAutTypeName ,
								string aP2_pUserName ,
								out string aP3_UserGUID )
		{
			execute(aP0_CacheRepository, aP1_UserAutTypeName, aP2_pUserName, out aP3_UserGUID, out aP4_Exist);
			return AV9Exist ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserAutTypeName ,
								   string aP2_pUserName ,
								   out string aP3_UserGUID ,
								   out bool aP4_Exist )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10UserAutTypeName = aP1_UserAutTypeName;
			this.AV13pUserName = aP2_pUserName;
			this.AV11UserGUID = "" ;
			this.AV9Exist = false ;
			SubmitImpl();
			aP3_UserGUID=this.AV11UserGUID;
			aP4_Exist=this.AV9Exist;
		}

		protected override void ExecutePrivate( )
		{
			// Outputs start as not found with an empty GUID. They stay that way when the name is
			// blank or no row matches.
			AV9Exist = false;
			AV11UserGUID = "";
			// RTrim comes before the emptiness test, so a name made only of spaces counts as blank
			// and no query runs.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13pUserName)) )
			{
				// Lowercases first, then trims both ends, so " Alice " becomes "alice". The query
				// compares UserName for equality with this normalised value.
				AV12UserName = StringUtil.Trim( StringUtil.Lower( AV13pUserName));
				/* Using cursor P00NS2 */
				pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Namespace, AV10UserAutTypeName, AV12UserName});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A39UserIsDlt = P00NS2_A39UserIsDlt[0];
					A40UserName = P00NS2_A40UserName[0];
					A358UserAutTypeName = P00NS2_A358UserAutTypeName[0];
					A437UserNameSpace = P00NS2_A437UserNameSpace[0];
					A286UserGUID = P00NS2_A286UserGUID[0];
					AV11UserGUID = A286UserGUID;
					AV9Exist = true;
					// Only the first fetched row is used.
					if (true) break;
				}
				// Frees the cursor right after the single read, before cleanup.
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
			AV11UserGUID = "";
			AV12UserName = "";
			P00NS2_A39UserIsDlt = new bool[] {false} ;
			P00NS2_A40UserName = new string[] {""} ;
			P00NS2_A358UserAutTypeName = new string[] {""} ;
			P00NS2_A437UserNameSpace = new string[] {""} ;
			P00NS2_A286UserGUID = new string[] {""} ;
			A40UserName = "";
			A358UserAutTypeName = "";
			A437UserNameSpace = "";
			A286UserGUID = "";
			// getResults fills each buffer array in place on every fetch. Each array's position in
			// this list must therefore match the buf index used there.
			pr_default = new DataStoreProvider(context, new gamexistusername__default(),
               new Object[][] {
                   new Object[] {
                  P00NS2_A39UserIsDlt, P00NS2_A40UserName, P00NS2_A358UserAutTypeName, P00NS2_A437UserNameSpace, P00NS2_A286UserGUID
               }
               }
			);
		}

		private string AV10UserAutTypeName ;
		private string AV11UserGUID ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private bool AV9Exist ;
		private bool A39UserIsDlt ;
		private string AV13pUserName ;
		private string AV12UserName ;
		private string A40UserName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCacheRepository AV8CacheRepository ;
		private IDataStoreProvider pr_default ;
		private bool[] P00NS2_A39UserIsDlt ;
		private string[] P00NS2_A40UserName ;
		private string[] P00NS2_A358UserAutTypeName ;
		private string[] P00NS2_A437UserNameSpace ;
		private string[] P00NS2_A286UserGUID ;
		private string aP3_UserGUID ;
		private bool aP4_Exist ;
	}
	/// <summary>
	/// Holds the data side of the lookup: the cursor definition and how each fetched row is copied
	/// into the caller's buffers.
	/// </summary>
	public class gamexistusername__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00NS2;
				 prmP00NS2 = new Object[] {
				 new ParDef("AV8CacheRepository__Namespace",GXType.NChar,60,0){ChkEmpty=true} ,
				 new ParDef("AV10UserAutTypeName",GXType.VarChar,60,0){ChkEmpty=true} ,
				 new ParDef("AV12UserName",GXType.LongVarChar,100,60){ChkEmpty=true}
				 };
				 // The query skips deleted users (UserIsDlt = 0) and caps the result at one row
				 // with rownum, so at most one GUID is ever read.
				 def= new CursorDef[] {
					new CursorDef("P00NS2", "SELECT * FROM (SELECT UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserGUID FROM \"User\" WHERE (UserNameSpace = :AV8CacheRepository__Namespace and UserAutTypeName = :AV10UserAutTypeName and UserName = :AV12UserName) AND (UserIsDlt = 0) ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NS2,1, GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals start at 1 and follow the SELECT list. The fixed-width reads
					// use 60 characters for authentication type and namespace, and 40 for the
					// GUID.
					case 0 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						((string[]) buf[4])[0] = rslt.getString(5, 40);
						return;
			}
		}

		/// <summary>
		/// Names the data store that the cursor runs against.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public gamexistusername__default()
			: base()
		{
		}

		/// <summary>
		/// Parameter binding is left entirely to the base helper, driven by the ParDef list.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor, IFieldSetter stmt, Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
