/*
 * Updates the description, type and detail flag of an existing organizational unit definition in
 * WFRestrictions. The session key is first checked through pwfcsh, and a positive error from it
 * ends the run with that code. The row is then read by code and updated in place, and a missing
 * code gives error 107. If the detail flag changed, pwfinternalsynchronizeprocessinstancesoudet is
 * called with the new value and its error becomes the result. The data stores are committed after
 * that. Cursor 0 reads and cursor 1 updates, both defined in the __default helper.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfupdateorganizationalunitdefinition : GXProcedure
   {
      /// <summary>
      /// Inputs are stored before initialize, which resets the work fields and buffers but not
      /// these input fields.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           string aP1_WFRstCod ,
                           string aP2_WFRstDsc ,
                           string aP3_WFRstType ,
                           short aP4_WFRstDet ,
                           out short aP5_WFError )
      {
         this.AV17WFUsrSH = aP0_WFUsrSH;
         this.AV12WFRstCod = aP1_WFRstCod;
         this.AV13WFRstDsc = aP2_WFRstDsc;
         this.AV14WFRstType = aP3_WFRstType;
         this.AV19WFRstDet = aP4_WFRstDet;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP5_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code directly: 0 on success, otherwise the code from the session check,
      /// the lookup or the synchronization.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               string aP1_WFRstCod ,
                               string aP2_WFRstDsc ,
                               string aP3_WFRstType ,
                               short aP4_WFRstDet )
      {
         execute(aP0_WFUsrSH, aP1_WFRstCod, aP2_WFRstDsc, aP3_WFRstType, aP4_WFRstDet, out aP5_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Runs the update on a separate instance with a context configured from this one, through
      /// Submit with executePrivateCatch as its entry point.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 string aP1_WFRstCod ,
                                 string aP2_WFRstDsc ,
                                 string aP3_WFRstType ,
                                 short aP4_WFRstDet ,
                                 out short aP5_WFError )
      {
         pwfupdateorganizationalunitdefinition objpwfupdateorganizationalunitdefinition;
         objpwfupdateorganizationalunitdefinition = new pwfupdateorganizationalunitdefinition();
         objpwfupdateorganizationalunitdefinition.AV17WFUsrSH = aP0_WFUsrSH;
         objpwfupdateorganizationalunitdefinition.AV12WFRstCod = aP1_WFRstCod;
         objpwfupdateorganizationalunitdefinition.AV13WFRstDsc = aP2_WFRstDsc;
         objpwfupdateorganizationalunitdefinition.AV14WFRstType = aP3_WFRstType;
         objpwfupdateorganizationalunitdefinition.AV19WFRstDet = aP4_WFRstDet;
         objpwfupdateorganizationalunitdefinition.AV10WFError = 0 ;
         objpwfupdateorganizationalunitdefinition.context.SetSubmitInitialConfig(context);
         objpwfupdateorganizationalunitdefinition.initialize();
         Submit( executePrivateCatch,objpwfupdateorganizationalunitdefinition);
         aP5_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Exceptions from the submitted run are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfupdateorganizationalunitdefinition)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate()
      {
         // pwfcsh resolves the session key into a user code and writes its error straight into the
         // result field.
         new pwfcsh(context ).execute(  AV17WFUsrSH, out  AV16WFUsrCod, out  AV10WFError) ;
         // Zero or negative continues. Any positive code skips all database work and is returned
         // unchanged.
         if ( AV10WFError <= 0 )
         {
            /* Optimized group. */
            AV23GXLvl11 = 0;
            /* Using cursor P00C42 */
            pr_default.execute(0, new Object[] {AV12WFRstCod});
            // When a row is found, its current columns are loaded, the new values are written over
            // them, and the update runs before cursor 0 is closed.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A442WFRstCod = P00C42_A442WFRstCod[0];
               A1015WFRstDet = P00C42_A1015WFRstDet[0];
               A631WFRstDsc = P00C42_A631WFRstDsc[0];
               A449WFRstType = P00C42_A449WFRstType[0];
               AV23GXLvl11 = 1;
               // The stored detail flag is saved before A1015WFRstDet is overwritten, so the
               // comparison after the update can tell whether it changed.
               AV20oldWFRstDet = A1015WFRstDet;
               A631WFRstDsc = AV13WFRstDsc;
               A449WFRstType = AV14WFRstType;
               A1015WFRstDet = AV19WFRstDet;
               /* Using cursor P00C43 */
               pr_default.execute(1, new Object[] {A1015WFRstDet, A631WFRstDsc, A449WFRstType, A442WFRstCod});
               pr_default.close(1);
               // Flags WFRestrictions as updated in the data store's smart cache.
               dsDefault.SmartCacheProvider.SetUpdated( "WFRestrictions") ;
            }
            pr_default.close(0);
            /* End optimized group. */
            if ( AV23GXLvl11 == 0 )
            {
               // An unknown code returns 107 before the cache is cleared or anything is committed.
               AV10WFError = 107;
               cleanup();
               if (true) return;
            }
            // Clears the CacheAPI database cache after the row is changed.
            GeneXus.Utils.CacheAPI.Database.Clear();
            // For example, a stored flag of 0 with a new flag of 1 triggers synchronization with
            // 1, while 1 and 1 skips it and keeps error 0.
            if ( AV19WFRstDet != AV20oldWFRstDet )
            {
               // GXt_int1 carries the out parameter of the synchronization call; its value then
               // replaces the current error code.
               GXt_int1 = AV10WFError;
               new pwfinternalsynchronizeprocessinstancesoudet(context ).execute(  AV19WFRstDet, out  GXt_int1) ;
               AV10WFError = GXt_int1;
            }
            // The commit runs whether or not the synchronization reported an error.
            context.CommitDataStores("pwfupdateorganizationalunitdefinition",pr_default);
            cleanup();
         }
         else
         {
            // Reached when the session check returned a positive error; only cleanup runs.
            cleanup();
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it resets the work fields and creates the
      /// providers and result buffers.
      /// </summary>
      public override void initialize( )
      {
         AV16WFUsrCod = "";
         scmdbuf = "";
         P00C42_A442WFRstCod = new string[] {""} ;
         // Single-slot arrays that receive one row from cursor 0, listed in the same order as its
         // select columns.
         P00C42_A1015WFRstDet = new short[1] ;
         P00C42_A631WFRstDsc = new string[] {""} ;
         P00C42_A449WFRstType = new string[] {""} ;
         A442WFRstCod = "";
         A631WFRstDsc = "";
         A449WFRstType = "";
         // A second provider built over the __gam helper, with no result buffers.
         pr_gam = new DataStoreProvider(context, new pwfupdateorganizationalunitdefinition__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfupdateorganizationalunitdefinition__default(),
            new Object[][] {
                new Object[] {
               P00C42_A442WFRstCod, P00C42_A1015WFRstDet, P00C42_A631WFRstDsc, P00C42_A449WFRstType
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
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
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      String GXflowDBSchemaPrefix
      {
        get { return (GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty); }
      }

      /// <summary>
      /// Creates its own context, loads the data stores and resolves dsGAM and dsDefault. IsMain
      /// makes cleanup close the connections.
      /// </summary>
      public pwfupdateorganizationalunitdefinition( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and resolves the same data stores from it; the caller's
      /// connections stay open after cleanup.
      /// </summary>
      public pwfupdateorganizationalunitdefinition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV19WFRstDet ;
      private short AV10WFError ;
      private short AV23GXLvl11 ;
      private short A1015WFRstDet ;
      private short AV20oldWFRstDet ;
      private short GXt_int1 ;
      private string scmdbuf ;
      private string AV14WFRstType ;
      private string A449WFRstType ;
      private string AV17WFUsrSH ;
      private string AV12WFRstCod ;
      private string AV13WFRstDsc ;
      private string AV16WFUsrCod ;
      private string A442WFRstCod ;
      private string A631WFRstDsc ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00C42_A442WFRstCod ;
      private short[] P00C42_A1015WFRstDet ;
      private string[] P00C42_A631WFRstDsc ;
      private string[] P00C42_A449WFRstType ;
      private short aP5_WFError ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Supplies the select and update SQL, their parameter definitions and the row mapping for this
   /// procedure's two cursors.
   /// </summary>
   public class pwfupdateorganizationalunitdefinition__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index 0 reads the definition row and index 1 updates it; these indexes are the ones passed
      /// to pr_default.execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Built once and shared by all instances, so the schema prefix is fixed into the SQL when it
    /// is first built.
    /// </summary>
    private static CursorDef[] def;

    private String GXflowDataStore
    {
        get {
                if ( _GXflowDataStore == null )
                {
                    if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
                    {
                        _GXflowDataStore = "Default";
                    }
                }
                return _GXflowDataStore ;
        }
    }

    private String GXflowDBSchema
    {
        get {
                if ( _GXflowDBSchema == null )
                {
                    if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
                    {
                        _GXflowDBSchema = "";
                    }
                }
                return _GXflowDBSchema ;
        }
    }

    private String GXFlowDeclareRI
    {
        get {
                if ( _GXFlowDeclareRI == null )
                {
                    if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
                    {
                        _GXFlowDeclareRI = "";
                    }
                }
                return _GXFlowDeclareRI ;
        }
    }

    String GXflowDBSchemaPrefix
    {
        get {
                return (GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty) ;
        }
    }
    public override String getDataStoreName( )
    {
       return GXflowDataStore;
    }

    /// <summary>
    /// Builds the definitions only while def is null; later calls reuse them.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C42;
          prmP00C42 = new Object[] {
          new ParDef("AV12WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true}
          } ;
          Object[] prmP00C43;
          prmP00C43 = new Object[] {
          new ParDef("WFRstDet",GXType.Int16,1,0) ,
          new ParDef("WFRstDsc",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("WFRstType",GXType.NChar,1,0){ChkEmpty=true} ,
          new ParDef("WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true}
          } ;
          // The select also returns WFRstDet because the caller needs the stored flag to detect a
          // change. rownum <= 1 keeps the result to at most one row.
          def= new CursorDef[] {
              new CursorDef("P00C42", "SELECT * FROM (SELECT WFRstCod, WFRstDet, WFRstDsc, WFRstType FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE WFRstCod = :AV12WFRstCod ORDER BY WFRstCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C42,1, GxCacheFrequency.TIME_TO_TIME ,true,true )
             ,new CursorDef("P00C43", "UPDATE " + GXflowDBSchemaPrefix + "WFRestrictions SET WFRstDet=:WFRstDet, WFRstDsc=:WFRstDsc, WFRstType=:WFRstType  WHERE WFRstCod = :WFRstCod", GxErrorMask.GX_NOMASK,prmP00C43)
          };
       }
    }

    /// <summary>
    /// Column positions follow the select list. Column 2 is read with getByte into the short
    /// buffer, and each value lands in slot 0 of the buffer arrays in the order initialize gave
    /// them.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getByte(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
    }
 }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;

}

}
