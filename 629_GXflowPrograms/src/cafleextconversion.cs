/*
 * Copies every CAFleExt row into GXA0038, carrying the extension, description, MIME type,
 * application id and image across unchanged. The procedure's executePrivate reads rows through
 * cursor 0 of a DataStoreProvider, moves each into AV fields, and passes those to the INSERT at
 * cursor 1. After each insert it marks GXA0038 changed and records the outcome in Gx_err.
 * cafleextconversion__default supplies both SQL statements and converts between database columns
 * and the one-slot buffer arrays that initialize creates. cleanup then commits once and, only when
 * the procedure created its own context, closes the connections.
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
   public class cafleextconversion : GXProcedure
   {
      /// <summary>
      /// Creates a private context and loads data stores; IsMain is set true so that cleanup will
      /// close connections this instance opened.
      /// </summary>
      public cafleextconversion( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true ;
      }

      /// <summary>
      /// Reuses an existing context, so IsMain is false and cleanup commits but does not close the
      /// caller's connections.
      /// </summary>
      public cafleextconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to precede executePrivate, since pr_default and the row buffers are created
      /// there.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on a thread-pool thread with a separate instance and context built from this one's
      /// submit configuration, so the caller does not wait for the copy.
      /// </summary>
      public void executeSubmit( )
      {
         cafleextconversion objcafleextconversion;
         objcafleextconversion = new cafleextconversion();
         objcafleextconversion.context.SetSubmitInitialConfig(context);
         objcafleextconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objcafleextconversion);
      }

      /// <summary>
      /// Logs under "Design" and rethrows, so a failure on the pool thread stops the copy at that
      /// row.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((cafleextconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursor CAFLEEXTCO2 */
         pr_default.execute(0);
         // Status 101 on cursor 0 ends the loop; rows come in CAFex order because of the SELECT's
         // ORDER BY.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2CAAppId = CAFLEEXTCO2_A2CAAppId[0];
            A249CAFexMime = CAFLEEXTCO2_A249CAFexMime[0];
            A247CAFexDsc = CAFLEEXTCO2_A247CAFexDsc[0];
            A246CAFex = CAFLEEXTCO2_A246CAFex[0];
            A248CAFexImg = CAFLEEXTCO2_A248CAFexImg[0];
            // The INSERT wants extension, description, MIME, app id, image, which is not the read
            // order app id, MIME, description, extension, image, so each value is copied by name.
            AV2CAFex = A246CAFex ;
            AV3CAFexDsc = A247CAFexDsc ;
            AV4CAFexImg = A248CAFexImg ;
            AV5CAFexMime = A249CAFexMime ;
            AV6CAAppId = A2CAAppId ;
            /* Using cursor CAFLEEXTCO3 */
            pr_default.execute(1, new Object[] {AV2CAFex, AV3CAFexDsc, AV5CAFexMime, AV6CAAppId, AV4CAFexImg});
            pr_default.close(1);
            // Flags GXA0038 in the smart cache as updated once per inserted row.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0038") ;
            // A status of 1 from the insert records GXM_noupdate in Gx_emsg; otherwise the error
            // is cleared. Each row resets both, so only the last insert's result survives the
            // loop.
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
         // One commit covers all rows inserted by the loop above.
         context.CommitDataStores("CAFleExtConversion");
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
         CAFLEEXTCO2_A2CAAppId = new long[1] ;
         CAFLEEXTCO2_A249CAFexMime = new string[] {""} ;
         CAFLEEXTCO2_A247CAFexDsc = new string[] {""} ;
         CAFLEEXTCO2_A246CAFex = new string[] {""} ;
         CAFLEEXTCO2_A248CAFexImg = new string[] {""} ;
         A249CAFexMime = "";
         A247CAFexDsc = "";
         A246CAFex = "";
         A248CAFexImg = "";
         AV2CAFex = "";
         AV3CAFexDsc = "";
         AV4CAFexImg = "";
         AV5CAFexMime = "";
         Gx_emsg = "";
         // The buffer order AppId, Mime, Dsc, Fex, Img must match buf[0] to buf[4] in getResults;
         // the second, empty list belongs to the INSERT, which returns nothing.
         pr_default = new DataStoreProvider(context, new cafleextconversion__default(),
            new Object[][] {
                new Object[] {
               CAFLEEXTCO2_A2CAAppId, CAFLEEXTCO2_A249CAFexMime, CAFLEEXTCO2_A247CAFexDsc, CAFLEEXTCO2_A246CAFex, CAFLEEXTCO2_A248CAFexImg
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
      /// Looked up once from the GXflowDataStore setting and cached statically; with no setting the
      /// store named "Default" is used.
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

      /// <summary>
      /// Empty string when the GXflowDBSchema setting is absent, which later leaves table names
      /// unqualified.
      /// </summary>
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
      /// Adds a dot after a non-empty schema, so schema WF gives "WF.CAFleExt"; otherwise the
      /// prefix is empty.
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

      private int GIGXA0038 ;
      private long A2CAAppId ;
      private long AV6CAAppId ;
      private String scmdbuf ;
      private String A249CAFexMime ;
      private String A247CAFexDsc ;
      private String A246CAFex ;
      private String AV2CAFex ;
      private String AV3CAFexDsc ;
      private String AV5CAFexMime ;
      private String Gx_emsg ;
      private String A248CAFexImg ;
      private String AV4CAFexImg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] CAFLEEXTCO2_A2CAAppId ;
      private String[] CAFLEEXTCO2_A249CAFexMime ;
      private String[] CAFLEEXTCO2_A247CAFexDsc ;
      private String[] CAFLEEXTCO2_A246CAFex ;
      private String[] CAFLEEXTCO2_A248CAFexImg ;
   }

   public class cafleextconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is a ForEachCursor that steps through SELECT rows, index 1 an UpdateCursor that
         // only runs the INSERT; these are the numbers passed to pr_default.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // Cursor definitions are stored in a static field and built once per process, so the schema
       // prefix read at that moment stays in the SQL afterwards.
       if ( def == null )
       {
          Object[] prmCAFLEEXTCO2;
          prmCAFLEEXTCO2 = new Object[] {
          };
          Object[] prmCAFLEEXTCO3;
          // Types are declared in the order of the INSERT placeholders, with the image as the
          // fifth, a Byte parameter of length 1024.
          prmCAFLEEXTCO3 = new Object[] {
          new Object[] {"AV2CAFex",IfxType.Char,50,0} ,
          new Object[] {"AV3CAFexDsc",IfxType.Char,254,0} ,
          new Object[] {"AV5CAFexMime",IfxType.Char,254,0} ,
          new Object[] {"AV6CAAppId",IfxType.Int8,10,0} ,
          new Object[] {"AV4CAFexImg",IfxType.Byte,1024,0}
          };
          // Besides GX_NOMASK, the SELECT's error mask also includes GX_MASKLOOPLOCK.
          def = new CursorDef[] {
              new CursorDef("CAFLEEXTCO2", "SELECT CAAppId, CAFexMime, CAFexDsc, CAFex, CAFexImg FROM " + GXflowDBSchemaPrefix + "CAFleExt ORDER BY CAFex " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , true, this, prmCAFLEEXTCO2,100, 3,true,false )
             ,new CursorDef("CAFLEEXTCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0038 (CAFex, CAFexDsc, CAFexMime, CAAppId, CAFexImg) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCAFLEEXTCO3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The image column comes back from getBLOBFile as a string and is stored in buf[4];
             // setParameters later binds that same string as the fifth value.
             case 0 :
             ((long[]) buf[0])[0] = rslt.getLong(1) ;
             ((String[]) buf[1])[0] = rslt.getString(2, 60) ;
             ((String[]) buf[2])[0] = rslt.getString(3, 60) ;
             ((String[]) buf[3])[0] = rslt.getString(4, 30) ;
             ((String[]) buf[4])[0] = rslt.getBLOBFile(5, "tmp", "") ;
             return;
    }
 }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // parms follow the Object array built in executePrivate: extension, description,
             // MIME, app id, image, one per placeholder.
             case 1 :
             stmt.SetParameter(1, (String)parms[0]);
             stmt.SetParameter(2, (String)parms[1]);
             stmt.SetParameter(3, (String)parms[2]);
             stmt.SetParameter(4, (long)parms[3]);
             stmt.SetParameter(5, (String)parms[4]);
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
 /// Gives the helper the same GXflowDataStore lookup as the procedure, so reads and inserts go to
 /// one store.
 /// </summary>
 public override string getDataStoreName( )
 {
    return GXflowDataStore;
 }

}

}
