/*
 * Loads one workflow notification template by its numeric id and returns it as an
 * SdtWFSDTNotificationTemplate with a recipient list. The template row comes from WFNotTpl; its
 * name, description, subject and body are trimmed into the result. Each matching WFNotTpl1 row
 * becomes a recipient: type "U" takes its description from a WFUsers name, type "R" from a WFRoles
 * description, and any other type uses the trimmed recipient id itself. Every entry point calls
 * initialize before executePrivate, because initialize builds the buffer arrays and the
 * DataStoreProvider that the cursor loops read. The helper class supplies the SQL, parameters and
 * column copying, indexed 0 to 3 in the same order as these cursors.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.Data;
namespace GXflow.Programs
{
	public class pwfloadnotificationtemplate : GXProcedure
	{
		/// <summary>
		/// Read from configuration on first use and cached in a static field, so every instance in
		/// the process sees the same value; "Default" is used when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Cached like the data store name; an absent key gives an empty schema.
		/// </summary>
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Qualifies table names in the SQL text. For example, schema "wf" gives "wf." and so
		/// "wf.[WFNotTpl]"; an empty schema gives an empty prefix and leaves tables unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Standalone constructor: creates and owns a new context and loads its data stores. IsMain
		/// is set true so that cleanup closes the connections this instance opened.
		/// </summary>
		public pwfloadnotificationtemplate()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context, and IsMain
		/// false makes cleanup leave the caller's connections open.
		/// </summary>
		public pwfloadnotificationtemplate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void release( )
		{
		}
		/// <summary>
		/// A fresh template object is created before the query runs, so an id with no matching row
		/// returns an empty template rather than null.
		/// </summary>
		public void execute( short aP0_WFNotTplId ,
		                     out SdtWFSDTNotificationTemplate aP1_template )
		{
			this.AV8WFNotTplId = aP0_WFNotTplId;
			this.AV9template = new SdtWFSDTNotificationTemplate(context) ;
			initialize();
			executePrivate();
			aP1_template=this.AV9template;
		}

		/// <summary>
		/// Same flow as execute, but the template is returned instead of being passed back through
		/// an out parameter.
		/// </summary>
		public SdtWFSDTNotificationTemplate executeUdp( short aP0_WFNotTplId )
		{
			this.AV8WFNotTplId = aP0_WFNotTplId;
			this.AV9template = new SdtWFSDTNotificationTemplate(context) ;
			initialize();
			executePrivate();
			aP1_template=this.AV9template;
			return AV9template ;
		}

		/// <summary>
		/// A separate instance with its own new context runs the load on a thread-pool worker,
		/// after copying the caller's submit configuration into it. QueueUserWorkItem returns at
		/// once, so this method does not wait for the query.
		/// </summary>
		public void executeSubmit( short aP0_WFNotTplId ,
		                           out SdtWFSDTNotificationTemplate aP1_template )
		{
			pwfloadnotificationtemplate objpwfloadnotificationtemplate;
			objpwfloadnotificationtemplate = new pwfloadnotificationtemplate();
			objpwfloadnotificationtemplate.AV8WFNotTplId = aP0_WFNotTplId;
			objpwfloadnotificationtemplate.AV9template = new SdtWFSDTNotificationTemplate(context) ;
			objpwfloadnotificationtemplate.context.SetSubmitInitialConfig(context);
			objpwfloadnotificationtemplate.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfloadnotificationtemplate);
			aP1_template=this.AV9template;
		}

		/// <summary>
		/// Runs on the worker thread. Any exception is written to the event log and then thrown
		/// again.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pwfloadnotificationtemplate)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00EX2 */
			pr_default.execute(0, new Object[] {AV8WFNotTplId});
			// Cursor 0 filters on the template id, and the unconditional break at the end of the
			// body stops after the first row. At most one template is copied.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A532WFNotTplId = P00EX2_A532WFNotTplId[0];
				A568WFNotTplName = P00EX2_A568WFNotTplName[0];
				A569WFNotTplDsc = P00EX2_A569WFNotTplDsc[0];
				A570WFNotTplSub = P00EX2_A570WFNotTplSub[0];
				A571WFNotTplBody = P00EX2_A571WFNotTplBody[0];
				AV9template.gxTpr_Id = A532WFNotTplId;
				// Trimming removes padding from the fixed-length columns, for example "Alert   "
				// becomes "Alert".
				AV9template.gxTpr_Name = StringUtil.Trim( A568WFNotTplName);
				AV9template.gxTpr_Description = StringUtil.Trim( A569WFNotTplDsc);
				AV9template.gxTpr_Subject = StringUtil.Trim( A570WFNotTplSub);
				AV9template.gxTpr_Body = StringUtil.Trim( A571WFNotTplBody);
				/* Using cursor P00EX3 */
				pr_default.execute(1, new Object[] {A532WFNotTplId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A574WFNotTplRcpId = P00EX3_A574WFNotTplRcpId[0];
					A572WFNotTplRcpType = P00EX3_A572WFNotTplRcpType[0];
					A573WFNotTplRcpPos = P00EX3_A573WFNotTplRcpPos[0];
					AV11recipient = new SdtWFSDTNotificationTemplate_Recipient(context);
					AV11recipient.gxTpr_Recipientid = A574WFNotTplRcpId;
					AV11recipient.gxTpr_Recipienttype = A572WFNotTplRcpType;
					AV11recipient.gxTpr_Recipientposition = A573WFNotTplRcpPos;
					// A user recipient takes the first WFUsers row whose code equals the recipient
					// id. If no user matches, Recipientdsc is left as the new object has it.
					if ( StringUtil.StrCmp(A572WFNotTplRcpType, "U") == 0 )
					{
						/* Using cursor P00EX4 */
						pr_default.execute(2, new Object[] {A574WFNotTplRcpId});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A80WFUsrCod = P00EX4_A80WFUsrCod[0];
							A240WFUsrName = P00EX4_A240WFUsrName[0];
							AV11recipient.gxTpr_Recipientdsc = StringUtil.Trim( A240WFUsrName);
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(2);
					}
					else if ( StringUtil.StrCmp(A572WFNotTplRcpType, "R") == 0 )
					{
						/* Using cursor P00EX5 */
						pr_default.execute(3, new Object[] {A574WFNotTplRcpId});
						while ( (pr_default.getStatus(3) != 101) )
						{
							A86WFRolCod = P00EX5_A86WFRolCod[0];
							A244WFRolDsc = P00EX5_A244WFRolDsc[0];
							AV11recipient.gxTpr_Recipientdsc = StringUtil.Trim( A244WFRolDsc);
							pr_default.readNext(3);
						}
						pr_default.close(3);
					}
					else
					{
						// For any other recipient type, the trimmed id serves as the description.
						AV11recipient.gxTpr_Recipientdsc = StringUtil.Trim( A574WFNotTplRcpId);
					}
					AV9template.gxTpr_Recipients.Add(AV11recipient, 0);
					// Advances cursor 1. The loop ends once its status reaches 101.
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Called at the end of the load, so every entry point finishes through cleanup,
			// including the thread-pool path.
			this.cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context (IsMain). A
		/// context borrowed from a caller stays open.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each cursor column gets a one-element array that getResults writes into. In each inner
		/// Object[] the arrays must follow the same column order as getResults, and the outer order
		/// must match cursor indexes 0 to 3 used in executePrivate; a mismatch fails the casts or
		/// fills the wrong fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00EX2_A532WFNotTplId = new short[1] ;
			P00EX2_A568WFNotTplName = new string[] {""} ;
			P00EX2_A569WFNotTplDsc = new string[] {""} ;
			P00EX2_A570WFNotTplSub = new string[] {""} ;
			P00EX2_A571WFNotTplBody = new string[] {""} ;
			A568WFNotTplName = "";
			A569WFNotTplDsc = "";
			A570WFNotTplSub = "";
			A571WFNotTplBody = "";
			P00EX3_A532WFNotTplId = new short[1] ;
			P00EX3_A574WFNotTplRcpId = new string[] {""} ;
			P00EX3_A572WFNotTplRcpType = new string[] {""} ;
			P00EX3_A573WFNotTplRcpPos = new string[] {""} ;
			A574WFNotTplRcpId = "";
			A572WFNotTplRcpType = "";
			A573WFNotTplRcpPos = "";
			AV11recipient = new SdtWFSDTNotificationTemplate_Recipient(context);
			P00EX4_A80WFUsrCod = new string[] {""} ;
			P00EX4_A240WFUsrName = new string[] {""} ;
			A80WFUsrCod = "";
			A240WFUsrName = "";
			P00EX5_A86WFRolCod = new int[1] ;
			P00EX5_A244WFRolDsc = new string[] {""} ;
			A244WFRolDsc = "";
			pr_default = new DataStoreProvider(context, new pwfloadnotificationtemplate__default(),
				new Object[][] {
					new Object[] {
					P00EX2_A532WFNotTplId, P00EX2_A568WFNotTplName, P00EX2_A569WFNotTplDsc, P00EX2_A570WFNotTplSub, P00EX2_A571WFNotTplBody
					}
					, new Object[] {
					P00EX3_A532WFNotTplId, P00EX3_A574WFNotTplRcpId, P00EX3_A572WFNotTplRcpType, P00EX3_A573WFNotTplRcpPos
					}
					, new Object[] {
					P00EX4_A80WFUsrCod, P00EX4_A240WFUsrName
					}
					, new Object[] {
					P00EX5_A86WFRolCod, P00EX5_A244WFRolDsc
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private short AV8WFNotTplId ;
		private short A532WFNotTplId ;
		private int A86WFRolCod ;
		private string scmdbuf ;
		private string A568WFNotTplName ;
		private string A570WFNotTplSub ;
		private string A574WFNotTplRcpId ;
		private string A572WFNotTplRcpType ;
		private string A573WFNotTplRcpPos ;
		private string A80WFUsrCod ;
		private string A240WFUsrName ;
		private string A244WFRolDsc ;
		private string A569WFNotTplDsc ;
		private string A571WFNotTplBody ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P00EX2_A532WFNotTplId ;
		private string[] P00EX2_A568WFNotTplName ;
		private string[] P00EX2_A569WFNotTplDsc ;
		private string[] P00EX2_A570WFNotTplSub ;
		private string[] P00EX2_A571WFNotTplBody ;
		private short[] P00EX3_A532WFNotTplId ;
		private string[] P00EX3_A574WFNotTplRcpId ;
		private string[] P00EX3_A572WFNotTplRcpType ;
		private string[] P00EX3_A573WFNotTplRcpPos ;
		private string[] P00EX4_A80WFUsrCod ;
		private string[] P00EX4_A240WFUsrName ;
		private int[] P00EX5_A86WFRolCod ;
		private string[] P00EX5_A244WFRolDsc ;
		private SdtWFSDTNotificationTemplate aP1_template ;
		private SdtWFSDTNotificationTemplate AV9template ;
		private SdtWFSDTNotificationTemplate_Recipient AV11recipient ;
	}

	/// <summary>
	/// Describes the four cursors for the provider. Index i of getCursors, the def array,
	/// getResults and setParameters all refer to the same query.
	/// </summary>
	public class pwfloadnotificationtemplate__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// The definitions are built lazily and each one is wrapped in a ForEachCursor in index
		/// order.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			};
		}

		/// <summary>
		/// def is static and is built only once per process. The schema prefix is therefore read
		/// into the SQL text at the first build and is not re-read afterwards.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00EX2;
				 prmP00EX2 = new Object[] {
				new Object[] {"@AV8WFNotTplId",SqlDbType.SmallInt,4,0}
				};
				 Object[] prmP00EX3;
				 prmP00EX3 = new Object[] {
				new Object[] {"@WFNotTplId",SqlDbType.SmallInt,4,0}
				};
				 Object[] prmP00EX4;
				 // The recipient id is bound as a 100-character Char, which matches the width
				 // getResults reads for it from WFNotTpl1.
				 prmP00EX4 = new Object[] {
				new Object[] {"@WFNotTplRcpId",SqlDbType.Char,100,0}
				};
				 Object[] prmP00EX5;
				 prmP00EX5 = new Object[] {
				new Object[] {"@WFNotTplRcpId",SqlDbType.Char,100,0}
				};
				// Every query uses the SQL Server NOLOCK table hint, so its reads take no shared
				// locks and can see uncommitted rows.
				def= new CursorDef[] {
					new CursorDef("P00EX2", "SELECT [WFNotTplId], [WFNotTplName], [WFNotTplDsc], [WFNotTplSub], [WFNotTplBody] FROM " + GXflowDBSchemaPrefix + "[WFNotTpl] WITH (NOLOCK) WHERE [WFNotTplId] = @AV8WFNotTplId ORDER BY [WFNotTplId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EX2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00EX3", "SELECT [WFNotTplId], [WFNotTplRcpId], [WFNotTplRcpType], [WFNotTplRcpPos] FROM " + GXflowDBSchemaPrefix + "[WFNotTpl1] WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId ORDER BY [WFNotTplId], [WFNotTplRcpId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EX3,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EX4", "SELECT [WFUsrCod], [WFUsrName] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrCod] = @WFNotTplRcpId ORDER BY [WFUsrCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EX4,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
					,new CursorDef("P00EX5", "SELECT [WFRolCod], [WFRolDsc] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = CONVERT( DECIMAL(28,14), @WFNotTplRcpId) ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EX5,100, GxCacheFrequency.HARDLY ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row into slot 0 of each buffer array. Column numbers are 1-based, and
		/// string widths match the column sizes, for example 1 for the recipient type that
		/// executePrivate compares with "U" and "R".
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getLongVarchar(3);
					((string[]) buf[3])[0] = rslt.getString(4, 255);
					((string[]) buf[4])[0] = rslt.getLongVarchar(5);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 2);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					return;
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					return;
			}
		}

		/// <summary>
		/// Each cursor binds exactly one parameter from parms[0]. Cursors 0 and 1 take the short
		/// template id; cursors 2 and 3 take the recipient id string.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
