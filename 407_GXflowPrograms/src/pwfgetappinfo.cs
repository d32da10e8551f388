/*
 * Works out three facts about an application from its identifier and a process id: whether it is a
 * rule, its assembly file name and its full name. executePrivate first looks up the trimmed
 * identifier in WFApp, and if a row exists it copies all three values from that row. Otherwise it
 * looks up the process, asks pwfgetprojectappfullname for the full name using the process's
 * project name, and falls back to the trimmed identifier when there is no process. In that case
 * the assembly name is the result of pwfdropnamespace plus ".dll", and isRule stays false.
 * initialize must run before executePrivate, because it creates the row buffers and the data store
 * provider that fills them.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfgetappinfo : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure creates its own context and sets IsMain, so cleanup closes
      /// the connections it opened.
      /// </summary>
      public pwfgetappinfo( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested use: the caller's context is shared and IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfgetappinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_app ,
                           int aP1_WFPrcId ,
                           out bool aP2_isRule ,
                           out string aP3_assemblyName ,
                           out string aP4_fullAppName )
      {
         // The outputs are reset before each run, so a fallback path that never assigns one
         // returns an empty string or false.
         this.AV8app = aP0_app;
         this.AV18WFPrcId = aP1_WFPrcId;
         this.AV21isRule = false ;
         this.AV9assemblyName = "" ;
         this.AV11fullAppName = "" ;
         initialize();
         executePrivate();
         aP2_isRule=this.AV21isRule;
         aP3_assemblyName=this.AV9assemblyName;
         aP4_fullAppName=this.AV11fullAppName;
      }

      /// <summary>
      /// Runs synchronously like execute and returns the full application name. The field
      /// aP4_fullAppName only receives the discarded out value.
      /// </summary>
      public string executeUdp( string aP0_app ,
                                int aP1_WFPrcId ,
                                out bool aP2_isRule ,
                                out string aP3_assemblyName )
      {
         execute(aP0_app, aP1_WFPrcId, out aP2_isRule, out aP3_assemblyName, out aP4_fullAppName);
         return AV11fullAppName ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread, on a new instance that has its own context
      /// initialised from this one.
      /// </summary>
      public void executeSubmit( string aP0_app ,
                                 int aP1_WFPrcId ,
                                 out bool aP2_isRule ,
                                 out string aP3_assemblyName ,
                                 out string aP4_fullAppName )
      {
         pwfgetappinfo objpwfgetappinfo;
         objpwfgetappinfo = new pwfgetappinfo();
         objpwfgetappinfo.AV8app = aP0_app;
         objpwfgetappinfo.AV18WFPrcId = aP1_WFPrcId;
         objpwfgetappinfo.AV21isRule = false ;
         objpwfgetappinfo.AV9assemblyName = "" ;
         objpwfgetappinfo.AV11fullAppName = "" ;
         objpwfgetappinfo.context.SetSubmitInitialConfig(context);
         objpwfgetappinfo.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(
         new System.Threading.WaitCallback( executePrivateCatch ))  ,     objpwfgetappinfo);
         // These values are read from this instance's fields right after the work is queued, not
         // from the queued instance.
         aP2_isRule=this.AV21isRule;
         aP3_assemblyName=this.AV9assemblyName;
         aP4_fullAppName=this.AV11fullAppName;
      }

      /// <summary>
      /// Thread-pool entry point. It writes any exception to the event log under the source
      /// "SaltoStable" and then rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetappinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV22WFAppUID = StringUtil.Trim( AV8app) ;
         // AV25GXLvl4 records whether the WFApp lookup found a row; 0 means no row.
         AV25GXLvl4 = 0;
         /* Using cursor P00CZ2 */
         pr_default.execute(0, new Object[] {AV22WFAppUID});
         // Status 101 means no more rows. The loop stops after the first row, so only one match is
         // ever used.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A317WFAppUID = P00CZ2_A317WFAppUID[0];
            A318WFAppFullName = P00CZ2_A318WFAppFullName[0];
            A319WFAppFileName = P00CZ2_A319WFAppFileName[0];
            A320WFAppIsRule = P00CZ2_A320WFAppIsRule[0];
            AV25GXLvl4 = 1;
            AV11fullAppName = StringUtil.Trim( A318WFAppFullName) ;
            AV9assemblyName = StringUtil.Trim( A319WFAppFileName) ;
            // Only a stored value of exactly 1 counts as a rule; 0 or 2 both give false.
            AV21isRule = (A320WFAppIsRule==1) ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Fallback path, taken when no WFApp row matches the trimmed identifier.
         if ( AV25GXLvl4 == 0 )
         {
            AV26GXLvl14 = 0;
            /* Using cursor P00CZ3 */
            pr_default.execute(1, new Object[] {AV18WFPrcId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A243WFPrcId = P00CZ3_A243WFPrcId[0];
               A316WFPrcPrjName = P00CZ3_A316WFPrcPrjName[0];
               AV26GXLvl14 = 1;
               GXt_char1 = AV11fullAppName;
               // The full name is built from the process's project name together with the
               // untrimmed identifier.
               new pwfgetprojectappfullname(context ).execute(  A316WFPrcPrjName,  AV8app, out  GXt_char1) ;
               AV11fullAppName = GXt_char1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // When no process matches either, the full name is just the trimmed identifier.
            if ( AV26GXLvl14 == 0 )
            {
               AV11fullAppName = StringUtil.Trim( AV8app) ;
            }
            // AV10csharp is set to true just before the test, so the assembly name is always built
            // on this path.
            AV10csharp = true;
            if ( AV10csharp )
            {
               GXt_char1 = AV9assemblyName;
               new pwfdropnamespace(context ).execute(  AV8app, out  GXt_char1) ;
               // For example, if pwfdropnamespace returns "X", the assembly name becomes "X.dll".
               AV9assemblyName = GXt_char1 + ".dll";
            }
         }
         // cleanup also calls ExitApp, so nothing placed after this call should be relied upon.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates one-element arrays that receive each fetched row, then hands them to the provider
      /// in cursor order. Their order and types must match getResults in pwfgetappinfo__default.
      /// </summary>
      public override void initialize( )
      {
         AV9assemblyName = "" ;
         AV11fullAppName = "" ;
         AV22WFAppUID = "" ;
         scmdbuf = "" ;
         P00CZ2_A317WFAppUID = new string[] {""} ;
         P00CZ2_A318WFAppFullName = new string[] {""} ;
         P00CZ2_A319WFAppFileName = new string[] {""} ;
         P00CZ2_A320WFAppIsRule = new short[1] ;
         A317WFAppUID = "" ;
         A318WFAppFullName = "" ;
         A319WFAppFileName = "" ;
         P00CZ3_A243WFPrcId = new int[1] ;
         P00CZ3_A316WFPrcPrjName = new string[] {""} ;
         A316WFPrcPrjName = "" ;
         GXt_char1 = "" ;
         pr_default = new DataStoreProvider(context, new pwfgetappinfo__default(),
            new Object[][] {
                new Object[] {
               P00CZ2_A317WFAppUID, P00CZ2_A318WFAppFullName, P00CZ2_A319WFAppFileName, P00CZ2_A320WFAppIsRule
               }
               , new Object[] {
               P00CZ3_A243WFPrcId, P00CZ3_A316WFPrcPrjName
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Flag showing whether cursor 0 returned a row.
      /// </summary>
      private short AV25GXLvl4 ;
      private short A320WFAppIsRule ;
      /// <summary>
      /// Flag showing whether cursor 1 returned a row.
      /// </summary>
      private short AV26GXLvl14 ;
      private int AV18WFPrcId ;
      private int A243WFPrcId ;
      private string AV8app ;
      private string AV9assemblyName ;
      private string AV11fullAppName ;
      private string AV22WFAppUID ;
      private string scmdbuf ;
      private string A317WFAppUID ;
      private string A318WFAppFullName ;
      private string A319WFAppFileName ;
      private string GXt_char1 ;
      private bool AV21isRule ;
      private bool AV10csharp ;
      private string A316WFPrcPrjName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00CZ2_A317WFAppUID ;
      private string[] P00CZ2_A318WFAppFullName ;
      private string[] P00CZ2_A319WFAppFileName ;
      private short[] P00CZ2_A320WFAppIsRule ;
      private int[] P00CZ3_A243WFPrcId ;
      private string[] P00CZ3_A316WFPrcPrjName ;
      /// <summary>
      /// Targets for the out arguments that executeUdp passes but does not return.
      /// </summary>
      private bool aP2_isRule ;
      private string aP3_assemblyName ;
      private string aP4_fullAppName ;

      /// <summary>
      /// Each configuration value is read once per process into a static field and then reused;
      /// missing keys fall back to "Default" or "".
      /// </summary>
      private static string _GXflowDataStore = null;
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
      private static string _GXflowDBSchema = null;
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
      private static string _GXFlowDeclareRI = null;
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
      /// <summary>
      /// Adds a dot after the configured schema when one is set, and is empty otherwise.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema+"." ;
            return String.Empty ;
         }
      }
   }

}
