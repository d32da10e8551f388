/*
 * Decides whether a user, acting in a role, satisfies a process instance's organizational-unit
 * restrictions, and returns 1 for a match and 0 otherwise. The user's role OU hash is fetched
 * through pwfgetuserroleoushash. Each restriction is then checked: when the hash holds the
 * restriction's code, at least one of its values must appear as a "code@value" key. When the code
 * is absent, the check passes only if compatibility is 9. The first failing restriction ends the
 * run with 0. An empty restriction list yields 1.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   public class pwfuserourolematchprocessinstanceous : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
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
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close its connections.
      /// </summary>
      public pwfuserourolematchprocessinstanceous( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfuserourolematchprocessinstanceous( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call; the result comes back through aP4_match as 0 or 1.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           GXBaseCollection<SdtWFSDTRestriction> aP2_processInstanceOUs ,
                           short aP3_compatiblity ,
                           out short aP4_match )
      {
         this.AV24WFUsrCod = aP0_WFUsrCod;
         this.AV22WFRolCod = aP1_WFRolCod;
         this.AV16processInstanceOUs = aP2_processInstanceOUs;
         this.AV9compatiblity = aP3_compatiblity;
         this.AV13match = 0 ;
         initialize();
         executePrivate();
         aP4_match=this.AV13match;
      }

      /// <summary>
      /// Same flow, returning the match value directly.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               int aP1_WFRolCod ,
                               GXBaseCollection<SdtWFSDTRestriction> aP2_processInstanceOUs ,
                               short aP3_compatiblity )
      {
         this.AV24WFUsrCod = aP0_WFUsrCod;
         this.AV22WFRolCod = aP1_WFRolCod;
         this.AV16processInstanceOUs = aP2_processInstanceOUs;
         this.AV9compatiblity = aP3_compatiblity;
         this.AV13match = 0 ;
         initialize();
         executePrivate();
         aP4_match=this.AV13match;
         return AV13match ;
      }

      /// <summary>
      /// Queues a new instance on the thread pool with copies of the arguments.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 GXBaseCollection<SdtWFSDTRestriction> aP2_processInstanceOUs ,
                                 short aP3_compatiblity ,
                                 out short aP4_match )
      {
         pwfuserourolematchprocessinstanceous objpwfuserourolematchprocessinstanceous;
         objpwfuserourolematchprocessinstanceous = new pwfuserourolematchprocessinstanceous();
         objpwfuserourolematchprocessinstanceous.AV24WFUsrCod = aP0_WFUsrCod;
         objpwfuserourolematchprocessinstanceous.AV22WFRolCod = aP1_WFRolCod;
         objpwfuserourolematchprocessinstanceous.AV16processInstanceOUs = aP2_processInstanceOUs;
         objpwfuserourolematchprocessinstanceous.AV9compatiblity = aP3_compatiblity;
         objpwfuserourolematchprocessinstanceous.AV13match = 0 ;
         objpwfuserourolematchprocessinstanceous.context.SetSubmitInitialConfig(context);
         objpwfuserourolematchprocessinstanceous.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )), objpwfuserourolematchprocessinstanceous);
         aP4_match=this.AV13match;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfuserourolematchprocessinstanceous)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Starts from a match and looks for the first restriction that fails.
      /// </summary>
      void executePrivate( )
      {
         // Fills AV21userOUsHash, whose keys hold both OU codes and "code@value" pairs, as the
         // containskey checks below depend on.
         new GXflow.Programs.pwfgetuserroleoushash(context ).execute(  AV24WFUsrCod,  AV22WFRolCod, out  AV26userOUDefinitions, out  AV21userOUsHash) ;
         // Stays 1 when every restriction passes, including when the collection is empty.
         AV13match = 1;
         AV29GXV1 = 1;
         while ( AV29GXV1 <= AV16processInstanceOUs.Count )
         {
            AV15OUDef = ((SdtWFSDTRestriction)AV16processInstanceOUs.Item(AV29GXV1));
            // With the code present, one of the restriction's values must also be present.
            if ( AV21userOUsHash.containskey(AV15OUDef.gxTpr_Code) )
            {
               AV25preMatch = 0;
               AV30GXV2 = 1;
               while ( AV30GXV2 <= AV15OUDef.gxTpr_Values.Count )
               {
                  AV14OU = AV15OUDef.gxTpr_Values.GetString(AV30GXV2);
                  // For example code "Region" and value "North" give the key "Region@North"; the
                  // first key found sets preMatch and ends the inner loop.
                  AV12key = AV15OUDef.gxTpr_Code+"@"+AV14OU;
                  if ( AV21userOUsHash.containskey(AV12key) )
                  {
                     AV25preMatch = 1;
                     if (true) break;
                  }
                  AV30GXV2 = (int)(AV30GXV2+1);
               }
               // No value of this restriction was found for the user, so the result is 0 and the
               // run ends.
               if ( AV25preMatch == 0 )
               {
                  AV13match = 0;
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               // The user has no entry for this code; only compatibility 9 lets the restriction
               // pass, and any other value makes the result 0.
               if ( AV9compatiblity != 9 )
               {
                  AV13match = 0;
                  cleanup();
                  if (true) return;
               }
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         // Reached only when every restriction passed, leaving match at 1.
         cleanup();
      }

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
      /// Allocates the dictionary, collection and restriction objects used by executePrivate and
      /// clears the key strings.
      /// </summary>
      public override void initialize( )
      {
         AV26userOUDefinitions = new GxSimpleCollection<string>();
         AV21userOUsHash = new SdtWFDictionary(context);
         AV15OUDef = new SdtWFSDTRestriction(context);
         AV14OU = "";
         AV12key = "";
         /*GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV9compatiblity ;
      /// <summary>
      /// Result flag: 1 for a match, 0 for no match.
      /// </summary>
      private short AV13match ;
      private short AV25preMatch ;
      private int AV22WFRolCod ;
      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private string AV24WFUsrCod ;
      private string AV14OU ;
      private string AV12key ;
      private short aP4_match ;
      private GXflow.Programs.SdtWFDictionary AV21userOUsHash ;
      private GxSimpleCollection<string> AV26userOUDefinitions ;
      private GXBaseCollection<SdtWFSDTRestriction> AV16processInstanceOUs ;
      private SdtWFSDTRestriction AV15OUDef ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
