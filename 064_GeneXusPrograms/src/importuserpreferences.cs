/*
 * Imports exported user preferences from JSON, formats query errors as text, and deletes a user
 * together with their permissions, roles and owned knowledge-base objects. Each class follows the
 * same procedure pattern. A public entry point copies its arguments into fields, creates a fresh
 * error collection and calls initialize. executePrivate then does the work and finishes with
 * cleanup. executeSubmit runs the same work on a new instance on a thread-pool thread. Errors
 * travel between procedures as GXquery error collections, and an empty collection means success.
 * Later steps check it before running.
 */
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Search;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Encryption;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   /// <summary>
   /// Applies a JSON array of per-user preference exports one user at a time, stopping at the first
   /// user whose save returns errors.
   /// </summary>
   public class importuserpreferences : GXProcedure
   {
      /// <summary>
      /// Stand-alone construction: creates and owns its own context, so cleanup later closes its
      /// connections.
      /// </summary>
      public importuserpreferences( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction: shares the caller's context and leaves closing its connections to the
      /// caller.
      /// </summary>
      public importuserpreferences( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry; the returned error collection is whatever the last save call produced,
      /// or the empty one created here if the JSON holds no users.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_PreferencesJSON ,
                           bool aP2_UseUsersGUIDMapping ,
                           IGxCollection aP3_UsersGUIDMapping ,
                           SdtLogger aP4_Log ,
                           string aP5_WebSessionId ,
                           out IGxCollection aP6_GXqueryErrors )
      {
         this.AV10MetaId = aP0_MetaId;
         this.AV11PreferencesJSON = aP1_PreferencesJSON;
         this.AV19UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         this.AV18UsersGUIDMapping = aP3_UsersGUIDMapping;
         this.AV20Log = aP4_Log;
         this.AV21WebSessionId = aP5_WebSessionId;
         // Created before initialize so that, with zero users, endsection and the out parameter
         // still see an empty collection rather than null.
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GXqueryErrors=this.AV9GXqueryErrors;
      }

      /// <summary>
      /// Same flow as execute, but returns the error collection instead of using an out parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_PreferencesJSON ,
                                       bool aP2_UseUsersGUIDMapping ,
                                       IGxCollection aP3_UsersGUIDMapping ,
                                       SdtLogger aP4_Log ,
                                       string aP5_WebSessionId )
      {
         this.AV10MetaId = aP0_MetaId;
         this.AV11PreferencesJSON = aP1_PreferencesJSON;
         this.AV19UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         this.AV18UsersGUIDMapping = aP3_UsersGUIDMapping;
         this.AV20Log = aP4_Log;
         this.AV21WebSessionId = aP5_WebSessionId;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP6_GXqueryErrors=this.AV9GXqueryErrors;
         return AV9GXqueryErrors ;
      }

      /// <summary>
      /// Queues the work on a thread-pool worker and returns at once; the worker gets its own
      /// instance and its own error collection.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_PreferencesJSON ,
                                 bool aP2_UseUsersGUIDMapping ,
                                 IGxCollection aP3_UsersGUIDMapping ,
                                 SdtLogger aP4_Log ,
                                 string aP5_WebSessionId ,
                                 out IGxCollection aP6_GXqueryErrors )
      {
         importuserpreferences objimportuserpreferences;
         objimportuserpreferences = new importuserpreferences();
         objimportuserpreferences.AV10MetaId = aP0_MetaId;
         objimportuserpreferences.AV11PreferencesJSON = aP1_PreferencesJSON;
         objimportuserpreferences.AV19UseUsersGUIDMapping = aP2_UseUsersGUIDMapping;
         objimportuserpreferences.AV18UsersGUIDMapping = aP3_UsersGUIDMapping;
         objimportuserpreferences.AV20Log = aP4_Log;
         objimportuserpreferences.AV21WebSessionId = aP5_WebSessionId;
         objimportuserpreferences.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // Copies the submit configuration from this caller's context into the worker's newly
         // created context.
         objimportuserpreferences.context.SetSubmitInitialConfig(context);
         objimportuserpreferences.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objimportuserpreferences);
         // Receives this instance's own field, not the collection the queued worker fills, because
         // the worker has not necessarily finished when this runs.
         aP6_GXqueryErrors=this.AV9GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception from the worker to the event log, then rethrows
      /// it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importuserpreferences)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Outer loop over exported users, inner loop over each user's id/value pairs; both loops use
      /// 1-based indexes, as GeneXus collections do.
      /// </summary>
      private void executePrivate( )
      {
         AV20Log.startsection("Import user preferences");
         // The {0} placeholder is filled below with the user's name by getimportingmsg1.
         AV22ImportingUserPreferencesMsg = "Importing Preferences for user '{0}'...";
         // Parses the whole input at once; each item supplies a user GUID and a list of preference
         // id/value pairs.
         AV16UserPreferencesCollection_EXPORT.FromJSonString(AV11PreferencesJSON);
         AV25GXV1 = 1;
         while ( AV25GXV1 <= AV16UserPreferencesCollection_EXPORT.Count )
         {
            AV15UserPreferences_EXPORT = ((SdtUserPreferences_EXPORT)AV16UserPreferencesCollection_EXPORT.Item(AV25GXV1));
            // Reloads defaults for every exported user, so each user's settings start from the
            // values getdefaultuserpreferences returns and not from the previous user's values.
            GXt_SdtUserPreferencesSDT1 = AV17UserPreferencesSDT;
            new getdefaultuserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT1) ;
            AV17UserPreferencesSDT = GXt_SdtUserPreferencesSDT1;
            AV26GXV2 = 1;
            while ( AV26GXV2 <= AV15UserPreferences_EXPORT.gxTpr_Preferences.Count )
            {
               AV14UserPreference = ((SdtUserPreferences_EXPORT_Preference)AV15UserPreferences_EXPORT.gxTpr_Preferences.Item(AV26GXV2));
               // Pairs are matched by exact id; a duplicated id is applied twice and the later
               // value wins.
               if ( StringUtil.StrCmp(AV14UserPreference.gxTpr_Id, "DefaultMetadata") == 0 )
               {
                  AV17UserPreferencesSDT.gxTpr_Defaultmetadata = AV14UserPreference.gxTpr_Value;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV14UserPreference.gxTpr_Id, "Language") == 0 )
                  {
                     AV17UserPreferencesSDT.gxTpr_Language = AV14UserPreference.gxTpr_Value;
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV14UserPreference.gxTpr_Id, "PageSize") == 0 )
                     {
                        // Trims the value and parses it with "." as decimal separator, then
                        // narrows it to short, e.g. " 25 " becomes 25.
                        AV17UserPreferencesSDT.gxTpr_Pagesize = (short)(NumberUtil.Val( StringUtil.Trim( AV14UserPreference.gxTpr_Value), "."));
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV14UserPreference.gxTpr_Id, "Paging") == 0 )
                        {
                           // Only a value StrCmp matches to "True" sets paging on; every other
                           // value, including an empty one, sets it off.
                           AV17UserPreferencesSDT.gxTpr_Paging = StringUtil.StrCmp(AV14UserPreference.gxTpr_Value, "True")==0;
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV14UserPreference.gxTpr_Id, "ShowObjectsBy") == 0 )
                           {
                              // "Name" turns the flag on; any other value turns it off.
                              AV17UserPreferencesSDT.gxTpr_Showobjectsbyname = StringUtil.StrCmp(AV14UserPreference.gxTpr_Value, "Name")==0;
                           }
                           else
                           {
                              // Ids matching none of these branches are skipped, so the default
                              // for that setting stays in place.
                              if ( StringUtil.StrCmp(AV14UserPreference.gxTpr_Id, "UpdateRelatedAtts") == 0 )
                              {
                                 AV17UserPreferencesSDT.gxTpr_Updaterelatedattributes = StringUtil.StrCmp(AV14UserPreference.gxTpr_Value, "True")==0;
                              }
                           }
                        }
                     }
                  }
               }
               AV26GXV2 = (int)(AV26GXV2+1);
            }
            // With mapping on, the exported GUID is looked up as a key in the mapping collection
            // and the value found becomes the target user; with mapping off, the exported GUID is
            // used as is.
            if ( AV19UseUsersGUIDMapping )
            {
               GXt_char2 = AV12UserGUID;
               new getvalueforkey(context ).execute(  AV18UsersGUIDMapping,  AV15UserPreferences_EXPORT.gxTpr_Userguid, out  AV8Found, out  GXt_char2) ;
               AV12UserGUID = GXt_char2;
            }
            else
            {
               AV12UserGUID = AV15UserPreferences_EXPORT.gxTpr_Userguid;
            }
            // Its out parameter replaces the error collection, so after each user it holds only
            // that user's errors.
            new setuserpreferencesmain(context ).execute(  AV12UserGUID,  AV17UserPreferencesSDT, false, true, out  AV9GXqueryErrors) ;
            // Success and failure both log the same message; they differ only in the boolean flag
            // passed to getimportingmsg1.
            if ( AV9GXqueryErrors.Count == 0 )
            {
               new logandnotifyui(context ).execute(  AV20Log,  new getimportingmsg1(context).executeUdp(  AV22ImportingUserPreferencesMsg,  new trygetusername(context).executeUdp(  AV12UserGUID),  true),  AV21WebSessionId) ;
            }
            else
            {
               // After logging the failure the outer loop is left, so the remaining users are not
               // imported and the returned errors describe only the failing user.
               new logandnotifyui(context ).execute(  AV20Log,  new getimportingmsg1(context).executeUdp(  AV22ImportingUserPreferencesMsg,  new trygetusername(context).executeUdp(  AV12UserGUID),  false),  AV21WebSessionId) ;
               /*exit*/
               if (true) break;
            }
            AV25GXV1 = (int)(AV25GXV1+1);
         }
         // The section is closed as successful exactly when the last save returned no errors, or
         // when there were no users.
         AV20Log.endsection("Import user preferences", AV9GXqueryErrors.Count==0);
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a stand-alone instance, because a shared context belongs to
      /// its caller.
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
      /// Resets every working variable to an empty value so each run starts clean; the caller has
      /// already set the input fields.
      /// </summary>
      public override void initialize( )
      {
         AV22ImportingUserPreferencesMsg = "";
         AV16UserPreferencesCollection_EXPORT = new GxObjectCollection( context, "UserPreferences_EXPORT", "GXquery", "SdtUserPreferences_EXPORT", "GeneXus.Programs");
         AV15UserPreferences_EXPORT = new SdtUserPreferences_EXPORT(context);
         AV17UserPreferencesSDT = new SdtUserPreferencesSDT(context);
         GXt_SdtUserPreferencesSDT1 = new SdtUserPreferencesSDT(context);
         AV14UserPreference = new SdtUserPreferences_EXPORT_Preference(context);
         AV12UserGUID = "";
         GXt_char2 = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Outer and inner loop positions, 1-based.
      /// </summary>
      private int AV25GXV1 ;
      private int AV26GXV2 ;
      private string AV10MetaId ;
      private string AV11PreferencesJSON ;
      private string AV21WebSessionId ;
      private string AV22ImportingUserPreferencesMsg ;
      private string AV12UserGUID ;
      /// <summary>
      /// Temporary used only to pass the mapped GUID through an out parameter before it is copied
      /// into AV12UserGUID.
      /// </summary>
      private string GXt_char2 ;
      private bool AV19UseUsersGUIDMapping ;
      private bool AV8Found ;
      private IGxCollection aP6_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtKeyValuePair ))]
      private IGxCollection AV18UsersGUIDMapping ;
      [ObjectCollection(ItemType=typeof( SdtUserPreferences_EXPORT ))]
      private IGxCollection AV16UserPreferencesCollection_EXPORT ;
      private SdtLogger AV20Log ;
      private SdtUserPreferences_EXPORT AV15UserPreferences_EXPORT ;
      private SdtUserPreferences_EXPORT_Preference AV14UserPreference ;
      private SdtUserPreferencesSDT AV17UserPreferencesSDT ;
      private SdtUserPreferencesSDT GXt_SdtUserPreferencesSDT1 ;
   }

   /// <summary>
   /// Joins the messages of a GXquery error collection into one newline-separated string.
   /// </summary>
   public class gxqueryerrorstostring : GXProcedure
   {
      public gxqueryerrorstostring( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public gxqueryerrorstostring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Starts the result as empty, so an empty collection yields an empty string.
      /// </summary>
      public void execute( IGxCollection aP0_GXqueryErrors ,
                           out string aP1_ErrorStr )
      {
         this.AV10GXqueryErrors = aP0_GXqueryErrors;
         this.AV9ErrorStr = "" ;
         initialize();
         executePrivate();
         aP1_ErrorStr=this.AV9ErrorStr;
      }

      public string executeUdp( IGxCollection aP0_GXqueryErrors )
      {
         this.AV10GXqueryErrors = aP0_GXqueryErrors;
         this.AV9ErrorStr = "" ;
         initialize();
         executePrivate();
         aP1_ErrorStr=this.AV9ErrorStr;
         return AV9ErrorStr ;
      }

      public void executeSubmit( IGxCollection aP0_GXqueryErrors ,
                                 out string aP1_ErrorStr )
      {
         gxqueryerrorstostring objgxqueryerrorstostring;
         objgxqueryerrorstostring = new gxqueryerrorstostring();
         objgxqueryerrorstostring.AV10GXqueryErrors = aP0_GXqueryErrors;
         objgxqueryerrorstostring.AV9ErrorStr = "" ;
         objgxqueryerrorstostring.context.SetSubmitInitialConfig(context);
         objgxqueryerrorstostring.initialize();
         // Queues the join on a worker; the out value is this instance's field, which is still
         // empty at this point.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objgxqueryerrorstostring);
         aP1_ErrorStr=this.AV9ErrorStr;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxqueryerrorstostring)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Builds the string by appending each message in collection order.
      /// </summary>
      private void executePrivate( )
      {
         AV9ErrorStr = "";
         AV13GXV1 = 1;
         while ( AV13GXV1 <= AV10GXqueryErrors.Count )
         {
            AV8GXqueryError = ((SdtGXqueryError)AV10GXqueryErrors.Item(AV13GXV1));
            // A newline is added only when text has already been collected, e.g. messages "A" and
            // "B" give "A", newline, "B". An empty first message adds nothing, so "" then "B"
            // gives just "B".
            AV9ErrorStr = AV9ErrorStr + (StringUtil.StrCmp(AV9ErrorStr, "")==0 ? "" : StringUtil.NewLine( )) + AV8GXqueryError.gxTpr_Message;
            AV13GXV1 = (int)(AV13GXV1+1);
         }
         cleanup();
      }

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
      /// Only the loop item needs creating here; the result and the input are set by the entry
      /// point before this runs.
      /// </summary>
      public override void initialize( )
      {
         AV8GXqueryError = new SdtGXqueryError(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV13GXV1 ;
      private string AV9ErrorStr ;
      private string aP1_ErrorStr ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV10GXqueryErrors ;
      private SdtGXqueryError AV8GXqueryError ;
   }

   /// <summary>
   /// Deletes a GAM user for a given metadata in stages, running each stage only if every earlier
   /// stage returned no errors.
   /// </summary>
   public class deleteuser : GXProcedure
   {
      /// <summary>
      /// Looks up each named data store from the freshly loaded context so they are held by this
      /// instance.
      /// </summary>
      public deleteuser( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Same data-store lookups, but taken from the caller's shared context.
      /// </summary>
      public deleteuser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out collection holds the errors of the first stage that failed, or is empty when every
      /// stage succeeded.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           out IGxCollection aP2_GXqueryErrors )
      {
         this.AV17MetaId = aP0_MetaId;
         this.AV11UserGUID = aP1_UserGUID;
         this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV20GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_UserGUID )
      {
         this.AV17MetaId = aP0_MetaId;
         this.AV11UserGUID = aP1_UserGUID;
         this.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV20GXqueryErrors;
         return AV20GXqueryErrors ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 out IGxCollection aP2_GXqueryErrors )
      {
         deleteuser objdeleteuser;
         objdeleteuser = new deleteuser();
         objdeleteuser.AV17MetaId = aP0_MetaId;
         objdeleteuser.AV11UserGUID = aP1_UserGUID;
         objdeleteuser.AV20GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objdeleteuser.context.SetSubmitInitialConfig(context);
         objdeleteuser.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ),objdeleteuser);
         aP2_GXqueryErrors=this.AV20GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((deleteuser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Stage order: resolve the GAM application, remove the user's permissions in it, delete the
      /// user's roles, delete the GAM user, commit, then delete the knowledge-base objects the user
      /// owns.
      /// </summary>
      private void executePrivate( )
      {
         GXt_SdtGAMApplication1 = AV19GAMApplication;
         // Finds the GAM application tied to this metadata; its Id limits which permissions are
         // removed next.
         new getgamapplicationformetadata(context ).execute(  AV17MetaId, out  AV20GXqueryErrors, out  GXt_SdtGAMApplication1) ;
         AV19GAMApplication = GXt_SdtGAMApplication1;
         // Each nested check stops the chain at the first stage that reports errors; nothing after
         // that stage runs.
         if ( AV20GXqueryErrors.Count == 0 )
         {
            GXt_objcol_SdtGXqueryError2 = AV20GXqueryErrors;
            // Permissions are removed for this application only, identified by the Id resolved
            // above.
            new removeallpermissionsfromuser(context ).execute(  AV19GAMApplication.gxTpr_Id,  AV11UserGUID, out  GXt_objcol_SdtGXqueryError2) ;
            AV20GXqueryErrors = GXt_objcol_SdtGXqueryError2;
            if ( AV20GXqueryErrors.Count == 0 )
            {
               GXt_objcol_SdtGXqueryError2 = AV20GXqueryErrors;
               // Deletes the user's roles.
               new deletealluserroles(context ).execute(  AV11UserGUID, out  GXt_objcol_SdtGXqueryError2) ;
               AV20GXqueryErrors = GXt_objcol_SdtGXqueryError2;
               if ( AV20GXqueryErrors.Count == 0 )
               {
                  // Loads the GAM user by GUID and deletes it; success is read from the user
                  // object rather than from a GXquery error collection.
                  AV13User.load( AV11UserGUID);
                  AV13User.delete();
                  if ( AV13User.success() )
                  {
                     // The commit runs before the owned objects are deleted, so an error while
                     // deleting them does not undo the user deletion.
                     context.CommitDataStores( "DeleteUser");
                     AV14DeleteQueriesOwned = true;
                     if ( AV14DeleteQueriesOwned )
                     {
                        GXt_objcol_SdtGXqueryError2 = AV15KBObjects;
                        GXt_objcol_SdtKBObject3 = GXt_objcol_SdtGXqueryError2;
                        // Selects knowledge-base objects whose "Owner" property equals the deleted
                        // user's GUID; the temporaries only carry the result through the out
                        // parameter into AV15KBObjects.
                        new getkbobjectsbypropertyvalue(context ).execute(  AV17MetaId,  "Owner",  AV11UserGUID, out  GXt_objcol_SdtKBObject3) ;
                        GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtKBObject3;
                        AV15KBObjects = GXt_objcol_SdtGXqueryError2;
                        AV23GXV1 = 1;
                        // Deletes each owned object by type and name, stopping at the first
                        // deletion that returns errors; objects after it are left in place.
                        while ( AV23GXV1 <= AV15KBObjects.Count )
                        {
                           AV18KBObject = ((SdtKBObject)AV15KBObjects.Item(AV23GXV1));
                           GXt_objcol_SdtKBObject3 = AV20GXqueryErrors;
                           GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtKBObject3;
                           new deletekbobject(context ).execute(  AV17MetaId,  AV18KBObject.gxTpr_Type,  AV18KBObject.gxTpr_Name, out  GXt_objcol_SdtGXqueryError2) ;
                           GXt_objcol_SdtKBObject3 = GXt_objcol_SdtGXqueryError2;
                           AV20GXqueryErrors = GXt_objcol_SdtKBObject3;
                           if ( AV20GXqueryErrors.Count != 0 )
                           {
                              /*exit*/
                              if (true) break;
                           }
                           AV23GXV1 = (int)(AV23GXV1+1);
                        }
                     }
                     else
                     {
                        new removeuserfromrecentqueries(context ).execute(  AV11UserGUID) ;
                     }
                  }
                  else
                  {
                     // When the GAM delete fails, its GAM errors are converted into the GXquery
                     // error format so callers see a single error type.
                     AV9GAMErrors = AV13User.geterrors();
                     GXt_objcol_SdtKBObject3 = AV20GXqueryErrors;
                     GXt_objcol_SdtGXqueryError2 = GXt_objcol_SdtKBObject3;
                     new gamerrorstogxqueryerrors(context ).execute(  AV9GAMErrors, out  GXt_objcol_SdtGXqueryError2) ;
                     GXt_objcol_SdtKBObject3 = GXt_objcol_SdtGXqueryError2;
                     AV20GXqueryErrors = GXt_objcol_SdtKBObject3;
                  }
               }
            }
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV19GAMApplication = new SdtGAMApplication(context);
         GXt_SdtGAMApplication1 = new SdtGAMApplication(context);
         AV13User = new SdtGAMUser(context);
         AV15KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         AV18KBObject = new SdtKBObject(context);
         AV9GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtKBObject3 = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError2 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // Provider built with an empty cursor list, so this procedure runs no SQL of its own and
         // CloseOpenCursors has nothing to close.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.deleteuser__default(),
            new Object[][] {
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV23GXV1 ;
      private string AV17MetaId ;
      private string AV11UserGUID ;
      private bool AV14DeleteQueriesOwned ;
      /// <summary>
      /// Data-store provider for the default data store; only created and held here.
      /// </summary>
      IDataStoreProvider pr_default ;
      private IGxCollection aP2_GXqueryErrors ;
      private IGxDataStore dsDB2400;
      private IGxDataStore dsDB2Common;
      private IGxDataStore dsAS400;
      private IGxDataStore dsInformix;
      private IGxDataStore dsMySQL;
      private IGxDataStore dsPostgreSQL;
      private IGxDataStore dsOracle;
      private IGxDataStore dsSQLServer;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV9GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV20GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError2 ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV15KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection GXt_objcol_SdtKBObject3 ;
      private SdtGAMApplication AV19GAMApplication ;
      private SdtGAMApplication GXt_SdtGAMApplication1 ;
      private SdtGAMUser AV13User ;
      private SdtKBObject AV18KBObject ;
   }

}
