/*
 * Looks up the application registered for one activity of a process definition on a given platform
 * and type, and returns it as an SdtWFSDTActivityApplication. ExecutePrivate runs cursor P003X2,
 * defined in pwfgetactivityapplication__default, with the process id, task code, platform and
 * type, and copies the first matching WFTaskApp row into the result object. When no row matches,
 * the error output is 670. Configuration properties pick the data store and an optional schema
 * prefix that goes into the query text.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GXflow.Programs {
   public class pwfgetactivityapplication : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the context's
      /// connections.
      /// </summary>
      public pwfgetactivityapplication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfgetactivityapplication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// aP3_platform and aP4_type are compared with one-character NChar columns. aP5_application
      /// returns the filled application object, and aP6_WFError is 0 on a match and 670 otherwise.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           int aP1_WFPrcId ,
                           short aP2_WFTaskCod ,
                           string aP3_platform ,
                           string aP4_type ,
                           out SdtWFSDTActivityApplication aP5_application ,
                           out short aP6_WFError )
      {
         this.AV15WFUsrSH = aP0_WFUsrSH;
         this.AV12WFPrcId = aP1_WFPrcId;
         this.AV13WFTaskCod = aP2_WFTaskCod;
         this.AV16platform = aP3_platform;
         this.AV17type = aP4_type;
         this.AV8application = new SdtWFSDTActivityApplication(context) ;
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP5_application=this.AV8application;
         aP6_WFError=this.AV10WFError;
      }

      /// <summary>
      /// Returns the error code directly; the application still comes back through the out
      /// parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               int aP1_WFPrcId ,
                               short aP2_WFTaskCod ,
                               string aP3_platform ,
                               string aP4_type ,
                               out SdtWFSDTActivityApplication aP5_application )
      {
         execute(aP0_WFUsrSH, aP1_WFPrcId, aP2_WFTaskCod, aP3_platform, aP4_type, out aP5_application, out aP6_WFError);
         return AV10WFError ;
      }

      /// <summary>
      /// Same inputs as execute, but runs through SubmitImpl instead of calling initialize and
      /// ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 int aP1_WFPrcId ,
                                 short aP2_WFTaskCod ,
                                 string aP3_platform ,
                                 string aP4_type ,
                                 out SdtWFSDTActivityApplication aP5_application ,
                                 out short aP6_WFError )
      {
         this.AV15WFUsrSH = aP0_WFUsrSH;
         this.AV12WFPrcId = aP1_WFPrcId;
         this.AV13WFTaskCod = aP2_WFTaskCod;
         this.AV16platform = aP3_platform;
         this.AV17type = aP4_type;
         this.AV8application = new SdtWFSDTActivityApplication(context) ;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP5_application=this.AV8application;
         aP6_WFError=this.AV10WFError;
      }

      /*************************************************************************/
      /* Aux Subroutines */                                                     
      /*************************************************************************/
      protected override void ExecutePrivate( )
      {
         // Found flag: stays 0 unless the cursor yields a row.
         AV18GXLvl2 = 0;
         /* Using cursor P003X2 */
         pr_default.execute(0, new Object[] {AV12WFPrcId, AV13WFTaskCod, AV16platform, AV17type});
         // Status 101 ends the cursor; the break below keeps only the first row returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A645WFTaskAppType = P003X2_A645WFTaskAppType[0];
            A646WFTaskAppPlatform = P003X2_A646WFTaskAppPlatform[0];
            A241WFTaskCod = P003X2_A241WFTaskCod[0];
            A243WFPrcId = P003X2_A243WFPrcId[0];
            A317WFAppUID = P003X2_A317WFAppUID[0];
            A647WFAppVersion = P003X2_A647WFAppVersion[0];
            AV18GXLvl2 = 1;
            // Copies the row's keys, application GUID, platform, type and version from the
            // one-element buffers that getResults filled.
            AV8application.gxTpr_Processdefinitionid = A243WFPrcId ;
            AV8application.gxTpr_Activityid = A241WFTaskCod ;
            AV8application.gxTpr_Applicationguid = A317WFAppUID ;
            AV8application.gxTpr_Platform = A646WFTaskAppPlatform ;
            AV8application.gxTpr_Type = A645WFTaskAppType ;
            AV8application.gxTpr_Version = A647WFAppVersion ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No matching row: error 670, and the result stays as initialize created it.
         if ( AV18GXLvl2 == 0 )
         {
            AV10WFError = 670;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The array order passed to DataStoreProvider must match the buf indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV8application = new SdtWFSDTActivityApplication(context);
         P003X2_A645WFTaskAppType = new string[] {""} ;
         P003X2_A646WFTaskAppPlatform = new string[] {""} ;
         P003X2_A241WFTaskCod = new short[1] ;
         P003X2_A243WFPrcId = new int[1] ;
         P003X2_A317WFAppUID = new string[] {""} ;
         P003X2_A647WFAppVersion = new int[1] ;
         A645WFTaskAppType = "";
         A646WFTaskAppPlatform = "";
         A317WFAppUID = "";
         pr_default = new DataStoreProvider(context, new pwfgetactivityapplication__default(),
            new Object[][] {
                new Object[] {
               P003X2_A645WFTaskAppType, P003X2_A646WFTaskAppPlatform, P003X2_A241WFTaskCod, P003X2_A243WFPrcId, P003X2_A317WFAppUID, P003X2_A647WFAppVersion
               }
            }
         );
      }
      

      /// <summary>
      /// Configuration is read once per process and cached in static fields; null means not yet
      /// read.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      /// <summary>
      /// Data store name, 'Default' when GXflowDataStore is unset.
      /// </summary>
      string GXflowDataStore
      {
        get {
          if ( _GXflowDataStore == null )
          {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              _GXflowDataStore="Default";
          }
          return _GXflowDataStore;
        }
      }
      string GXflowDBSchema
      {
        get {
          if ( _GXflowDBSchema == null )
          {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              _GXflowDBSchema="";
          }
          return _GXflowDBSchema;
        }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
        get {
          if ( _GXFlowDeclareRI == null )
          {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              _GXFlowDeclareRI="";
          }
          return _GXFlowDeclareRI;
        }
      }

      /// <summary>
      /// Schema plus '.', or empty when no schema is configured.
      /// </summary>
      String GXflowDBSchemaPrefix
      {
        get {
          if ( GXflowDBSchema != String.Empty )
          {
            return GXflowDBSchema+".";
          }
          else
          {
            return String.Empty;
          }
        }
      }

      private short AV13WFTaskCod ;
      /// <summary>
      /// 0 on success, 670 when no WFTaskApp row matches.
      /// </summary>
      private short AV10WFError ;
      private short AV18GXLvl2 ;
      private short A241WFTaskCod ;
      private int AV12WFPrcId ;
      private int A243WFPrcId ;
      private int A647WFAppVersion ;
      private string AV16platform ;
      private string AV17type ;
      private string A645WFTaskAppType ;
      private string A646WFTaskAppPlatform ;
      private string A317WFAppUID ;
      private string AV15WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTActivityApplication AV8application ;
      private IDataStoreProvider pr_default ;
      private string[] P003X2_A645WFTaskAppType ;
      private string[] P003X2_A646WFTaskAppPlatform ;
      private short[] P003X2_A241WFTaskCod ;
      private int[] P003X2_A243WFPrcId ;
      private string[] P003X2_A317WFAppUID ;
      private int[] P003X2_A647WFAppVersion ;
      private SdtWFSDTActivityApplication aP5_application ;
      private short aP6_WFError ;
   }

   /// <summary>
   /// Defines cursor P003X2 over WFTaskApp and copies each fetched row into the procedure's
   /// buffers.
   /// </summary>
   public class pwfgetactivityapplication__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once into the static def array, so the schema prefix is fixed into the SQL text the
      /// first time this runs.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP003X2;
            // Process id is a 6-digit Int32, task code a 4-digit Int16, and platform and type are
            // one-character NChar values.
            prmP003X2 = new Object[] {
            new ParDef("@AV12WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@AV13WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@AV16platform",GXType.NChar,1,0) ,
            new ParDef("@AV17type",GXType.NChar,1,0)
            };
            // The table name is prefixed with GXflowDBSchemaPrefix: schema 'wf' gives FROM
            // wf.[WFTaskApp], and an empty schema leaves the bare table name.
            def= new CursorDef[] {
                new CursorDef("P003X2", "SELECT [WFTaskAppType], [WFTaskAppPlatform], [WFTaskCod], [WFPrcId], [WFAppUID], [WFAppVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskApp] WITH (NOLOCK) WHERE [WFPrcId] = @AV12WFPrcId and [WFTaskCod] = @AV13WFTaskCod and [WFTaskAppPlatform] = @AV16platform and [WFTaskAppType] = @AV17type ORDER BY [WFPrcId], [WFTaskCod], [WFTaskAppPlatform], [WFTaskAppType] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003X2, 1,GxCacheFrequency.HARDLY_EVER,false,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The application UID in column 5 is read with width 40, and platform and type with
               // width 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  break;
         }
      }

      /// <summary>
      /// Points the cursor at the configured GXflow data store.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      string GXflowDataStore
      {
        get {
          if ( _GXflowDataStore == null )
          {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              _GXflowDataStore="Default";
          }
          return _GXflowDataStore;
        }
      }
      string GXflowDBSchema
      {
        get {
          if ( _GXflowDBSchema == null )
          {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              _GXflowDBSchema="";
          }
          return _GXflowDBSchema;
        }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
        get {
          if ( _GXFlowDeclareRI == null )
          {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              _GXFlowDeclareRI="";
          }
          return _GXFlowDeclareRI;
        }
      }

      String GXflowDBSchemaPrefix
      {
        get {
          if ( GXflowDBSchema != String.Empty )
          {
            return GXflowDBSchema+".";
          }
          else
          {
            return String.Empty;
          }
        }
      }

   }

}
