/*
 * Reads the database version of the security repository. It first loads the cached repository
 * connection, and only when that reports no errors does it read the general settings and return
 * their version with an OK flag. All three entry points copy the version and the flag out of the
 * same two fields that ExecutePrivate fills. The repository's tracing setting decides whether
 * start, result and end markers are written as status messages.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Jalnora.Security.API;

#pragma warning disable 219
#pragma warning disable 168
namespace GeneXus.Security.API
{
   public class gamgetdatabaseversion : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. Because IsMain is
      /// true, cleanup also closes that context's connections.
      /// </summary>
      public gamgetdatabaseversion( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: runs inside the caller's context, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamgetdatabaseversion( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_DBVersion ,
                           out bool aP1_isOK )
      {
         this.AV10DBVersion = "" ;
         this.AV13isOK = false ;
         initialize();
         ExecutePrivate();
         aP0_DBVersion=this.AV10DBVersion;
         aP1_isOK=this.AV13isOK;
      }

      /// <summary>
      /// Returns the OK flag instead of passing it out; the out value goes through the private
      /// aP1_isOK field.
      /// </summary>
      public bool executeUdp( out string aP0_DBVersion )
      {
         execute(out aP0_DBVersion, out aP1_isOK);
         return AV13isOK ;
      }

      public void executeSubmit( out string aP0_DBVersion ,
                                 out bool aP1_isOK )
      {
         this.AV10DBVersion = "" ;
         this.AV13isOK = false ;
         SubmitImpl();
         aP0_DBVersion=this.AV10DBVersion;
         aP1_isOK=this.AV13isOK;
      }

      protected override void ExecutePrivate( )
      {
         // On the error path below, the procedure ends with isOK false and the version left as the
         // empty string set in initialize.
         AV13isOK = false ;
         // The repository is passed by ref, so the call may replace the object whose tracing
         // setting is checked afterwards.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository,  out  AV8CacheConnectionCli,  out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Any positive tracing value turns tracing on; zero or a negative value keeps it silent.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetDataBaseVersion ====== START ---" );
         }
         new gamgetgamgeneralsetting(context ).execute( out  AV12GAMGeneralSettingSDT) ;
         AV10DBVersion = AV12GAMGeneralSettingSDT.gxTpr_Version;
         AV13isOK = true ;
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&DBVersion:" + StringUtil.Trim( AV10DBVersion));
            context.StatusMessage( "GAMTrace-&isOK..:" + StringUtil.BoolToStr( AV13isOK));
            context.StatusMessage( "GAMTrace-==++-GAMGetDataBaseVersion ====== END !!!" );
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
         AV10DBVersion = "";
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
      }

      private string AV10DBVersion ;
      private bool AV13isOK ;
      private SdtGAMGeneralSettingSDT AV12GAMGeneralSettingSDT ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private string aP0_DBVersion ;
      private bool aP1_isOK ;
   }

}
