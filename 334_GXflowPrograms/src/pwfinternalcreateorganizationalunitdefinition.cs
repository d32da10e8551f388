/*
 * Creates an organizational unit definition. It adds a WFRestrictions row for the given code,
 * description, type and detail flag, then one WFRestr1 row for each value in the supplied array. A
 * code longer than 40 characters is rejected with error 529, and an existing code with error 114,
 * both before anything is written. The procedure drives three cursors whose SQL, parameters and
 * row mapping live in the __default helper class: index 0 checks whether the code exists, 1
 * inserts the header row and 2 inserts each value. After the inserts, both tables are flagged as
 * updated and the database cache is cleared.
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
   public class pwfinternalcreateorganizationalunitdefinition : GXProcedure
   {
      /// <summary>
      /// The value array is passed by ref and handed back as received. The error output starts at 0
      /// and stays 0 when both checks pass.
      /// </summary>
      public void execute( string aP0_WFRstCod ,
                           string aP1_WFRstDsc ,
                           string aP2_WFRstType ,
                           short aP3_WFRstDet ,
                           ref string[] aP4_WFRstValue ,
                           out short aP5_WFError )
      {
         this.AV12WFRstCod = aP0_WFRstCod;
         this.AV13WFRstDsc = aP1_WFRstDsc;
         this.AV14WFRstType = aP2_WFRstType;
         this.AV19WFRstDet = aP3_WFRstDet;
         this.AV15WFRstValue = aP4_WFRstValue;
         this.AV10WFError = 0 ;
         initialize();
         executePrivate();
         aP4_WFRstValue=this.AV15WFRstValue;
         aP5_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code directly: 0 after the inserts ran, 529 or 114 when a check stopped
      /// the run.
      /// </summary>
      public short executeUdp( string aP0_WFRstCod ,
                               string aP1_WFRstDsc ,
                               string aP2_WFRstType ,
                               short aP3_WFRstDet ,
                               ref string[] aP4_WFRstValue )
      {
         execute(aP0_WFRstCod, aP1_WFRstDsc, aP2_WFRstType, aP3_WFRstDet, ref aP4_WFRstValue, out aP5_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Builds a separate instance with the same inputs and a context configured from this one,
      /// then runs it through Submit with executePrivateCatch as its entry point.
      /// </summary>
      public void executeSubmit( string aP0_WFRstCod ,
                                 string aP1_WFRstDsc ,
                                 string aP2_WFRstType ,
                                 short aP3_WFRstDet ,
                                 ref string[] aP4_WFRstValue ,
                                 out short aP5_WFError )
      {
         pwfinternalcreateorganizationalunitdefinition objpwfinternalcreateorganizationalunitdefinition;
         objpwfinternalcreateorganizationalunitdefinition = new pwfinternalcreateorganizationalunitdefinition();
         objpwfinternalcreateorganizationalunitdefinition.AV12WFRstCod = aP0_WFRstCod;
         objpwfinternalcreateorganizationalunitdefinition.AV13WFRstDsc = aP1_WFRstDsc;
         objpwfinternalcreateorganizationalunitdefinition.AV14WFRstType = aP2_WFRstType;
         objpwfinternalcreateorganizationalunitdefinition.AV19WFRstDet = aP3_WFRstDet;
         objpwfinternalcreateorganizationalunitdefinition.AV15WFRstValue = aP4_WFRstValue;
         objpwfinternalcreateorganizationalunitdefinition.AV10WFError = 0 ;
         objpwfinternalcreateorganizationalunitdefinition.context.SetSubmitInitialConfig(context);
         objpwfinternalcreateorganizationalunitdefinition.initialize();
         Submit( executePrivateCatch,objpwfinternalcreateorganizationalunitdefinition);
         aP4_WFRstValue=this.AV15WFRstValue;
         aP5_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Exceptions from the submitted run are logged to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfinternalcreateorganizationalunitdefinition)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw;
         }
      }

      void executePrivate()
      {
         // The length is checked before any database access, so an over-long code never reaches
         // the select or the inserts.
         if ( StringUtil.Len( AV12WFRstCod) > 40 )
         {
            AV10WFError = 529;
            // Nothing else runs on this branch; the method ends after cleanup.
            cleanup();
         }
         else
         {
            /* Optimized group. */
            AV22GXLvl7 = 0;
            /* Using cursor P00QE2 */
            pr_default.execute(0, new Object[] {AV12WFRstCod});
            // AV22GXLvl7 records whether the existence check found a row. A status other than 101
            // is handled as a row returned, meaning the code already exists, so the run stops with
            // 114 before any insert.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A442WFRstCod = P00QE2_A442WFRstCod[0];
               AV22GXLvl7 = 1;
               AV10WFError = 114;
               // Cursor 0 is closed before the early return so it is not left open on the
               // duplicate path.
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            // Reached only when no row matched; the cursor is closed on this path as well.
            pr_default.close(0);
            /* End optimized group. */
            if ( AV22GXLvl7 == 0 )
            {
               // The A-prefixed fields are the values bound to the header insert, in the order of
               // its parameter list: code, description, type, detail.
               A442WFRstCod = AV12WFRstCod;
               A631WFRstDsc = AV13WFRstDsc;
               A449WFRstType = AV14WFRstType;
               A1015WFRstDet = AV19WFRstDet;
               /* Using cursor P00QE3 */
               pr_default.execute(1, new Object[] {A442WFRstCod, A631WFRstDsc, A449WFRstType, A1015WFRstDet});
               pr_default.close(1);
               // Flags WFRestrictions as updated in the data store's smart cache before the insert
               // status is checked.
               dsDefault.SmartCacheProvider.SetUpdated( "WFRestrictions") ;
               // A status of 1 is recorded only in context.Gx_err and Gx_emsg, using the
               // "GXM_noupdate" message. The returned error code is left unchanged and the value
               // inserts still run.
               if ( (pr_default.getStatus(1) == 1) )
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
            // AV8i is a 1-based index into the value array. The loop stops at the end of the array
            // or at the first blank entry. For example, {"A","B","","C"} inserts rows for A and B
            // only, and an array whose first entry is blank inserts none.
            AV8i = 1;
            while ( AV8i <= AV15WFRstValue.Length && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15WFRstValue[AV8i-1])) )
            {
               // Each WFRestr1 row pairs the definition code with one value. The insert SQL fills
               // the third column with a single space.
               A442WFRstCod = AV12WFRstCod;
               A443WFRstValue = AV15WFRstValue[AV8i-1];
               /* Using cursor P00QE4 */
               pr_default.execute(2, new Object[] {A442WFRstCod, A443WFRstValue});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated( "WFRestr1") ;
               // Status handling matches the header insert, so after the loop Gx_err reflects only
               // the last insert that ran.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV8i = (short)(AV8i+1);
            }
            // Clears the CacheAPI database cache once all rows are written, before the run ends.
            GeneXus.Utils.CacheAPI.Database.Clear();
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
      /// Must run before executePrivate, because it creates the result buffer and the data store
      /// provider that the cursors use.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00QE2_A442WFRstCod = new string[] {""} ;
         A442WFRstCod = "";
         A631WFRstDsc = "";
         A449WFRstType = "";
         Gx_emsg = "";
         A443WFRstValue = "";
         // The buffer lists are given in cursor order: one string array receives cursor 0's
         // column, and the two insert cursors return nothing.
         pr_default = new DataStoreProvider(context, new pwfinternalcreateorganizationalunitdefinition__default(),
            new Object[][] {
                new Object[] {
               P00QE2_A442WFRstCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read once per process into a static field shared by every instance; a missing setting
      /// falls back to "Default".
      /// </summary>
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

      /// <summary>
      /// Prepended to table names in the cursor SQL: schema "WF" gives "WF.WFRestrictions", and an
      /// empty schema gives plain "WFRestrictions".
      /// </summary>
      String GXflowDBSchemaPrefix
      {
        get { return (GXflowDBSchema != String.Empty ? GXflowDBSchema + "." : String.Empty); }
      }

      /// <summary>
      /// Creates its own context, loads the data stores and resolves dsDefault from the
      /// GXflowDataStore setting. IsMain makes cleanup close the connections.
      /// </summary>
      public pwfinternalcreateorganizationalunitdefinition( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Uses the caller's context and resolves the same data stores from it; cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfinternalcreateorganizationalunitdefinition( IGxContext context )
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
      private short AV22GXLvl7 ;
      private short A1015WFRstDet ;
      private short AV8i ;
      private string scmdbuf ;
      private string AV14WFRstType ;
      private string A449WFRstType ;
      private string Gx_emsg ;
      private string AV12WFRstCod ;
      private string AV13WFRstDsc ;
      private string[] AV15WFRstValue ;
      private string A442WFRstCod ;
      private string A631WFRstDsc ;
      private string A443WFRstValue ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string[] aP4_WFRstValue ;
      private IDataStoreProvider pr_default ;
      private string[] P00QE2_A442WFRstCod ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter definitions and row mapping for the three cursors; the data
   /// store name comes from the GXflowDataStore setting.
   /// </summary>
   public class pwfinternalcreateorganizationalunitdefinition__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array fixes the indexes used by pr_default.execute and close. Index 0
      /// reads rows, and 1 and 2 run the inserts.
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
    /// Built once by cursorDefinitions and shared by all instances, so the schema prefix is fixed
    /// into the SQL text at that moment.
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
    /// Builds the definitions only while def is null; later calls reuse the existing array.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00QE2;
          // Parameter order must match the placeholders in the SQL below, since values are passed
          // positionally by executePrivate.
          prmP00QE2 = new Object[] {
          new ParDef("AV12WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true}
          } ;
          Object[] prmP00QE3;
          prmP00QE3 = new Object[] {
          new ParDef("WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true} ,
          new ParDef("WFRstDsc",GXType.NVarChar,254,0){ChkEmpty=true} ,
          new ParDef("WFRstType",GXType.NChar,1,0){ChkEmpty=true} ,
          new ParDef("WFRstDet",GXType.Int16,1,0)
          } ;
          Object[] prmP00QE4;
          prmP00QE4 = new Object[] {
          new ParDef("WFRstCod",GXType.NVarChar,50,0){ChkEmpty=true} ,
          new ParDef("WFRstValue",GXType.NVarChar,50,0){ChkEmpty=true}
          } ;
          // The inner select is wrapped with rownum <= 1, so at most one row comes back for the
          // code.
          def= new CursorDef[] {
              new CursorDef("P00QE2", "SELECT * FROM (SELECT WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE WFRstCod = :AV12WFRstCod ORDER BY WFRstCod) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QE2,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
             ,new CursorDef("P00QE3", "INSERT INTO " + GXflowDBSchemaPrefix + "WFRestrictions(WFRstCod, WFRstDsc, WFRstType, WFRstDet) VALUES(:WFRstCod, :WFRstDsc, :WFRstType, :WFRstDet)", GxErrorMask.GX_NOMASK,prmP00QE3)
             ,new CursorDef("P00QE4", "INSERT INTO " + GXflowDBSchemaPrefix + "WFRestr1(WFRstCod, WFRstValue, WFRstValDsc) VALUES(:WFRstCod, :WFRstValue, ' ')", GxErrorMask.GX_NOMASK,prmP00QE4)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows. Its first column goes into slot 0 of the first buffer, which
    /// initialize set to P00QE2_A442WFRstCod.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
    }
 }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;

}

}
