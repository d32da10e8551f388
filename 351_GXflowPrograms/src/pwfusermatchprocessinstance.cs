/*
 * Computes a boolean, aP2_match, for a user code and a process instance id, with the flag reset to
 * false before each run. Each entry point copies its arguments into fields, then calls initialize
 * and executePrivate in that order. The pwfusermatchprocessinstance__default helper builds the
 * single SQL cursor at run time: it always selects the instance's rows from WFPrcIns and, when the
 * compatibility value is 9, also limits WFRstCod to the codes in AV23OUDefinitions. Each fetched
 * row is copied into the three one-element arrays that initialize binds to the cursor.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Servlet;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Threading;
using System.Data;
using System.Web.Services.Protocols;
namespace GXflow.Programs
{
	public partial class pwfusermatchprocessinstance : GXProcedure
	{
		/// <summary>
		/// Shared by all instances and read from configuration once, on first access; null means
		/// not read yet.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// A missing key makes GetValueOf return false, so the data store defaults to
					// "Default".
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// Schema "wf" gives "wf.", so the table is written as "wf.[WFPrcIns]"; an empty
				// schema gives no prefix.
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes its connections.
		/// </summary>
		public pwfusermatchprocessinstance( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Runs inside the caller's context; IsMain is false so the connections stay open for the
		/// caller.
		/// </summary>
		public pwfusermatchprocessinstance( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void release()
		{
		}
		/// <summary>
		/// Synchronous call; AV15match is reset to false first, so a run that never sets it reports
		/// false.
		/// </summary>
		public void execute(string aP0_WFUsrCod,
							long aP1_WFInsPrcId,
							out bool aP2_match )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			this.AV15match = false ;
			initialize();
			executePrivate();
			aP2_match=this.AV15match;
		}

		/// <summary>
		/// Same run as execute, returning the flag directly instead of through an out parameter.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrCod ,
								long aP1_WFInsPrcId )
		{
			this.AV28WFUsrCod = aP0_WFUsrCod;
			this.AV25WFInsPrcId = aP1_WFInsPrcId;
			this.AV15match = false ;
			initialize();
			executePrivate();
			aP2_match=this.AV15match;
			return AV15match ;
		}

		/// <summary>
		/// Starts a separate instance with its own context on a thread-pool thread and returns at
		/// once; aP2_match receives this instance's AV15match, not the background result.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   long aP1_WFInsPrcId ,
								   out bool aP2_match )
		{
			pwfusermatchprocessinstance objpwfusermatchprocessinstance;
			objpwfusermatchprocessinstance = new pwfusermatchprocessinstance();
			objpwfusermatchprocessinstance.AV28WFUsrCod = aP0_WFUsrCod;
			objpwfusermatchprocessinstance.AV25WFInsPrcId = aP1_WFInsPrcId;
			objpwfusermatchprocessinstance.AV15match = false ;
			objpwfusermatchprocessinstance.context.SetSubmitInitialConfig(context);
			objpwfusermatchprocessinstance.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfusermatchprocessinstance);
			aP2_match=this.AV15match;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfusermatchprocessinstance)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the pool thread have no caller to receive them, so they are logged
				// before being rethrown.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk",e);
				throw e;
			}
		}

		/// <summary>
		/// Connections are closed only when the context is owned by this instance.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Prepares the row buffers and the data-store provider, and must run before
		/// executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV31Pgmname = "";
			// The collection and dictionary start empty on each run, so nothing carries over from
			// an earlier call on the same instance.
			AV23OUDefinitions = new GxSimpleCollection<string>();
			AV24OUs = new SdtWFDictionary(context);
			scmdbuf = "";
			A442WFRstCod = "";
			P00AU2_A242WFInsPrcId = new long[1] ;
			P00AU2_A442WFRstCod = new string[] {""} ;
			P00AU2_A443WFRstValue = new string[] {""} ;
			A443WFRstValue = "";
			AV14key = "";
			// The single inner array binds cursor 0's buffers in the order getResults fills them:
			// instance id, restriction code, restriction value.
			pr_default = new DataStoreProvider(context, new pwfusermatchprocessinstance__default(),
				new Object[][] {
					new Object[] {
					P00AU2_A242WFInsPrcId, P00AU2_A442WFRstCod, P00AU2_A443WFRstValue
					}
				}
			);
			AV31Pgmname = "PWFUserMatchProcessInstance";
			/* GeneXus formulas. */
			AV31Pgmname = "PWFUserMatchProcessInstance";
			context.Gx_err = 0;
		}

		private short AV8compatiblity ;
		private short GXt_int1 ;
		private long AV25WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV28WFUsrCod ;
		private string AV31Pgmname ;
		private string scmdbuf ;
		private string A442WFRstCod ;
		private string A443WFRstValue ;
		private string AV14key ;
		private bool AV15match ;
		private bool BRKAU2 ;
		private bool AV18preMatch ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private long[] P00AU2_A242WFInsPrcId ;
		private string[] P00AU2_A442WFRstCod ;
		private string[] P00AU2_A443WFRstValue ;
		private bool aP2_match ;
		private GxSimpleCollection<string> AV23OUDefinitions ;
		private SdtWFDictionary AV24OUs ;
	}

	public class pwfusermatchprocessinstance__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once per process; for this cursor only the parameter list is fixed here, while its
		/// SQL text comes from conditional_P00AU2.
		/// </summary>
		private static CursorDef[] def;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if(GXflowDBSchema != String.Empty) return GXflowDBSchema + "."; else return String.Empty;
			}
		}
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		protected Object[] conditional_P00AU2(IGxContext context, string A442WFRstCod ,
                                              GxSimpleCollection<string> AV23OUDefinitions ,
                                              short AV8compatiblity ,
                                              long AV25WFInsPrcId ,
                                              long A242WFInsPrcId )
		{
			String sWhereString = "";
			String scmdbuf;
			short[] GXv_int2 = new short[1] ;
			Object[] GXv_Object3 = new Object[2] ;
			scmdbuf = "SELECT [WFInsPrcId], [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([WFInsPrcId] = @AV25WFInsPrcId)";
			if ( AV8compatiblity == 9 )
			{
				// ValueList renders the collection as an IN list on WFRstCod in SQL Server syntax.
				sWhereString = sWhereString + " and (" + new GxDbmsUtils( new GxSqlServer() ).ValueList( AV23OUDefinitions, "[WFRstCod] IN (", ")") + ")";
			}
			scmdbuf = scmdbuf + sWhereString;
			// Sorting by instance, code and value keeps rows with the same restriction code next
			// to each other.
			scmdbuf = scmdbuf + " ORDER BY [WFInsPrcId], [WFRstCod], [WFRstValue]";
			GXv_Object3[0] = scmdbuf;
			GXv_Object3[1] = GXv_int2;
			return GXv_Object3 ;
		}

		/// <summary>
		/// Cursor 0 is routed to conditional_P00AU2 with the five constraint values in the order
		/// that method declares them; other cursors fall back to the base class.
		/// </summary>
		public override Object[] getDynamicStatement( int cursor ,
                                                      IGxContext context ,
                                                      Object[] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00AU2(context, (string)dynConstraints[0], (GxSimpleCollection<string>)dynConstraints[1], (short)dynConstraints[2], (long)dynConstraints[3], (long)dynConstraints[4]);
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			Object[] prmP00AU2;
			 prmP00AU2 = new Object[] {
			new Object[] {"@AV25WFInsPrcId",SqlDbType.Decimal,10,0}
			} ;
			def= new CursorDef[] {
					new CursorDef("P00AU2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AU2,100, GxCacheFrequency.OFF ,true,false )
					};
			}
		}

		/// <summary>
		/// Copies a row by column position; restriction codes and values are read with a width of
		/// 40.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
				switch ( cursor )
				{
						case 0 :
							((long[]) buf[0])[0] = rslt.getLong(1);
							((string[]) buf[1])[0] = rslt.getString(2, 40);
							((string[]) buf[2])[0] = rslt.getString(3, 40);
							break;
				}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			short sIdx;
			switch ( cursor )
			{
				case 0 :
					sIdx = 0;
					if ( (short)parms[0] == 0 )
					{
						sIdx = (short)(sIdx+1);
						stmt.SetParameter(sIdx, (long)parms[1]);
					}
					break;
			}
		}
	}

}
