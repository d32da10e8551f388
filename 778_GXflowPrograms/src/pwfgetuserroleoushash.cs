/*
               File: pwfgetuserroleoushash
        Description: Get User OUs List
       Generated on: 12/19/2019 2:8:55.9
*/
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Mime;
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlTypes;

namespace GXflow.Programs
{
	/// <summary>
	/// Get User OUs List
	/// </summary>
	public class pwfgetuserroleoushash : GXProcedure
	{
		/// <summary>
		/// Thread-pool entry for executeSubmit. It runs the queued instance, and any exception is
		/// logged and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfgetuserroleoushash)stateInfo).executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk",  ex);
				throw ex;
			}
		}
		/// <summary>
		/// Reads the GXflowDataStore key once into a static field shared by all instances,
		/// defaulting to "Default"; the constructors use it to pick dsDefault.
		/// </summary>
		private string GXflowDataStore
		{
			get 
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDataStore"), out _GXflowDataStore ) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema from the GXflowDBSchema key, cached statically; it is empty when the key is
		/// absent.
		/// </summary>
		private string GXflowDBSchema
		{
			get 
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDBSchema"), out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Value of the GXflowDeclareRI key, cached statically; it is empty when the key is absent.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get 
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDeclareRI"), out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}


		/// <summary>
		/// Schema qualifier for table names: "wf" gives "wf.", and an empty schema gives no prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix { get { return ((GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty) ; } } 
		/// <summary>
		/// Standalone constructor. It owns a new context and sets IsMain, so cleanup closes its
		/// connections.
		/// </summary>
		public pwfgetuserroleoushash( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Constructor that shares the caller's context. IsMain stays false, so the caller's
		/// connections stay open.
		/// </summary>
		public pwfgetuserroleoushash( IGxContext context )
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
		/// A fresh, empty list and dictionary are created before the query runs, so a user with no
		/// rows for the role gets both outputs empty.
		/// </summary>
		public void execute( string aP0_WFUsrCod ,
							 int aP1_WFRolCod ,
							 out GxSimpleCollection<string> aP2_OUDefinitions ,
							 out SdtWFDictionary aP3_OUs )
		{
			this.AV19WFUsrCod = aP0_WFUsrCod;
			this.AV17WFRolCod = aP1_WFRolCod;
			this.AV15OUDefinitions = new GxSimpleCollection<string>() ;
			this.AV16OUs = new SdtWFDictionary(context) ;
			initialize();
			executePrivate();
			aP2_OUDefinitions=this.AV15OUDefinitions;
			aP3_OUs=this.AV16OUs;
		}

		/// <summary>
		/// Same as execute, but returns the dictionary. The dictionary output is stored in the
		/// aP3_OUs field, and the same object is returned.
		/// </summary>
		public SdtWFDictionary executeUdp( string aP0_WFUsrCod ,
										   int aP1_WFRolCod ,
										   out GxSimpleCollection<string> aP2_OUDefinitions )
		{
			execute(aP0_WFUsrCod, aP1_WFRolCod, out aP2_OUDefinitions, out aP3_OUs);
			return AV16OUs ;
		}

		/// <summary>
		/// Queues the work on a new instance with its own context and returns at once. The outputs
		/// assigned here are this instance's AV15OUDefinitions and AV16OUs.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
								   int aP1_WFRolCod ,
								   out GxSimpleCollection<string> aP2_OUDefinitions ,
								   out SdtWFDictionary aP3_OUs )
		{
			pwfgetuserroleoushash objpwfgetuserroleoushash;
			objpwfgetuserroleoushash = new pwfgetuserroleoushash();
			objpwfgetuserroleoushash.AV19WFUsrCod = aP0_WFUsrCod;
			objpwfgetuserroleoushash.AV17WFRolCod = aP1_WFRolCod;
			objpwfgetuserroleoushash.AV15OUDefinitions = new GxSimpleCollection<string>() ;
			objpwfgetuserroleoushash.AV16OUs = new SdtWFDictionary(context) ;
			objpwfgetuserroleoushash.context.SetSubmitInitialConfig(context);
			objpwfgetuserroleoushash.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfgetuserroleoushash);
			aP2_OUDefinitions=this.AV15OUDefinitions;
			aP3_OUs=this.AV16OUs;
		}

		/// <summary>
		/// Control-break loop over rows sorted by role, user, restriction code and value; each
		/// distinct code forms one group.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00ED2 */
			pr_default.execute(0, new Object[] {AV17WFRolCod, AV19WFUsrCod});
			while ( (pr_default.getStatus(0) != 101) )
			{
				BRKED2 = false;
				A80WFUsrCod = P00ED2_A80WFUsrCod[0];
				A474WFURRolCod = P00ED2_A474WFURRolCod[0];
				A442WFRstCod = P00ED2_A442WFRstCod[0];
				A443WFRstValue = P00ED2_A443WFRstValue[0];
				// Once per code group, the code is added to the definitions list as read, and its
				// trimmed form becomes a dictionary key with an empty value.
				AV15OUDefinitions.Add(A442WFRstCod, 0);
				AV11key = StringUtil.Trim( A442WFRstCod);
				AV16OUs.add(AV11key, "");
				// Consumes every row of the current group, starting with the row already read, and
				// adds a trimmed "code@value" key for each. Example: rows (OU1,A), (OU1,B),
				// (OU2,C) give definitions OU1 and OU2, and keys OU1, OU1@A, OU1@B, OU2 and OU2@C.
				while ( (pr_default.getStatus(0) != 101) && ( P00ED2_A474WFURRolCod[0] == A474WFURRolCod ) && ( StringUtil.StrCmp(P00ED2_A80WFUsrCod[0], A80WFUsrCod) == 0 ) && ( StringUtil.StrCmp(P00ED2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
				{
					BRKED2 = false;
					A443WFRstValue = P00ED2_A443WFRstValue[0];
					AV11key = StringUtil.Trim( A442WFRstCod) + "@" + StringUtil.Trim( A443WFRstValue);
					AV16OUs.add(AV11key, "");
					// Records that the inner loop has already advanced the cursor, so the outer
					// loop does not skip the next group's first row.
					BRKED2 = true;
					pr_default.readNext(0);
				}
				// Advances only when the inner loop has not read past the group, so the outer loop
				// always makes progress.
				if ( ! BRKED2 )
				{
					BRKED2 = true;
					pr_default.readNext(0);
				}
			}
			pr_default.close(0);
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
		/// Creates the one-element buffers in the column order of cursor 0 and builds the provider
		/// over them.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00ED2_A80WFUsrCod = new string[] {""} ;
			P00ED2_A474WFURRolCod = new int[1] ;
			P00ED2_A442WFRstCod = new string[] {""} ;
			P00ED2_A443WFRstValue = new string[] {""} ;
			A80WFUsrCod = "";
			A442WFRstCod = "";
			A443WFRstValue = "";
			AV11key = "";
			pr_default = new DataStoreProvider(context, new pwfgetuserroleoushash__default(),
				new Object[][] {
					new Object[] {
					P00ED2_A80WFUsrCod, P00ED2_A474WFURRolCod, P00ED2_A442WFRstCod, P00ED2_A443WFRstValue
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV17WFRolCod ;
		private int A474WFURRolCod ;
		private string AV19WFUsrCod ;
		private string scmdbuf ;
		private string A80WFUsrCod ;
		private string A442WFRstCod ;
		private string A443WFRstValue ;
		private string AV11key ;
		/// <summary>
		/// Control-break flag: true once the cursor has moved past the row last copied into the A
		/// fields.
		/// </summary>
		private bool BRKED2 ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00ED2_A80WFUsrCod ;
		private int[] P00ED2_A474WFURRolCod ;
		private string[] P00ED2_A442WFRstCod ;
		private string[] P00ED2_A443WFRstValue ;
		private GxSimpleCollection<string> aP2_OUDefinitions ;
		private SdtWFDictionary aP3_OUs ;
		private GxSimpleCollection<string> AV15OUDefinitions ;
		private SdtWFDictionary AV16OUs ;
		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

	public class pwfgetuserroleoushash__default : DataStoreHelperBase, IDataStoreHelper
	{
		private string GXflowDataStore
		{
			get 
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDataStore"), out _GXflowDataStore ) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get 
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDBSchema"), out _GXflowDBSchema ) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get 
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf( (String)("GXflowDeclareRI"), out _GXFlowDeclareRI ) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}


		private string GXflowDBSchemaPrefix { get { return ((GXflowDBSchema != string.Empty) ? GXflowDBSchema + "." : string.Empty) ; } } 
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

		/// <summary>
		/// Filled on the first call only and shared by all instances, so the schema prefix is
		/// written into the SQL text once.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				Object[] prmP00ED2;
				 prmP00ED2 = new Object[] {
				new Object[] {"@AV17WFRolCod",SqlDbType.Int,6,0} ,
				new Object[] {"@AV19WFUsrCod",SqlDbType.Char,40,0}
				} ;
				def= new CursorDef[] {
						new CursorDef("P00ED2", "SELECT [WFUsrCod], [WFURRolCod], [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK) WHERE [WFURRolCod] = @AV17WFRolCod and [WFUsrCod] = @AV19WFUsrCod ORDER BY [WFURRolCod], [WFUsrCod], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00ED2,100, GxCacheFrequency.OFF ,true,false )
				};
			 }
		}

		/// <summary>
		/// Reads the four columns into buf in SELECT order. The three strings are read with a
		/// length of 40.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						return;
			}
		}

		/// <summary>
		/// Binds the role, then the user, matching the order of the SQL placeholders and of the
		/// array passed in executePrivate.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

		private static string _GXflowDataStore = null ;
		private static string _GXflowDBSchema = null ;
		private static string _GXFlowDeclareRI = null ;
	}

}
