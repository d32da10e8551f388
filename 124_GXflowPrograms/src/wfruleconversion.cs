/*
 * Copies every row of the WFRule table into GXA0128, one insert per row, carrying WFRuleUID,
 * WFRuleVersion, WFRulePrcUID and WFRuleCode across unchanged. wfruleconversion runs the loop, and
 * wfruleconversion__default holds the SQL, the mapping from columns to buffers and the parameter
 * binding. Rows are read through cursor 0, ordered by WFRuleUID and then WFRuleVersion, and each
 * row is written through cursor 1. After the loop the data stores are committed under
 * WFRuleConversion and cleanup ends the program.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Http.Server;
using System.Web.Services;
namespace GXflow.Programs {
   public class wfruleconversion : GXProcedure
   {
      /// <summary>
      /// These static caches are filled from Config on first read and then shared by all instances,
      /// so a setting changed later is not picked up.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               // Without a GXflowDataStore setting the procedure uses the data store named
               // Default.
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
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
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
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
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Example: a schema of wf turns WFRule into wf.WFRule; an empty schema leaves the name
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// Owns its context: it loads the data stores itself, and IsMain true tells cleanup to close
      /// the connections.
      /// </summary>
      public wfruleconversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and transaction, so cleanup leaves its connections open.
      /// </summary>
      public wfruleconversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must precede executePrivate because pr_default is null until initialize creates
      /// it.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// The copy runs on a thread-pool thread in a separate instance, so its errors do not reach
      /// this caller; they go to the event log through executePrivateCatch.
      /// </summary>
      public void executeSubmit( )
      {
         wfruleconversion objwfruleconversion;
         objwfruleconversion = new wfruleconversion();
         objwfruleconversion.context.SetSubmitInitialConfig(context);
         objwfruleconversion.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ),(Object) objwfruleconversion);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((wfruleconversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// The loop ends when cursor 0 reports status 101, so an empty WFRule table produces no
      /// inserts but still commits and cleans up.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor WFRULECONV2 */
         pr_default.execute(0);
         while ( (pr_default.getStatus(0) != 101) )
         {
            // WFRuleVersion arrives as a short and is widened to int in AV3WFRuleVersion; a
            // version of 3 is inserted as the integer 3.
            A573WFRuleCode = WFRULECONV2_A573WFRuleCode[0];
            A575WFRulePrcUID = WFRULECONV2_A575WFRulePrcUID[0];
            A574WFRuleVersion = WFRULECONV2_A574WFRuleVersion[0];
            A14WFRuleUID = WFRULECONV2_A14WFRuleUID[0];
            AV2WFRuleUID = A14WFRuleUID;
            AV3WFRuleVersion = A574WFRuleVersion;
            AV4WFRulePrcUID = A575WFRulePrcUID;
            AV5WFRuleCode = A573WFRuleCode;
            /* Using cursor WFRULECONV3 */
            pr_default.execute(1, new Object[] {AV2WFRuleUID, AV3WFRuleVersion, AV4WFRulePrcUID, AV5WFRuleCode});
            pr_default.close(1);
            // Tells the smart cache that GXA0128 changed, so stale cached results for it are not
            // served.
            dsDefault.SmartCacheProvider.SetUpdated("GXA0128") ;
            // A status of 1 sets Gx_err and the GXM_noupdate message, while any other status
            // clears them. The loop does not stop, so only the result for the last row is left
            // when the loop ends.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all inserts made in the loop, including those that follow a failed row.
         context.CommitDataStores("WFRuleConversion");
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
      /// Buffers must exist before the provider is built, since DataStoreProvider receives these
      /// array references and getResults writes into them by position.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         WFRULECONV2_A573WFRuleCode = new string[] {""} ;
         WFRULECONV2_A575WFRulePrcUID = new string[] {""} ;
         WFRULECONV2_A574WFRuleVersion = new short[1] ;
         WFRULECONV2_A14WFRuleUID = new string[] {""} ;
         A573WFRuleCode = "";
         A575WFRulePrcUID = "";
         A14WFRuleUID = "";
         AV2WFRuleUID = "";
         AV4WFRulePrcUID = "";
         AV5WFRuleCode = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new wfruleconversion__default(),
            new Object[][] {
                new Object[] {
               WFRULECONV2_A573WFRuleCode, WFRULECONV2_A575WFRulePrcUID, WFRULECONV2_A574WFRuleVersion, WFRULECONV2_A14WFRuleUID
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      /// <summary>
      /// A-prefixed fields mirror the current result row; AV-prefixed fields are the values handed
      /// to the insert.
      /// </summary>
      private short A574WFRuleVersion ;
      private int GIGXA0128 ;
      private int AV3WFRuleVersion ;
      private string A575WFRulePrcUID ;
      private string A14WFRuleUID ;
      private string AV2WFRuleUID ;
      private string AV4WFRulePrcUID ;
      private string Gx_emsg ;
      private string A573WFRuleCode ;
      private string AV5WFRuleCode ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers whose element 0 is replaced on every fetch.
      /// </summary>
      private string[] WFRULECONV2_A573WFRuleCode ;
      private string[] WFRULECONV2_A575WFRulePrcUID ;
      private short[] WFRULECONV2_A574WFRuleVersion ;
      private string[] WFRULECONV2_A14WFRuleUID ;
      private IGxDataStore dsDefault ;
   }

   /// <summary>
   /// Holds the two cursor definitions and the column and parameter mapping for wfruleconversion.
   /// </summary>
   public class wfruleconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on the first getCursors call and reused afterwards, so the SQL keeps the schema
      /// prefix that was read at that moment.
      /// </summary>
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
               {
                  _GXflowDataStore = "Default";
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
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
               {
                  _GXflowDBSchema = "";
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
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The array order is significant: execute(0) uses the SELECT and execute(1) the INSERT.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmWFRULECONV2;
          prmWFRULECONV2 = new Object[] {
          };
          Object[] prmWFRULECONV3;
          // Declared in the same order as the INSERT placeholders; WFRuleCode is declared as Text,
          // so long rule code is not cut to a fixed length.
          prmWFRULECONV3 = new Object[] {
          new Object[] {"AV2WFRuleUID",IfxType.Char,40,0} ,
          new Object[] {"AV3WFRuleVersion",IfxType.Integer,6,0} ,
          new Object[] {"AV4WFRulePrcUID",IfxType.Char,40,0} ,
          new Object[] {"AV5WFRuleCode",IfxType.Text,65536,0}
          };
          def= new CursorDef[] {
              new CursorDef("WFRULECONV2", "SELECT WFRuleCode, WFRulePrcUID, WFRuleVersion, WFRuleUID FROM " + GXflowDBSchemaPrefix + "WFRule ORDER BY WFRuleUID, WFRuleVersion " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFRULECONV2,100, 0,true,false )
             ,new CursorDef("WFRULECONV3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0128 (WFRuleUID, WFRuleVersion, WFRulePrcUID, WFRuleCode) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmWFRULECONV3)
          };
       }
    }

    /// <summary>
    /// Columns are read in SELECT order into the buf slots that initialize set up; WFRuleCode is
    /// read with getLongVarchar, which takes no length.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                // An int cast is required because AV3WFRuleVersion is an int; although the column
                // is read as a short, a boxed short would throw InvalidCastException if unboxed as
                // int.
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                return;
       }
    }

 }

}
