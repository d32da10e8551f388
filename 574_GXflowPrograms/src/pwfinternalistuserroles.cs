/*
 * Returns the integer role list of one workflow user. A caller passes the user code to execute, or
 * to executeUdp, which returns the list. execute resets state through initialize and then runs
 * ExecutePrivate. ExecutePrivate gets a user-roles cache object from pwfloaduserrolescache, takes
 * that user's roles from it, logs them and cleans up. The GXflow configuration values sit in
 * static fields, so every instance in the process shares them.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Utils;
using System.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Core.genexus;
using GeneXus.Core.genexus.security;
using System.Xml.Serialization;
namespace GXflow.Programs {
   public class pwfinternalistuserroles : GXProcedure
   {
      /// <summary>
      /// Null until first read; the property then stores either the configured value or "Default".
      /// </summary>
      private static string _GXflowDataStore ;
      private static string _GXflowDBSchema ;
      private static string _GXFlowDeclareRI ;

      private string GXflowDataStore
      {
         get {
            // Config is consulted only while the field is still null; a missing key stores the
            // fallback, so later reads skip the lookup.
            if ( _GXflowDataStore == null && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            {
               _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
            {
               _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null && ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
            {
               _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // With schema "WF" this yields "WF."; with no configured schema the prefix is an empty
            // string.
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            return string.Empty ;
         }
      }

      public pwfinternalistuserroles( )
      {
         // Standalone use creates its own context, so IsMain lets cleanup close that context's
         // connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfinternalistuserroles( IGxContext context )
      {
         // Shares the caller's context; IsMain false keeps cleanup from closing the caller's
         // connections.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_WFUsrCod ,
                           out GxSimpleCollection<int> aP1_roles )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV14roles = new GxSimpleCollection<int>() ;
         initialize();
         ExecuteImpl();
         // Read after ExecuteImpl because ExecutePrivate replaces AV14roles with the collection
         // taken from the cache.
         aP1_roles=this.AV14roles;
      }

      public GxSimpleCollection<int> executeUdp( string aP0_WFUsrCod )
      {
         // The out value lands in the field aP1_roles; the returned AV14roles holds the same
         // collection.
         execute(aP0_WFUsrCod, out aP1_roles);
         return AV14roles ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 out GxSimpleCollection<int> aP1_roles )
      {
         this.AV8WFUsrCod = aP0_WFUsrCod;
         this.AV14roles = new GxSimpleCollection<int>() ;
         SubmitImpl();
         aP1_roles=this.AV14roles;
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected override void ExecutePrivate( )
      {
         new GeneXus.Core.genexus.common.SdtLog(context).debug( AV16Pgmname, "GXFLOW.API") ;
         // The user code is passed with false, and the cache object comes back through the out
         // argument.
         new pwfloaduserrolescache(context ).execute(  AV8WFUsrCod,  false, out  AV15cacheUserRoles) ;
         // Roles are looked up in the cache by the same user code it was loaded for.
         AV14roles = AV15cacheUserRoles.getroles(AV8WFUsrCod);
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Roles: "+AV14roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER") ;
         // Cleanup runs at the end of the body, closing cursors and, for a standalone run,
         // connections.
         this.cleanup();
      }

      public override void initialize( )
      {
         AV14roles = new GxSimpleCollection<int>();
         AV16Pgmname = "";
         AV15cacheUserRoles = new SdtWFCacheUserRoles(context);
         GXt_SdtWFCacheUserRoles1 = new SdtWFCacheUserRoles(context);
         AV16Pgmname = "PWFInternaListUserRoles";
         AV16Pgmname = "PWFInternaListUserRoles";
      }

      private GxSimpleCollection<int> aP1_roles ;
      private GxSimpleCollection<int> AV14roles ;
      private SdtWFCacheUserRoles AV15cacheUserRoles ;
      private SdtWFCacheUserRoles GXt_SdtWFCacheUserRoles1 ;
      private string AV16Pgmname ;
      private string AV8WFUsrCod ;
   }
}
