/*
 * Copies each CAMtdta row, read in CAMtAppId then CAMtId order, into GXA0039 with the same five
 * values. camtdtaconversion drives the loop: cursor 0 fills one-element buffers for each row, the
 * values go through A and AV fields, and cursor 1 inserts them. Each insert also marks GXA0039 as
 * updated for the smart cache and sets Gx_err from the insert's status. camtdtaconversion__default
 * holds the statements, built once with the configured schema prefix, and the column-to-buffer and
 * parameter mappings. The run finishes with one commit in cleanup, and connections are closed only
 * when this procedure owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Threading;
namespace GXflow.Programs {
   public class camtdtaconversion : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup will close its connections.
      /// </summary>
      public camtdtaconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true ;
      }

      /// <summary>
      /// Works inside the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public camtdtaconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Call order matters: initialize sets up pr_default and the buffers that executePrivate
      /// reads.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The new instance gets its own context with this context's submit configuration copied in,
      /// then runs on the thread pool; this method returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         camtdtaconversion objcamtdtaconversion;
         objcamtdtaconversion = new camtdtaconversion();
         objcamtdtaconversion.context.SetSubmitInitialConfig(context);
         objcamtdtaconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objcamtdtaconversion);
      }

      /// <summary>
      /// Exceptions from the background run are written to the event log as "Design" and then
      /// thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((camtdtaconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor CAMTDTACON2 */
         pr_default.execute(0);
         // Reads until cursor 0 reports status 101; with no CAMtdta rows the body never runs and
         // cleanup still commits.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A252CAMtMul = CAMTDTACON2_A252CAMtMul[0];
            A251CAMtCla = CAMTDTACON2_A251CAMtCla[0];
            A250CAMtDsc = CAMTDTACON2_A250CAMtDsc[0];
            A4CAMtId = CAMTDTACON2_A4CAMtId[0];
            A6CAMtAppId = CAMTDTACON2_A6CAMtAppId[0];
            // AV fields carry the row into the INSERT in its column order: app id, id,
            // description, class, multiplicity flag.
            AV2CAMtAppId = A6CAMtAppId ;
            AV3CAMtId = A4CAMtId ;
            AV4CAMtDsc = A250CAMtDsc ;
            AV5CAMtCla = A251CAMtCla ;
            AV6CAMtMul = A252CAMtMul ;
            /* Using cursor CAMTDTACON3 */
            pr_default.execute(1, new Object[] {AV2CAMtAppId, AV3CAMtId, AV4CAMtDsc, AV5CAMtCla, AV6CAMtMul});
            pr_default.close(1);
            // Tells the smart cache that GXA0039 changed after each insert attempt.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0039") ;
            // Status 1 yields Gx_err 1 and the GXM_noupdate message; anything else clears them,
            // and the next row's insert overwrites both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = GXResourceManager.GetMessage("GXM_noupdate");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Inserting */
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits every row inserted by the loop together, under this procedure's name.
         context.CommitDataStores("CAMtdtaConversion");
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

      public override void initialize( )
      {
         scmdbuf = "";
         CAMTDTACON2_A252CAMtMul = new short[1] ;
         CAMTDTACON2_A251CAMtCla = new short[1] ;
         CAMTDTACON2_A250CAMtDsc = new string[] {""} ;
         CAMTDTACON2_A4CAMtId = new string[] {""} ;
         CAMTDTACON2_A6CAMtAppId = new long[1] ;
         A250CAMtDsc = "";
         A4CAMtId = "";
         AV3CAMtId = "";
         AV4CAMtDsc = "";
         Gx_emsg = "";
         // Buffer order Mul, Cla, Dsc, Id, AppId is what getResults assumes for buf[0] to buf[4];
         // the INSERT cursor gets an empty list because it returns no rows.
         pr_default = new DataStoreProvider(context, new camtdtaconversion__default(),
            new Object[][] {
                new Object[] {
               CAMTDTACON2_A252CAMtMul, CAMTDTACON2_A251CAMtCla, CAMTDTACON2_A250CAMtDsc, CAMTDTACON2_A4CAMtId, CAMTDTACON2_A6CAMtAppId
               }
               , 
               new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      /// <summary>
      /// Cached in a static field after the first read of GXflowDataStore; a missing setting means
      /// "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// With schema WF the prefix is "WF.", giving WF.CAMtdta and WF.GXA0039; with no schema,
      /// names stay bare.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( ! String.IsNullOrEmpty(GXflowDBSchema) )
            {
               return GXflowDBSchema+"." ;
            }
            return "" ;
         }
      }

      private short A252CAMtMul ;
      private short A251CAMtCla ;
      private short AV5CAMtCla ;
      private short AV6CAMtMul ;
      private int GIGXA0039 ;
      private long A6CAMtAppId ;
      private long AV2CAMtAppId ;
      private String scmdbuf ;
      private String A250CAMtDsc ;
      private String A4CAMtId ;
      private String AV3CAMtId ;
      private String AV4CAMtDsc ;
      private String Gx_emsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] CAMTDTACON2_A252CAMtMul ;
      private short[] CAMTDTACON2_A251CAMtCla ;
      private String[] CAMTDTACON2_A250CAMtDsc ;
      private String[] CAMTDTACON2_A4CAMtId ;
      private long[] CAMTDTACON2_A6CAMtAppId ;
   }

   public class camtdtaconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Cursor 0 iterates the SELECT and cursor 1 runs the INSERT, matching
         // pr_default.execute(0) and execute(1).
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // Built once into the static def, so the SQL keeps whatever schema prefix was configured on
       // first use.
       if ( def == null )
       {
          Object[] prmCAMTDTACON2;
          prmCAMTDTACON2 = new Object[] {
          };
          Object[] prmCAMTDTACON3;
          // CAMtCla and CAMtMul are declared SmallInt of length 1, in step with the short values
          // that setParameters binds.
          prmCAMTDTACON3 = new Object[] {
          new Object[] {"AV2CAMtAppId",IfxType.Int8,10,0} ,
          new Object[] {"AV3CAMtId",IfxType.Char,50,0} ,
          new Object[] {"AV4CAMtDsc",IfxType.Char,254,0} ,
          new Object[] {"AV5CAMtCla",IfxType.SmallInt,1,0} ,
          new Object[] {"AV6CAMtMul",IfxType.SmallInt,1,0}
          };
          def = new CursorDef[] {
              new CursorDef("CAMTDTACON2", "SELECT CAMtMul, CAMtCla, CAMtDsc, CAMtId, CAMtAppId FROM " + GXflowDBSchemaPrefix + "CAMtdta ORDER BY CAMtAppId, CAMtId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , true, this, prmCAMTDTACON2,100, 3,true,false )
             ,new CursorDef("CAMTDTACON3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0039 (CAMtAppId, CAMtId, CAMtDsc, CAMtCla, CAMtMul) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCAMTDTACON3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 5 land in buf[0] to buf[4]; the two short reads must line up with the
             // short[] arrays from initialize.
             case 0 :
             ((short[]) buf[0])[0] = rslt.getShort(1) ;
             ((short[]) buf[1])[0] = rslt.getShort(2) ;
             ((String[]) buf[2])[0] = rslt.getString(3, 60) ;
             ((String[]) buf[3])[0] = rslt.getString(4, 30) ;
             ((long[]) buf[4])[0] = rslt.getLong(5) ;
             return;
    }
 }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // parms order app id, id, description, class, multiplicity matches the Object array
             // from executePrivate and the INSERT's placeholders.
             case 1 :
             stmt.SetParameter(1, (long)parms[0]);
             stmt.SetParameter(2, (String)parms[1]);
             stmt.SetParameter(3, (String)parms[2]);
             stmt.SetParameter(4, (short)parms[3]);
             stmt.SetParameter(5, (short)parms[4]);
             return;
    }
 }

 private static CursorDef[] def;
 private static string _GXflowDataStore = null ;
 private static string _GXflowDBSchema = null ;
 private static string _GXFlowDeclareRI = null ;
 private string GXflowDataStore
 {
    get {
       if ( _GXflowDataStore == null )
       {
          if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
          {
             _GXflowDataStore = "Default" ;
          }
       }
       return _GXflowDataStore ;
    }
 }

 private string GXflowDBSchema
 {
    get {
       if ( _GXflowDBSchema == null )
       {
          if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
          {
             _GXflowDBSchema = "" ;
          }
       }
       return _GXflowDBSchema ;
    }
 }

 private string GXFlowDeclareRI
 {
    get {
       if ( _GXFlowDeclareRI == null )
       {
          if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
          {
             _GXFlowDeclareRI = "" ;
          }
       }
       return _GXFlowDeclareRI ;
    }
 }

 private string GXflowDBSchemaPrefix
 {
    get {
       if ( ! String.IsNullOrEmpty(GXflowDBSchema) )
       {
          return GXflowDBSchema+"." ;
       }
       return "" ;
    }
 }
 /// <summary>
 /// Both classes read GXflowDataStore, so the helper's cursors run against the store the procedure
 /// opened as dsDefault.
 /// </summary>
 public override string getDataStoreName( )
 {
    return GXflowDataStore;
 }

}

}
