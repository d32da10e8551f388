/*
 * Stores a free-text comment for one workflow process instance. First, pwfcsh turns the caller's
 * session value into a user code and an error. Only when that error is zero or negative does the
 * procedure look up the instance by id in WFInstPrc. If the instance exists, the comment is
 * written to WFPIComments under the instance id: an existing row is updated, or a row is inserted
 * when the update matched nothing. A missing instance yields error 103, and any positive error at
 * that point fires pwffireerrorevent before the data store is committed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   /// <summary>
   /// Each instance serves one call: execute or executeSubmit copies the arguments into fields,
   /// initialize builds the data store providers, and executePrivate does the work and ends in
   /// cleanup.
   /// </summary>
   public class pwfaddpicomm : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads its data stores and sets IsMain, so
      /// cleanup closes the connections it opened.
      /// </summary>
      public pwfaddpicomm( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: reuses the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfaddpicomm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFInsPrcId ,
                           string aP2_comm ,
                           out short aP3_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV12WFInsPrcId = aP1_WFInsPrcId;
         this.AV8comm = aP2_comm;
         // The error starts at zero, but executePrivate overwrites it through the out argument of
         // pwfcsh before testing it.
         this.AV11WFError = 0 ;
         // initialize must run before executePrivate, because it creates pr_default and the
         // one-element buffer that cursor 0 fills.
         initialize();
         executePrivate();
         aP3_WFError=this.AV11WFError;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFInsPrcId ,
                               string aP2_comm )
      {
         // Uses the aP3_WFError field as the out target and returns the result from AV11WFError.
         execute(aP0_WFUsrSH, aP1_WFInsPrcId, aP2_comm, out aP3_WFError);
         return AV11WFError ;
      }

      /// <summary>
      /// Runs the work on a thread pool thread, using a fresh instance that owns its own context,
      /// so the call returns without waiting for the comment to be stored.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFInsPrcId ,
                                 string aP2_comm ,
                                 out short aP3_WFError )
      {
         pwfaddpicomm objpwfaddpicomm;
         objpwfaddpicomm = new pwfaddpicomm();
         objpwfaddpicomm.AV10WFUsrSH = aP0_WFUsrSH;
         objpwfaddpicomm.AV12WFInsPrcId = aP1_WFInsPrcId;
         objpwfaddpicomm.AV8comm = aP2_comm;
         objpwfaddpicomm.AV11WFError = 0 ;
         objpwfaddpicomm.context.SetSubmitInitialConfig(context);
         objpwfaddpicomm.initialize();
         // The new instance is the state object that executePrivateCatch casts back and runs.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfaddpicomm);
         aP3_WFError=this.AV11WFError;
      }

      /// <summary>
      /// Any exception from the background run is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfaddpicomm)stateInfo).executePrivate();
         } catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      private void executePrivate( )
      {
			// A positive error from the session lookup skips every database step, the error event
			// and the commit, and goes straight to cleanup.
			new pwfcsh(context ).execute(  AV10WFUsrSH, out  AV9WFUsrCod, out  AV11WFError) ;
			if ( AV11WFError <= 0 )
			{
				// AV15GXLvl6 records whether the instance row was found, and it stays 0 when
				// cursor 0 returns no row.
				AV15GXLvl6 = 0;
				/* Using cursor P00KO2 */
				pr_default.execute(0, new Object[] {AV12WFInsPrcId});
				// Status 101 marks the end of data; because of the break below, the body runs at
				// most once.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A242WFInsPrcId = P00KO2_A242WFInsPrcId[0];
					AV15GXLvl6 = 1;
					AV16GXLvl9 = 0;
					/* Using cursor P00KO3 */
					pr_default.execute(1, new Object[] {AV8comm, A242WFInsPrcId});
					// Any status other than 101 means the update matched a row, so no insert
					// follows.
					if ( (pr_default.getStatus(1) != 101) )
					{
						AV16GXLvl9 = 1;
					}
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("WFPIComments") ;
					// Inserts only when the update matched nothing, keyed by the instance id; for
					// example, instance 42 with no comment row gets the row (42, comm).
					if ( AV16GXLvl9 == 0 )
					{
						A625WFPICommId = A242WFInsPrcId;
						A626WFPIComm = AV8comm;
						/* Using cursor P00KO4 */
						pr_default.execute(2, new Object[] {A625WFPICommId, A626WFPIComm});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("WFPIComments") ;
						// A status of 1 from the insert sets Gx_err and the GXM_noupdate message;
						// neither one changes AV11WFError.
						if ( pr_default.getStatus(2) == 1 )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					break;
				}
				pr_default.close(0);
				if ( AV15GXLvl6 == 0 )
				{
					AV11WFError = 103;
				}
				if ( AV11WFError > 0 )
				{
					new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  3,  AV11WFError,  AV9WFUsrCod) ;
				}
				// Reached whenever the session check passed, including after error 103 has been
				// set.
				context.CommitDataStores( "pwfaddpicomm", pr_default);
			}
         cleanup();
      }

      /// <summary>
      /// Connections are closed only by the instance that created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The nested arrays passed to each provider are result buffers in cursor order; cursor 0
      /// gets the array that getResults fills with the fetched id, and the update and insert have
      /// empty buffers.
      /// </summary>
      public override void initialize( )
      {
			AV9WFUsrCod = "";
			scmdbuf = "";
			P00KO2_A242WFInsPrcId = new long[1] ;
			A626WFPIComm = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new pwfaddpicomm__gam(),
				 new Object[][] {
				 }
			);
			pr_default = new DataStoreProvider(context, new pwfaddpicomm__default(),
				 new Object[][] {
					 new Object[] {
					P00KO2_A242WFInsPrcId
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 }
				 }
			);
         context.Gx_err = 0;
      }

		private static string _GXflowDataStore=null;
		/// <summary>
		/// Reads the GXflowDataStore setting into a static field the first time it is needed,
		/// falling back to Default when the setting is absent.
		/// </summary>
		string GXflowDataStore
		{
			get { if (_GXflowDataStore==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		string GXflowDBSchema
		{
			get { if (_GXflowDBSchema==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Returns the schema followed by a dot, so schema wf gives "wf.", or an empty string when
		/// no schema is configured.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

      private short AV11WFError ;
      private short AV15GXLvl6 ;
      private short AV16GXLvl9 ;
      private int GX_INS125 ;
      private long AV12WFInsPrcId ;
      private long A242WFInsPrcId ;
      private long A625WFPICommId ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV8comm ;
      private string A626WFPIComm ;
      private string AV10WFUsrSH ;
      private string AV9WFUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
      private short aP3_WFError ;
		private IDataStoreProvider pr_default ;
      private long[] P00KO2_A242WFInsPrcId ;
		private IDataStoreProvider pr_gam ;
   }

	/// <summary>
	/// Helper for the GAM data store; it defines no cursors and returns no results.
	/// </summary>
	public class pwfaddpicomm__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore=null;
		string GXflowDataStore
		{
			get { if (_GXflowDataStore==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		string GXflowDBSchema
		{
			get { if (_GXflowDBSchema==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Helper for the workflow data store, whose name comes from the GXflowDataStore setting; it
	/// supplies the select, update and insert used by executePrivate.
	/// </summary>
	public class pwfaddpicomm__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		private static string _GXflowDataStore=null;
		string GXflowDataStore
		{
			get { if (_GXflowDataStore==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema=null;
		string GXflowDBSchema
		{
			get { if (_GXflowDBSchema==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI=null;
		string GXFlowDeclareRI
		{
			get { if (_GXFlowDeclareRI==null)
				{ if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}
		string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// The order here (select, update, insert) must match the indices 0, 1 and 2 passed to
		/// pr_default.execute and the buffer order in initialize.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Builds the static definitions once and shares them across instances; each ParDef list
		/// must follow the order of the ? placeholders in its statement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00KO2;
				 prmP00KO2 = new Object[] {
				 new ParDef("AV12WFInsPrcId",GXType.Int64,10,0)
				 } ;
				 Object[] prmP00KO3;
				 prmP00KO3 = new Object[] {
				 new ParDef("WFPIComm",GXType.VarChar,31744,255) ,
				 new ParDef("WFInsPrcId",GXType.Int64,10,0)
				 } ;
				 Object[] prmP00KO4;
				 prmP00KO4 = new Object[] {
				 new ParDef("WFPICommId",GXType.Int64,10,0) ,
				 new ParDef("WFPIComm",GXType.VarChar,31744,255)
				 } ;
				 def= new CursorDef[] {
						new CursorDef("P00KO2", "SELECT WFInsPrcId FROM WFInstPrc WHERE WFInsPrcId = ? ORDER BY WFInsPrcId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KO2,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("P00KO3", "UPDATE WFPIComments SET WFPIComm=?  WHERE WFPICommId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KO3)
						,new CursorDef("P00KO4", "INSERT INTO WFPIComments(WFPICommId,WFPIComm) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00KO4)
					 };
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows: column 1 is read as a long into the first slot of the array
		/// registered for it in initialize.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

	}

}
