/*
 * Five workflow procedures that each read stored data or settings and return one result. The first
 * looks up a process row by id and copies it into a process definition object, with a database
 * helper that defines the query and fills result buffers. The others turn a user preference into a
 * boolean, call an external authentication class named in a setting through reflection, test
 * whether the authentication setting equals "GAM", and build an SMTP session from settings. Each
 * procedure caches its configuration values in static fields. Its execute method stores the inputs
 * in fields, then calls initialize and ExecutePrivate, and ExecutePrivate ends with cleanup before
 * the out values are copied back.
 */
using System;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Definitions;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Encryption;

namespace GXflow.Programs
{
	/// <summary>
	/// Reads at most one WFProcess row matching the given id into a process definition object, and
	/// sets WFError to 101 when no row matches.
	/// </summary>
	public class pwfgetprocessdefinition : GXProcedure
	{
		/// <summary>
		/// Static caches shared by every instance of this class; null means the setting has not
		/// been read yet, so configuration is consulted once and then reused.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;

		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get
			{
				// When the key is missing, "Default" replaces whatever GetValueOf wrote, so the
				// field is non-null afterwards and later calls skip the lookup.
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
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
					// A missing schema setting becomes the empty string, which
					// GXflowDBSchemaPrefix treats as "no prefix".
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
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
				// Example: schema "wf" gives "wf.", so the query reads wf.[WFProcess]; an empty
				// schema leaves the table name unqualified.
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pwfgetprocessdefinition()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			// The workflow data store is looked up by the configured name, "Default" when nothing
			// is configured.
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves closing the
		/// connections to that caller.
		/// </summary>
		public pwfgetprocessdefinition(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Inputs are stored in fields before initialize and ExecutePrivate run, and the out values
		/// are read back only after ExecutePrivate has finished with cleanup.
		/// </summary>
		public void execute(string aP0_WFUsrSH, int aP1_WFPrcId, out SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process, out short aP3_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV22WFPrcId = aP1_WFPrcId;
			// initialize assigns a new process object again, so the one filled by the query is the
			// object created there, not this one.
			this.AV29process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context) ;
			this.AV8WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP2_process=this.AV29process;
			aP3_WFError=this.AV8WFError;
		}

		/// <summary>
		/// Returns the error code directly while still handing the process out; the error's out
		/// target is the private field aP3_WFError.
		/// </summary>
		public short executeUdp(string aP0_WFUsrSH, int aP1_WFPrcId, out SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process )
		{
			execute(aP0_WFUsrSH, aP1_WFPrcId, out aP2_process, out aP3_WFError);
			return AV8WFError ;
		}

		/// <summary>
		/// Same inputs and outputs as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate here, and copies the out values once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
							   int aP1_WFPrcId ,
							   out SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process ,
							   out short aP3_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV22WFPrcId = aP1_WFPrcId;
			this.AV29process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context) ;
			this.AV8WFError = 0 ;
			SubmitImpl();
			aP2_process=this.AV29process;
			aP3_WFError=this.AV8WFError;
		}

		protected override void ExecutePrivate()
		{
			// Acts as a found flag: it stays 0 unless the loop reads a row.
			AV30GXLvl11 = 0;
			/* Using cursor P003B2 */
			pr_default.execute(0, new Object[] {AV22WFPrcId});
			// Cursor 0 fills the one-element P003B2_ buffers registered in initialize; a status of
			// 101 ends the loop, and the break after the first row means at most one row is
			// copied.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Slot 0 of each buffer holds the current row; the n-prefixed flags record whether
				// the matching column was null.
				A243WFPrcId = P003B2_A243WFPrcId[0];
				A239WFPrcName = P003B2_A239WFPrcName[0];
				A444WFPrcDsc = P003B2_A444WFPrcDsc[0];
				n444WFPrcDsc = P003B2_n444WFPrcDsc[0];
				A557WFPrcCreated = P003B2_A557WFPrcCreated[0];
				A558WFPrcUpdated = P003B2_A558WFPrcUpdated[0];
				A556WFPrcMain = P003B2_A556WFPrcMain[0];
				A351WFPrcEnb = P003B2_A351WFPrcEnb[0];
				A432WFCalId = P003B2_A432WFCalId[0];
				n432WFCalId = P003B2_n432WFCalId[0];
				A256WFPrcVerId = P003B2_A256WFPrcVerId[0];
				A559WFPrcUID = P003B2_A559WFPrcUID[0];
				n559WFPrcUID = P003B2_n559WFPrcUID[0];
				AV30GXLvl11 = 1;
				AV29process.gxTpr_Id = A243WFPrcId;
				// Trim strips surrounding blanks from the name, description and guid before they
				// reach the result object.
				AV29process.gxTpr_Name = StringUtil.Trim( A239WFPrcName);
				AV29process.gxTpr_Description = StringUtil.Trim( A444WFPrcDsc);
				AV29process.gxTpr_Created = A557WFPrcCreated;
				AV29process.gxTpr_Updated = A558WFPrcUpdated;
				// Only "Y" maps to Main 1; any other value, including an empty one, gives 0.
				if ( StringUtil.StrCmp(A556WFPrcMain, "Y") == 0 )
				{
					AV29process.gxTpr_Main = 1;
				}
				else
				{
					AV29process.gxTpr_Main = 0;
				}
				// The one-character enabled column becomes the text "enabled" for "Y" and
				// "disabled" for anything else.
				if ( StringUtil.StrCmp(A351WFPrcEnb, "Y") == 0 )
				{
					AV29process.gxTpr_State = "enabled";
				}
				else
				{
					AV29process.gxTpr_State = "disabled";
				}
				AV29process.gxTpr_Calendar = A432WFCalId;
				AV29process.gxTpr_Version = A256WFPrcVerId;
				AV29process.gxTpr_Guid = StringUtil.Trim( A559WFPrcUID);
				break;
			}
			// The cursor is closed before the found flag is checked, whether or not a row was
			// read.
			pr_default.close(0);
			if ( AV30GXLvl11 == 0 )
			{
				// Example: id 42 with no matching row leaves the flag at 0, so the caller gets
				// WFError 101 and the empty process object from initialize.
				AV8WFError = 101;
			}
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors, closes the connections only when it created its own
		/// context, then calls ExitApp.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV29process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
			// One-element arrays serve as output buffers; their order in the list passed below
			// must match the buf indexes used by getResults, from buf[0] for the id to buf[12] for
			// the guid's null flag.
			P003B2_A243WFPrcId = new int[1] ;
			P003B2_A239WFPrcName = new string[] {""} ;
			P003B2_A444WFPrcDsc = new string[] {""} ;
			P003B2_n444WFPrcDsc = new bool[] {false} ;
			P003B2_A557WFPrcCreated = new DateTime[] {DateTime.MinValue} ;
			P003B2_A558WFPrcUpdated = new DateTime[] {DateTime.MinValue} ;
			P003B2_A556WFPrcMain = new string[] {""} ;
			P003B2_A351WFPrcEnb = new string[] {""} ;
			P003B2_A432WFCalId = new short[1] ;
			P003B2_n432WFCalId = new bool[] {false} ;
			P003B2_A256WFPrcVerId = new int[1] ;
			P003B2_A559WFPrcUID = new string[] {""} ;
			P003B2_n559WFPrcUID = new bool[] {false} ;
			A239WFPrcName = "";
			A444WFPrcDsc = "";
			A557WFPrcCreated = (DateTime)(DateTime.MinValue);
			A558WFPrcUpdated = (DateTime)(DateTime.MinValue);
			A556WFPrcMain = "";
			A351WFPrcEnb = "";
			A559WFPrcUID = "";
			// Ties the helper's cursor definitions to the buffer set; the single inner array
			// belongs to cursor 0, the only cursor this procedure executes.
			pr_default = new DataStoreProvider(context, new pwfgetprocessdefinition__default(),
				new Object[][] {
					new Object[] {
					P003B2_A243WFPrcId, P003B2_A239WFPrcName, P003B2_A444WFPrcDsc, P003B2_n444WFPrcDsc, P003B2_A557WFPrcCreated, P003B2_A558WFPrcUpdated, P003B2_A556WFPrcMain, P003B2_A351WFPrcEnb, P003B2_A432WFCalId, P003B2_n432WFCalId,
					P003B2_A256WFPrcVerId, P003B2_A559WFPrcUID, P003B2_n559WFPrcUID
					}
				}
			);
		}

		private short AV8WFError ;
		private short AV30GXLvl11 ;
		private short A432WFCalId ;
		private int AV22WFPrcId ;
		private int A243WFPrcId ;
		private int A256WFPrcVerId ;
		private string A556WFPrcMain ;
		private string A351WFPrcEnb ;
		private string A559WFPrcUID ;
		private DateTime A557WFPrcCreated ;
		private DateTime A558WFPrcUpdated ;
		private bool n444WFPrcDsc ;
		private bool n432WFCalId ;
		private bool n559WFPrcUID ;
		private string AV10WFUsrSH ;
		private string A239WFPrcName ;
		private string A444WFPrcDsc ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV29process ;
		private IDataStoreProvider pr_default ;
		private int[] P003B2_A243WFPrcId ;
		private string[] P003B2_A239WFPrcName ;
		private string[] P003B2_A444WFPrcDsc ;
		private bool[] P003B2_n444WFPrcDsc ;
		private DateTime[] P003B2_A557WFPrcCreated ;
		private DateTime[] P003B2_A558WFPrcUpdated ;
		private string[] P003B2_A556WFPrcMain ;
		private string[] P003B2_A351WFPrcEnb ;
		private short[] P003B2_A432WFCalId ;
		private bool[] P003B2_n432WFCalId ;
		private int[] P003B2_A256WFPrcVerId ;
		private string[] P003B2_A559WFPrcUID ;
		private bool[] P003B2_n559WFPrcUID ;
		private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition aP2_process ;
		private short aP3_WFError ;
	}

	/// <summary>
	/// Database helper for the procedure above: defines the parameterised query and copies each
	/// result column into the shared buffers.
	/// </summary>
	public class pwfgetprocessdefinition__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first getCursors call and shared by every instance, so the schema
		/// prefix in effect at that moment is fixed into the SQL text.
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
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// The data store name comes from the same configuration key as in the procedure, so both
		/// use the same data store.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the definitions if needed and wraps def[0] in a ForEachCursor; its position 0 is
		/// the cursor index passed to pr_default.execute.
		/// </summary>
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
				Object[] prmP003B2;
				 // The single parameter is a 32-bit integer with length 6 and no decimals, bound
				 // to @AV22WFPrcId in the WHERE clause.
				 prmP003B2 = new Object[] {
				new ParDef("@AV22WFPrcId",GXType.Int32,6,0)
				};
				// WITH (NOLOCK) is a SQL Server table hint that reads without taking shared locks
				// and can return uncommitted rows; the statement filters on the given id.
				def = new CursorDef[] {
					new CursorDef("P003B2", "SELECT [WFPrcId], [WFPrcName], [WFPrcDsc], [WFPrcCreated], [WFPrcUpdated], [WFPrcMain], [WFPrcEnb], [WFCalId], [WFPrcVerId], [WFPrcUID] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV22WFPrcId ORDER BY [WFPrcId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmP003B2,1, GxCacheFrequency.HARDLY_EVER,false,true )
				};
			}
		}

		/// <summary>
		/// Column numbers are 1-based positions in the SELECT, while buf indexes run ahead because
		/// null flags take extra slots; for example column 3, the description, fills buf[2] with
		/// its value and buf[3] with wasNull(3).
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// getString(6, 1) and getString(7, 1) read one-character flags, and getString(10,
				// 40) reads up to 40 characters for the guid, which the procedure trims
				// afterwards.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
					((string[]) buf[6])[0] = rslt.getString(6, 1);
					((string[]) buf[7])[0] = rslt.getString(7, 1);
					((short[]) buf[8])[0] = rslt.getShort(8);
					((bool[]) buf[9])[0] = rslt.wasNull(8);
					((int[]) buf[10])[0] = rslt.getInt(9);
					((string[]) buf[11])[0] = rslt.getString(10, 40);
					((bool[]) buf[12])[0] = rslt.wasNull(10);
					break;
			}
		}

	}

	/// <summary>
	/// Reads one user preference through pwfgetusersetting and returns true only when its text
	/// parses to the number 1.
	/// </summary>
	public class pwfgetusersettingboolean : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;

		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		/// <summary>
		/// This procedure fetches no data stores and defines no cursors of its own; it only
		/// delegates to another procedure.
		/// </summary>
		public pwfgetusersettingboolean()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetusersettingboolean(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(string aP0_WFUsrCod, short aP1_WFPrefId, out bool aP2_result )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV8result = false ;
			initialize();
			ExecutePrivate();
			aP2_result=this.AV8result;
		}

		public bool executeUdp(string aP0_WFUsrCod, short aP1_WFPrefId)
		{
			execute(aP0_WFUsrCod, aP1_WFPrefId, out aP2_result);
		return AV8result ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
							   short aP1_WFPrefId ,
							   out bool aP2_result )
		{
			this.AV10WFUsrCod = aP0_WFUsrCod;
			this.AV9WFPrefId = aP1_WFPrefId;
			this.AV8result = false ;
			SubmitImpl();
			aP2_result=this.AV8result;
		}

		protected override void ExecutePrivate()
		{
			GXt_char1 = AV11WFUsrPrefValue;
			// The nested call shares this context and writes into the temporary string, which is
			// then copied to the preference value.
			new pwfgetusersetting(context ).execute( AV10WFUsrCod, AV9WFPrefId, out  GXt_char1) ;
			AV11WFUsrPrefValue = GXt_char1;
			// Val parses with "." as the decimal separator, so "1" and "1.0" give true, while "0"
			// or "2" give false.
			AV8result = (NumberUtil.Val( AV11WFUsrPrefValue, ".")==Convert.ToDecimal( 1)) ;
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV11WFUsrPrefValue = "";
			GXt_char1 = "";
		}

		private short AV9WFPrefId ;
		private string GXt_char1 ;
		private bool AV8result ;
		private string AV10WFUsrCod ;
		private string AV11WFUsrPrefValue ;
		private bool aP2_result ;
	}

	/// <summary>
	/// Calls an authentication class named in a setting, passing the user and password, and returns
	/// the error code that class produces.
	/// </summary>
	public class pwfexternalauthentication : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;

		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		public pwfexternalauthentication()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfexternalauthentication(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(string aP0_user, string aP1_password, out short aP2_error )
		{
			this.AV11user = aP0_user;
			this.AV10password = aP1_password;
			this.AV12error = 0 ;
			initialize();
			ExecutePrivate();
			aP2_error=this.AV12error;
		}

		public short executeUdp(string aP0_user, string aP1_password)
		{
			execute(aP0_user, aP1_password, out aP2_error);
		return AV12error ;
		}

		public void executeSubmit( string aP0_user ,
							   string aP1_password ,
							   out short aP2_error )
		{
			this.AV11user = aP0_user;
			this.AV10password = aP1_password;
			this.AV12error = 0 ;
			SubmitImpl();
			aP2_error=this.AV12error;
		}

		protected override void ExecutePrivate()
		{
			AV12error = 0;
			GXt_char1 = AV8app;
			// Setting 1083 is expected to hold a type name and an assembly file name separated by
			// a comma.
			new pwfgetsetting(context ).execute( 1083, out  GXt_char1) ;
			AV8app = GXt_char1;
			AV8app = StringUtil.Trim( AV8app);
			try
			{
				// Example: "MyNs.pauth,auth.dll" gives type "MyNs.pauth" and file "auth.dll"; a
				// value without a comma makes index 1 throw, which the catch below turns into the
				// runtime exception.
				string[] aAvAvPrgApp = AV8app.Split(new Char[] {','});
				AV8app = aAvAvPrgApp[0];
				string   sAvPrgAssemblyName = aAvAvPrgApp[1];
				string pathToDLL = FileUtil.GetStartupDirectory();
				// The assembly file is resolved relative to the application's startup directory.
				pathToDLL = System.IO.Path.Combine(pathToDLL, sAvPrgAssemblyName);
				Assembly GXAssemblyDLL = Assembly.LoadFrom(pathToDLL);
				Type pwfexternalauthentication_instmethod = GXAssemblyDLL.GetType(AV8app);
				// The target type must expose a public constructor taking an IGxContext; when it
				// does not, GetConstructor returns null and the Invoke call throws, which the
				// catch handles.
				object pwfexternalauthentication_inst = pwfexternalauthentication_instmethod.GetConstructor(new Type[] { typeof(IGxContext) }).Invoke(new Object[] { context });
				// Reflection writes a by-ref argument back into this array, which is why the error
				// is read from args[2] after the call instead of from the field.
				Object[] pwfexternalauthentication_args = new Object[] { (string)AV11user, (string)AV10password, (short)AV12error };
				// "System.Int16&" names the by-reference short type, so only an execute(string,
				// string, out or ref short) overload matches.
				pwfexternalauthentication_instmethod.GetMethod("execute", new Type[] { Type.GetType("System.String"), Type.GetType("System.String"), Type.GetType("System.Int16&") }).Invoke(pwfexternalauthentication_inst, pwfexternalauthentication_args);
				AV12error = (short)pwfexternalauthentication_args[2];
			}
			catch ( Exception e)
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.AppendLine("GXflow Runtime Exception");
				sb.AppendLine("---------------------------");
				sb.Append("Error calling authentication application: "); sb.AppendLine(AV8app);
				sb.AppendLine();
				sb.AppendLine("Exception message: ");
				sb.AppendLine(e.Message);
				sb.AppendLine();
				sb.AppendLine("Exception stack trace:");
				sb.AppendLine(e.StackTrace);
				throw new Exception(sb.ToString());
			}
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV8app = "";
			GXt_char1 = "";
		}

		private short AV12error ;
		private string AV10password ;
		private string AV8app ;
		private string GXt_char1 ;
		private string AV11user ;
		private short aP2_error ;
	}

	/// <summary>
	/// Reports true only when setting 1070 compares equal to "GAM", and logs the outcome.
	/// </summary>
	public class pwfisgamauthentication : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;

		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		public pwfisgamauthentication()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfisgamauthentication(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(out bool aP0_isGAMAuthentication )
		{
			this.AV8isGAMAuthentication = false ;
			initialize();
			ExecutePrivate();
			aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
		}

		public bool executeUdp()
		{
			execute(out aP0_isGAMAuthentication);
		return AV8isGAMAuthentication ;
		}

		public void executeSubmit( out bool aP0_isGAMAuthentication )
		{
			this.AV8isGAMAuthentication = false ;
			SubmitImpl();
			aP0_isGAMAuthentication=this.AV8isGAMAuthentication;
		}

		protected override void ExecutePrivate()
		{
			// StrCmp returns 0 on equality, so any other setting value, including an empty one,
			// selects false.
			if ( StringUtil.StrCmp(new pwfgetsetting(context).executeUdp( 1070), "GAM") == 0 )
			{
				AV8isGAMAuthentication = true;
			}
			else
			{
				AV8isGAMAuthentication = false;
			}
			// The log entry is the program name, a colon and the boolean as text, written under
			// the "GXFLOW.SETTINGS" category.
			new GeneXus.Core.genexus.common.SdtLog(context ).info( AV16Pgmname+": "+StringUtil.BoolToStr( AV8isGAMAuthentication), "GXFLOW.SETTINGS") ;
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The program name set here is used as the prefix of the log line in ExecutePrivate.
		/// </summary>
		public override void initialize()
		{
			AV16Pgmname = "";
			AV16Pgmname = "PWFIsGAMAuthentication";
			AV16Pgmname = "PWFIsGAMAuthentication";
		}

		private string AV16Pgmname ;
		private bool AV8isGAMAuthentication ;
		private bool aP0_isGAMAuthentication ;
	}

	/// <summary>
	/// Builds an SMTP session from stored workflow settings: host, port, sender, authentication
	/// mode, credentials when needed, and secure mode.
	/// </summary>
	public class pwfgetsmtpsettings : GXProcedure
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;

		private static string _GXFlowDeclareRI = null;

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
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
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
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
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				else
					return String.Empty;
			}
		}

		public pwfgetsmtpsettings()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetsmtpsettings(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(out GeneXus.Mail.GXSMTPSession aP0_Smtp )
		{
			// initialize replaces this session with a new one built the same way, and
			// ExecutePrivate fills that replacement.
			this.AV16Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath()) ;
			initialize();
			ExecutePrivate();
			aP0_Smtp=this.AV16Smtp;
		}

		public GeneXus.Mail.GXSMTPSession executeUdp()
		{
			execute(out aP0_Smtp);
		return AV16Smtp ;
		}

		public void executeSubmit( out GeneXus.Mail.GXSMTPSession aP0_Smtp )
		{
			this.AV16Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath()) ;
			SubmitImpl();
			aP0_Smtp=this.AV16Smtp;
		}

		protected override void ExecutePrivate()
		{
			// The temporary string is reset to "" before each setting read and reused for every
			// text setting.
			GXt_char1 = "";
			new pwfgetsetting(context ).execute( 1010, out  GXt_char1) ;
			AV16Smtp.Host = GXt_char1;
			GXt_int2 = 0;
			new pwfgetsettingnumeric(context ).execute( 1011, out  GXt_int2) ;
			// Numeric settings arrive as a long; the default unchecked cast to int keeps only the
			// low 32 bits, so a value outside the int range does not raise an error here.
			AV16Smtp.Port = (int)(GXt_int2);
			GXt_char1 = "";
			new pwfgetsetting(context ).execute( 1020, out  GXt_char1) ;
			AV16Smtp.Sender.Address = GXt_char1;
			GXt_char1 = "";
			new pwfgetsetting(context ).execute( 1030, out  GXt_char1) ;
			AV16Smtp.Sender.Name = GXt_char1;
			GXt_int2 = 0;
			new pwfgetsettingnumeric(context ).execute( 1040, out  GXt_int2) ;
			AV16Smtp.Authentication = (short)(GXt_int2);
			// User name and password are read only when authentication equals 1; otherwise the
			// session keeps whatever values it was created with.
			if ( AV16Smtp.Authentication == 1 )
			{
				GXt_char1 = "";
				new pwfgetsetting(context ).execute( 1050, out  GXt_char1) ;
				AV16Smtp.UserName = GXt_char1;
				GXt_char1 = "";
				new pwfgetsetting(context ).execute( 1060, out  GXt_char1) ;
				AV16Smtp.Password = GXt_char1;
			}
			GXt_int2 = 0;
			// The secure setting is applied in every case, independent of the authentication mode.
			new pwfgetsettingnumeric(context ).execute( 1062, out  GXt_int2) ;
			AV16Smtp.Secure = (short)(GXt_int2);
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV16Smtp = new GeneXus.Mail.GXSMTPSession(context.GetPhysicalPath());
			GXt_char1 = "";
		}

		/// <summary>
		/// Shared temporary for all numeric setting reads; each read resets it to 0 before the
		/// call.
		/// </summary>
		private long GXt_int2 ;
		private string GXt_char1 ;
		private GeneXus.Mail.GXSMTPSession AV16Smtp ;
		private GeneXus.Mail.GXSMTPSession aP0_Smtp ;
	}

}
