/*
 * Resolves the logout URL of the current application: it looks up the application for the given
 * cache repository, takes its trimmed logout object, and passes that text by reference to a
 * validation procedure, which may rewrite it before it is returned. Callers use execute for a
 * direct run or executeUdp to get the URL as a return value, and cleanup ends each run.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Data.NTier;
using GeneXus.Core.genexus.common;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamgetapplogoutobjecturl : GXProcedure
   {
      public gamgetapplogoutobjecturl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetapplogoutobjecturl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out string aP1_URL )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8URL = "" ;
         initialize();
         ExecutePrivate();
         aP1_URL=this.AV8URL;
      }

      /// <summary>
      /// Reuses execute, sending its out copy into the aP1_URL field, and returns the same value
      /// held in AV8URL.
      /// </summary>
      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, out aP1_URL);
         return AV8URL ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 out string aP1_URL )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8URL = "" ;
         SubmitImpl();
         aP1_URL=this.AV8URL;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         new getcurrentapplication(context ).execute(  AV10CacheRepository, out  AV9Application) ;
         // The flag is set on the application object before that object is handed to the
         // validation call below, so that call receives it with this flag on.
         AV9Application.gxTpr_Useabsoluteurlbyenvironment = true;
         AV8URL = StringUtil.Trim( AV9Application.gxTpr_Logoutobject);
         new gamvalidapplicationurl(context ).execute(  AV10CacheRepository,  AV9Application, ref  AV8URL) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context through the
         // parameterless constructor; a context passed in by a caller stays open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8URL = "";
         AV9Application = new SdtApplicationSDT(context);
      }

      private string AV8URL ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtApplicationSDT AV9Application ;
      private string aP1_URL ;
   }

}
