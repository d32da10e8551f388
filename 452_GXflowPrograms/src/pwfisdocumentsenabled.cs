/*
 * Returns one boolean workflow setting as the enabled flag. execute resets the flag, runs
 * ExecutePrivate and copies the flag to the out parameter; executeUdp returns the same value.
 * ExecutePrivate asks pwfgetsettingboolean for setting code 1340, then cleanup closes cursors and,
 * when the object was built stand-alone, its connections. The configuration properties cache their
 * values in static fields that every instance shares.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Programs;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
namespace GXflow.Programs {
   public class pwfisdocumentsenabled : GXProcedure
   {
      private static string _GXflowDataStore  ;
      
      private string GXflowDataStore
      {
         get {
            // The null check makes the configuration lookup run only on the first read in the
            // process. If the GXflowDataStore key is missing, the value becomes "Default" and
            // later reads return that cached string.
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;
      
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
      private static string _GXFlowDeclareRI;
      
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      
      private  string GXflowDBSchemaPrefix
      {
         get {
            // With schema "wf" the prefix is "wf."; an empty schema gives no prefix, so table
            // names stay unqualified.
            if ( GXflowDBSchema != String.Empty )
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
      /// <summary>
      /// Stand-alone entry: it builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close those connections.
      /// </summary>
      public pwfisdocumentsenabled( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use shares the caller's context, so cleanup leaves that context's connections open.
      /// </summary>
      public pwfisdocumentsenabled( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_enabled )
      {
         // The flag starts as false and keeps that value unless the setting lookup changes it.
         this.AV12enabled = false ;
         initialize();
         ExecutePrivate();
         aP0_enabled=this.AV12enabled;
      }

      public bool executeUdp( )
      {
         execute(out aP0_enabled);
         return AV12enabled ;
      }

      public void executeSubmit( out bool aP0_enabled )
      {
         this.AV12enabled = false ;
         SubmitImpl();
         aP0_enabled=this.AV12enabled;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_boolean1 is a scratch variable passed as the out argument; its result is copied
         // back into AV12enabled, which execute hands to the caller.
         GXt_boolean1 = AV12enabled;
         new pwfgetsettingboolean(context ).execute( 1340, out  GXt_boolean1) ;
         AV12enabled = GXt_boolean1;
         cleanup();
      }

      private bool GXt_boolean1 ;
      private bool AV12enabled ;
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private bool aP0_enabled ;
   }

}
