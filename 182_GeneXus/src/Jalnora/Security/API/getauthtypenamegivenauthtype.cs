/*
 * Looks up the name of an enabled authentication type in a repository. A blank type gives an empty
 * name. Otherwise executePrivate normalizes the type through gamvalidauthenticationtype and runs
 * cursor P00AV2, keyed by repository id and the normalized type. The helper
 * getauthtypenamegivenauthtype__default defines that single cursor, binds its two parameters and
 * unpacks each row into the one-element buffers that initialize allocates. When the repository has
 * tracing enabled, the inputs, the normalized type and the outputs are written as status messages.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
	[SerializableAttribute()]
	public class getauthtypenamegivenauthtype : GXProcedure
	{
		public getauthtypenamegivenauthtype( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			
			context.SetDefaultTheme(  "Modern" );
		}

		public getauthtypenamegivenauthtype( IGxContext context )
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
		/// The name starts empty, so any path that finds no row returns "".
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_AutType ,
							 out string aP2_UserAutTypeName ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV9AutType = aP1_AutType;
			this.AV8UserAutTypeName = "" ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_UserAutTypeName=this.AV8UserAutTypeName;
			aP3_Errors=this.AV13Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 string aP1_AutType ,
														 out string aP2_UserAutTypeName )
		{
			this.AV11CacheRepository = aP0_CacheRepository;
			this.AV9AutType = aP1_AutType;
			this.AV8UserAutTypeName = "" ;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP2_UserAutTypeName=this.AV8UserAutTypeName;
			aP3_Errors=this.AV13Errors;
			return AV13Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_AutType ,
								   out string aP2_UserAutTypeName ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			getauthtypenamegivenauthtype objgetauthtypenamegivenauthtype;
			objgetauthtypenamegivenauthtype = new getauthtypenamegivenauthtype();
			objgetauthtypenamegivenauthtype.AV11CacheRepository = aP0_CacheRepository;
			objgetauthtypenamegivenauthtype.AV9AutType = aP1_AutType;
			objgetauthtypenamegivenauthtype.AV8UserAutTypeName = "" ;
			objgetauthtypenamegivenauthtype.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgetauthtypenamegivenauthtype.context.SetSubmitInitialConfig(context);
			objgetauthtypenamegivenauthtype.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetauthtypenamegivenauthtype);
			aP2_UserAutTypeName=this.AV8UserAutTypeName;
			aP3_Errors=this.AV13Errors;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((getauthtypenamegivenauthtype)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// Tracing writes the repository as JSON and the raw type between colons, which keeps
			// leading or trailing spaces visible.
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"==+++GetAuthTypeNameGivenAuthType ====== START ---" );
				context.StatusMessage( "GAMTrace-"+"Parm1:"+AV11CacheRepository.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-"+"Parm2:"+AV9AutType+":" );
			}
			/* GeneXus formulas */
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9AutType))) || (String.IsNullOrEmpty(StringUtil.RTrim( AV9AutType))) )
			{
				// A type that is blank after RTrim returns an empty name without running the
				// query.
				AV8UserAutTypeName = "";
			}
			else
			{
				// The query compares against the type returned here, not against the raw input.
				new gamvalidauthenticationtype(context ).execute(  AV9AutType, out  AV10AutTypeDom) ;
				if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-"+"&AutTypeDom:"+AV10AutTypeDom+":" );
				}
				// Found-flag: set to 1 once a row is read, and left at 0 when the cursor is empty.
				AV16GXLvl15 = 0;
				/* Using cursor P00AV2 */
				pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV10AutTypeDom});
				// The loop runs until the cursor reports status 101. The break after the first row
				// means at most one row is read, which matches the query's FETCH FIRST 1 ROWS.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A357AutTypeIsEna = P00AV2_A357AutTypeIsEna[0];
					A340AutTypeType = P00AV2_A340AutTypeType[0];
					A1RepId = P00AV2_A1RepId[0];
					A344AutTypeName = P00AV2_A344AutTypeName[0];
					AV16GXLvl15 = 1;
					AV8UserAutTypeName = A344AutTypeName;
					if (true) break;
				}
				// Cursor 0 is closed before the not-found check, on both the found and the empty
				// path.
				pr_default.close(0);
				// No enabled row for this repository and type leaves the name empty.
				if ( AV16GXLvl15 == 0 )
				{
					AV8UserAutTypeName = "";
				}
			}
			if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-"+"&UserAutTypeName:"+AV8UserAutTypeName+":" );
				// The error list is traced as JSON alongside the result.
				context.StatusMessage( "GAMTrace-"+"&Errors.........:"+AV13Errors.ToJSonString(false) );
				context.StatusMessage( "GAMTrace-"+"==++-GetAuthTypeNameGivenAuthType ====== END !!!" );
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
			GXt_char1 = "";
			scmdbuf = "";
			// Each buffer is a one-element array that getResults overwrites for each row, and the
			// A fields copy index 0 after each fetch.
			P00AV2_A357AutTypeIsEna = new bool[] {false} ;
			P00AV2_A340AutTypeType = new string[] {""} ;
			P00AV2_A1RepId = new int[1] ;
			P00AV2_A344AutTypeName = new string[] {""} ;
			A340AutTypeType = "";
			A344AutTypeName = "";
			// The provider gets the helper plus one buffer set per cursor, in cursor order; the
			// buffer order must match the cases in getResults. The helper names GAM as its store,
			// so the query runs there despite the pr_default field name.
			pr_default = new DataStoreProvider(context, new getauthtypenamegivenauthtype__default(),
				new Object[][] {
					new Object[] {P00AV2_A357AutTypeIsEna, P00AV2_A340AutTypeType, P00AV2_A1RepId, P00AV2_A344AutTypeName}
				}
			);
			context.Gx_err = 0;
		}

		private short AV16GXLvl15 ;
		private int A1RepId ;
		private bool A357AutTypeIsEna ;
		private string AV9AutType ;
		private string AV8UserAutTypeName ;
		private string AV10AutTypeDom ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A340AutTypeType ;
		private string A344AutTypeName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private bool[] P00AV2_A357AutTypeIsEna ;
		private string[] P00AV2_A340AutTypeType ;
		private int[] P00AV2_A1RepId ;
		private string[] P00AV2_A344AutTypeName ;
		private string aP2_UserAutTypeName ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV11CacheRepository ;
	}

	/// <summary>
	/// Holds the query, the parameter binding and the column mapping for the lookup's single
	/// cursor.
	/// </summary>
	public class getauthtypenamegivenauthtype__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Static, so the first cursorDefinitions call builds it and every instance shares it
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] defParmsP00AV2;
				 defParmsP00AV2 = new Object[] {
				 new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
				 new ParDef("AV10AutTypeDom",GXType.Char,30,0)
				 } ;
				 // Read-only query that filters by repository id, type and AutTypeIsEna = 1,
				 // orders by RepId then AutTypeName and returns at most one row. When several
				 // enabled types match, the alphabetically first name wins.
				 def= new CursorDef[] {
					 new CursorDef("P00AV2", "SELECT AutTypeIsEna, AutTypeType, RepId, AutTypeName FROM gam.AuthenticationType WHERE (RepId = ?) AND (AutTypeType = ?) AND (AutTypeIsEna = 1) ORDER BY RepId, AutTypeName FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, defParmsP00AV2,1,2,false,true )
				 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns 1 to 4 land in buffers 0 to 3 in the SELECT's order; the type is
					// read as 30 characters and the name as 60.
					case 0 :
						((bool[]) buf[0])[0] = rslt.getBool(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 60);
						break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Parameter 1 is the repository id as an int and parameter 2 is the
						// normalized type string, matching the order of the question marks in the
						// WHERE clause.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						break;
			}
		}

		public string getDataStoreName( )
		{
			// Binds this cursor set to the GAM data store.
			return "GAM";
		}

	}

}
