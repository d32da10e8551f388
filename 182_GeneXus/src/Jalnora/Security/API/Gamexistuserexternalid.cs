/*
 * Looks up a non-deleted user by namespace, authentication type name and external id, and returns
 * that user's GUID and a found flag. The namespace is read from the cache repository that the
 * caller passes in. Each entry point stores the inputs in fields, then calls initialize, which
 * builds the data-store provider around the helper class. It then runs executePrivate, which opens
 * the single cursor, reads at most one row and calls cleanup. The helper class defines the SQL,
 * binds its three parameters in order and copies each result column into the one-element arrays
 * the procedure reads.
 */
using System ;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// gamexistuserexternalid
	/// </summary>
	public class gamexistuserexternalid : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and sets IsMain, so cleanup closes
		/// the connections this instance opened.
		/// </summary>
		public gamexistuserexternalid( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public gamexistuserexternalid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are preset to "" and false, so they keep those values when the external id
		/// is blank or no row matches.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_UserAutTypeName ,
                           string aP2_UserExtId ,
                           out string aP3_UserGUID ,
                           out bool aP4_Exist )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV16UserAutTypeName = aP1_UserAutTypeName;
			this.AV15UserExtId = aP2_UserExtId;
			this.AV13UserGUID = "" ;
			this.AV11Exist = false ;
			initialize();
			executePrivate();
			aP3_UserGUID=this.AV13UserGUID;
			aP4_Exist=this.AV11Exist;
		}

		/// <summary>
		/// Runs the same lookup as execute but returns the found flag directly; the GUID still
		/// comes back through the out parameter.
		/// </summary>
		public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                string aP1_UserAutTypeName ,
                                string aP2_UserExtId ,
                                out string aP3_UserGUID )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV16UserAutTypeName = aP1_UserAutTypeName;
			this.AV15UserExtId = aP2_UserExtId;
			this.AV13UserGUID = "" ;
			this.AV11Exist = false ;
			initialize();
			executePrivate();
			aP3_UserGUID=this.AV13UserGUID;
			aP4_Exist=this.AV11Exist;
			return AV11Exist ;
		}

		/// <summary>
		/// The lookup runs on a separate instance queued to the thread pool, so this call returns
		/// before the query runs; the out values are copied from this instance's own fields.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_UserAutTypeName ,
                                 string aP2_UserExtId ,
                                 out string aP3_UserGUID ,
                                 out bool aP4_Exist )
		{
			gamexistuserexternalid objgamexistuserexternalid;
			objgamexistuserexternalid = new gamexistuserexternalid();
			objgamexistuserexternalid.AV9CacheRepository = aP0_CacheRepository;
			objgamexistuserexternalid.AV16UserAutTypeName = aP1_UserAutTypeName;
			objgamexistuserexternalid.AV15UserExtId = aP2_UserExtId;
			objgamexistuserexternalid.AV13UserGUID = "" ;
			objgamexistuserexternalid.AV11Exist = false ;
			objgamexistuserexternalid.context.SetSubmitInitialConfig(context);
			objgamexistuserexternalid.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objgamexistuserexternalid);
			aP3_UserGUID=this.AV13UserGUID;
			aP4_Exist=this.AV11Exist;
		}

		/// <summary>
		/// Thread-pool entry point: it writes any exception to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamexistuserexternalid)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			AV11Exist = false ;
			AV13UserGUID = "" ;
			// The id is right-trimmed before the emptiness test, so an id of only spaces such as "
			// " skips the query and returns "" and false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15UserExtId)) )
			{
				// The argument order (namespace, type name, external id) must match the three
				// placeholders in the SQL and the positions bound in setParameters.
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Namespace, AV16UserAutTypeName, AV15UserExtId});
				// The body runs at most once: it breaks after copying the first row, and the SQL
				// already limits the result to one row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A39UserIsDlt = P009Z2_A39UserIsDlt[0];
					A42UserExtId = P009Z2_A42UserExtId[0];
					n42UserExtId = P009Z2_n42UserExtId[0];
					A358UserAutTypeName = P009Z2_A358UserAutTypeName[0];
					A437UserNameSpace = P009Z2_A437UserNameSpace[0];
					A286UserGUID = P009Z2_A286UserGUID[0];
					AV13UserGUID = A286UserGUID ;
					AV11Exist = true;
					/* Exiting from a For First loop. */
					break;
				}
				// The cursor is closed whether or not a row was found.
				pr_default.close(0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate: it allocates the one-element buffers and the provider,
		/// and the buffer order here must match indexes 0 to 5 in getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P009Z2_A39UserIsDlt = new bool[] {false} ;
			P009Z2_A42UserExtId = new string[] {""} ;
			P009Z2_n42UserExtId = new bool[] {false} ;
			P009Z2_A358UserAutTypeName = new string[] {""} ;
			P009Z2_A437UserNameSpace = new string[] {""} ;
			P009Z2_A286UserGUID = new string[] {""} ;
			A42UserExtId = "" ;
			A358UserAutTypeName = "" ;
			A437UserNameSpace = "" ;
			A286UserGUID = "" ;
			pr_default = new DataStoreProvider(context, new gamexistuserexternalid__default(),
				new Object[][] {
					new Object[] {
					P009Z2_A39UserIsDlt, P009Z2_A42UserExtId, P009Z2_n42UserExtId, P009Z2_A358UserAutTypeName, P009Z2_A437UserNameSpace, P009Z2_A286UserGUID
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV16UserAutTypeName ;
		private string AV13UserGUID ;
		private string scmdbuf ;
		private string A358UserAutTypeName ;
		private string A437UserNameSpace ;
		private string A286UserGUID ;
		private bool AV11Exist ;
		private bool A39UserIsDlt ;
		private bool n42UserExtId ;
		private string AV15UserExtId ;
		private string A42UserExtId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P009Z2_A39UserIsDlt ;
		private string[] P009Z2_A42UserExtId ;
		private bool[] P009Z2_n42UserExtId ;
		private string[] P009Z2_A358UserAutTypeName ;
		private string[] P009Z2_A437UserNameSpace ;
		private string[] P009Z2_A286UserGUID ;
		private string aP3_UserGUID ;
		private bool aP4_Exist ;
		private SdtCacheRepository AV9CacheRepository ;
	}

	/// <summary>
	/// Describes the single cursor used by the procedure: its SQL, how parameters are bound and how
	/// result columns are read.
	/// </summary>
	public class gamexistuserexternalid__default : DataStoreHelperBase, IDataStoreHelper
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
		/// def is static and built only once, so every instance shares the same cursor definition.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP009Z2 ;
				// Declared sizes: namespace and type name are Char 60, and the external id is
				// VarChar 100.
				prmP009Z2 = new Object[] {
					new Object[] {"AV9CacheRepository__Namespace", GXType.Char, 60, 0} ,
					new Object[] {"AV16UserAutTypeName", GXType.Char, 60, 0} ,
					new Object[] {"AV15UserExtId", GXType.VarChar, 100, 60}
				} ;
				// UserIsDlt = 0 drops deleted users, and FETCH FIRST 1 ROWS returns a single match
				// even if several rows share the key.
				def = new CursorDef[] {
					new CursorDef("P009Z2", "SELECT UserIsDlt, UserExtId, UserAutTypeName, UserNameSpace, UserGUID FROM gam.User WHERE (UserNameSpace = ? and UserAutTypeName = ? and UserExtId = ?) AND (UserIsDlt = 0) ORDER BY UserNameSpace, UserAutTypeName, UserExtId, UserIsDlt FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP009Z2, 1, 0, false, true)
				};
			}
		}

		/// <summary>
		/// buf[2] records whether UserExtId came back null; the fixed-width columns are read at
		/// lengths 60, 60 and 40.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 60);
					((string[]) buf[4])[0] = rslt.getString(4, 60);
					((string[]) buf[5])[0] = rslt.getString(5, 40);
					break;
			}
		}

		/// <summary>
		/// Parameters are 1-based and positional, so parms[0..2] go to the placeholders in the
		/// order they appear in the WHERE clause.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					break;
			}
		}
		/// <summary>
		/// The cursor runs against the GAM data store, even though the provider field is named
		/// pr_default.
		/// </summary>
		public string getDataStoreName()
		{
			return "GAM";
		}

	}

}
