/*
 * Records a failed sign-in for a workflow user and reports whether that user has now reached the
 * allowed number of retries. execute stores the user code, and initialize connects the result
 * buffers to pwfauthenticationfailed__default. ExecutePrivate then inserts a failure row, reads
 * the user's last connection time, and counts the failures that are newer than both that time and
 * eight hours ago. The limit is numeric setting 1419, read through pwfgetsettingnumeric, and it
 * falls back to 3 when the setting reads as 0. The cursor numbers 0, 1 and 2 used in
 * ExecutePrivate must match the order in getCursors and getResults.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GXflow.Programs;
namespace GXflow.Programs
{
	public class pwfauthenticationfailed : GXProcedure
	{
		public pwfauthenticationfailed( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfauthenticationfailed( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it builds pr_default. The out flag
		/// stays false unless the user exists and the count reaches the limit.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
                          out bool aP1_maxRetriesReached )
		{
			this.AV16WFUsrCod = aP0_WFUsrCod;
			this.AV18maxRetriesReached = false ;
			initialize();
			ExecutePrivate();
			aP1_maxRetriesReached=this.AV18maxRetriesReached;
		}

		public bool executeUdp( string aP0_WFUsrCod )
		{
			execute(aP0_WFUsrCod, out aP1_maxRetriesReached);
			return AV18maxRetriesReached ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
                                out bool aP1_maxRetriesReached )
		{
			this.AV16WFUsrCod = aP0_WFUsrCod;
			this.AV18maxRetriesReached = false ;
			SubmitImpl();
			aP1_maxRetriesReached=this.AV18maxRetriesReached;
		}

		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV19Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV16WFUsrCod)+")", "GXFLOW.CONNECTION_MANAGER") ;
			AV18maxRetriesReached = false ;
			// Substring is 1-based here and keeps at most the first 40 characters, which fits the
			// 40-length @WFFailAutUser parameter. A 50-character code is stored cut to 40.
			A676WFFailAutUser = StringUtil.Substring( AV16WFUsrCod, 1, 40);
			A677WFFailAutTime = (DateTime)(DateTimeUtil.Now( context));
			/* Using cursor P00G72 */
			pr_default.execute(0, new Object[] {A676WFFailAutUser, A677WFFailAutTime});
			pr_default.close(0);
			// Marks WFFailAut as changed in the smart cache so that cached reads of that table are
			// not reused.
			pr_default.SmartCacheProvider.SetUpdated( "WFFailAut") ;
			// Status 1 on the insert sets Gx_err and the GXM_noupdate message, but processing
			// still continues to the count.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Steps back 28800 seconds, so only failures from the last eight hours count. At 14:00
			// the window starts at 06:00.
			AV11startTime = DateTimeUtil.TAdd( DateTimeUtil.Now( context), -28800);
			AV9count = 0;
			AV20GXLvl14 = 0;
			/* Using cursor P00G73 */
			pr_default.execute(1, new Object[] {AV16WFUsrCod});
			// Status 101 marks the end of the rows. The loop reads only the first row and breaks,
			// and AV20GXLvl14 serves as the found flag.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A80WFUsrCod = P00G73_A80WFUsrCod[0];
				A669WFUsrLstCon = P00G73_A669WFUsrLstCon[0];
				AV20GXLvl14 = 1;
				AV14WFUsrLstCon = A669WFUsrLstCon;
				if (true) break;
			}
			pr_default.close(1);
			// An unknown user code ends here with the flag still false, even though its failure
			// row has already been inserted.
			if ( AV20GXLvl14 == 0 )
			{
				cleanup();
			}
			else
			{
				/* Using cursor P00G74 */
				pr_default.execute(2, new Object[] {AV16WFUsrCod, AV11startTime, AV14WFUsrLstCon});
				// Counts the rows at or after startTime that are also strictly after the last
				// connection, so failures from before that connection are ignored.
				cV9count = P00G74_AV9count[0];
				pr_default.close(2);
				AV9count = (short)(AV9count+cV9count);
				GXt_int1 = AV15maxRetries;
				new GXflow.Programs.pwfgetsettingnumeric(context ).execute(  (short)(1419), out  GXt_int1) ;
				AV15maxRetries = GXt_int1;
				// A setting that reads as 0 is replaced by the limit 3.
				if ( AV15maxRetries == 0 )
				{
					AV15maxRetries = 3;
				}
				// Reached when count >= limit. With a limit of 3, a count of 3 sets the flag and a
				// count of 2 does not.
				if ( ! ( AV9count < AV15maxRetries ) )
				{
					AV18maxRetriesReached = true;
					new GeneXus.Core.genexus.common.SdtLog(context).debug( "Max Retries Reached", "GXFLOW.CONNECTION_MANAGER") ;
				}
				cleanup();
			}
		}

		/// <summary>
		/// Connections are closed only when this procedure created its own context. A context
		/// passed in by a caller is left open.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV19Pgmname = "";
			A676WFFailAutUser = "";
			A677WFFailAutTime = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV11startTime = (DateTime)(DateTime.MinValue);
			P00G73_A80WFUsrCod = new string[] {""} ;
			P00G73_A669WFUsrLstCon = new DateTime[] {DateTime.MinValue} ;
			A80WFUsrCod = "";
			A669WFUsrLstCon = (DateTime)(DateTime.MinValue);
			AV14WFUsrLstCon = (DateTime)(DateTime.MinValue);
			P00G74_AV9count = new short[1];
			// Lists the output buffers per cursor in getCursors order: none for the insert at 0,
			// user code and last connection for 1, and the count for 2. getResults fills these
			// same arrays.
			pr_default = new DataStoreProvider(context, new pwfauthenticationfailed__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00G73_A80WFUsrCod, P00G73_A669WFUsrLstCon
					},
					new Object[] {
					P00G74_AV9count
					}
				}
			);
			AV19Pgmname = "PWFAuthenticationFailed";
			/* GeneXus formulas. */
			AV19Pgmname = "PWFAuthenticationFailed";
		}

		private short AV9count ;
		private short AV20GXLvl14 ;
		private short cV9count ;
		private int GX_INS101 ;
		private long AV15maxRetries ;
		private long GXt_int1 ;
		private string AV19Pgmname ;
		private string Gx_emsg ;
		private DateTime A677WFFailAutTime ;
		private DateTime AV11startTime ;
		private DateTime A669WFUsrLstCon ;
		private DateTime AV14WFUsrLstCon ;
		private bool AV18maxRetriesReached ;
		private string AV16WFUsrCod ;
		private string A676WFFailAutUser ;
		private string A80WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00G73_A80WFUsrCod ;
		private DateTime[] P00G73_A669WFUsrLstCon ;
		private short[] P00G74_AV9count ;
		private bool aP1_maxRetriesReached ;

		/// <summary>
		/// Static and shared by all instances, so each configuration value is read once per
		/// process, on first access.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			// An empty schema gives no prefix and leaves table names unqualified. Schema "wf"
			// gives "wf.[WFFailAut]".
			get { if (GXflowDBSchema!=String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}
	}

	public class pwfauthenticationfailed__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array position is the cursor number passed to pr_default.execute and getResults: 0
			// is the insert, 1 the user lookup, 2 the count.
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built on the first call and then reused, and the schema
			// prefix is fixed into the SQL at that moment.
			if ( def == null )
			{
				Object[] prmP00G72;
				 prmP00G72 = new Object[] {
				new ParDef("@WFFailAutUser",GXType.NVarChar,100,40) ,
				new ParDef("@WFFailAutTime",GXType.DateTime,8,5)
				};
				Object[] prmP00G73;
				 prmP00G73 = new Object[] {
				new ParDef("@AV16WFUsrCod",GXType.NVarChar,100,40)
				};
				Object[] prmP00G74;
				 prmP00G74 = new Object[] {
				new ParDef("@AV16WFUsrCod",GXType.NVarChar,100,40) ,
				new ParDef("@AV11startTime",GXType.DateTime,8,5) ,
				new ParDef("@AV14WFUsrLstCon",GXType.DateTime,8,5)
				};
				def= new CursorDef[] {
					new CursorDef("P00G72", "INSERT INTO "+GXflowDBSchemaPrefix+"[WFFailAut]([WFFailAutUser], [WFFailAutTime]) VALUES(@WFFailAutUser, @WFFailAutTime)", GxErrorMask.GX_NOMASK, prmP00G72)
					,new CursorDef("P00G73", "SELECT [WFUsrCod], [WFUsrLstCon] FROM "+GXflowDBSchemaPrefix+"[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @AV16WFUsrCod ORDER BY [WFUsrCod] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G73,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
					,new CursorDef("P00G74", "SELECT COUNT(*) FROM "+GXflowDBSchemaPrefix+"[WFFailAut] WITH (NOLOCK) WHERE ([WFFailAutUser] = @AV16WFUsrCod and [WFFailAutTime] >= @AV11startTime) AND ([WFFailAutTime] > @AV14WFUsrLstCon) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00G74,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}
		/// <summary>
		/// Copies the current row into the buffers registered in initialize. Cursor 0 is an insert
		/// with no row, so it matches no case.
		/// </summary>
		public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					return;
				case 2 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore==null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema==null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI==null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=String.Empty) return GXflowDBSchema + "."; else return String.Empty; }
		}

		public pwfauthenticationfailed__default()	{}

	}

}
