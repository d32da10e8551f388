using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services.Protocols;
using System.Web.Services;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Returns the id of the current repository, or 0 when its connection cannot be had (written from its
   /// callers: 110's GAMRepository.GetId and agamapi).
   /// </summary>
   public class getcurrentrepositoryid : GXProcedure
   {
      public getcurrentrepositoryid( )
      {
         context = (IGxContext)(new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use shares the caller's context, so connections stay open for the caller.
      /// </summary>
      public getcurrentrepositoryid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out int aP0_RepositoryId )
      {
         this.AV16RepositoryId = 0 ;
         initialize();
         executePrivate();
         aP0_RepositoryId=this.AV16RepositoryId;
      }

      void executePrivate( )
      {
         AV16RepositoryId = 0;
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV16RepositoryId = (int)(AV9CacheRepository.gxTpr_Id);
         }
         else
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV16RepositoryId ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtCacheRepository AV9CacheRepository ;
   }

}
