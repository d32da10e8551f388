/*
 * Adds a value row to the WFRestr1 table under a code that must already exist in WFRestrictions,
 * and reports the outcome as a short error code. execute copies the arguments into fields.
 * initialize builds the data store provider around the pwfaddorganizationalunit__default helper.
 * executePrivate then runs three cursors in order: a lookup of the code, a lookup of the code and
 * value pair, and an insert when that pair is absent. The helper holds the SQL, binds parameters
 * by cursor index and copies fetched columns into the one-element buffers that initialize
 * registered.
 */
using System;
using System.Web;
using System.Threading;
using System.Data;
using System.Xml.Serialization;

using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Gif;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Mail;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class pwfaddorganizationalunit : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores, and IsMain set to
      /// true makes cleanup close the connections opened here.
      /// </summary>
      public pwfaddorganizationalunit( )
      {
         context = new GxContext( );
         IsMain = true;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Called from another program: shares the caller's context, so IsMain is false and cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public pwfaddorganizationalunit( IGxContext context )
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
      /// The error output starts at 0 and stays 0 unless executePrivate sets 107, 529 or 132.
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// the cursors fill.
      /// </summary>
      public void execute( String aP0_WFUsrSH ,
                           String aP1_WFRstCod ,
                           String aP2_WFRstValue ,
                           String aP3_WFRstDsc ,
                           out short aP4_WFError )
      {
         this.AV10WFUsrSH = aP0_WFUsrSH;
         this.AV12WFRstCod = aP1_WFRstCod;
         this.AV11WFRstValue = aP2_WFRstValue;
         this.AV15WFRstDsc = aP3_WFRstDsc;
         this.AV13WFError = 0 ;
         initialize();
         executePrivate();
         aP4_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Same run as execute, with the error code given as the return value instead of an out
      /// parameter.
      /// </summary>
      public short executeUdp( String aP0_WFUsrSH ,
                               String aP1_WFRstCod ,
                               String aP2_WFRstValue ,
                               String aP3_WFRstDsc )
      {
         execute(aP0_WFUsrSH, aP1_WFRstCod, aP2_WFRstValue, aP3_WFRstDsc, out aP4_WFError);
         return AV13WFError ;
      }

      /// <summary>
      /// Works on a fresh instance whose context is seeded from this one by SetSubmitInitialConfig,
      /// then queues executePrivate on a thread pool thread with the current culture carried over,
      /// so this call returns before the insert runs.
      /// </summary>
      public void executeSubmit( String aP0_WFUsrSH ,
                                 String aP1_WFRstCod ,
                                 String aP2_WFRstValue ,
                                 String aP3_WFRstDsc ,
                                 out short aP4_WFError )
      {
         pwfaddorganizationalunit objpwfaddorganizationalunit;
         objpwfaddorganizationalunit = new pwfaddorganizationalunit();
         objpwfaddorganizationalunit.AV10WFUsrSH = aP0_WFUsrSH;
         objpwfaddorganizationalunit.AV12WFRstCod = aP1_WFRstCod;
         objpwfaddorganizationalunit.AV11WFRstValue = aP2_WFRstValue;
         objpwfaddorganizationalunit.AV15WFRstDsc = aP3_WFRstDsc;
         objpwfaddorganizationalunit.AV13WFError = 0 ;
         objpwfaddorganizationalunit.context.SetSubmitInitialConfig(context);
         objpwfaddorganizationalunit.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfaddorganizationalunit);
         aP4_WFError=this.AV13WFError;
      }

      /// <summary>
      /// Thread pool callback: writes any exception from the background run to the event log, then
      /// rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfaddorganizationalunit)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus X Evolution 3 U15 - Tr", e);
            throw;
         }
      }

      /// <summary>
      /// Order matters: the code must exist (else 107) before the value length is checked (over 40
      /// gives 529), so an unknown code with a long value reports 107. For example, a 41-character
      /// value under a known code returns 529 and nothing is written.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P008F2 */
         pr_default.execute(0, new Object[] {AV12WFRstCod});
         // A status other than 101 means cursor 0 returned a row; only existence matters, recorded
         // in AV20GXLvl11 as 1 or 0.
         if ( (pr_default.getStatus(0) != 101) )
         {
            A442WFRstCod = P008F2_A442WFRstCod[0];
            AV20GXLvl11 = 1;
         }
         else
         {
            AV20GXLvl11 = 0;
         }
         pr_default.close(0);
         // Returns early without committing; cleanup still releases connections when this instance
         // owns them.
         if ( AV20GXLvl11 == 0 )
         {
            AV13WFError = 107;
            cleanup();
            return  ;
         }
         // The limit matches the 40-character WFRstValue parameter declared for cursors 1 and 2.
         if ( StringUtil.Len( AV11WFRstValue) > 40 )
         {
            AV13WFError = 529;
            cleanup();
            return  ;
         }
         /* Using cursor P008F3 */
         pr_default.execute(1, new Object[] {AV12WFRstCod, AV11WFRstValue});
         // A matching row means the pair already exists; 132 is returned and no insert follows.
         if ( (pr_default.getStatus(1) != 101) )
         {
            A443WFRstValue = P008F3_A443WFRstValue[0];
            A442WFRstCod = P008F3_A442WFRstCod[0];
            AV21GXLvl24 = 1;
            AV13WFError = 132;
         }
         else
         {
            AV21GXLvl24 = 0;
         }
         pr_default.close(1);
         // Only when the pair is absent are the insert fields filled from the inputs.
         // n699WFRstValDsc set to false makes the description bind as a value rather than NULL, so
         // an empty description is sent as an empty string.
         if ( AV21GXLvl24 == 0 )
         {
            A442WFRstCod = AV12WFRstCod;
            A443WFRstValue = AV11WFRstValue;
            A699WFRstValDsc = AV15WFRstDsc;
            n699WFRstValDsc = false;
            /* Using cursor P008F4 */
            pr_default.execute(2, new Object[] {A442WFRstCod, A443WFRstValue, n699WFRstValDsc, A699WFRstValDsc});
            pr_default.close(2);
            // Marks WFRestr1 as updated in the default store's cache provider right after the
            // insert.
            dsDefault.SmartCacheProvider.SetUpdated("WFRestr1");
            // Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message;
            // otherwise both are cleared. AV13WFError stays 0 in either case.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Reached on both the duplicate path and the insert path; the two early returns above
         // skip this commit.
         context.CommitDataStores( "PWFAddOrganizationalUnit");
         cleanup();
      }

      /// <summary>
      /// Shared exit for every path: closes connections only when this instance created its
      /// context, then calls exitApplication.
      /// </summary>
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
      /// Resets the working fields and registers one buffer set per cursor, in the order 0, 1, 2.
      /// Cursor 2 is the insert and has no result buffers. The array order must match the indexes
      /// getResults writes into.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P008F2_A442WFRstCod = new String[] {""} ;
         A442WFRstCod = "";
         P008F3_A443WFRstValue = new String[] {""} ;
         P008F3_A442WFRstCod = new String[] {""} ;
         A443WFRstValue = "";
         A699WFRstValDsc = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pwfaddorganizationalunit__default(),
            new Object[][] {
                new Object[] {
               P008F2_A442WFRstCod
               }
               , new Object[] {
               P008F3_A443WFRstValue, P008F3_A442WFRstCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Reads the GXflowDataStore setting once and caches it in a static field, falling back to
      /// "Default" when the key is missing.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null  )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null  )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null  )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives "schema." when a schema is configured, so WF becomes "WF.". Otherwise it gives an
      /// empty string and table names stay unqualified.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      private short AV13WFError ;
      /// <summary>
      /// 1 when cursor 0 found the code, 0 when it did not.
      /// </summary>
      private short AV20GXLvl11 ;
      /// <summary>
      /// 1 when cursor 1 found the code and value pair, 0 when it did not.
      /// </summary>
      private short AV21GXLvl24 ;
      private int GX_INS142 ;
      private String AV10WFUsrSH ;
      private String AV12WFRstCod ;
      private String AV11WFRstValue ;
      private String AV15WFRstDsc ;
      private String scmdbuf ;
      private static String _GXflowDataStore=null ;
      private static String _GXflowDBSchema=null ;
      private static String _GXFlowDeclareRI=null ;
      private String A442WFRstCod ;
      private String A443WFRstValue ;
      private String A699WFRstValDsc ;
      private String Gx_emsg ;
      /// <summary>
      /// Null indicator for the description parameter of the insert; setParameters binds NULL when
      /// it is true.
      /// </summary>
      private bool n699WFRstValDsc ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P008F2_A442WFRstCod ;
      private String[] P008F3_A443WFRstValue ;
      private String[] P008F3_A442WFRstCod ;
      private short aP4_WFError ;
   }

   /// <summary>
   /// Supplies the SQL for the three cursors and moves values between cursor parameters, result
   /// sets and the buffers passed from initialize.
   /// </summary>
   public class pwfaddorganizationalunit__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions and the schema prefix built into their SQL are created once and
      /// shared by all instances.
      /// </summary>
      private static CursorDef[] def ;
      private static String _GXflowDataStore=null ;
      private static String _GXflowDBSchema=null ;
      private static String _GXFlowDeclareRI=null ;
      /// <summary>
      /// Names the data store the cursors run on, taken from the same GXflowDataStore setting the
      /// procedure uses.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null  )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null  )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null  )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Builds the definitions on first use, then returns two read cursors and one update cursor.
      /// Their positions are the indexes executePrivate passes to pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions()
    {
      // Later calls reuse the existing def array.
      if ( def == null )
      {
          Object[] prmP008F2;
          prmP008F2 = new Object[] {
          new Object[] {"AV12WFRstCod",DB2Type.Char,40,0}
          };
          Object[] prmP008F3;
          prmP008F3 = new Object[] {
          new Object[] {"AV12WFRstCod",DB2Type.Char,40,0} ,
          new Object[] {"AV11WFRstValue",DB2Type.Char,40,0}
          };
          Object[] prmP008F4;
          prmP008F4 = new Object[] {
          new Object[] {"WFRstCod",DB2Type.Char,40,0} ,
          new Object[] {"WFRstValue",DB2Type.Char,40,0} ,
          new Object[] {"WFRstValDsc",DB2Type.Char,254,0}
          };
          // Both selects are read-only (FOR FETCH ONLY), and each parameter list matches its ?
          // placeholders in order.
          def= new CursorDef[] {
              new CursorDef("P008F2", "SELECT WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestrictions WHERE WFRstCod = ? ORDER BY WFRstCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP008F2,1, 1 ,false,true )
             ,new CursorDef("P008F3", "SELECT WFRstValue, WFRstCod FROM " + GXflowDBSchemaPrefix + "WFRestr1 WHERE WFRstCod = ? and WFRstValue = ? ORDER BY WFRstCod, WFRstValue  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP008F3,1, 1 ,false,true )
             ,new CursorDef("P008F4", "INSERT INTO " + GXflowDBSchemaPrefix + "WFRestr1(WFRstCod, WFRstValue, WFRstValDsc) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP008F4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Copies result columns into the first element of each buffer, with widths of 40 matching
       // the declared Char sizes. Cursor 2 returns no rows and has no case.
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                break;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                break;
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                break;
             // parms follows the array built in executePrivate: code, value, null flag,
             // description. The flag decides whether column 3 gets NULL or the description string.
             case 2 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.NChar );
                }
                else
                {
                   stmt.SetParameter(3, (String)parms[3]);
                }
                break;
       }
    }

 }

}
