/*
 * Looks up an application by numeric id through the application cache and reports problems as a
 * list of error records. execute stores the repository and id, creates an empty application and an
 * empty error list, and ExecutePrivate fills the application from gamgetcacheapplicationdata. A
 * blank GUID after that lookup counts as not found and adds error 39 with the id in its message. A
 * found application whose client revoked date is set adds error 111 but is still returned. Trace
 * entries record the inputs and both outputs when tracing and debug logging are enabled.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamgetapplicationbyid : GXProcedure
   {
      public gamgetapplicationbyid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetapplicationbyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs are assigned on every run; an empty Errors collection means the lookup
      /// succeeded.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           long aP1_AppId ,
                           out SdtApplicationSDT aP2_Application ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9AppId = aP1_AppId;
         this.AV10Application = new SdtApplicationSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_Application=this.AV10Application;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Returns the error list as the function result, while the application still comes back
      /// through the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       long aP1_AppId ,
                                                       out SdtApplicationSDT aP2_Application )
      {
         execute(aP0_CacheRepository, aP1_AppId, out aP2_Application, out aP3_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Same setup as execute, but the run is started through SubmitImpl.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 long aP1_AppId ,
                                 out SdtApplicationSDT aP2_Application ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9AppId = aP1_AppId;
         this.AV10Application = new SdtApplicationSDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Application=this.AV10Application;
         aP3_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( new SdtLog(context).isdebugenabled())
            {
               AV13GAMDictionary = new SdtGAMDictionary(context);
               // Ids are logged as numbers with no decimals, using width 9 for the repository id
               // and 12 for the app id.
               AV13GAMDictionary.set("Parm1", StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0) );
               AV13GAMDictionary.set("Parm2", StringUtil.Str( (decimal)(AV9AppId), 12, 0) );
               new SdtLog(context).write("Start_Method", "$genexus.security.api."+AV14Pgmname, (short)(5), AV13GAMDictionary.tojsonstring());
            }
         }
         // The application is passed by ref through a temporary, so whatever
         // gamgetcacheapplicationdata assigns is copied back into AV10Application. The two empty
         // strings are passed as they stand.
         GXt_SdtApplicationSDT1 = AV10Application;
         new GeneXus.Security.API.gamgetcacheapplicationdata(context ).execute( AV8CacheRepository, AV9AppId, "", "", ref  GXt_SdtApplicationSDT1) ;
         AV10Application = GXt_SdtApplicationSDT1;
         // Trailing spaces are trimmed first, so a GUID made only of spaces also counts as
         // missing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Application.gxTpr_Guid)) )
         {
            // DateTime.MinValue marks "not set"; any other date means the client was revoked.
            if ( AV10Application.gxTpr_Clientrevoked != DateTime.MinValue )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 111;
               // The message text comes from the error-message domain, looked up by the code.
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            // The id is left-trimmed into text and supplied as the first format argument, so for
            // id 42 the message receives "42" rather than a space-padded number.
            AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code), StringUtil.LTrimStr( (decimal)(AV9AppId), 12, 0), "", "", "", "", "", "", "", "");
            AV12Errors.Add(AV11Error, 0);
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( new SdtLog(context).isdebugenabled())
            {
               AV13GAMDictionary = new SdtGAMDictionary(context);
               AV13GAMDictionary.set("Application", AV10Application);
               AV13GAMDictionary.set("Errors", AV12Errors);
               new SdtLog(context).write("End_Method", "$genexus.security.api."+AV14Pgmname, (short)(5), AV13GAMDictionary.tojsonstring());
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// AV14Pgmname names this procedure in the trace entries.
      /// </summary>
      public override void initialize( )
      {
         AV10Application = new SdtApplicationSDT(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13GAMDictionary = new SdtGAMDictionary(context);
         AV14Pgmname = "";
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV11Error = new SdtErrorSDT(context);
         AV14Pgmname = "GAMGetApplicationByID";
         /* GeneXus formulas. */
         AV14Pgmname = "GAMGetApplicationByID";
      }

      private long AV9AppId ;
      private string AV14Pgmname ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtApplicationSDT AV10Application ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtGAMDictionary AV13GAMDictionary ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      private SdtErrorSDT AV11Error ;
      private SdtApplicationSDT aP2_Application ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
