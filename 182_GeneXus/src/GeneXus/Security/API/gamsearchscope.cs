/*
 * Reports whether a scope name occurs in a list of scopes joined by "+". ExecutePrivate splits the
 * list with a regular expression and walks the pieces with a 1-based index. It compares each piece
 * to the searched scope after lower-casing and trimming both, and stops at the first match. The
 * result is written to a flag that execute copies to its out parameter and executeUdp returns.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
/// <summary>
/// gamsearchscope
/// </summary>
namespace GeneXus.Security.API
{
   /// <summary>
   /// gamsearchscope
   /// </summary>
   public class gamsearchscope : GXProcedure
   {
      public gamsearchscope( )
      {
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamsearchscope( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Exist is reset to false before the search, so a call that finds nothing reports false
      /// rather than a previous result.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_ScopeList ,
                           string aP2_ScopeSearch ,
                           out bool aP3_Exist )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11ScopeList = aP1_ScopeList;
         this.AV9ScopeSearch = aP2_ScopeSearch;
         this.AV10Exist = false ;
         initialize();
         ExecutePrivate();
         aP3_Exist=this.AV10Exist;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_ScopeList ,
                              string aP2_ScopeSearch )
      {
         execute(aP0_CacheRepository, aP1_ScopeList, aP2_ScopeSearch, out aP3_Exist);
         return AV10Exist ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_ScopeList ,
                                 string aP2_ScopeSearch ,
                                 out bool aP3_Exist )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11ScopeList = aP1_ScopeList;
         this.AV9ScopeSearch = aP2_ScopeSearch;
         this.AV10Exist = false ;
         SubmitImpl();
         aP3_Exist=this.AV10Exist;
      }

      protected override void ExecutePrivate( )
      {
         AV10Exist = false;
         // The plus sign is escaped because a bare "+" is a regex quantifier; for example
         // "openid+profile" splits into "openid" and "profile".
         AV12aEnableScopes = GxRegex.Split(AV11ScopeList,"\\+");
         AV14GXV1 = 1;
         // Item is indexed from 1, so the counter runs from 1 up to and including Count.
         while ( AV14GXV1 <= AV12aEnableScopes.Count )
         {
            AV13Scope = (string)(AV12aEnableScopes.Item(AV14GXV1));
            // Matching ignores case and outer spaces: a search for " Profile " matches the piece
            // "profile", since StrCmp returns 0 only for equal strings.
            if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV9ScopeSearch)), StringUtil.Trim( StringUtil.Lower( AV13Scope))) == 0 )
            {
               AV10Exist = true;
               // The loop ends at the first hit, so repeated scopes in the list do not change the
               // result.
               if (true) break;
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         cleanup();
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

      public override void initialize( )
      {
         // This empty collection is replaced by the result of the Split call in ExecutePrivate.
         AV12aEnableScopes = new GxSimpleCollection<string>();
         AV13Scope = "";
      }

      private int AV14GXV1 ;
      private bool AV10Exist ;
      private string AV11ScopeList ;
      private string AV9ScopeSearch ;
      private string AV13Scope ;
      private SdtCacheRepository AV8CacheRepository ;
      private GxSimpleCollection<string> AV12aEnableScopes ;
      private bool aP3_Exist ;
   }

}
