/*
 * Counts the sessions of the current repository that match an optional filter.
 * repositorygetsessionscount resolves the repository through gamgetrepositoryconnection, then
 * hands the filter values to a data store provider. That provider's helper,
 * repositorygetsessionscount__default, builds a COUNT query at run time against the GAM data
 * store. Filter fields left blank or zero are dropped from the WHERE clause, and the parameter
 * binder skips their values in step, so placeholders and values stay aligned. The single result
 * row lands in a one-element buffer that executePrivate reads back into the count.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace Jalnora.Security.API
{
	public class repositorygetsessionscount : GXProcedure
	{
		public repositorygetsessionscount( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			// Both data stores are looked up at construction, but the query runs on whichever
			// store the helper names in getDataStoreName.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public repositorygetsessionscount( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( SdtSessionsCountFilterSDT aP0_GAMSessionsCountFilter ,
							 out int aP1_Count )
		{
			this.AV12GAMSessionsCountFilter = aP0_GAMSessionsCountFilter;
			this.AV10Count = 0 ;
			initialize();
			executePrivate();
			aP1_Count=this.AV10Count;
		}

		public int executeUdp( SdtSessionsCountFilterSDT aP0_GAMSessionsCountFilter )
		{
			this.AV12GAMSessionsCountFilter = aP0_GAMSessionsCountFilter;
			this.AV10Count = 0 ;
			initialize();
			executePrivate();
			aP1_Count=this.AV10Count;
			return AV10Count ;
		}

		public void executeSubmit( SdtSessionsCountFilterSDT aP0_GAMSessionsCountFilter ,
								   out int aP1_Count )
		{
			repositorygetsessionscount objrepositorygetsessionscount;
			objrepositorygetsessionscount = new repositorygetsessionscount();
			objrepositorygetsessionscount.AV12GAMSessionsCountFilter = aP0_GAMSessionsCountFilter;
			objrepositorygetsessionscount.AV10Count = 0 ;
			objrepositorygetsessionscount.context.SetSubmitInitialConfig(context);
			objrepositorygetsessionscount.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),(Object)(objrepositorygetsessionscount));
			aP1_Count=this.AV10Count;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((repositorygetsessionscount)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Resolves the repository whose Id scopes the query. If it reports any error, the run
			// ends early after cleanup with the count left at zero.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			AV10Count = 0;
			// Passes the filter values and record attributes as the constraints that
			// getDynamicStatement unpacks by position into conditional_P00JL2, so their order must
			// match that method's parameter list.
			pr_default.dynParam(0, new Object[]{ new Object[]{
									AV12GAMSessionsCountFilter.gxTpr_Status ,
									AV12GAMSessionsCountFilter.gxTpr_Type ,
									AV12GAMSessionsCountFilter.gxTpr_Browser ,
									AV12GAMSessionsCountFilter.gxTpr_Applicationid ,
									AV12GAMSessionsCountFilter.gxTpr_Authenticationtypename ,
									A82SesSts ,
									A259SesType ,
									A85BrwId ,
									A1031SesAppId ,
									A1093SesAutTypeName ,
									AV9CacheRepository.gxTpr_Id } ,
									new int[]{
									7, 2, 2, 4, 7, 7, 2, 2, 10, 4, 10, 7, 10, 3
									}
			});
			/* Using cursor P00JL2 */
			pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV12GAMSessionsCountFilter.gxTpr_Status, AV12GAMSessionsCountFilter.gxTpr_Type, AV12GAMSessionsCountFilter.gxTpr_Browser, AV12GAMSessionsCountFilter.gxTpr_Applicationid, AV12GAMSessionsCountFilter.gxTpr_Authenticationtypename});
			// The six values given to execute follow the order of the cursor's declared
			// parameters: the repository id first, then the five filter fields. COUNT(*) yields
			// exactly one row, so the first buffer slot holds the total.
			cV10Count = P00JL2_AV10Count[0];
			pr_default.close(0);
			// Adds the fetched total to the count that was reset to zero above, so the result
			// equals the query's row count.
			AV10Count = (int)(AV10Count+cV10Count);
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
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			scmdbuf = "";
			A82SesSts = "";
			A1093SesAutTypeName = "";
			// One-element buffer registered with the provider below; getResults writes the fetched
			// count into slot 0.
			P00JL2_AV10Count = new int[1] ;
			pr_default = new DataStoreProvider(context, new repositorygetsessionscount__default(),
				new Object[][] {
					new Object[] {
					P00JL2_AV10Count
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV12GAMSessionsCountFilter_gxTpr_Type ;
		private short AV12GAMSessionsCountFilter_gxTpr_Browser ;
		private short A259SesType ;
		private short A85BrwId ;
		private int AV10Count ;
		private int AV9CacheRepository_gxTpr_Id ;
		private int cV10Count ;
		private long AV12GAMSessionsCountFilter_gxTpr_Applicationid ;
		private long A1031SesAppId ;
		private string AV12GAMSessionsCountFilter_gxTpr_Status ;
		private string AV12GAMSessionsCountFilter_gxTpr_Authenticationtypename ;
		private string scmdbuf ;
		private string A82SesSts ;
		private string A1093SesAutTypeName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00JL2_AV10Count ;
		private int aP1_Count ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtSessionsCountFilterSDT AV12GAMSessionsCountFilter ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter metadata and result mapping for cursor P00JL2 to the data
	/// store provider.
	/// </summary>
	public class repositorygetsessionscount__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static and shared by all instances; it is built once, on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the COUNT statement and a six-slot skip-flag array. Slot 0, the repository
		/// predicate, is never set, so RepId is always filtered. Each other slot becomes 1 when its
		/// filter is blank after trimming trailing spaces (status, authentication type name) or
		/// zero (type, browser, application id). Example: status "A", type 0, browser 3,
		/// application id 0 and an empty type name give WHERE (RepId = ?) and (SesSts = ?) and
		/// (BrwId = ?), with flags 0,0,1,0,1,1.
		/// </summary>
		protected Object[] conditional_P00JL2(IGxContext context, string AV12GAMSessionsCountFilter_gxTpr_Status ,
		short AV12GAMSessionsCountFilter_gxTpr_Type ,
		short AV12GAMSessionsCountFilter_gxTpr_Browser ,
		long AV12GAMSessionsCountFilter_gxTpr_Applicationid ,
		string AV12GAMSessionsCountFilter_gxTpr_Authenticationtypename ,
		string A82SesSts ,
		short A259SesType ,
		short A85BrwId ,
		long A1031SesAppId ,
		string A1093SesAutTypeName ,
		int AV9CacheRepository_gxTpr_Id )
		{
			String scmdbuf;
			short[] GXv_int1;
			GXv_int1 = new short[6];
			Object[] GXv_Object2;
			GXv_Object2 = new Object[2];
			scmdbuf = "";
			scmdbuf = "SELECT COUNT(*) FROM gam.Session";
			scmdbuf = scmdbuf + " WHERE (RepId = ?)";
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMSessionsCountFilter_gxTpr_Status))) )
			{
				scmdbuf = scmdbuf + " and (SesSts = ?)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			if ( ! (0==AV12GAMSessionsCountFilter_gxTpr_Type) )
			{
				scmdbuf = scmdbuf + " and (SesType = ?)";
			}
			else
			{
				GXv_int1[2] = 1;
			}
			if ( ! (0==AV12GAMSessionsCountFilter_gxTpr_Browser) )
			{
				scmdbuf = scmdbuf + " and (BrwId = ?)";
			}
			else
			{
				GXv_int1[3] = 1;
			}
			if ( ! (0==AV12GAMSessionsCountFilter_gxTpr_Applicationid) )
			{
				scmdbuf = scmdbuf + " and (SesAppId = ?)";
			}
			else
			{
				GXv_int1[4] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMSessionsCountFilter_gxTpr_Authenticationtypename))) )
			{
				scmdbuf = scmdbuf + " and (SesAutTypeName = ?)";
			}
			else
			{
				GXv_int1[5] = 1;
			}
			scmdbuf = scmdbuf + "";
			// The query ends with FOR FETCH ONLY, so its cursor is declared read-only.
			scmdbuf = scmdbuf + " FOR FETCH ONLY";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		public override Object [] getDynamicStatement(int cursor, IGxContext context, Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						// Unpacks the constraint array in the order executePrivate passed to
						// dynParam; any other cursor number falls back to the base class.
						return conditional_P00JL2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (int)dynConstraints[10] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		private void cursorDefinitions( )
		{
			// The parameter entries are listed in the same order setParameters binds them and must
			// keep that order.
			if ( def == null )
			{
				Object[] prmP00JL2 ;
				prmP00JL2 = new Object[] {
				new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
				new Object[] {"AV12GAMS_1Status",GXType.NVarChar,1,0} ,
				new Object[] {"AV12GAMS_2Type",GXType.Int16,2,0} ,
				new Object[] {"AV12GAMS_3Browser",GXType.Int16,4,0} ,
				new Object[] {"AV12GAMS_4Applicationid",GXType.Int64,12,0} ,
				new Object[] {"AV12GAMS_5Authenticationtypen",GXType.NVarChar,60,0}
				} ;
				def= new CursorDef[] {
					 new CursorDef("P00JL2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00JL2,1, 0 ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Writes the single COUNT column into the buffer array registered in
					// initialize.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						return;
			}
		}

		public void setParameters( int cursor, IFieldSetter stmt, Object [] parms )
		{
			short sIdx=0;
			switch ( cursor )
			{
						case 0:
							// The first six entries of parms are read as skip flags and entries 6
							// to 11 as the matching values. A value is bound only when its flag is
							// 0, and sIdx counts only bound values. With flags 0,0,1,0,1,1, the
							// repository id, status and browser fill placeholders 1, 2 and 3.
							if ((short)parms[0]==0)
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (int)parms[6]);
							}
							if ((short)parms[1]==0)
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (string)parms[7]);
							}
							if ((short)parms[2]==0)
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (short)parms[8]);
							}
							if ((short)parms[3]==0)
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (short)parms[9]);
							}
							if ((short)parms[4]==0)
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (long)parms[10]);
							}
							if ((short)parms[5]==0)
							{
								sIdx = (short)(sIdx+1);
								stmt.SetParameter(sIdx, (string)parms[11]);
							}
							break;
			}
		}

		public string getDataStoreName( )
		{
			// Routes the cursor to the GAM data store rather than Default.
			return "GAM";
		}

	}

}
