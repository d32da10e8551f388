/*
 * Imports users from a JSON string into the user store, logging each step through the supplied
 * logger and notifying the given web session. When the old and new repository GUIDs differ, users
 * are matched by name and a mapping from each source GUID to the local GUID is returned. When the
 * two GUIDs are equal, users are looked up and created under their own GUID. Each new user gets a
 * random password. The loop stops at the first user that cannot be created, or at the first
 * external user met while external authentication is off, and the reason is left in the error
 * collection.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Security.Cryptography;
using System.Threading;
namespace GeneXus.Programs {
   public class importusers : GXProcedure
   {
      /// <summary>
      /// Creates its own context. IsMain true means cleanup will close the connections.
      /// </summary>
      public importusers( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public importusers( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The mapping flag and both output collections are given defaults before the run, so every
      /// out parameter has a value on return.
      /// </summary>
      public void execute( string aP0_UsersJSON ,
                           string aP1_RepositoryOldGUID ,
                           string aP2_RepositoryNewGUID ,
                           SdtLogger aP3_Log ,
                           string aP4_WebSessionId ,
                           out bool aP5_UseUsersGUIDMapping ,
                           out IGxCollection aP6_UsersGUIDMapping ,
                           out IGxCollection aP7_GXqueryErrors )
      {
         this.AV9UsersJSON = aP0_UsersJSON;
         this.AV16RepositoryOldGUID = aP1_RepositoryOldGUID;
         this.AV15RepositoryNewGUID = aP2_RepositoryNewGUID;
         this.AV22Log = aP3_Log;
         this.AV24WebSessionId = aP4_WebSessionId;
         this.AV21UseUsersGUIDMapping = false ;
         this.AV17UsersGUIDMapping = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
         this.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_UseUsersGUIDMapping=this.AV21UseUsersGUIDMapping;
         aP6_UsersGUIDMapping=this.AV17UsersGUIDMapping;
         aP7_GXqueryErrors=this.AV14GXqueryErrors;
      }

      /// <summary>
      /// Puts the error collection in the return value, while the mapping flag and the mapping list
      /// come back through out parameters.
      /// </summary>
      public IGxCollection executeUdp( string aP0_UsersJSON ,
                                       string aP1_RepositoryOldGUID ,
                                       string aP2_RepositoryNewGUID ,
                                       SdtLogger aP3_Log ,
                                       string aP4_WebSessionId ,
                                       out bool aP5_UseUsersGUIDMapping ,
                                       out IGxCollection aP6_UsersGUIDMapping )
      {
         execute(aP0_UsersJSON, aP1_RepositoryOldGUID, aP2_RepositoryNewGUID, aP3_Log, aP4_WebSessionId, out aP5_UseUsersGUIDMapping, out aP6_UsersGUIDMapping, out aP7_GXqueryErrors);
         return AV14GXqueryErrors ;
      }

      /// <summary>
      /// Copies the inputs into a new instance and queues it on the thread pool. The out values are
      /// taken from this instance's fields, not from the queued run.
      /// </summary>
      public void executeSubmit( string aP0_UsersJSON ,
                                 string aP1_RepositoryOldGUID ,
                                 string aP2_RepositoryNewGUID ,
                                 SdtLogger aP3_Log ,
                                 string aP4_WebSessionId ,
                                 out bool aP5_UseUsersGUIDMapping ,
                                 out IGxCollection aP6_UsersGUIDMapping ,
                                 out IGxCollection aP7_GXqueryErrors )
      {
         importusers objimportusers;
         objimportusers = new importusers();
         objimportusers.AV9UsersJSON = aP0_UsersJSON;
         objimportusers.AV16RepositoryOldGUID = aP1_RepositoryOldGUID;
         objimportusers.AV15RepositoryNewGUID = aP2_RepositoryNewGUID;
         objimportusers.AV22Log = aP3_Log;
         objimportusers.AV24WebSessionId = aP4_WebSessionId;
         objimportusers.AV21UseUsersGUIDMapping = false ;
         objimportusers.AV17UsersGUIDMapping = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs") ;
         objimportusers.AV14GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objimportusers.context.SetSubmitInitialConfig(context);
         objimportusers.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objimportusers);
         aP5_UseUsersGUIDMapping=this.AV21UseUsersGUIDMapping;
         aP6_UsersGUIDMapping=this.AV17UsersGUIDMapping;
         aP7_GXqueryErrors=this.AV14GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool entry point. Exceptions are logged to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importusers)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Opens a log section that is closed at the end of executePrivate, after the loop
         // finishes or breaks.
         AV22Log.startsection("Import users");
         // The template's {0} placeholder is filled with each user's name by getimportingmsg1,
         // which is called with true after a successful creation and false after a failed one.
         AV23ImportingUserMsg = "Importing User '{0}'...";
         AV8Users.FromJSonString(AV9UsersJSON);
         // Replaces the mapping collection with a new empty one, so the list only ever holds
         // entries from this run.
         AV17UsersGUIDMapping = new GxObjectCollection( context, "KeyValuePair", "GXquery", "SdtKeyValuePair", "GeneXus.Programs");
         // StrCmp returns 0 for equal strings. Old "A" with new "B" turns mapping mode on, while
         // identical GUIDs leave it off.
         AV21UseUsersGUIDMapping = !StringUtil.StrCmp(AV15RepositoryNewGUID, AV16RepositoryOldGUID).Equals( 0 );
         // External authentication is checked once, before the loop, and the result applies to
         // every user.
         GXt_boolean1 = AV26ExternalAuthenticationEnabled;
         new isexternalauthentication(context ).execute(  out  GXt_boolean1) ;
         AV26ExternalAuthenticationEnabled = GXt_boolean1;
         AV29GXV1 = 1;
         // The user collection is indexed from 1 up to Count inclusive.
         while ( AV29GXV1 <= AV8Users.Count )
         {
            AV11User = ((SdtGAMObject)AV8Users.Item(AV29GXV1));
            // For an external user while external authentication is off, error 9026 is built with
            // the user's name, turned into text, logged and sent to the session. Then the
            // remaining users are skipped.
            if ( AV11User.gxTpr_Isexternal && ! AV26ExternalAuthenticationEnabled )
            {
               GXt_objcol_SdtGXqueryError2 = AV14GXqueryErrors;
               new makegxqueryerrors1(context ).execute(  9026, AV11User.gxTpr_Name, out  GXt_objcol_SdtGXqueryError2) ;
               AV14GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               GXt_char3 = Gx_msg;
               new gxqueryerrorstostring(context ).execute( AV14GXqueryErrors, out  GXt_char3) ;
               Gx_msg = GXt_char3;
               new logandnotifyui(context ).execute(  AV22Log,  Gx_msg,  AV24WebSessionId) ;
               if (true) break;
            }
            else
            {
               if ( AV21UseUsersGUIDMapping )
               {
                  // Looks the user up by the external flag and the name. When a match exists,
                  // AV18UserGUID holds that user's local GUID for the mapping entry.
                  new existsuserbyname(context ).execute(  AV11User.gxTpr_Isexternal,  AV11User.gxTpr_Name, out  AV18UserGUID, out  AV19AlreadyExist) ;
                  if ( ! AV19AlreadyExist )
                  {
                     AV13Password = NewRandomPassword();
                     // Passes an empty string where the other branch passes the source GUID, and
                     // reads the resulting GUID back into AV18UserGUID.
                     new newuser(context ).execute(  true,  AV11User.gxTpr_Isexternal,  "",  AV11User.gxTpr_Name,  AV11User.gxTpr_Firstname,  AV11User.gxTpr_Lastname,  AV11User.gxTpr_Email,  AV13Password,  "", out  AV18UserGUID, out  AV14GXqueryErrors) ;
                     // newuser replaces AV14GXqueryErrors, so this count reflects only the current
                     // creation.
                     if ( AV14GXqueryErrors.Count == 0 )
                     {
                        new logandnotifyui(context ).execute(  AV22Log, new getimportingmsg1(context).executeUdp(  AV23ImportingUserMsg,  AV11User.gxTpr_Name, true),  AV24WebSessionId) ;
                     }
                     else
                     {
                        new logandnotifyui(context ).execute(  AV22Log, new getimportingmsg1(context).executeUdp(  AV23ImportingUserMsg,  AV11User.gxTpr_Name, false),  AV24WebSessionId) ;
                        if (true) break;
                     }
                  }
                  // A mapping entry is added whether the user already existed or was just created.
                  // For example, source GUID "g1" matched by name to a local user "g7" gives Key
                  // "g1" and Value "g7".
                  AV20UserGUIDMappingItem = new SdtKeyValuePair(context);
                  AV20UserGUIDMappingItem.gxTpr_Key = AV11User.gxTpr_Guid;
                  AV20UserGUIDMappingItem.gxTpr_Value = AV18UserGUID;
                  AV17UsersGUIDMapping.Add(AV20UserGUIDMappingItem, 0);
               }
               else
               {
                  // A user whose GUID is already present is left unchanged and adds no mapping
                  // entry.
                  if ( ! new existsuserbyguid(context).executeUdp(  AV11User.gxTpr_Guid) )
                  {
                     AV13Password = NewRandomPassword();
                     // Creates the user with its source GUID.
                     new newuser(context ).execute(  true,  AV11User.gxTpr_Isexternal,  AV11User.gxTpr_Guid,  AV11User.gxTpr_Name,  AV11User.gxTpr_Firstname,  AV11User.gxTpr_Lastname,  AV11User.gxTpr_Email,  AV13Password,  "", out  AV18UserGUID, out  AV14GXqueryErrors) ;
                     if ( AV14GXqueryErrors.Count == 0 )
                     {
                        new logandnotifyui(context ).execute(  AV22Log, new getimportingmsg1(context).executeUdp(  AV23ImportingUserMsg,  AV11User.gxTpr_Name, true),  AV24WebSessionId) ;
                     }
                     else
                     {
                        new logandnotifyui(context ).execute(  AV22Log, new getimportingmsg1(context).executeUdp(  AV23ImportingUserMsg,  AV11User.gxTpr_Name, false),  AV24WebSessionId) ;
                        if (true) break;
                     }
                  }
               }
            }
            AV29GXV1 = (int)(AV29GXV1+1);
         }
         // The section is reported as successful only when the error collection is empty. After a
         // failed creation or a rejected external user the count is nonzero.
         AV22Log.endsection("Import users", AV14GXqueryErrors.Count==0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then exits.
      /// </summary>
      public void cleanup( )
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
      /// Fills 24 bytes from the cryptographic random generator and Base64-encodes them. Because 24
      /// bytes divide evenly into 3-byte groups, the result is exactly 32 characters with no
      /// padding.
      /// </summary>
      private static string NewRandomPassword( )
      {
         byte[] bytes = new byte[24];
         using ( RandomNumberGenerator rng = RandomNumberGenerator.Create() )
         {
            rng.GetBytes(bytes);
         }
         return Convert.ToBase64String(bytes);
      }

      /// <summary>
      /// Resets the working fields and the user collection that FromJSonString fills. The output
      /// collections set in execute are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV23ImportingUserMsg = "";
         AV8Users = new GxObjectCollection( context, "GAMObject", "GXquery", "SdtGAMObject", "GeneXus.Programs");
         AV11User = new SdtGAMObject(context);
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         Gx_msg = "";
         GXt_char3 = "";
         AV18UserGUID = "";
         AV13Password = "";
         AV20UserGUIDMappingItem = new SdtKeyValuePair(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based loop counter over the imported users.
      /// </summary>
      private int AV29GXV1 ;
      private string AV9UsersJSON ;
      private string AV16RepositoryOldGUID ;
      private string AV15RepositoryNewGUID ;
      private string AV24WebSessionId ;
      private string AV23ImportingUserMsg ;
      private string Gx_msg ;
      private string GXt_char3 ;
      private string AV18UserGUID ;
      private string AV13Password ;
      private bool AV21UseUsersGUIDMapping ;
      private bool AV26ExternalAuthenticationEnabled ;
      private bool GXt_boolean1 ;
      private bool AV19AlreadyExist ;
      private bool aP5_UseUsersGUIDMapping ;
      private IGxCollection aP6_UsersGUIDMapping ;
      private IGxCollection aP7_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV14GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      [ObjectCollection(ItemType=typeof( SdtGAMObject ))]
      private IGxCollection AV8Users ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV17UsersGUIDMapping ;
      private SdtLogger AV22Log ;
      private SdtGAMObject AV11User ;
      private SdtKeyValuePair AV20UserGUIDMappingItem ;
   }

}
