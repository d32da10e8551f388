/*
 * Returns the user ids assigned to one workflow role, capped at a configured maximum.
 * ExecutePrivate asks pwfloadroleuserscache to build a role-users cache for a collection holding
 * just this role, takes the role's users when the cache contains it, then drops entries from the
 * end until no more than the numeric setting 1141 remain. Without a cache entry the result is an
 * empty collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Http;
namespace GXflow.Programs {
   public class pwfinternallistroleuserids : GXProcedure
   {
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )   _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )   _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )   _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }
      public pwfinternallistroleuserids( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // IsMain = true makes cleanup close the connections of this self-built context; the
         // context-taking constructor leaves them to the caller.
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfinternallistroleuserids( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_WFRolCod ,
                           out GxSimpleCollection<string> aP1_users )
      {
         this.AV16WFRolCod = aP0_WFRolCod;
         // A fresh collection per call; initialize replaces it again, so a role with no cache
         // entry yields an empty list.
         this.AV11users = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP1_users=this.AV11users;
      }

      public GxSimpleCollection<string> executeUdp( int aP0_WFRolCod )
      {
         execute(aP0_WFRolCod, out aP1_users);
         return AV11users ;
      }

      public void executeSubmit( int aP0_WFRolCod ,
                                 out GxSimpleCollection<string> aP1_users )
      {
         this.AV16WFRolCod = aP0_WFRolCod;
         this.AV11users = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP1_users=this.AV11users;
      }

      protected override void ExecutePrivate( )
      {
         // After initialize the roles collection is empty, so it holds only the requested role
         // when handed to the cache loader.
         AV21roles.Add(AV16WFRolCod, 0);
         // GXt_SdtWFCacheRoleUsers1 only carries the out argument; the loaded cache then replaces
         // AV20cacheRoleUsers.
         GXt_SdtWFCacheRoleUsers1 = AV20cacheRoleUsers;
         new pwfloadroleuserscache(context ).execute(  AV21roles, false, out  GXt_SdtWFCacheRoleUsers1) ;
         AV20cacheRoleUsers = GXt_SdtWFCacheRoleUsers1;
         // containsrole guards the lookup, leaving the list empty when the loader produced nothing
         // for this role.
         if ( AV20cacheRoleUsers.containsrole(AV16WFRolCod) )
         {
            AV11users = AV20cacheRoleUsers.getusers(AV16WFRolCod, true);
         }
         // The limit is read as a long via pwfgetsettingnumeric for setting 1141.
         GXt_int2 = AV22maxCount;
         new pwfgetsettingnumeric(context ).execute( 1141, out  GXt_int2) ;
         AV22maxCount = GXt_int2;
         // Collections here are 1-based, so RemoveItem(Count) drops the last item: with 7 users
         // and a limit of 5, items 7 and 6 go and the first 5 stay.
         while ( AV11users.Count > AV22maxCount )
         {
            AV11users.RemoveItem(AV11users.Count);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11users = new GxSimpleCollection<string>();
         AV20cacheRoleUsers = new SdtWFCacheRoleUsers(context);
         AV21roles = new GxSimpleCollection<int>();
         GXt_SdtWFCacheRoleUsers1 = new SdtWFCacheRoleUsers(context);
      }

      private int AV16WFRolCod ;
      private long AV22maxCount ;
      private long GXt_int2 ;
      private GxSimpleCollection<string> AV11users ;
      private GxSimpleCollection<int> AV21roles ;
      private SdtWFCacheRoleUsers AV20cacheRoleUsers ;
      private SdtWFCacheRoleUsers GXt_SdtWFCacheRoleUsers1 ;
      private GxSimpleCollection<string> aP1_users ;
   }

}
