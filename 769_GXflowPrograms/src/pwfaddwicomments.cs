/*
 * Saves a comment for a workflow work item, taking all four arguments by reference and copying
 * their final values back. First, pwfcsh turns a session value into a user code and an error. With
 * no positive error, the work item is looked up by id in WFWrkItems. When it is found,
 * WFWIComments is updated for that id, and a row is inserted only if the update matched nothing.
 * An unknown work item sets error 200, which fires pwffireerrorevent, and the data store is then
 * committed.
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
   /// Each call copies the ref arguments into fields, builds providers in initialize, runs
   /// executePrivate and ends in cleanup.
   /// </summary>
   public class pwfaddwicomments : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context and loads its data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public pwfaddwicomments( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context and leaves its connections open at
      /// cleanup.
      /// </summary>
      public pwfaddwicomments( IGxContext context )
      {
         this.context = context;
         IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( ref string aP0_WFUsrSH ,
                           ref long aP1_WFItemId ,
                           ref string aP2_comm ,
                           ref short aP3_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV9WFItemId = aP1_WFItemId;
         this.AV8comm = aP2_comm;
         // The incoming error value is replaced by pwfcsh's out argument before anything tests it.
         this.AV12WFError = aP3_WFError;
         initialize();
         executePrivate();
         // Copies every field back to the ref arguments; only the error can differ from what was
         // passed in.
         aP0_WFUsrSH=this.AV11WFUsrSH;
         aP1_WFItemId=this.AV9WFItemId;
         aP2_comm=this.AV8comm;
         aP3_WFError=this.AV12WFError;
      }

      public short executeUdp( ref string aP0_WFUsrSH ,
                               ref long aP1_WFItemId ,
                               ref string aP2_comm )
      {
         // Uses the aP3_WFError field as the ref target, so the caller receives the error only as
         // the return value.
         execute(ref aP0_WFUsrSH, ref aP1_WFItemId, ref aP2_comm, ref aP3_WFError);
         return AV12WFError ;
      }

      /// <summary>
      /// Queues the work on a thread pool thread with a separate instance and context, and returns
      /// without waiting for it to finish.
      /// </summary>
      public void executeSubmit( ref string aP0_WFUsrSH ,
                                 ref long aP1_WFItemId ,
                                 ref string aP2_comm ,
                                 ref short aP3_WFError )
      {
         pwfaddwicomments objpwfaddwicomments;
         objpwfaddwicomments = new pwfaddwicomments();
         objpwfaddwicomments.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfaddwicomments.AV9WFItemId = aP1_WFItemId;
         objpwfaddwicomments.AV8comm = aP2_comm;
         objpwfaddwicomments.AV12WFError = aP3_WFError;
         objpwfaddwicomments.context.SetSubmitInitialConfig(context);
         objpwfaddwicomments.initialize();
         // The separate instance is passed as the state object that executePrivateCatch casts back
         // and runs.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfaddwicomments);
         aP0_WFUsrSH=this.AV11WFUsrSH;
         aP1_WFItemId=this.AV9WFItemId;
         aP2_comm=this.AV8comm;
         aP3_WFError=this.AV12WFError;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfaddwicomments)stateInfo).executePrivate();
         } catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }

      private void executePrivate( )
      {
			// Resolves the session value into AV10WFUsrCod; a positive error means no lookup, no
			// error event and no commit.
			new pwfcsh(context ).execute(  AV11WFUsrSH, out  AV10WFUsrCod, out  AV12WFError) ;
			if ( AV12WFError <= 0 )
			{
				// Stays 0 unless cursor 0 finds the work item, which triggers error 200 below.
				AV15GXLvl6 = 0;
				/* Using cursor P00KP2 */
				pr_default.execute(0, new Object[] {AV9WFItemId});
				// Status 101 means no row or no more rows; the break below limits the body to the
				// first row.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A81WFItemId = P00KP2_A81WFItemId[0];
					AV15GXLvl6 = 1;
					AV16GXLvl9 = 0;
					/* Using cursor P00KP3 */
					pr_default.execute(1, new Object[] {AV8comm, AV9WFItemId});
					// Any status other than 101 shows the update hit an existing comment row.
					if ( (pr_default.getStatus(1) != 101) )
					{
						AV16GXLvl9 = 1;
					}
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("WFWIComments") ;
					// Runs only when no comment row exists yet; for example, work item 7 gets a
					// new row (7, comm).
					if ( AV16GXLvl9 == 0 )
					{
						A387WFCommId = AV9WFItemId;
						A581WFItemComm = AV8comm;
						/* Using cursor P00KP4 */
						pr_default.execute(2, new Object[] {A387WFCommId, A581WFItemComm});
						pr_default.close(2);
						dsDefault.SmartCacheProvider.SetUpdated("WFWIComments") ;
						// A status of 1 from the insert is reported through Gx_err and the
						// GXM_noupdate message, not through AV12WFError.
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
					// The requested work item id has no row in WFWrkItems.
					AV12WFError = 200;
				}
				if ( AV12WFError > 0 )
				{
					// Any positive error here raises the error event with the resolved user code.
					new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  1,  AV12WFError,  AV10WFUsrCod) ;
				}
				// Commits after the lookup whether or not a comment was written.
				context.CommitDataStores( "pwfaddwicomments", pr_default);
			}
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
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
      /// Resets the buffers and builds both providers; the default provider's nested arrays are
      /// per-cursor result buffers, and cursor 0's one-element array receives the fetched work item
      /// id.
      /// </summary>
      public override void initialize( )
      {
			AV10WFUsrCod = "";
			scmdbuf = "";
			P00KP2_A81WFItemId = new long[1] ;
			A581WFItemComm = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new pwfaddwicomments__gam(),
				 new Object[][] {
				 }
			);
			pr_default = new DataStoreProvider(context, new pwfaddwicomments__default(),
				 new Object[][] {
					 new Object[] {
					P00KP2_A81WFItemId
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
		/// Reads the GXflowDataStore setting into a static field the first time it is needed, with
		/// Default as the fallback.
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
		/// Returns the schema with a trailing dot, so schema wf gives "wf.", or an empty string
		/// when none is set.
		/// </summary>
		string GXflowDBSchemaPrefix
		{
			get { if (GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

      private short AV12WFError ;
      private short AV15GXLvl6 ;
      private short AV16GXLvl9 ;
      private int GX_INS167 ;
      private long AV9WFItemId ;
      private long A81WFItemId ;
      private long A387WFCommId ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private string AV8comm ;
      private string A581WFItemComm ;
      private string AV11WFUsrSH ;
      private string AV10WFUsrCod ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
      private string aP0_WFUsrSH ;
      private long aP1_WFItemId ;
      private string aP2_comm ;
      private short aP3_WFError ;
		private IDataStoreProvider pr_default ;
      private long[] P00KP2_A81WFItemId ;
		private IDataStoreProvider pr_gam ;
   }

	/// <summary>
	/// GAM helper with an empty cursor list and no results to read.
	/// </summary>
	public class pwfaddwicomments__gam : DataStoreHelperBase, IDataStoreHelper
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
	/// Workflow data store helper that defines the select, update and insert used by
	/// executePrivate.
	/// </summary>
	public class pwfaddwicomments__default : DataStoreHelperBase, IDataStoreHelper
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
		/// Cursor positions 0, 1 and 2 must match the indices used in executePrivate and the buffer
		/// order given in initialize.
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
		/// Builds the static definitions once; each ParDef list must follow the order of its
		/// statement's ? placeholders.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00KP2;
				 prmP00KP2 = new Object[] {
				 new ParDef("AV9WFItemId",GXType.Int64,10,0)
				 } ;
				 Object[] prmP00KP3;
				 prmP00KP3 = new Object[] {
				 new ParDef("WFItemComm",GXType.VarChar,31744,255) ,
				 new ParDef("AV9WFItemId",GXType.Int64,10,0)
				 } ;
				 Object[] prmP00KP4;
				 prmP00KP4 = new Object[] {
				 new ParDef("WFCommId",GXType.Int64,10,0) ,
				 new ParDef("WFItemComm",GXType.VarChar,31744,255)
				 } ;
				 def= new CursorDef[] {
						new CursorDef("P00KP2", "SELECT WFItemId FROM WFWrkItems WHERE WFItemId = ? ORDER BY WFItemId  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KP2,1, GxCacheFrequency.OFF ,true,true )
						,new CursorDef("P00KP3", "UPDATE WFWIComments SET WFItemComm=?  WHERE WFCommId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KP3)
						,new CursorDef("P00KP4", "INSERT INTO WFWIComments(WFCommId,WFItemComm) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP00KP4)
					 };
			}
		}

		/// <summary>
		/// Only cursor 0 yields data: column 1 is read as a long into the array registered for it
		/// in initialize.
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
