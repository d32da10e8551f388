/*
 * Three procedures for the security layer live here. One picks a client connection out of the
 * cached connection list, by name or repository GUID, and publishes it. One deletes a menu option
 * from an application menu. One clones a security policy and returns the copy. Each follows the
 * same call order: a public entry point stores its arguments in fields, initialize allocates
 * working objects, ExecutePrivate does the work, and the out parameters are read back from fields.
 * Failures are reported as ErrorSDT entries whose messages are looked up from their numeric code,
 * and cleanup closes connections only when the procedure created its own context.
 */
namespace GeneXus.Security.API {
   using System ;
   using System.Xml.Serialization;
   using System.Web.Security;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using System.Security.Principal;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Security;
   using GeneXus.Utils;
   using GeneXus.Mail;
   using GeneXus.Mime;
   using Jalnora.Security.API;
   /// <summary>
   /// Resolves the connection a client should use from the cached connection list, then hands the
   /// result to gamsetconnectioncli. S111, S121 and S131 communicate only through fields, with
   /// returnInSub as their shared early-exit flag.
   /// </summary>
   public class gamgetconnectiongam : GXProcedure
   {
      /// <summary>
      /// Standalone construction builds and owns a fresh context, so IsMain is true and cleanup
      /// will close that context's connections.
      /// </summary>
      public gamgetconnectiongam( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamgetconnectiongam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs go into fields before initialize runs. initialize resets only working objects and
      /// outputs, so the inputs survive it, while the two objects created here are replaced by
      /// initialize's own fresh instances.
      /// </summary>
      public void execute( string aP0_ConName ,
                           string aP1_RepositoryGUID ,
                           bool aP2_ForceMatchValue ,
                           out SdtCacheConnectionCli aP3_CacheConnectionCli ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV12ConName = aP0_ConName;
         this.AV51RepositoryGUID = aP1_RepositoryGUID;
         this.AV56ForceMatchValue = aP2_ForceMatchValue;
         this.AV55CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_CacheConnectionCli=this.AV55CacheConnectionCli;
         aP4_Errors=this.AV32Errors;
      }

      /// <summary>
      /// Same work as execute, but the error collection is also the return value, for callers that
      /// want errors as a result.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConName ,
                                                       string aP1_RepositoryGUID ,
                                                       bool aP2_ForceMatchValue ,
                                                       out SdtCacheConnectionCli aP3_CacheConnectionCli )
      {
         execute(aP0_ConName, aP1_RepositoryGUID, aP2_ForceMatchValue, out aP3_CacheConnectionCli, out aP4_Errors);
         return AV32Errors ;
      }

      /// <summary>
      /// Takes the same inputs as execute but hands off to SubmitImpl rather than calling
      /// initialize and ExecutePrivate itself. The out values are copied from the fields once
      /// SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_ConName ,
                                 string aP1_RepositoryGUID ,
                                 bool aP2_ForceMatchValue ,
                                 out SdtCacheConnectionCli aP3_CacheConnectionCli ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV12ConName = aP0_ConName;
         this.AV51RepositoryGUID = aP1_RepositoryGUID;
         this.AV56ForceMatchValue = aP2_ForceMatchValue;
         this.AV55CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         this.AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_CacheConnectionCli=this.AV55CacheConnectionCli;
         aP4_Errors=this.AV32Errors;
      }

      /// <summary>
      /// Reads the general settings first, because their Enabletracing value gates every trace
      /// message below and S111 passes the same settings object to the cache lookup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new gamgetgamgeneralsetting(context ).execute( out  AV54GAMGeneralSettingSDT) ;
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGetConnectionGAM ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12ConName);
            context.StatusMessage( "GAMTrace-Parm2:"+AV51RepositoryGUID);
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV56ForceMatchValue));
         }
         /* Execute user subroutine: 'GET.CACHE.CONNECTIONS' */
         S111 ();
         // Every subroutine here resets returnInSub to false and nothing in the shown code sets it
         // to true, so this exit branch is not taken in any path visible here.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // On any lookup error the error is logged under AV57Pgmname and the connection is
         // replaced by an empty one. For example, an unsupported connection type (error 31) leaves
         // fields already copied from the cache, and this step discards them.
         if ( AV32Errors.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV57Pgmname, "try read Connection:" + AV12ConName + " - Errors:" + AV32Errors.ToJSonString(false)) ;
            AV55CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         }
         // Runs whether or not the lookup failed, so after a failure an empty connection is what
         // gets set. Errors from this call are only logged and never merged into AV32Errors.
         new gamsetconnectioncli(context ).execute(  AV55CacheConnectionCli, out  AV53Errors2) ;
         if ( AV53Errors2.Count > 0 )
         {
            new gamgenerategenerallog(context ).execute(  AV57Pgmname, "try set Connection:" + AV12ConName + " - Errors:" + AV53Errors2.ToJSonString(false)) ;
         }
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV32Errors.ToJSonString(false));
            // The password is blanked just for the JSON trace line and then restored, so the trace
            // output omits it while the object returned to the caller keeps it.
            string savedUserPassword = AV55CacheConnectionCli.gxTpr_Userpassword;
            AV55CacheConnectionCli.gxTpr_Userpassword = "";
            context.StatusMessage( "GAMTrace-&CacheConnectionCli:"+AV55CacheConnectionCli.ToJSonString(false, true));
            AV55CacheConnectionCli.gxTpr_Userpassword = savedUserPassword;
            context.StatusMessage( "GAMTrace-==++-GAMGetConnectionGAM ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Loads the cached connection list and checks it. If the load or the check produced errors,
      /// it clears them and repeats both steps once, this time passing true as the second argument.
      /// Only the errors from the last attempt remain.
      /// </summary>
      protected void S111( )
      {
         /* 'GET.CACHE.CONNECTIONS' Routine */
         returnInSub = false;
         // The out argument goes through the GXt_objcol_SdtConnection1 temporary and is then
         // copied back into AV45Connections.
         GXt_objcol_SdtConnection1 = AV45Connections ;
         new gamgetcacheconnectiongam(context ).execute(  AV54GAMGeneralSettingSDT,  false, out  AV32Errors, out  GXt_objcol_SdtConnection1) ;
         AV45Connections = GXt_objcol_SdtConnection1;
         if ( AV32Errors.Count == 0 )
         {
            /* Execute user subroutine: 'CHECK.CONNECTION' */
            S121 ();
            if (returnInSub) return;
         }
         if ( AV32Errors.Count > 0 )
         {
            AV32Errors.Clear();
            GXt_objcol_SdtConnection1 = AV45Connections ;
            new gamgetcacheconnectiongam(context ).execute(  AV54GAMGeneralSettingSDT,  true, out  AV32Errors, out  GXt_objcol_SdtConnection1) ;
            AV45Connections = GXt_objcol_SdtConnection1;
            if ( AV32Errors.Count == 0 )
            {
               /* Execute user subroutine: 'CHECK.CONNECTION' */
               S121 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Fills AV55CacheConnectionCli from one entry of AV45Connections and records error 1 or 30
      /// when no entry can be chosen. AV49Connection is left pointing at the chosen entry, because
      /// S131 reads its properties from there.
      /// </summary>
      protected void S121( )
      {
         /* 'CHECK.CONNECTION' Routine */
         returnInSub = false;
         AV47ConOK = false;
         // Both the name and the GUID are blank after right-trimming, so no selection key is
         // available.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ConName)) && String.IsNullOrEmpty(StringUtil.RTrim( AV51RepositoryGUID)) )
         {
            // With no key, a choice is made only when exactly one connection is cached. The loop
            // therefore runs once, and AV49Connection ends on that single entry. Zero or two or
            // more entries give error 1.
            if ( AV45Connections.Count == 1 )
            {
               AV58GXV1 = 1;
               while ( AV58GXV1 <= AV45Connections.Count )
               {
                  AV49Connection = ((SdtConnection)AV45Connections.Item(AV58GXV1));
                  AV55CacheConnectionCli.gxTpr_Key = AV49Connection.gxTpr_Key;
                  AV55CacheConnectionCli.gxTpr_Name = AV49Connection.gxTpr_Name;
                  AV55CacheConnectionCli.gxTpr_Repository = AV49Connection.gxTpr_Repository;
                  AV55CacheConnectionCli.gxTpr_Username = AV49Connection.gxTpr_Username;
                  AV55CacheConnectionCli.gxTpr_Userpassword = AV49Connection.gxTpr_Userpassword;
                  AV55CacheConnectionCli.gxTpr_Type = AV49Connection.gxTpr_Type;
                  AV55CacheConnectionCli.gxTpr_Language = AV49Connection.gxTpr_Language;
                  // Connections copied from the cache are always marked as not trusted and as
                  // expiring.
                  AV55CacheConnectionCli.gxTpr_Trusted = false;
                  AV55CacheConnectionCli.gxTpr_Expires = true;
                  AV47ConOK = true;
                  AV58GXV1 = (int)(AV58GXV1+1);
               }
               /* Execute user subroutine: 'GET.CONNECTION.PROPERTIES' */
               S131 ();
               if (returnInSub) return;
            }
            else
            {
               AV50Error = new SdtErrorSDT(context);
               AV50Error.gxTpr_Code = 1;
               AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV50Error.gxTpr_Code));
               AV32Errors.Add(AV50Error, 0);
            }
         }
         else
         {
            // Scans the list in collection order and takes the first entry whose name equals
            // AV12ConName or whose repository equals AV51RepositoryGUID. With name "A" and GUID
            // "G", an entry named "A" or one with repository "G" is accepted, whichever comes
            // first.
            AV59GXV2 = 1;
            while ( AV59GXV2 <= AV45Connections.Count )
            {
               AV49Connection = ((SdtConnection)AV45Connections.Item(AV59GXV2));
               if ( ( StringUtil.StrCmp(AV49Connection.gxTpr_Name, AV12ConName) == 0 ) || ( StringUtil.StrCmp(AV49Connection.gxTpr_Repository, AV51RepositoryGUID) == 0 ) )
               {
                  AV55CacheConnectionCli.gxTpr_Key = AV49Connection.gxTpr_Key;
                  AV55CacheConnectionCli.gxTpr_Name = AV49Connection.gxTpr_Name;
                  AV55CacheConnectionCli.gxTpr_Repository = AV49Connection.gxTpr_Repository;
                  AV55CacheConnectionCli.gxTpr_Username = AV49Connection.gxTpr_Username;
                  AV55CacheConnectionCli.gxTpr_Userpassword = AV49Connection.gxTpr_Userpassword;
                  AV55CacheConnectionCli.gxTpr_Type = AV49Connection.gxTpr_Type;
                  AV55CacheConnectionCli.gxTpr_Language = AV49Connection.gxTpr_Language;
                  AV55CacheConnectionCli.gxTpr_Trusted = false;
                  AV55CacheConnectionCli.gxTpr_Expires = true;
                  /* Execute user subroutine: 'GET.CONNECTION.PROPERTIES' */
                  S131 ();
                  if (returnInSub) return;
                  // ConOK is set after S131, so a matched entry counts as found even if S131 has
                  // just added error 31.
                  AV47ConOK = true;
                  if (true) break;
               }
               AV59GXV2 = (int)(AV59GXV2+1);
            }
            if ( ! AV47ConOK )
            {
               // Without a match, a single cached connection is still used unless the caller asked
               // to force the match. When ForceMatchValue is true, or the count is not one, the
               // result is error 30.
               if ( ! AV56ForceMatchValue && ( AV45Connections.Count == 1 ) )
               {
                  // Before falling back, the cookie API is called with the "rem" action on the
                  // GAMRememberUser cookie. Any errors it returns land in AV53Errors2, not in
                  // AV32Errors.
                  new gamcookieapi(context ).execute( "rem", "GAMRememberUser", ref  AV52Text,  DateTime.MinValue, ref  AV53Errors2) ;
                  AV61GXV3 = 1;
                  while ( AV61GXV3 <= AV45Connections.Count )
                  {
                     AV49Connection = ((SdtConnection)AV45Connections.Item(AV61GXV3));
                     AV55CacheConnectionCli.gxTpr_Key = AV49Connection.gxTpr_Key;
                     AV55CacheConnectionCli.gxTpr_Name = AV49Connection.gxTpr_Name;
                     AV55CacheConnectionCli.gxTpr_Repository = AV49Connection.gxTpr_Repository;
                     AV55CacheConnectionCli.gxTpr_Username = AV49Connection.gxTpr_Username;
                     AV55CacheConnectionCli.gxTpr_Userpassword = AV49Connection.gxTpr_Userpassword;
                     AV55CacheConnectionCli.gxTpr_Type = AV49Connection.gxTpr_Type;
                     AV55CacheConnectionCli.gxTpr_Language = AV49Connection.gxTpr_Language;
                     AV55CacheConnectionCli.gxTpr_Trusted = false;
                     AV55CacheConnectionCli.gxTpr_Expires = true;
                     AV47ConOK = true;
                     AV61GXV3 = (int)(AV61GXV3+1);
                  }
                  /* Execute user subroutine: 'GET.CONNECTION.PROPERTIES' */
                  S131 ();
                  if (returnInSub) return;
                  if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-GAMGetConnectionGAM- Return unique connection.");
                  }
               }
               // ConOK can still be false here only when the fallback above was skipped.
               if ( ! AV47ConOK )
               {
                  AV50Error = new SdtErrorSDT(context);
                  AV50Error.gxTpr_Code = 30;
                  AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV50Error.gxTpr_Code));
                  AV32Errors.Add(AV50Error, 0);
               }
            }
         }
      }

      /// <summary>
      /// Completes AV55CacheConnectionCli according to its type, reading extra settings from
      /// AV49Connection, so S121 must set AV49Connection to the same entry that was copied.
      /// </summary>
      protected void S131( )
      {
         /* 'GET.CONNECTION.PROPERTIES' Routine */
         returnInSub = false;
         // A blank type defaults to "LAN", and a LAN connection needs nothing beyond the fields
         // already copied.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV55CacheConnectionCli.gxTpr_Type)) )
         {
            AV55CacheConnectionCli.gxTpr_Type = "LAN";
         }
         if ( StringUtil.StrCmp(AV55CacheConnectionCli.gxTpr_Type, "LAN") == 0 )
         {
         }
         else if ( StringUtil.StrCmp(AV55CacheConnectionCli.gxTpr_Type, "WebService") == 0 )
         {
            // Each WebService property is matched by its Id and copied into the web service or
            // host settings. Properties with an unlisted Id are skipped, and if an Id repeats, the
            // later value wins.
            AV62GXV4 = 1;
            while ( AV62GXV4 <= AV49Connection.gxTpr_Properties.Count )
            {
               AV46ConnProp = ((SdtConnection_Property)AV49Connection.gxTpr_Properties.Item(AV62GXV4));
               if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServicePlatform") == 0 )
               {
                  AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Platform = AV46ConnProp.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceTimeout") == 0 )
               {
                  // The numeric text is parsed with "." as the decimal separator and then cast to
                  // int, which drops any fraction: "30.9" becomes 30.
                  AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Timeout = (int)(NumberUtil.Val( AV46ConnProp.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostName") == 0 )
               {
                  AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Name = StringUtil.Trim( AV46ConnProp.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostPort") == 0 )
               {
                  AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Port = (int)(NumberUtil.Val( AV46ConnProp.gxTpr_Value, "."));
               }
               else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostBaseURL") == 0 )
               {
                  AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Baseurl = StringUtil.Trim( AV46ConnProp.gxTpr_Value);
               }
               else if ( StringUtil.StrCmp(AV46ConnProp.gxTpr_Id, "WebServiceHostSecure") == 0 )
               {
                  // The text is converted to a boolean by BooleanUtil.Val.
                  AV55CacheConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Secureprotocol = BooleanUtil.Val( AV46ConnProp.gxTpr_Value);
               }
               AV62GXV4 = (int)(AV62GXV4+1);
            }
         }
         else
         {
            // Any type other than LAN or WebService records error 31. ExecutePrivate then treats
            // the whole lookup as failed.
            AV50Error = new SdtErrorSDT(context);
            AV50Error.gxTpr_Code = 31;
            AV50Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV50Error.gxTpr_Code));
            AV32Errors.Add(AV50Error, 0);
         }
      }

      /// <summary>
      /// Closes cursors in every case, closes connections only for a procedure that owns its
      /// context, and then calls ExitApp.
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

      /// <summary>
      /// Reallocates every working object, so values left over from an earlier run on the same
      /// instance are not reused. AV57Pgmname is the source name written to the general log.
      /// </summary>
      public override void initialize( )
      {
         AV55CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         AV32Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV54GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
         AV57Pgmname = "";
         AV53Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV45Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         AV49Connection = new SdtConnection(context);
         AV50Error = new SdtErrorSDT(context);
         AV52Text = "";
         Gx_date = DateTime.MinValue;
         AV46ConnProp = new SdtConnection_Property(context);
         Gx_date = DateTimeUtil.Today( context);
         AV57Pgmname = "GAMGetConnectionGAM";
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         AV57Pgmname = "GAMGetConnectionGAM";
      }

      /// <summary>
      /// These are one-based loop counters for the scans over the connection and property
      /// collections.
      /// </summary>
      private int AV58GXV1 ;
      private int AV59GXV2 ;
      private int AV61GXV3 ;
      private int AV62GXV4 ;
      private string AV12ConName ;
      private string AV51RepositoryGUID ;
      private string AV57Pgmname ;
      private string AV52Text ;
      private DateTime Gx_date ;
      private bool AV56ForceMatchValue ;
      /// <summary>
      /// This is the early-exit flag shared by the subroutines; each of them clears it on entry.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set to true once S121 has copied some connection into AV55CacheConnectionCli.
      /// </summary>
      private bool AV47ConOK ;
      private SdtCacheConnectionCli AV55CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV32Errors ;
      private SdtGAMGeneralSettingSDT AV54GAMGeneralSettingSDT ;
      private GXBaseCollection<SdtErrorSDT> AV53Errors2 ;
      private GXBaseCollection<SdtConnection> AV45Connections ;
      /// <summary>
      /// Holds the connection list temporarily while it is passed as an out argument, and is copied
      /// back into AV45Connections after each load.
      /// </summary>
      private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
      private SdtConnection AV49Connection ;
      private SdtErrorSDT AV50Error ;
      private SdtConnection_Property AV46ConnProp ;
      /// <summary>
      /// These fields are the out targets when executeUdp forwards to execute.
      /// </summary>
      private SdtCacheConnectionCli aP3_CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

   /// <summary>
   /// Deletes one option from an application menu through the menu option API. The call is made
   /// only when the menu has a GUID.
   /// </summary>
   public class applicationmenudeletemenuoption : GXProcedure
   {
      public applicationmenudeletemenuoption( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public applicationmenudeletemenuoption( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                           long aP1_ApplicationId ,
                           SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                           out bool aP3_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                                       long aP1_ApplicationId ,
                                                       SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                                       out bool aP3_isOk )
      {
         execute(aP0_ApplicationMenu, aP1_ApplicationId, aP2_ApplicationMenuOption, out aP3_isOk, out aP4_Errors);
         return AV12Errors ;
      }

      public void executeSubmit( SdtApplicationMenuSDT aP0_ApplicationMenu ,
                                 long aP1_ApplicationId ,
                                 SdtApplicationMenuOptionSDT aP2_ApplicationMenuOption ,
                                 out bool aP3_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV9ApplicationMenu = aP0_ApplicationMenu;
         this.AV14ApplicationId = aP1_ApplicationId;
         this.AV10ApplicationMenuOption = aP2_ApplicationMenuOption;
         this.AV13isOk = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_isOk=this.AV13isOk;
         aP4_Errors=this.AV12Errors;
      }

      /// <summary>
      /// isOk becomes true only when the delete call returns an empty error collection. When the
      /// menu GUID is blank after trimming, error 237 is recorded and no delete is attempted.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV13isOk = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ApplicationMenu.gxTpr_Guid)) )
         {
            // The API's out argument replaces AV12Errors, so the errors returned are exactly those
            // produced by the delete call.
            new applicationmenuoptionapi(context ).execute(  "Delete",  AV14ApplicationId,  AV9ApplicationMenu.gxTpr_Id,  AV10ApplicationMenuOption, out  AV12Errors) ;
            if ( AV12Errors.Count == 0 )
            {
               AV13isOk = true;
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 237;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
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
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV11Error = new SdtErrorSDT(context);
      }

      private long AV14ApplicationId ;
      private bool AV13isOk ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private SdtApplicationMenuOptionSDT AV10ApplicationMenuOption ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtErrorSDT AV11Error ;
      private bool aP3_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

   /// <summary>
   /// Clones an existing security policy in the current repository and returns the resulting
   /// policy, loaded through the policy API.
   /// </summary>
   public class securitypolicysaveas : GXProcedure
   {
      public securitypolicysaveas( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public securitypolicysaveas( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( int aP0_SecPolId ,
                           out SdtSecurityPolicySDT aP1_SecurityPolicy ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV15SecPolId = aP0_SecPolId;
         this.AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV8isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP1_SecurityPolicy=this.AV16SecurityPolicy;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_SecPolId ,
                                                       out SdtSecurityPolicySDT aP1_SecurityPolicy ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_SecPolId, out aP1_SecurityPolicy, out aP2_isOK, out aP3_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( int aP0_SecPolId ,
                                 out SdtSecurityPolicySDT aP1_SecurityPolicy ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV15SecPolId = aP0_SecPolId;
         this.AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV8isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP1_SecurityPolicy=this.AV16SecurityPolicy;
         aP2_isOK=this.AV8isOK;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Needs the repository connection first. If that lookup returns errors, the procedure stops
      /// with isOK false and those errors as its output.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV8isOK = false;
         new gamgetrepositoryconnection(context ).execute( ref  AV12CacheRepository, out  AV11CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV14Now = DateTimeUtil.Now( context);
         GXt_char1 = AV19UserGUIDLoged;
         new getuserguidloged(context ).execute( out  GXt_char1) ;
         AV19UserGUIDLoged = GXt_char1;
         // The business-component record is keyed by the repository id from the cache together
         // with the requested policy id.
         AV17SecurityPolicyBC.gxTpr_Repid = AV12CacheRepository.gxTpr_Id;
         AV17SecurityPolicyBC.gxTpr_Secpolid = AV15SecPolId;
         AV10APIMode = "Clone";
         // "Clone" mode asks securitypolicybc to act on that record. Its messages collect in
         // AV9Messages and its success flag in AV18StatusBC.
         new securitypolicybc(context ).execute( ref  AV17SecurityPolicyBC, ref  AV10APIMode, ref  AV9Messages, out  AV18StatusBC) ;
         if ( AV18StatusBC )
         {
            // The returned policy is keyed by whatever Secpolid the record holds after the clone
            // call, and "Display" then fills it in.
            AV16SecurityPolicy.gxTpr_Id = AV17SecurityPolicyBC.gxTpr_Secpolid;
            // The Display call replaces AV13Errors with its own out collection. isOK is set from
            // the clone result alone, so it does not depend on whether Display returned errors.
            new securitypolicyapi(context ).execute(  "Display",  AV16SecurityPolicy, out  AV13Errors) ;
            AV8isOK = true;
         }
         else
         {
            // On failure, the component's messages are converted and appended to AV13Errors, and
            // isOK stays false.
            new gamconcaterrorsmessagesbc(context ).execute( ref  AV13Errors,  AV9Messages) ;
            cleanup();
            if (true) return;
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

      /// <summary>
      /// Creates fresh working objects. AV17SecurityPolicyBC is the record given to the business
      /// component, and AV9Messages collects its messages.
      /// </summary>
      public override void initialize( )
      {
         AV16SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         AV12CacheRepository = new SdtCacheRepository(context) ;
         AV11CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         AV14Now = (DateTime)(DateTime.MinValue);
         AV19UserGUIDLoged = "";
         GXt_char1 = "";
         AV17SecurityPolicyBC = new SdtSecurityPolicy(context);
         AV10APIMode = "";
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
      }

      private int AV15SecPolId ;
      private string AV19UserGUIDLoged ;
      private string GXt_char1 ;
      private string AV10APIMode ;
      private DateTime AV14Now ;
      private bool AV8isOK ;
      private bool AV18StatusBC ;
      private SdtSecurityPolicySDT AV16SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV11CacheConnectionCli ;
      private SdtSecurityPolicy AV17SecurityPolicyBC ;
      private GXBaseCollection<GeneXus
      .Utils.SdtMessages_Message> AV9Messages ;
      private SdtSecurityPolicySDT aP1_SecurityPolicy ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
