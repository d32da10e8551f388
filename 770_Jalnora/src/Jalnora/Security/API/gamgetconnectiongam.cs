/*
 * Resolves a client connection definition by connection name or repository GUID and passes the
 * result to gamsetconnectioncli. The list of connection definitions is read as JSON from a cache
 * entry. If that entry is blank, or the cached list fails validation, the list is reloaded from
 * gamgetfileconnectiongam, written back to the cache and validated again. Validation copies the
 * chosen entry into AV20ConnectionCli and adds WebService host settings where they apply; problems
 * are collected in AV19Errors. If any errors remain, they are logged and a blank connection client
 * is passed on instead.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;
using GeneXus.Programs.genexussecuritycommon;

namespace Jalnora.Security.API {
public class gamgetconnectiongam : GeneXus.Procedure.GXProcedure {
   /// <summary>
   /// Standalone entry point: creates and owns its own context and loads the data stores, so IsMain
   /// makes cleanup close that context's connections.
   /// </summary>
   public gamgetconnectiongam( )
   {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern");
   }

   /// <summary>
   /// Runs inside a caller's context; IsMain stays false, so cleanup leaves the caller's
   /// connections open.
   /// </summary>
   public gamgetconnectiongam( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void release( )
   {
   }

   /// <summary>
   /// Fresh result objects are created on each call, so one call's connection or errors never carry
   /// into the next. initialize must run before executePrivate because it creates the cache object
   /// and the collections the subroutines use.
   /// </summary>
   public void execute( string aP0_ConName ,
                        string aP1_RepositoryGUID ,
                        out SdtCacheConnectionCli aP2_ConnectionCli ,
                        out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      this.AV43ConName = aP0_ConName;
      this.AV44RepositoryGUID = aP1_RepositoryGUID;
      this.AV20ConnectionCli = new SdtCacheConnectionCli(context) ;
      this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      initialize();
      executePrivate();
      aP2_ConnectionCli=this.AV20ConnectionCli;
      aP3_Errors=this.AV19Errors;
   }

   /// <summary>
   /// Passes the aP3_Errors field as the out target and returns AV19Errors, which is the same
   /// collection the out parameter received.
   /// </summary>
   public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ConName ,
                                                    string aP1_RepositoryGUID ,
                                                    out SdtCacheConnectionCli aP2_ConnectionCli )
   {
      execute(aP0_ConName, aP1_RepositoryGUID, out aP2_ConnectionCli, out aP3_Errors);
      return AV19Errors ;
   }

   /// <summary>
   /// Runs the lookup on a thread-pool worker using a second instance that has its own fresh
   /// context. The out values are read from this instance's fields, not the worker's. The worker's
   /// results reach only the setter procedure and the log.
   /// </summary>
   public void executeSubmit( string aP0_ConName ,
                              string aP1_RepositoryGUID ,
                              out SdtCacheConnectionCli aP2_ConnectionCli ,
                              out GXBaseCollection<SdtErrorSDT> aP3_Errors )
   {
      gamgetconnectiongam objgamgetconnectiongam;
      objgamgetconnectiongam = new gamgetconnectiongam();
      objgamgetconnectiongam.AV43ConName = aP0_ConName;
      objgamgetconnectiongam.AV44RepositoryGUID = aP1_RepositoryGUID;
      objgamgetconnectiongam.AV20ConnectionCli = new SdtCacheConnectionCli(context) ;
      objgamgetconnectiongam.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
      objgamgetconnectiongam.context.SetSubmitInitialConfig(context);
      objgamgetconnectiongam.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetconnectiongam);
      aP2_ConnectionCli=this.AV20ConnectionCli;
      aP3_Errors=this.AV19Errors;
   }

   /// <summary>
   /// Logs the exception to the event log and then rethrows it, so the failure is still raised on
   /// the worker thread.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamgetconnectiongam)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
         throw ;
      }
   }

   /// <summary>
   /// Reads and validates the connection list, then always calls the setter with either the
   /// resolved connection or a blank one.
   /// </summary>
   void executePrivate( )
   {
      /* Execute user subroutine: 'READ CONNECTIONS' */
      S111 ();
      if ( returnInSub )
      {
         cleanup();
         return ;
      }
      // Any validation error discards the partly filled connection client, so the setter receives
      // an empty object rather than a mix of fields.
      if ( AV19Errors.Count > 0 )
      {
         new gamgenerategenerallog(context ).execute( AV13Pgmname,  context.GetMessage( "try read Connection:", "")+AV43ConName+context.GetMessage( " - Errors:", "")+AV19Errors.ToJSonString(false)) ;
         AV20ConnectionCli = new SdtCacheConnectionCli(context) ;
      }
      // Errors from the setter go only to the log. They are never added to AV19Errors, so the
      // caller does not see them.
      new gamsetconnectioncli(context ).execute(  AV20ConnectionCli, out  AV33Errors2) ;
      if ( AV33Errors2.Count > 0 )
      {
         new gamgenerategenerallog(context ).execute( AV13Pgmname,  context.GetMessage( "try set Connection:", "")+AV43ConName+context.GetMessage( " - Errors:", "")+AV33Errors2.ToJSonString(false)) ;
      }
      cleanup();
   }

   /// <summary>
   /// Cache-first read. The cache name comes from gamgetcachename for "ConectionGAM", and the key
   /// is always "File".
   /// </summary>
   protected void S111( )
   {
      /* 'READ CONNECTIONS' Routine */
      GXt_char1 = AV32CacheName;
      new gamgetcachename(context ).execute(  "ConectionGAM", out  GXt_char1) ;
      AV32CacheName = GXt_char1;
      AV27CacheKey = "File";
      AV29String = AV46GAMCache.getcache( AV32CacheName, AV27CacheKey) ;
      // A null, empty or all-blank cached string counts as a cache miss, and the list is loaded
      // from file instead.
      if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV29String))) )
      {
         AV35Connections.FromJSonString(AV29String, null);
         /* Execute user subroutine: 'VALIDATE CONNECTION' */
         S121 ();
         if ( returnInSub )
         {
            return ;
         }
         // A cached list that fails validation may be stale. The errors are cleared and the list
         // is reloaded once; S131 validates it again, so errors from that second pass are the ones
         // that remain.
         if ( AV19Errors.Count > 0 )
         {
            AV19Errors.Clear();
            /* Execute user subroutine: 'UPDATE CACHE CONNECTION' */
            S131 ();
            if ( returnInSub )
            {
               return ;
            }
         }
      }
      else
      {
         /* Execute user subroutine: 'UPDATE CACHE CONNECTION' */
         S131 ();
         if ( returnInSub )
         {
            return ;
         }
      }
   }

   /// <summary>
   /// Replaces the list with the file-based one, stores its compact JSON under the same cache name
   /// and key so later calls hit the cache, and then validates it.
   /// </summary>
   protected void S131( )
   {
      /* 'UPDATE CACHE CONNECTION' Routine */
      AV35Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
      GXt_objcol_SdtConnection2 = AV35Connections;
      new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection2) ;
      AV35Connections = GXt_objcol_SdtConnection2;
      AV29String = AV35Connections.ToJSonString(false);
      AV46GAMCache.addcache(AV32CacheName, AV27CacheKey, AV29String);
      /* Execute user subroutine: 'VALIDATE CONNECTION' */
      S121 ();
      if ( returnInSub )
      {
         return ;
      }
   }

   /// <summary>
   /// Chooses the connection. With neither name nor GUID given, the sole entry is used. Otherwise
   /// the first entry whose name or repository matches is used, and a one-entry list serves as the
   /// fallback. Error 1 or 30 is added when nothing can be chosen.
   /// </summary>
   protected void S121( )
   {
      /* 'VALIDATE CONNECTION' Routine */
      AV25ConOK = false;
      // True only when both the name and the GUID are empty or blank after RTrim.
      if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43ConName)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV44RepositoryGUID)) ) )
      {
         // With no selector, only an unambiguous list is accepted. For example, two entries give
         // error 1, and one entry is taken as is.
         if ( AV35Connections.Count == 1 )
         {
            AV45GXV1 = 1;
            // Runs exactly once because Count is 1; it leaves AV22Connection on that entry for
            // S141.
            while ( AV45GXV1 <= AV35Connections.Count )
            {
               AV22Connection = (SdtConnection)((SdtConnection)AV35Connections.Item(AV45GXV1));
               AV20ConnectionCli.gxTpr_Name = AV22Connection.gxTpr_Name;
               AV20ConnectionCli.gxTpr_Repository = AV22Connection.gxTpr_Repository;
               AV20ConnectionCli.gxTpr_Username = AV22Connection.gxTpr_Username;
               AV20ConnectionCli.gxTpr_Userpassword = AV22Connection.gxTpr_Userpassword;
               AV20ConnectionCli.gxTpr_Type = AV22Connection.gxTpr_Type;
               AV20ConnectionCli.gxTpr_Language = AV22Connection.gxTpr_Language;
               // Each chosen connection is marked as not trusted and as expiring, whatever the
               // stored entry holds.
               AV20ConnectionCli.gxTpr_Trusted = false;
               AV20ConnectionCli.gxTpr_Expires = true;
               AV25ConOK = true;
               AV45GXV1 = (int)(AV45GXV1+1);
            }
            /* Execute user subroutine: 'FILL CONNECTION PROPERTIES' */
            S141 ();
            if ( returnInSub )
            {
               return ;
            }
         }
         else
         {
            AV31Error = new SdtErrorSDT(context);
            AV31Error.gxTpr_Code = 1;
            AV31Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV31Error.gxTpr_Code);
            AV19Errors.Add(AV31Error, 0);
         }
         return  ;
      }
      AV46GXV2 = 1;
      while ( AV46GXV2 <= AV35Connections.Count )
      {
         AV22Connection = (SdtConnection)((SdtConnection)AV35Connections.Item(AV46GXV2));
         // A match on either the name or the repository selects the entry, and the scan stops at
         // the first match. For example, with ConName "A", an earlier entry that matches only on
         // the GUID is chosen over a later entry named "A".
         if ( ( StringUtil.StrCmp(AV22Connection.gxTpr_Name, AV43ConName) == 0 ) || ( StringUtil.StrCmp(AV22Connection.gxTpr_Repository, AV44RepositoryGUID) == 0 ) )
         {
            AV20ConnectionCli.gxTpr_Name = AV22Connection.gxTpr_Name;
            AV20ConnectionCli.gxTpr_Repository = AV22Connection.gxTpr_Repository;
            AV20ConnectionCli.gxTpr_Username = AV22Connection.gxTpr_Username;
            AV20ConnectionCli.gxTpr_Userpassword = AV22Connection.gxTpr_Userpassword;
            AV20ConnectionCli.gxTpr_Type = AV22Connection.gxTpr_Type;
            AV20ConnectionCli.gxTpr_Language = AV22Connection.gxTpr_Language;
            AV20ConnectionCli.gxTpr_Trusted = false;
            AV20ConnectionCli.gxTpr_Expires = true;
            /* Execute user subroutine: 'FILL CONNECTION PROPERTIES' */
            S141 ();
            if ( returnInSub )
            {
               return ;
            }
            AV25ConOK = true;
            /* Exit For each command. */
            break;
         }
         AV46GXV2 = (int)(AV46GXV2+1);
      }
      if ( ! AV25ConOK )
      {
         // When nothing matched but the list has a single entry, the cookie procedure is called
         // with "rem" for "GAMRememberUser", and that single entry is then used.
         if ( AV35Connections.Count == 1 )
         {
            new gamcookieapi(context ).execute(  "rem",  "GAMRememberUser", ref  AV52Text,  DateTime.MinValue, ref  AV33Errors2) ;
            AV47GXV3 = 1;
            while ( AV47GXV3 <= AV35Connections.Count )
            {
               AV22Connection = (SdtConnection)((SdtConnection)AV35Connections.Item(AV47GXV3));
               AV20ConnectionCli.gxTpr_Name = AV22Connection.gxTpr_Name;
               AV20ConnectionCli.gxTpr_Repository = AV22Connection.gxTpr_Repository;
               AV20ConnectionCli.gxTpr_Username = AV22Connection.gxTpr_Username;
               AV20ConnectionCli.gxTpr_Userpassword = AV22Connection.gxTpr_Userpassword;
               AV20ConnectionCli.gxTpr_Type = AV22Connection.gxTpr_Type;
               AV20ConnectionCli.gxTpr_Language = AV22Connection.gxTpr_Language;
               AV20ConnectionCli.gxTpr_Trusted = false;
               AV20ConnectionCli.gxTpr_Expires = true;
               AV25ConOK = true;
               AV47GXV3 = (int)(AV47GXV3+1);
            }
            /* Execute user subroutine: 'FILL CONNECTION PROPERTIES' */
            S141 ();
            if ( returnInSub )
            {
               return ;
            }
         }
         // Only a list with zero entries, or two or more, reaches this point without a match, and
         // it yields error 30.
         if ( ! AV25ConOK )
         {
            AV31Error = new SdtErrorSDT(context);
            AV31Error.gxTpr_Code = 30;
            AV31Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV31Error.gxTpr_Code);
            AV19Errors.Add(AV31Error, 0);
         }
      }
   }

   /// <summary>
   /// Completes the connection client by type. "LAN" needs nothing more, "WebService" copies the
   /// matching properties of AV22Connection, and any other type adds error 31. The comparisons are
   /// exact string matches.
   /// </summary>
   protected void S141( )
   {
      /* 'FILL CONNECTION PROPERTIES' Routine */
      if ( StringUtil.StrCmp(AV20ConnectionCli.gxTpr_Type, "LAN") == 0 )
      {
         return ;
      }
      if ( StringUtil.StrCmp(AV20ConnectionCli.gxTpr_Type, "WebService") == 0 )
      {
         AV48GXV4 = 1;
         // Properties with unrecognised ids are skipped. If an id appears more than once, the last
         // value wins.
         while ( AV48GXV4 <= AV22Connection.gxTpr_Properties.Count )
         {
            AV21ConnProp = (SdtConnection_Property)((SdtConnection_Property)AV22Connection.gxTpr_Properties.Item(AV48GXV4));
            if ( StringUtil.StrCmp(AV21ConnProp.gxTpr_Id, "WebServicePlatform") == 0 )
            {
               AV20ConnectionCli.gxTpr_Webservice.gxTpr_Platform = AV21ConnProp.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV21ConnProp.gxTpr_Id, "WebServiceTimeout") == 0 )
            {
               // The value is parsed with "." as the decimal separator and cast to int, which
               // drops any fraction. For example, "30" gives 30 and "2.9" gives 2.
               AV20ConnectionCli.gxTpr_Webservice.gxTpr_Timeout = (int)(NumberUtil.Val( AV21ConnProp.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV21ConnProp.gxTpr_Id, "WebServiceHostName") == 0 )
            {
               AV20ConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Name = StringUtil.Trim( AV21ConnProp.gxTpr_Value);
            }
            else if ( StringUtil.StrCmp(AV21ConnProp.gxTpr_Id, "WebServiceHostPort") == 0 )
            {
               AV20ConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Port = (int)(NumberUtil.Val( AV21ConnProp.gxTpr_Value, "."));
            }
            else if ( StringUtil.StrCmp(AV21ConnProp.gxTpr_Id, "WebServiceHostBaseURL") == 0 )
            {
               AV20ConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Baseurl = StringUtil.Trim( AV21ConnProp.gxTpr_Value);
            }
            else if ( StringUtil.StrCmp(AV21ConnProp.gxTpr_Id, "WebServiceHostSecure") == 0 )
            {
               // The string is converted with BooleanUtil.Val before being stored as the
               // secure-protocol flag.
               AV20ConnectionCli.gxTpr_Webservice.gxTpr_Host.gxTpr_Secureprotocol = BooleanUtil.Val( AV21ConnProp.gxTpr_Value);
            }
            AV48GXV4 = (int)(AV48GXV4+1);
         }
         return ;
      }
      AV31Error = new SdtErrorSDT(context);
      AV31Error.gxTpr_Code = 31;
      AV31Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context, AV31Error.gxTpr_Code);
      AV19Errors.Add(AV31Error, 0);
   }

   /// <summary>
   /// Connections are closed only when this instance created its own context.
   /// </summary>
   public override void cleanup( )
   {
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Creates every collection and helper object, and sets AV13Pgmname, which executePrivate passes
   /// as the log source.
   /// </summary>
   public override void initialize( )
   {
      AV13Pgmname = "";
      AV33Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
      AV32CacheName = "";
      GXt_char1 = "";
      AV27CacheKey = "";
      AV29String = "";
      AV46GAMCache = new SdtGAMCache(context);
      AV35Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
      GXt_objcol_SdtConnection2 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
      AV22Connection = new SdtConnection(context);
      AV31Error = new SdtErrorSDT(context);
      AV52Text = "";
      Gx_date = DateTime.MinValue;
      AV21ConnProp = new SdtConnection_Property(context);
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context);
      AV13Pgmname = "GAMGetConnectionGAM";
      /* GeneXus formulas. */
      Gx_date = DateTimeUtil.Today( context);
      AV13Pgmname = "GAMGetConnectionGAM";
      context.Gx_err = 0;
   }

   /// <summary>
   /// One-based loop indexes for the collection scans, because Item() is indexed from 1.
   /// </summary>
   private int AV45GXV1 ;
   private int AV46GXV2 ;
   private int AV47GXV3 ;
   private int AV48GXV4 ;
   private String AV43ConName ;
   private String AV44RepositoryGUID ;
   private String AV13Pgmname ;
   private String AV32CacheName ;
   private String GXt_char1 ;
   private String AV27CacheKey ;
   private String AV29String ;
   private String AV52Text ;
   private DateTime Gx_date ;
   /// <summary>
   /// Checked after each subroutine call; when true, the remaining steps are abandoned.
   /// </summary>
   private bool returnInSub ;
   /// <summary>
   /// Records whether S121 selected an entry; it is reset to false at the start of each validation.
   /// </summary>
   private bool AV25ConOK ;
   private SdtGAMCache AV46GAMCache ;
   private SdtCacheConnectionCli aP2_ConnectionCli ;
   private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   private GXBaseCollection<SdtConnection> AV35Connections ;
   private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection2 ;
   private GXBaseCollection<SdtErrorSDT> AV19Errors ;
   private GXBaseCollection<SdtErrorSDT> AV33Errors2 ;
   private SdtConnection AV22Connection ;
   private SdtConnection_Property AV21ConnProp ;
   private SdtCacheConnectionCli AV20ConnectionCli ;
   private SdtErrorSDT AV31Error ;
}

}
