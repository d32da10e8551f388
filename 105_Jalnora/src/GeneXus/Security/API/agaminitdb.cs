/*
 * Runs the data migration step of GAM database initialization. agaminitdb creates a
 * repository-creation object, sets its connection password from a localized message lookup, and
 * passes it by reference to gammigra302to303. It hands over its own context, which the migration
 * clones. The procedure can start from the command line through Main, from a caller that supplies
 * a context, or as a COM+ component through agaminitdbQC. That wrapper makes the same call and
 * writes any exception to the event log without rethrowing it.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using System.EnterpriseServices;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   [Transaction( TransactionOption.NotSupported )]
   public class agaminitdbQC : ServicedComponent, IagaminitdbQC
   {
      public void execute( )
      {
         try
         {
            new agaminitdb().execute();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 17 U6 - Trunk", e);
         }
      }
   }

   public class agaminitdb : GXProcedure
   {
      public static int Main( string[] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            // The process exit code is whatever GX.GXRuntime.ExitCode holds after execute returns;
            // if an exception escapes, the code from GXUtil.HandleException is returned instead.
            return new agaminitdb().executeCmdLine(args);
         }
         catch (  Exception e )
         {
            return GXUtil.HandleException(e,"agaminitdb", args);
         }
      }

      public int executeCmdLine( string[] args )
      {
         this.execute() ;
         return GX.GXRuntime.ExitCode;
      }

      public agaminitdb( )
      {
         // Building its own context sets IsMain to true, so cleanup closes that context's
         // connections; the constructor that takes a context leaves the connections to the caller.
         context = new GxContext();
         Data.NTier.DataStoreUtil.LoadDataStores( context);

         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      public agaminitdb( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      void executePrivate( )
      {
         AV10RepositoryCreate.gxTpr_Connectionuserpassword = context.GetMessage( "peso062011", "");
         new gammigra302to303(context ).execute(ref  AV10RepositoryCreate) ;
         cleanup();
      }

      public override void initialize( )
      {
         AV10RepositoryCreate = new SdtRepositoryCreateSDT(context);
         context.Gx_err = 0;
      }

      private SdtRepositoryCreateSDT AV10RepositoryCreate ;
   }

}
