/*
 * Serves a web request that acts on one version of the knowledge base selected in the session,
 * chosen by the "method" request parameter, and writes a JSON array of key/value items to the
 * response. webExecute sets up the GX_SESSION_ID cookie, then executePrivate reloads the session
 * context through contextget and refuses the call unless a KB is selected and the GAM session is
 * valid and not anonymous. It then branches on newversion, setasactive, protectorunprotectversion,
 * perm or remove. Every path, including an unrecognized method, ends by appending "code" and
 * "description" items. aversionrequesthandlerQC runs the same logic as a COM+ serviced component.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.EnterpriseServices;
using GeneXusSecurity = GeneXus.Security;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra {
   /// <summary>
   /// NotSupported keeps this serviced component out of any COM+ transaction, so work done by the
   /// handler is never enlisted in or rolled back by one.
   /// </summary>
   [ Transaction( TransactionOption.NotSupported ) ]
   public class aversionrequesthandlerQC : ServicedComponent, System.Web.SessionState.IRequiresSessionState, IaversionrequesthandlerQC
   {
      /// <summary>
      /// Builds a handler with its own new context and runs it; any exception is written to the
      /// event log and then rethrown, so the caller still sees the failure.
      /// </summary>
      public void execute( )
      {
         try
         {
            new aversionrequesthandler().execute();
         }
         catch (Exception ex)
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", ex);
            throw;
         }
      }

   }

   /// <summary>
   /// Request state lives in fields that initialize resets and executePrivate fills, so initialize
   /// must run before executePrivate on each call.
   /// </summary>
   public class aversionrequesthandler : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      public override void webExecute( )
      {
         this.context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // When the request carries no GX_SESSION_ID cookie, or only blanks, a new one is set
         // holding the encryption key encrypted with the server key; either way GXKey is then
         // recovered by decrypting the cookie with the server key.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // nGotPars and GxWebError keep their default of 0 in this class, so the first URL
         // parameter is read and executePrivate always runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      public override bool UseBigStack( )
      {
         return true ;
      }

      /// <summary>
      /// These overrides opt the procedure into GAM integrated security at the high level, using
      /// the permission prefix below.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }

      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityHigh ;
         }

      }

      protected override string ExecutePermissionPrefix
      {
         get {
            return "versionrequesthandler_Execute" ;
         }

      }

      /// <summary>
      /// Creates and owns a fresh context; IsMain true makes cleanup close its connections.
      /// </summary>
      public aversionrequesthandler( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Runs inside the caller's context; IsMain false makes cleanup leave the caller's
      /// connections open.
      /// </summary>
      public aversionrequesthandler( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      /// <summary>
      /// Entry used by the QC wrapper and by versionrequesthandler through ClassLoader; unlike
      /// webExecute it skips cookie handling.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         // The temporary carries the out value from contextget, which rebuilds the context from
         // the session's "Context" XML.
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         // && short-circuits, so the GAM checks run only when a KB is selected; isvalid also fills
         // AV27GAMSession and AV26GAMError.
         if ( ! ( GxContext.gxTpr_Kbselected && new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isvalid(out  AV27GAMSession, out  AV26GAMError) && ! new GeneXus.Programs.genexussecurity.SdtGAMSession(context).isanonymoususer(out  AV26GAMError) ) )
         {
            new SdtGxUtil(context).invalidoperationexception();
         }
         AV8method = AV11httpRequest.GetValue("method");
         // versionid is parsed with "." as the decimal separator, rounded half-to-even at 18
         // decimals, then cast to long, which truncates: "12.7" gives 12.7 after rounding and 12
         // after the cast.
         AV10versionId = (long)(Math.Round(NumberUtil.Val( AV11httpRequest.GetValue("versionid"), "."), 18, MidpointRounding.ToEven));
         // Method names are matched after lowercasing, so "NewVersion" and "newversion" both take
         // this branch.
         if ( StringUtil.StrCmp(StringUtil.Lower( AV8method), "newversion") == 0 )
         {
            AV9newVersionName = AV11httpRequest.GetValue("newversionname");
            GxKBVersion = GxContext.gxTpr_Knowledgebase.getversion((int)(AV10versionId));
            // A frozen version gets a new version created from it; otherwise the version itself is
            // frozen. Both calls take the name twice, return success, fill AV18errorDesc and hand
            // back the resulting id through a ref int bridged by GXt_int2.
            if ( GxKBVersion.gxTpr_Isfrozen )
            {
               GXt_int2 = (int)(AV19newVersionId);
               AV17ok = GxKBVersion.createversion(AV9newVersionName, AV9newVersionName, ref AV18errorDesc, ref GXt_int2);
               AV19newVersionId = GXt_int2;
            }
            else
            {
               GXt_int2 = (int)(AV19newVersionId);
               AV17ok = GxKBVersion.freeze(AV9newVersionName, AV9newVersionName, ref AV18errorDesc, ref GXt_int2);
               AV19newVersionId = GXt_int2;
            }
            // The version with the returned id is marked unprotected.
            GxContext.gxTpr_Knowledgebase.getversion((int)(AV19newVersionId)).gxTpr_Protectedversion = false;
            AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
            AV14resultItem.gxTpr_Key = "newversionid";
            // On success the id is written without padding, e.g. 42 becomes "42"; on failure the
            // value is "-1".
            AV14resultItem.gxTpr_Value = (AV17ok ? StringUtil.Trim( StringUtil.Str( (decimal)(AV19newVersionId), 10, 0)) : "-1");
            AV13result.Add(AV14resultItem, 0);
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8method), "setasactive") == 0 )
         {
            AV17ok = true;
            // The id is stored in the session first and the context is then reloaded, so
            // Currentversion below reflects the newly chosen version.
            new contextsetcurrentversionid(context ).execute(  AV10versionId) ;
            GXt_SdtGxContext1 = GxContext;
            new contextget(context ).execute( out  GXt_SdtGxContext1) ;
            GxContext = GXt_SdtGxContext1;
            AV20KBName = GxContext.gxTpr_Knowledgebase.gxTpr_Name;
            AV21KBNameParsedUrl = StringUtil.Substring( AV20KBName, 1, StringUtil.Len( AV20KBName));
            AV23VersionName = GxContext.gxTpr_Currentversion.gxTpr_Name;
            AV24VersionNameParsedUrl = StringUtil.Substring( AV23VersionName, 1, StringUtil.Len( AV23VersionName));
            // Builds a kbdashboard.aspx link whose KBName and VersionId parameters carry the
            // URL-encoded, right-trimmed KB name and version name.
            AV22URL = formatLink("kbdashboard.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV20KBName)),UrlEncode(StringUtil.RTrim(AV23VersionName))}, new string[] {"KBName","VersionId"}) ;
            AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
            AV14resultItem.gxTpr_Key = "redirecturl";
            // AV17ok was set true above, so the link is always returned.
            AV14resultItem.gxTpr_Value = (AV17ok ? AV22URL : "-1");
            AV13result.Add(AV14resultItem, 0);
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8method), "protectorunprotectversion") == 0 )
         {
            // Flips the version's protected flag; this method adds no items beyond the common code
            // and description.
            GxKBVersion = GxContext.gxTpr_Knowledgebase.getversion((int)(AV10versionId));
            if ( GxKBVersion.gxTpr_Protectedversion )
            {
               GxKBVersion.gxTpr_Protectedversion = false;
            }
            else
            {
               GxKBVersion.gxTpr_Protectedversion = true;
            }
            AV17ok = true;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8method), "perm") == 0 )
         {
            GxKBVersion = GxContext.gxTpr_Knowledgebase.getversion((int)(AV10versionId));
            AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
            AV14resultItem.gxTpr_Key = "protver";
            // protver is "2" for a frozen version whatever its protected flag, "1" for a protected
            // unfrozen one, and "0" otherwise.
            if ( GxKBVersion.gxTpr_Isfrozen )
            {
               AV14resultItem.gxTpr_Value = "2";
            }
            else
            {
               if ( GxKBVersion.gxTpr_Protectedversion )
               {
                  AV14resultItem.gxTpr_Value = "1";
               }
               else
               {
                  AV14resultItem.gxTpr_Value = "0";
               }
            }
            AV13result.Add(AV14resultItem, 0);
            AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
            AV14resultItem.gxTpr_Key = "canrem";
            // canrem reports whether canremoveversion allows removal: "1" yes, "0" no.
            if ( GxKBVersion.canremoveversion() )
            {
               AV14resultItem.gxTpr_Value = "1";
            }
            else
            {
               AV14resultItem.gxTpr_Value = "0";
            }
            AV13result.Add(AV14resultItem, 0);
            AV17ok = true;
         }
         else if ( StringUtil.StrCmp(StringUtil.Lower( AV8method), "remove") == 0 )
         {
            GxKBVersion = GxContext.gxTpr_Knowledgebase.getversion((int)(AV10versionId));
            // parentid is read from the same object after removeversion, formatted as up to 9
            // digits and trimmed.
            GxKBVersion.removeversion();
            AV17ok = true;
            AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
            // The key is looked up through context.GetMessage, so it comes from the message
            // catalog for "parentid".
            AV14resultItem.gxTpr_Key = context.GetMessage( "parentid", "");
            AV14resultItem.gxTpr_Value = StringUtil.Trim( StringUtil.Str( (decimal)(GxKBVersion.gxTpr_Parentid), 9, 0));
            AV13result.Add(AV14resultItem, 0);
         }
         // Common tail: code is "0" on success and "1" otherwise. On a fresh instance AV17ok
         // starts false, so an unknown method yields code "1".
         AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
         AV14resultItem.gxTpr_Key = "code";
         AV14resultItem.gxTpr_Value = (AV17ok ? "0" : "1");
         AV13result.Add(AV14resultItem, 0);
         AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
         AV14resultItem.gxTpr_Key = "description";
         // On failure the description is AV18errorDesc, which only createversion or freeze fill;
         // other paths give an empty string.
         AV14resultItem.gxTpr_Value = (AV17ok ? "" : AV18errorDesc);
         AV13result.Add(AV14resultItem, 0);
         // The whole collection is serialized in insertion order, e.g. a successful newversion
         // yields newversionid, then code "0", then an empty description.
         AV12httpResponse.AddString(AV13result.ToJSonString(false));
         // Follows any redirect queued on the context during the run, then clears the pending
         // location.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created the context, then ends the procedure
      /// with ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates new objects for the request, response, result collection and context holders, so
      /// each run starts with an empty result.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         GxContext = new SdtGxContext(context);
         AV27GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV26GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>( context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV8method = "";
         AV11httpRequest = new GeneXus.Http.Server.GxHttpRequest(context);
         AV9newVersionName = "";
         GxKBVersion = new SdtGxKbVersion(context);
         AV18errorDesc = "";
         AV14resultItem = new SdtKeyValuePair_KeyValuePairItem(context);
         AV13result = new GXBaseCollection<SdtKeyValuePair_KeyValuePairItem>( context, "KeyValuePairItem", "Jalnora.NormeTra");
         GXt_SdtGxContext1 = new SdtGxContext(context);
         AV20KBName = "";
         AV21KBNameParsedUrl = "";
         AV23VersionName = "";
         AV24VersionNameParsedUrl = "";
         AV22URL = "";
         AV12httpResponse = new GeneXus.Http.Server.GxHttpResponse(context);
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private int GXt_int2 ;
      private long AV10versionId ;
      private long AV19newVersionId ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV8method ;
      private string AV9newVersionName ;
      private string AV18errorDesc ;
      private string AV20KBName ;
      private string AV21KBNameParsedUrl ;
      private string AV23VersionName ;
      private string AV24VersionNameParsedUrl ;
      private string AV22URL ;
      private bool entryPointCalled ;
      /// <summary>
      /// Success flag that chooses the value of each result item and the final code.
      /// </summary>
      private bool AV17ok ;
      private GeneXus.Http.Server.GxHttpRequest AV11httpRequest ;
      private GeneXus.Http.Server.GxHttpResponse AV12httpResponse ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV26GAMError ;
      private GXBaseCollection<SdtKeyValuePair_KeyValuePairItem> AV13result ;
      private GeneXus.Programs.genexussecurity.SdtGAMSession AV27GAMSession ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
      private SdtGxKbVersion GxKBVersion ;
      private SdtKeyValuePair_KeyValuePairItem AV14resultItem ;
   }

   /// <summary>
   /// Queuing lets COM+ record execute and deliver it later; a queued call must be one-way, which
   /// this parameterless void method is.
   /// </summary>
   [System.EnterpriseServices.InterfaceQueuing(Enabled=true)]
   public interface IaversionrequesthandlerQC
   {
      void execute( );

   }

}
