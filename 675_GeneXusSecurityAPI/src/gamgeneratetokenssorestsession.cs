/*
 * Combines trimmed tokens into a single SSO-REST session token of the form "token@server" and
 * returns it. With a server token, the parent token is used if it is set, and the plain token
 * otherwise. Without one, a non-empty external token is passed to gamspecialtokenisssorest, which
 * may fill the result itself; the external token replaces that result whenever the call reports it
 * is already SSO-REST. Callers use execute (or executeUdp) to copy the inputs into fields, then
 * initialize and ExecutePrivate run in that order. When tracing and debug logging are both on, the
 * procedure logs whether a token was produced, with its value masked.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;

using GeneXus.Utils;
using GeneXus.Resources;
using System.Web.SessionState;
using GeneXus.Encryption;
using System.Web.UI;
using GeneXus.Mail;

using System.Data.Common;
using GeneXus.Core.genexus.common;
using GeneXus.Security.Gam.Util;

namespace GeneXus.Security.API {
public class gamgeneratetokenssorestsession : GXProcedure
{
   /// <summary>
   /// Builds and owns a fresh context and loads its data stores; IsMain = true makes cleanup close
   /// that context's connections when the run ends.
   /// </summary>
   public gamgeneratetokenssorestsession( )
   {
      context = (IGxContext)new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Shares the caller's context; IsMain = false leaves the caller's connections open after
   /// cleanup.
   /// </summary>
   public gamgeneratetokenssorestsession( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Copies every input into a field and clears the result, so a run that matches no branch
   /// returns "". Then it resets the other fields through initialize and runs ExecutePrivate.
   /// </summary>
   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        string aP1_Token ,
                        string aP2_ParentToken ,
                        string aP3_TokenServerSSORest ,
                        string aP4_ExternalToken ,
                        out string aP5_SSORestToken )
   {
      this.AV8CacheRepository = aP0_CacheRepository;
      this.AV15Token = aP1_Token;
      this.AV12ParentToken = aP2_ParentToken;
      this.AV16TokenServerSSORest = aP3_TokenServerSSORest;
      this.AV9ExternalToken = aP4_ExternalToken;
      this.AV14SSORestToken = "" ;
      initialize();
      ExecutePrivate();
      aP5_SSORestToken=this.AV14SSORestToken;
   }

   /// <summary>
   /// Same as execute, but returns the SSO-REST token directly; the out value lands in the
   /// aP5_SSORestToken field.
   /// </summary>
   public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                             string aP1_Token ,
                             string aP2_ParentToken ,
                             string aP3_TokenServerSSORest ,
                             string aP4_ExternalToken )
   {
      execute(aP0_CacheRepository, aP1_Token, aP2_ParentToken, aP3_TokenServerSSORest, aP4_ExternalToken, out aP5_SSORestToken);
      return AV14SSORestToken ;
   }

   public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_Token ,
                              string aP2_ParentToken ,
                              string aP3_TokenServerSSORest ,
                              string aP4_ExternalToken ,
                              out string aP5_SSORestToken )
   {
      this.AV8CacheRepository = aP0_CacheRepository;
      this.AV15Token = aP1_Token;
      this.AV12ParentToken = aP2_ParentToken;
      this.AV16TokenServerSSORest = aP3_TokenServerSSORest;
      this.AV9ExternalToken = aP4_ExternalToken;
      this.AV14SSORestToken = "" ;
      SubmitImpl();
      aP5_SSORestToken=this.AV14SSORestToken;
   }

   protected override void ExecutePrivate( )
   {
      AV14SSORestToken = "";
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16TokenServerSSORest)) )
      {
         // The parent token takes priority. For example, Token "T1", ParentToken "P1" and server
         // "S" give "P1@S", while an empty ParentToken gives "T1@S".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ParentToken)) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15Token)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16TokenServerSSORest)) )
            {
               AV14SSORestToken = StringUtil.Trim( AV15Token) + "@" + StringUtil.Trim( AV16TokenServerSSORest);
            }
         }
         else
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12ParentToken)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16TokenServerSSORest)) )
            {
               AV14SSORestToken = StringUtil.Trim( AV12ParentToken) + "@" + StringUtil.Trim( AV16TokenServerSSORest);
            }
         }
      }
      else
      {
         // The out result of gamspecialtokenisssorest is written straight into AV14SSORestToken.
         // If the flag comes back true, the whole external token overwrites it; if false, whatever
         // the call produced is kept.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExternalToken)) )
         {
            GXt_boolean1 = AV11isSSORest;
            new gamspecialtokenisssorest(context ).execute(  AV9ExternalToken, out  AV13ServerToken, out  AV14SSORestToken, out  AV10GAMArraySpecialToken, out  GXt_boolean1) ;
            AV11isSSORest = GXt_boolean1;
            if ( AV11isSSORest )
            {
               AV14SSORestToken = AV9ExternalToken;
            }
         }
      }
      // Tracing only logs whether a token exists: a non-empty result is written as "********",
      // never in clear text.
      if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
      {
         if ( new SdtLog(context).isdebugenabled() )
         {
            AV17GAMDictionary = new SdtGAMDictionary(context);
            AV17GAMDictionary.set("SSORestToken", (String.IsNullOrEmpty(StringUtil.RTrim( AV14SSORestToken)) ? "" : "********"));
            new SdtLog(context).write("End_Method", "$genexus.security.api."+AV18Pgmname, (short)(5), AV17GAMDictionary.tojsonstring());
         }
      }
      cleanup();
   }

   /// <summary>
   /// Closes cursors, closes connections only when this instance created its own context, and then
   /// exits.
   /// </summary>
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
      AV14SSORestToken = "";
      AV13ServerToken = "";
      AV10GAMArraySpecialToken = new GxSimpleCollection<string>();
      AV17GAMDictionary = new SdtGAMDictionary(context);
      AV18Pgmname = "";
      AV18Pgmname = "GAMGenerateTokenSSORestSession";
      AV18Pgmname = "GAMGenerateTokenSSORestSession";
   }

   private string AV15Token ;
   private string AV12ParentToken ;
   private string AV18Pgmname ;
   private bool AV11isSSORest ;
   private bool GXt_boolean1 ;
   private string AV9ExternalToken ;
   private string AV13ServerToken ;
   private string AV16TokenServerSSORest ;
   private string AV14SSORestToken ;
   private string aP5_SSORestToken ;
   private SdtCacheRepository AV8CacheRepository ;
   private GxSimpleCollection<string> AV10GAMArraySpecialToken ;
   private SdtGAMDictionary AV17GAMDictionary ;
}

}
