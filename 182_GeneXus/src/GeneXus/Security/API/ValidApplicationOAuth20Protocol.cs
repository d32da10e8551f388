/*
 * Checks whether an OAuth 2.0 request's PKCE fields agree with the mode the application allows,
 * and reports whether PKCE must be verified. ExecutePrivate branches first on the application
 * option string (basic, pkce or bas&pkce) and then on the access value 1, 2 or 3. For access 1 it
 * inspects the code method and challenge, and for access 2 the code verifier. No data store is
 * queried. The result is the MustValidPKCE flag plus an error collection holding at most one
 * entry, and tracing brackets the work when the repository enables it and debug logging is on.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Core.genexus.common;
using GeneXus.Reorg;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Keeps the inputs and both outputs in fields, so one instance serves one call at a time.
   /// </summary>
   public class validapplicationoauth20protocol : GXProcedure
   {
      /// <summary>
      /// Standalone entry that creates and owns its own context. IsMain true lets cleanup close
      /// that context's connections.
      /// </summary>
      public validapplicationoauth20protocol( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry that shares the caller's context. IsMain false leaves the caller's
      /// connections open at cleanup.
      /// </summary>
      public validapplicationoauth20protocol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Each call starts with no errors and MustValidPKCE false. initialize replaces the error
      /// collection with a new empty one before ExecutePrivate fills it.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           short aP2_GAMOAuth20Access ,
                           SdtValidApplicationOAuth20ProtocolSDT aP3_ValidApplicationOAuth20ProtocolSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors ,
                           out bool aP5_MustValidPKCE )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV10GAMOAuth20Access = aP2_GAMOAuth20Access;
         this.AV13ValidApplicationOAuth20ProtocolSDT = aP3_ValidApplicationOAuth20ProtocolSDT;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         this.AV14MustValidPKCE = false ;
         initialize();
         ExecutePrivate();
         aP4_Errors=this.AV12Errors;
         aP5_MustValidPKCE=this.AV14MustValidPKCE;
      }

      /// <summary>
      /// Returns MustValidPKCE as the result, with the errors coming out through the out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtApplicationSDT aP1_Application ,
                              short aP2_GAMOAuth20Access ,
                              SdtValidApplicationOAuth20ProtocolSDT aP3_ValidApplicationOAuth20ProtocolSDT ,
                              out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         execute(aP0_CacheRepository, aP1_Application, aP2_GAMOAuth20Access, aP3_ValidApplicationOAuth20ProtocolSDT, out aP4_Errors, out aP5_MustValidPKCE);
         return AV14MustValidPKCE ;
      }

      /// <summary>
      /// Same contract as execute, but the run goes through the base class SubmitImpl. The outputs
      /// are read from the fields once it returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 short aP2_GAMOAuth20Access ,
                                 SdtValidApplicationOAuth20ProtocolSDT aP3_ValidApplicationOAuth20ProtocolSDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors ,
                                 out bool aP5_MustValidPKCE )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV10GAMOAuth20Access = aP2_GAMOAuth20Access;
         this.AV13ValidApplicationOAuth20ProtocolSDT = aP3_ValidApplicationOAuth20ProtocolSDT;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         this.AV14MustValidPKCE = false ;
         SubmitImpl();
         aP4_Errors=this.AV12Errors;
         aP5_MustValidPKCE=this.AV14MustValidPKCE;
      }

      protected override void ExecutePrivate( )
      {
         // The Start_Method trace records the repository id, the option string, the access
         // description and the request SDT. It needs a positive Enabletracing and debug logging
         // enabled.
         if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
         {
            AV15GAMDictionary = new SdtGAMDictionary(context);
            AV15GAMDictionary.set("Parm1", AV9CacheRepository.gxTpr_Id);
            AV15GAMDictionary.set("Parm2", AV8Application.gxTpr_Clientallowremoteauthenticationoauth20option);
            AV15GAMDictionary.set("Parm3", gxdomaingamoauth20access.getDescription(context,(short)AV10GAMOAuth20Access));
            AV15GAMDictionary.set("Parm4", AV13ValidApplicationOAuth20ProtocolSDT);
            new SdtLog(context ).write("Start_Method", "$genexus.security.api."+AV16Pgmname, 5, AV15GAMDictionary.tojsonstring()) ;
         }
         // The result defaults to false. An unrecognised option string, or an access value other
         // than 1 or 2, leaves it false with no error.
         AV14MustValidPKCE = false;
         // Plain mode rejects PKCE data. At access 1, a method or challenge that is non-blank
         // after RTrim adds error 525. At access 2, a non-blank verifier adds error 525. Access 3
         // is accepted as is.
         if ( StringUtil.StrCmp(AV8Application.gxTpr_Clientallowremoteauthenticationoauth20option, "basic") == 0 )
         {
            if ( AV10GAMOAuth20Access == 1 )
            {
               AV14MustValidPKCE = false;
               if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_method), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_challange), "") == 0 ) ) )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 525;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else if ( AV10GAMOAuth20Access == 2 )
            {
               AV14MustValidPKCE = false;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_verifier), "") != 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 525;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else if ( AV10GAMOAuth20Access == 3 )
            {
            }
         }
         else if ( StringUtil.StrCmp(AV8Application.gxTpr_Clientallowremoteauthenticationoauth20option, "pkce") == 0 )
         {
            // PKCE is mandatory here, so MustValidPKCE is true for access 1 and 2 even when an
            // error is added. Access 1 needs both method and challenge, and either one blank gives
            // 527. Access 2 needs a verifier, and a blank one gives 528.
            if ( AV10GAMOAuth20Access == 1 )
            {
               AV14MustValidPKCE = true;
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_method), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_challange), "") == 0 ) )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 527;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else if ( AV10GAMOAuth20Access == 2 )
            {
               AV14MustValidPKCE = true;
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_verifier), "") == 0 )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 528;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else if ( AV10GAMOAuth20Access == 3 )
            {
            }
         }
         else if ( StringUtil.StrCmp(AV8Application.gxTpr_Clientallowremoteauthenticationoauth20option, "bas&pkce") == 0 )
         {
            // Mixed mode turns PKCE on only when the request carries PKCE data. Example at access
            // 1: a method that is set with a blank challenge turns the flag on and then adds 527.
            // With both blank the flag stays false and no error is added.
            if ( AV10GAMOAuth20Access == 1 )
            {
               if ( ! ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_method), "") == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_challange), "") == 0 ) ) )
               {
                  AV14MustValidPKCE = true;
               }
               if ( AV14MustValidPKCE && ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_method), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_challange), "") == 0 ) ) )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 527;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else if ( AV10GAMOAuth20Access == 2 )
            {
               // At access 2 the check depends on the method and challenge carried in the same
               // SDT. With both set, a blank verifier gives 528 and leaves the flag false, while a
               // present verifier sets it true. If either is blank, nothing is checked.
               if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_method), "") != 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_challange), "") != 0 ) )
               {
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV13ValidApplicationOAuth20ProtocolSDT.gxTpr_Code_verifier), "") == 0 )
                  {
                     AV11Error = new SdtErrorSDT(context);
                     AV11Error.gxTpr_Code = 528;
                     AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                     AV12Errors.Add(AV11Error, 0);
                  }
                  else
                  {
                     AV14MustValidPKCE = true;
                  }
               }
            }
         }
         // The End_Method trace logs the final flag and errors under the same condition as the
         // start trace.
         if ( ( AV9CacheRepository.gxTpr_Enabletracing > 0 ) && new SdtLog(context).isdebugenabled() )
         {
            AV15GAMDictionary = new SdtGAMDictionary(context);
            AV15GAMDictionary.set("MustValidPKCE", AV14MustValidPKCE);
            AV15GAMDictionary.set("Errors", AV12Errors);
            new SdtLog(context ).write("End_Method", "$genexus.security.api."+AV16Pgmname, 5, AV15GAMDictionary.tojsonstring()) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseCursors runs on every exit. Connections are closed only when this instance created
         // its own context, and ExitApp runs last.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets the fields before each synchronous run and sets the program name used in both
         // trace labels.
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15GAMDictionary = new SdtGAMDictionary(context);
         AV16Pgmname = "";
         AV11Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         AV16Pgmname = "ValidApplicationOAuth20Protocol";
         AV16Pgmname = "ValidApplicationOAuth20Protocol";
      }

      private short AV10GAMOAuth20Access ;
      private string AV16Pgmname ;
      private bool AV14MustValidPKCE ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtApplicationSDT AV8Application ;
      private SdtValidApplicationOAuth20ProtocolSDT AV13ValidApplicationOAuth20ProtocolSDT ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtGAMDictionary AV15GAMDictionary ;
      private SdtErrorSDT AV11Error ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private bool aP5_MustValidPKCE ;
   }

}
