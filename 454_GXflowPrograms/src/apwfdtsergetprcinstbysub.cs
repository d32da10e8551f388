/*
 * Looks up a workflow process instance whose subject starts with a given text, after checking the
 * caller's session and access rights. ExecutePrivate first passes the session handle to pwfcsh to
 * get a user code, then asks pwfchkmthacclev whether that user may call
 * "Server.GetProcessInstanceBySubject()". A positive error from either check ends the run with
 * instance id 0. Otherwise it builds a LIKE prefix pattern and runs the helper's single TOP 1
 * cursor over [WFInstPrc]. The result is the first matching id in subject order, or id 0 with
 * error 601 when nothing matches.
 */
using GxClasses.Helpers;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using GeneXus.Resources;
using System;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Xml;
namespace GXflow.Programs
{
	public class pwfdtsergetprcinstbysub : GXProcedure
	{
		#region Class constructor

		/// <summary>
		/// Cached once per process from the "GXflowDataStore" setting, falling back to "Default"
		/// when it is absent.
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Empty when "GXflowDBSchema" is unset, which leaves the table name without a prefix.
		/// </summary>
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Cached like the settings above, empty when "GXflowDeclareRI" is absent.
		/// </summary>
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "wf" gives wf.[WFInstPrc] in the query; an empty schema gives the bare name.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema+ "." : string.Empty;
			}
		}

		/// <summary>
		/// Standalone run: owns its context, so cleanup closes the connections.
		/// </summary>
		public pwfdtsergetprcinstbysub()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault =  this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested run: shares the caller's context; IsMain false keeps cleanup from closing its
		/// connections.
		/// </summary>
		public pwfdtsergetprcinstbysub( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault =  context.GetDataStore(GXflowDataStore);
		}
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault;
		#endregion

		/// <summary>
		/// Id and error start at 0, so an early return leaves the id at 0 together with whatever
		/// error the checks reported.
		/// </summary>
		public void execute( string aP0_WFSH ,
							 string aP1_WFInsPrcSubject ,
							 out long aP2_WFInsPrcId ,
							 out short aP3_WFError )
		{
			this.AV9WFSH = aP0_WFSH;
			this.AV12WFInsPrcSubject = aP1_WFInsPrcSubject;
			this.AV13WFInsPrcId = 0 ;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_WFInsPrcId=this.AV13WFInsPrcId;
			aP3_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Returns the error code; the instance id still comes back through the out argument.
		/// </summary>
		public short executeUdp( string aP0_WFSH ,
								 string aP1_WFInsPrcSubject ,
								 out long aP2_WFInsPrcId )
		{
			execute(aP0_WFSH, aP1_WFInsPrcSubject, out aP2_WFInsPrcId, out aP3_WFError);
			return AV8WFError ;
		}

		public void executeSubmit( string aP0_WFSH ,
								   string aP1_WFInsPrcSubject ,
								   out long aP2_WFInsPrcId ,
								   out short aP3_WFError )
		{
			this.AV9WFSH = aP0_WFSH;
			this.AV12WFInsPrcSubject = aP1_WFInsPrcSubject;
			this.AV13WFInsPrcId = 0 ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP2_WFInsPrcId=this.AV13WFInsPrcId;
			aP3_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate()
		{
			/* GeneXus formulas */
			/* Output device settings */
			new pwfcsh(context ).execute(  AV9WFSH, out  AV10WFUsrCod, out  AV8WFError) ;
			// A positive code from the session check ends the run; cleanup runs first so cursors
			// and connections are released.
			if ( AV8WFError > 0 )
			{
				cleanup();
				return;
			}
			// The user code obtained above is checked against this method name; a positive error
			// ends the run before any query.
			new pwfchkmthacclev(context ).execute(  AV10WFUsrCod,  "Server.GetProcessInstanceBySubject()", out  AV8WFError) ;
			if ( AV8WFError > 0 )
			{
				cleanup();
				return;
			}
			// Turns the subject into a prefix pattern. Example: "  Order 12 " trims to "Order 12",
			// becomes "Order 12%", and PadR fills it with "%" up to 41 characters (8 letters plus
			// 33 "%"), the size of the bound parameter. Repeated "%" match the same as one, and an
			// empty subject yields all "%", matching any non-null subject.
			AV11like = StringUtil.Trim( AV12WFInsPrcSubject) + "%";
			AV14GXLvl13 = 0 ;
			lV11like = StringUtil.PadR( StringUtil.RTrim( AV11like), 41, "%");
			/* Using cursor P004M2 */
			pr_default.execute(0, new Object[] {lV11like});
			// Only the first row is taken; with the ORDER BY this is the lowest matching subject
			// in the database's sort order.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A278WFInsPrcSubject = P004M2_A278WFInsPrcSubject[0] ;
				A242WFInsPrcId = P004M2_A242WFInsPrcId[0] ;
				AV14GXLvl13 = 1 ;
				AV13WFInsPrcId = A242WFInsPrcId;
				break;
			}
			pr_default.close(0);
			// No match: error 601 is reported with id 0.
			if ( AV14GXLvl13 == 0 )
			{
				AV13WFInsPrcId = 0 ;
				AV8WFError = 601 ;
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

		/// <summary>
		/// Buffers must be listed in the same order as buf[0] and buf[1] in the helper's
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			AV10WFUsrCod = "";
			AV11like = "";
			lV11like = "";
			P004M2_A278WFInsPrcSubject = new string[] {""} ;
			P004M2_A242WFInsPrcId = new long[1] ;
			A278WFInsPrcSubject = "";
			pr_default = new DataStoreProvider(context, new pwfdtsergetprcinstbysub__default(),
				new Object[][] {
					new Object[] {
					P004M2_A278WFInsPrcSubject, P004M2_A242WFInsPrcId
					}
				}
			);
		}

		#region Class specific attributes
		private short AV8WFError ;
		private short AV14GXLvl13 ;
		private long AV13WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string AV11like ;
		private string lV11like ;
		private string AV9WFSH ;
		private string AV12WFInsPrcSubject ;
		private string AV10WFUsrCod ;
		private string A278WFInsPrcSubject ;
		private IDataStoreProvider pr_default ;
		private string[] P004M2_A278WFInsPrcSubject ;
		private long[] P004M2_A242WFInsPrcId ;
		private long aP2_WFInsPrcId ;
		private short aP3_WFError ;
		#endregion
	}

	/// <summary>
	/// Cursor helper: holds the SQL for cursor 0 and copies each fetched row into the buffers
	/// registered by pwfdtsergetprcinstbysub.initialize.
	/// </summary>
	public class pwfdtsergetprcinstbysub__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Built once per process on first use, so the schema prefix in the SQL is fixed from then
		/// on.
		/// </summary>
		private static CursorDef[] def;
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				return GXflowDBSchema != string.Empty ? GXflowDBSchema+ "." : string.Empty;
			}
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
			 // The pattern is bound as NVarChar of 41, matching the padded length; NOLOCK reads
			 // may see uncommitted rows.
			 def = new CursorDef[] {
				new CursorDef("P004M2", "SELECT TOP 1 [WFInsPrcSubject], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcSubject] like @lV11like ORDER BY [WFInsPrcSubject] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@lV11like",GXType.NVarChar,41,0)}, 1, GxCacheFrequency.OFF, false, true )
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the subject, read as varchar; column 2 is the instance id.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

		public pwfdtsergetprcinstbysub__default()
			: base()
		{
		}
	}

}
