/*
 * Copies every row of the WFRoles table into the GXA0114 table, issuing one INSERT for each row it
 * reads. wfrolesconversion drives the work. Its initialize builds a DataStoreProvider around
 * wfrolesconversion__default, whose cursor 0 selects the rows and cursor 1 inserts them.
 * executePrivate then loops over cursor 0 and copies each row's columns, through one-element
 * buffers, into the parameters of the insert. After the loop, cleanup commits and releases the
 * context. execute runs all of this on the calling thread, while executeSubmit runs it on a
 * thread-pool thread in a fresh instance; in both cases initialize must run before executePrivate.
 */
using System;
using GeneXus.Data;

namespace GXflow.Programs {
	public class wfrolesconversion : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads its data stores, and IsMain =
      /// true makes cleanup close those connections at the end.
      /// </summary>
      public wfrolesconversion( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain = false leaves closing the connections to the
      /// caller.
      /// </summary>
      public wfrolesconversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( GXflowDataStore);
      }

		/// <summary>
		/// Static cache, so the configuration is read on first access and then shared by every
		/// instance of this class in the process; a missing GXflowDataStore key falls back to
		/// "Default".
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Cached the same way; a missing GXflowDBSchema key yields an empty string, which means no
		/// schema prefix.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				return String.Empty;
			}
		}
      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Creates a separate instance with its own context and copies this context's submit
      /// configuration into it. It initializes that instance here, so the worker thread only has to
      /// run executePrivate. It returns without waiting for the copy to finish.
      /// </summary>
      public void executeSubmit( )
      {
         wfrolesconversion objwfrolesconversion;
         objwfrolesconversion = new wfrolesconversion();
         objwfrolesconversion.context.SetSubmitInitialConfig(context);
         objwfrolesconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objwfrolesconversion);
      }

      /// <summary>
      /// Thread-pool entry point: it runs the queued instance's executePrivate, then writes any
      /// exception to the event log under "Design" and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfrolesconversion)stateInfo).executePrivate();
         }
         catch ( Exception e)
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor WFROLESCON2 */
         pr_default.execute(0);
         // Status 101 on the select cursor ends the loop. With an empty WFRoles table the loop
         // never runs, nothing is inserted, and cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A528WFRolExtId = WFROLESCON2_A528WFRolExtId[0];
            A21WFRolDsc = WFROLESCON2_A21WFRolDsc[0];
            A20WFRolCod = WFROLESCON2_A20WFRolCod[0];
            A527WFRolUID = WFROLESCON2_A527WFRolUID[0];
            // Keeps at most 40 characters of the UID, starting at position 1, to match the
            // 40-character Char parameter of the insert; a 50-character UID loses its last 10
            // characters.
            A40000GXC1 = GeneXus.Utils.StringUtil.Substring( A527WFRolUID, 1, 40);
            AV2WFRolCod = A20WFRolCod;
            AV3WFRolDsc = A21WFRolDsc;
            AV4WFRolUID = A40000GXC1;
            AV5WFRolExtId = A528WFRolExtId;
            /* Using cursor WFROLESCON3 */
            pr_default.execute(1, new Object[] {AV2WFRolCod, AV3WFRolDsc, AV4WFRolUID, AV5WFRolExtId});
            // The insert cursor is closed right after it executes; its status is still read below
            // to judge the outcome.
            pr_default.close(1);
            // Tells the data store's smart cache that GXA0114 changed, once for each inserted row.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0114") ;
            // Status 1 from the insert is treated as a failure and sets Gx_err and the
            // "GXM_noupdate" message, but the loop still goes on. Every row overwrites both
            // values, so after the loop they describe only the last insert.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String) (GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
            pr_default.readNext(0);
         }
         // All inserts are committed together in cleanup; an exception thrown inside the loop
         // skips that call.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Commits under the "WFRolesConversion" name. It closes connections only when this instance
      /// owns its context (IsMain), then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "WFRolesConversion");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The first inner array given to the provider lists the buffers that cursor 0 fills, in the
      /// order getResults writes buf[0] through buf[3]. The empty second array belongs to insert
      /// cursor 1, which returns no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFROLESCON2_A528WFRolExtId = new String[] {""} ;
         WFROLESCON2_A21WFRolDsc = new String[] {""} ;
         WFROLESCON2_A20WFRolCod = new short[1] ;
         WFROLESCON2_A527WFRolUID = new String[] {""} ;
         A528WFRolExtId = "";
         A21WFRolDsc = "";
         A527WFRolUID = "";
         A40000GXC1 = "";
         AV3WFRolDsc = "";
         AV4WFRolUID = "";
         AV5WFRolExtId = "";
         Gx_emsg = "";
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new wfrolesconversion__default(),
            new Object[][] {
                new Object[] {
               WFROLESCON2_A528WFRolExtId, WFROLESCON2_A21WFRolDsc, WFROLESCON2_A20WFRolCod, WFROLESCON2_A527WFRolUID
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short A20WFRolCod ;
      private short AV2WFRolCod ;
      private int GIGXA0114 ;
      private String scmdbuf ;
      private String A528WFRolExtId ;
      private String A21WFRolDsc ;
      private String A527WFRolUID ;
      private String A40000GXC1 ;
      private String AV3WFRolDsc ;
      private String AV4WFRolUID ;
      private String AV5WFRolExtId ;
      private String Gx_emsg ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers shared with the provider: getResults writes the current row into index
      /// 0, and executePrivate reads it after each fetch.
      /// </summary>
      private String[] WFROLESCON2_A528WFRolExtId ;
      private String[] WFROLESCON2_A21WFRolDsc ;
      private short[] WFROLESCON2_A20WFRolCod ;
      private String[] WFROLESCON2_A527WFRolUID ;
   }

   /// <summary>
   /// Defines the SQL for both cursors and maps values between them and the database for the
   /// provider built in wfrolesconversion.initialize.
   /// </summary>
   public class wfrolesconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Turns the schema into a table prefix: schema "wf" gives "wf.", so the select reads
		/// "wf.WFRoles"; an empty schema adds nothing.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != String.Empty)
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

      /// <summary>
      /// The cursors run against the configured GXflowDataStore, or against "Default" when that key
      /// is missing.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array positions match the indices executePrivate uses: 0 is the select read row by row,
      /// and 1 is the insert.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so the SQL text, including the schema prefix, is built once per process and reused
      /// by every later getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmWFROLESCON2;
            prmWFROLESCON2 = new Object[] {
            };
            Object[] prmWFROLESCON3;
            prmWFROLESCON3 = new Object[] {
            new Object[] {"AV2WFRolCod",IfxType.SmallInt,4,0} ,
            new Object[] {"AV3WFRolDsc",IfxType.Char,40,0} ,
            new Object[] {"AV4WFRolUID",IfxType.Char,40,0} ,
            new Object[] {"AV5WFRolExtId",IfxType.Char,100,0}
            };
            // Rows are read in descending WFRolCod order, so inserts run from the highest code
            // down. Each ? in the INSERT binds one entry of prmWFROLESCON3, in the order listed.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("WFROLESCON2", "SELECT WFRolExtId, WFRolDsc, WFRolCod, WFRolUID FROM " + GXflowDBSchemaPrefix + "WFRoles ORDER BY WFRolCod DESC ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKOUTMASTERLOCK | GxErrorMask.GX_MASKEXPWHERE | GxErrorMask.GX_MASKREMOTEWHERE, false, this,prmWFROLESCON2,100, 0,false,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("WFROLESCON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0114 (WFRolCod, WFRolDsc, WFRolUID, WFRolExtId) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFROLESCON3)
            };
         }
      }

      /// <summary>
      /// Copies cursor 0's current row into the buffers by column position: ExtId up to 100
      /// characters, Dsc up to 40, Cod as a short, UID up to 40. Other cursor indices write
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 100);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
         }
      }

      /// <summary>
      /// Binds the insert parameters by position from the array executePrivate passes, matching the
      /// VALUES order: code as a short, then description, UID and external id as strings.
      /// </summary>
      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  return;
         }
      }

   }

}
