/*
 * Works out the account-activation URL for an application and makes sure it ends in a %1 slot for
 * a value appended later. It first turns on the application's absolute-URL-by-environment flag and
 * takes its trimmed account-activation object. It then lets gamvalidapplicationurl rework that URL
 * by reference. Finally it adds the slot unless the result is empty or already contains %1. When
 * the cached repository's tracing level is above zero, the start, the input, the result and the
 * end are written as status messages.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Web.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// geturlaccountactivationobjectinternal
	/// </summary>
	public class geturlaccountactivationobjectinternal : GXProcedure
	{
		public geturlaccountactivationobjectinternal( )
		{
                        context = new GxContext( );
                        DataStoreUtil.LoadDataStores( context);
			IsMain = true;
      context.SetDefaultTheme("Modern", false);
		}

		public geturlaccountactivationobjectinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           out string aP2_URL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV8Application = aP1_Application;
			this.AV9URL = "" ;
			initialize();
			ExecutePrivate();
			aP2_URL=this.AV9URL;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtApplicationSDT aP1_Application )
		{
			// Runs execute and returns the URL directly; aP2_URL only receives the out argument.
			execute(aP0_CacheRepository, aP1_Application, out aP2_URL);
			return AV9URL ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                               SdtApplicationSDT aP1_Application ,
                               out string aP2_URL )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV8Application = aP1_Application;
			this.AV9URL = "" ;
			SubmitImpl();
			aP2_URL=this.AV9URL;
		}

		protected override void ExecutePrivate( )
		{
         // Tracing is checked before each message, so a repository with tracing at zero or below
         // produces none of these status lines.
         if (AV10CacheRepository.gxTpr_Enabletracing > 0)
         {
             context.StatusMessage( "GAMTrace-==+++" + "GetURLAccountActivationObjectInternal" + " ====== START " + "---" );
         }

         if (AV10CacheRepository.gxTpr_Enabletracing > 0)
         {
             // The input application is traced in its JSON form.
             context.StatusMessage( "GAMTrace-Parm1:" + ((GxUserType)AV8Application).ToJSonString(false, true) );
         }

         AV14isOk = true;
         // This flag is set before gamvalidapplicationurl runs, and that call receives this same
         // application object.
         AV8Application.gxTpr_Useabsoluteurlbyenvironment = true;
         AV9URL = StringUtil.Trim( AV8Application.gxTpr_Accountactivationobject);
         new GeneXus.Security.API.gamvalidapplicationurl(context ).execute(  AV10CacheRepository,  AV8Application, ref  AV9URL) ;
         // Example: "activate" has no "?", so it becomes "activate?%1"; "activate?lang=en" becomes
         // "activate?lang=en%1", with the slot appended right after the existing query text.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9URL)) && ! StringUtil.Contains( AV9URL, "%1") )
         {
            // StringSearch returns 0 when "?" is absent, and that decides between starting a query
            // string and extending one.
            AV15IndexPar = (short)(StringUtil.StringSearch( AV9URL, "?", 1));
            if ( AV15IndexPar == 0 )
            {
               AV9URL += "?%1";
            }
            else
            {
               AV9URL += "%1";
            }
         }

         if (AV10CacheRepository.gxTpr_Enabletracing > 0)
         {
             context.StatusMessage( "GAMTrace-&URL:" + AV9URL );
         }

         if (AV10CacheRepository.gxTpr_Enabletracing > 0)
         {
             context.StatusMessage( "GAMTrace-==++-" + "GetURLAccountActivationObjectInternal" + " ====== END !!!" );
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
         AV9URL = "" ;
      }

		private short AV15IndexPar ;
      private bool AV14isOk ;
      private string AV9URL ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtApplicationSDT AV8Application ;
      private string aP2_URL ;
	}

}
