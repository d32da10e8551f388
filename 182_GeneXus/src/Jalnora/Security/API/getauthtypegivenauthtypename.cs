/*
 * Looks up the type of an enabled authentication type by name within one repository. It returns an
 * empty string when the name is blank or no enabled match exists. executePrivate skips the query
 * for a blank name. Otherwise it opens cursor P00C62 with the cached repository's id and the given
 * name, and copies AutTypeType from the first row into the output. The helper class holds the SQL,
 * binds both parameters, and copies each row into the single-element arrays that initialize
 * registers with the data store provider. Callers use execute or executeUdp on the current
 * instance, or executeSubmit, which queues a new instance on a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace Jalnora.Security.API
{
	public class getauthtypegivenauthtypename : GXProcedure
	{
		public getauthtypegivenauthtypename( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public getauthtypegivenauthtypename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
		                     String aP1_UserAutTypeName ,
		                     out String aP2_AutType )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV8UserAutTypeName = aP1_UserAutTypeName;
			// The output starts empty, so "" is returned unless a matching row is found.
			this.AV9AutType = "" ;
			initialize();
			executePrivate();
			aP2_AutType=this.AV9AutType;
		}

		public String executeUdp( SdtCacheRepository aP0_CacheRepository ,
		                          String aP1_UserAutTypeName )
		{
			execute(aP0_CacheRepository, aP1_UserAutTypeName, out aP2_AutType);
			return AV9AutType ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
		                           String aP1_UserAutTypeName ,
		                           out String aP2_AutType )
		{
			getauthtypegivenauthtypename objgetauthtypegivenauthtypename;
			objgetauthtypegivenauthtypename = new getauthtypegivenauthtypename();
			objgetauthtypegivenauthtypename.AV11CacheRepository = aP0_CacheRepository;
			objgetauthtypegivenauthtypename.AV8UserAutTypeName = aP1_UserAutTypeName;
			objgetauthtypegivenauthtypename.AV9AutType = "" ;
			objgetauthtypegivenauthtypename.context.SetSubmitInitialConfig(context);
			objgetauthtypegivenauthtypename.initialize();
			// The queued instance does its lookup separately; the out value here is read from the
			// calling instance.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objgetauthtypegivenauthtypename);
			aP2_AutType=this.AV9AutType;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getauthtypegivenauthtypename)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The name is right-trimmed before the test, so an empty name or one made only of
			// blanks, such as "   ", returns "" without opening the cursor.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8UserAutTypeName)) )
			{
				AV9AutType = "";
			}
			else
			{
				AV10AutTypeDom = AV9AutType;
				// AV14GXLvl5 records whether the cursor yielded a row; it stays 0 when nothing
				// matches, which selects the empty result below.
				AV14GXLvl5 = 0;
				/* Using cursor P00C62 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8UserAutTypeName});
				// Only the first row counts: the break ends the loop right after AutTypeType is
				// copied.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A357AutTypeIsEna = P00C62_A357AutTypeIsEna[0];
					A344AutTypeName = P00C62_A344AutTypeName[0];
					A1RepId = P00C62_A1RepId[0];
					A340AutTypeType = P00C62_A340AutTypeType[0];
					AV14GXLvl5 = 1;
					AV9AutType = A340AutTypeType;
					if (true) break;
				}
				pr_default.close(0);
				// No enabled type with that name exists in this repository, so the result is reset
				// to "".
				if ( AV14GXLvl5 == 0 )
				{
					AV9AutType = "";
				}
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

		public override void initialize( )
		{
			AV10AutTypeDom = "";
			scmdbuf = "";
			P00C62_A357AutTypeIsEna = new bool[] {false} ;
			P00C62_A344AutTypeName = new String[] {""} ;
			P00C62_A1RepId = new int[1] ;
			P00C62_A340AutTypeType = new String[] {""} ;
			A344AutTypeName = "";
			A340AutTypeType = "";
			// The buffer order here (enabled flag, name, repository id, type) must match the slots
			// getResults fills.
			pr_default = new DataStoreProvider(context, new getauthtypegivenauthtypename__default(),
				new Object[][] {
					new Object[] {
					P00C62_A357AutTypeIsEna, P00C62_A344AutTypeName, P00C62_A1RepId, P00C62_A340AutTypeType
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV14GXLvl5 ;
		private int A1RepId ;
		private String AV8UserAutTypeName ;
		private String AV9AutType ;
		private String AV10AutTypeDom ;
		private String scmdbuf ;
		private String A344AutTypeName ;
		private String A340AutTypeType ;
		private bool A357AutTypeIsEna ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private bool[] P00C62_A357AutTypeIsEna ;
		private String[] P00C62_A344AutTypeName ;
		private int[] P00C62_A1RepId ;
		private String[] P00C62_A340AutTypeType ;
		private String aP2_AutType ;
		private SdtCacheRepository AV11CacheRepository ;
	}

	public class getauthtypegivenauthtypename__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static, so the definition is built once and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00C62;
				 prmP00C62 = new Object[] {
				 new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV8UserAutTypeName",GXType.NChar,60,0)
				 };
				 // Names are compared lower-cased and trimmed on both sides, so an argument of "
				 // MyType " finds a stored "mytype". Rows with AutTypeIsEna other than 1 are
				 // excluded, and FETCH FIRST 1 ROWS ONLY returns at most one row.
				 def= new CursorDef[] {
					new CursorDef("P00C62", "SELECT AutTypeIsEna, AutTypeName, RepId, AutTypeType FROM gam.AuthenticationType WHERE (RepId = ?) AND (RTRIM(LTRIM(LOWER(AutTypeName))) = RTRIM(LTRIM(LOWER(CAST(? AS GRAPHIC(60)))))) AND (AutTypeIsEna = 1) ORDER BY RepId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00C62,1, 2,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			 switch ( cursor )
			 {
				// Reads the columns by position in the SELECT list; AutTypeType is read with a
				// length of 30 characters.
				case 0 :
                        ((bool[]) buf[0])[0] = rslt.getBool(1);
                        ((String[]) buf[1])[0] = rslt.getString(2, 60);
                        ((int[]) buf[2])[0] = rslt.getInt(3);
                        ((String[]) buf[3])[0] = rslt.getString(4, 30);
                        return;
			 }
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			 switch ( cursor )
			 {
				case 0 :
                        // The repository id is bound first and the name second, matching the order
                        // of the two placeholders in the WHERE clause.
                        stmt.SetParameter(1, (int)parms[0]);
                        stmt.SetParameter(2, (String)parms[1]);
                        return;
			 }
		}

		public String getDataStoreName( )
		{
			// Directs the cursor to the "GAM" data store.
			return "GAM";
		}

    }

}
