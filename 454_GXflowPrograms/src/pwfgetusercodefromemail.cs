/*
 * Maps an email to a workflow user code. The helper's only cursor selects WFUsrEmail and WFUsrCod
 * from WFUsers rows whose email equals the argument. Exactly one match yields that row's code with
 * surrounding blanks trimmed, while no match or a second match yields the email itself. execute
 * fills the fields, initialize binds the one-element buffers the helper writes into, and
 * ExecutePrivate walks the rows and ends in cleanup on every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Reorg;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;

using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using System.Security.Principal;
using System.Web.Security;


using System.Net.Security;
namespace GXflow.Programs
{
	public class pwfgetusercodefromemail : GXProcedure
	{
		/// <summary>
		/// Own context and data stores; IsMain makes cleanup close the connections.
		/// </summary>
		public pwfgetusercodefromemail( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public pwfgetusercodefromemail( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// The output field is reset, then initialize creates pr_default, which ExecutePrivate
		/// needs before it can open cursor 0.
		/// </summary>
		public void execute( string aP0_WFUsrEmail ,
                             out string aP1_WFUsrCod )
		{
			this.AV22WFUsrEmail = aP0_WFUsrEmail;
			this.AV17WFUsrCod = "" ;
			initialize();
			ExecutePrivate();
			aP1_WFUsrCod=this.AV17WFUsrCod;
		}

		/// <summary>
		/// Function-style wrapper: the out value lands in the aP1_WFUsrCod field, and the same
		/// value is returned from AV17WFUsrCod.
		/// </summary>
		public string executeUdp( string aP0_WFUsrEmail )
		{
			execute(aP0_WFUsrEmail, out aP1_WFUsrCod);
			return AV17WFUsrCod ;
		}

		/// <summary>
		/// Runs through SubmitImpl; the out argument is copied from AV17WFUsrCod right after
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrEmail ,
                                   out string aP1_WFUsrCod )
		{
			this.AV22WFUsrEmail = aP0_WFUsrEmail;
			this.AV17WFUsrCod = "" ;
			SubmitImpl();
			aP1_WFUsrCod=this.AV17WFUsrCod;
		}

		protected override void ExecutePrivate( )
		{
			AV9count = 0 ;
			// AV23GXLvl4 records whether cursor 0 returned any row, and AV9count counts rows so a
			// duplicate email can be detected.
			AV23GXLvl4 = 0 ;
			/* Using cursor P00RA2 */
			pr_default.execute(0, new Object[] {AV22WFUsrEmail});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A536WFUsrEmail = P00RA2_A536WFUsrEmail[0] ;
				A80WFUsrCod = P00RA2_A80WFUsrCod[0] ;
				AV23GXLvl4 = 1 ;
				AV9count = (long)(AV9count+1) ;
				// First row: keep its trimmed code and read on, since a second row changes the
				// answer.
				if ( AV9count == 1 )
				{
					AV17WFUsrCod = StringUtil.Trim( A80WFUsrCod) ;
				}
				else
				{
					// Second row: the email is ambiguous, so the email itself is returned. The
					// cursor is closed and cleanup runs here because the early return skips the
					// normal exit.
					AV17WFUsrCod = AV22WFUsrEmail ;
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No row at all: the email is returned unchanged. When exactly one user holds the
			// email, the trimmed code set on the first row stays as the result.
			if ( AV23GXLvl4 == 0 )
			{
				AV17WFUsrCod = AV22WFUsrEmail ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Binds cursor 0's output: getResults writes column 1 into P00RA2_A536WFUsrEmail and
		/// column 2 into P00RA2_A80WFUsrCod, each at index 0, and ExecutePrivate copies them on
		/// every row.
		/// </summary>
		public override void initialize( )
		{
			AV17WFUsrCod = "" ;
			P00RA2_A536WFUsrEmail = new string[] {""} ;
			P00RA2_A80WFUsrCod = new string[] {""} ;
			A536WFUsrEmail = "" ;
			A80WFUsrCod = "" ;
			pr_default = new DataStoreProvider(context, new pwfgetusercodefromemail__default(),
				new Object[][] {
					new Object[] {
					P00RA2_A536WFUsrEmail, P00RA2_A80WFUsrCod
					}
				}
			);
		}

		private short AV23GXLvl4 ;
		private long AV9count ;
		private string AV22WFUsrEmail ;
		private string A536WFUsrEmail ;
		private string AV17WFUsrCod ;
		private string A80WFUsrCod ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00RA2_A536WFUsrEmail ;
		private string[] P00RA2_A80WFUsrCod ;
		/// <summary>
		/// Target of the out argument in executeUdp.
		/// </summary>
		private string aP1_WFUsrCod ;

		/// <summary>
		/// Read once from the GXflowDataStore config key and cached statically; Default when
		/// absent.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;} }
	}

	/// <summary>
	/// Cursor definitions for the configured store: one query that lists WFUsers rows by email.
	/// </summary>
	public class pwfgetusercodefromemail__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The SQL reads WFUsers WITH (NOLOCK), takes the email as a VarChar of up to 100
				 // characters, and uses time-based caching. The schema prefix is resolved when the
				 // array is first built and then stays fixed in the static definitions.
				 def = new CursorDef[] {
					 new CursorDef("P00RA2", "SELECT [WFUsrEmail], [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFUsrEmail] = @AV22WFUsrEmail ORDER BY [WFUsrEmail] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,new Object[] {new ParDef("@AV22WFUsrEmail", GXType.VarChar, 100,0)} , 100, GxCacheFrequency.TIME_TO_TIME ,false, false )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Column 1 is read as a fixed 100-character string and column 2 as varchar;
			// ExecutePrivate trims the code before returning it.
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 100);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						return;
			}
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get {
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;

		private string GXflowDBSchema
		{
			get {
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get {
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// An empty schema gives no prefix; otherwise the schema and a dot go before the bracketed
		/// table name.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;} }
	}

}
