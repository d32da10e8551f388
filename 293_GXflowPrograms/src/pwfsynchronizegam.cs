/*
 * Mirrors identity events onto the workflow's own WFRoles and WFUsers tables. The events are
 * role-insert, role-update, role-delete, user-update, user-delete and user-updateroles, and each
 * arrives as an event name plus a JSON payload. One of the execute entry points stores the inputs
 * and calls initialize, which builds the result buffers and a DataStoreProvider over the eight SQL
 * cursors defined by pwfsynchronizegam__default. executePrivate then runs only when the event
 * subscription is active, branches on the event name, and reads or writes rows through those
 * cursors by index, calling other workflow procedures for creates and deletes. Error codes from
 * those calls collect in AV9error, and a positive value fires an error event before cleanup closes
 * the run.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// All working state lives in instance fields, so each run needs its own instance, and
   /// initialize must run before executePrivate because it allocates the buffers and the pr_default
   /// provider that the cursors fill.
   /// </summary>
   public class pwfsynchronizegam : GXProcedure
   {
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and caches it in a static field, falling
      /// back to "Default" when the key is missing; both constructors use it to choose dsDefault.
      /// </summary>
      private static string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }

      }

      /// <summary>
      /// A null in these static caches means the setting has not been read yet; after the first
      /// read each holds the configured value or its fallback.
      /// </summary>
      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
      /// <summary>
      /// Same lazy pattern as GXflowDataStore, but a missing key yields an empty string rather than
      /// a name.
      /// </summary>
      private static string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }

      }

      /// <summary>
      /// Same lazy read-once pattern for the GXflowDeclareRI key, with an empty string as fallback.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      /// <summary>
      /// Turns the schema into a qualifier prefix: schema "wf" gives "wf.", and an empty schema
      /// gives an empty prefix.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }

      }

      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and sets IsMain so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pwfsynchronizegam( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Use from another program: shares the caller's context and leaves IsMain false, so cleanup
      /// does not close the caller's connections.
      /// </summary>
      public pwfsynchronizegam( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call: stores the inputs, clears the output, initializes, runs, and hands back
      /// whatever AV17jsonOut holds afterwards.
      /// </summary>
      public void execute( string aP0_EventName ,
                           string aP1_jsonIn ,
                           out string aP2_jsonOut )
      {
         this.AV10EventName = aP0_EventName;
         this.AV16jsonIn = aP1_jsonIn;
         this.AV17jsonOut = "" ;
         initialize();
         executePrivate();
         aP2_jsonOut=this.AV17jsonOut;
      }

      /// <summary>
      /// Same sequence as execute, but the output is returned as the method's value.
      /// </summary>
      public string executeUdp( string aP0_EventName ,
                                string aP1_jsonIn )
      {
         this.AV10EventName = aP0_EventName;
         this.AV16jsonIn = aP1_jsonIn;
         this.AV17jsonOut = "" ;
         initialize();
         executePrivate();
         aP2_jsonOut=this.AV17jsonOut;
         return AV17jsonOut ;
      }

      /// <summary>
      /// Builds a second instance with its own context, copies the submit configuration from this
      /// context, initializes it and queues its executePrivate on the thread pool; the call returns
      /// at once, and aP2_jsonOut comes from this instance, not from the queued one.
      /// </summary>
      public void executeSubmit( string aP0_EventName ,
                                 string aP1_jsonIn ,
                                 out string aP2_jsonOut )
      {
         pwfsynchronizegam objpwfsynchronizegam;
         objpwfsynchronizegam = new pwfsynchronizegam();
         objpwfsynchronizegam.AV10EventName = aP0_EventName;
         objpwfsynchronizegam.AV16jsonIn = aP1_jsonIn;
         objpwfsynchronizegam.AV17jsonOut = "" ;
         objpwfsynchronizegam.context.SetSubmitInitialConfig(context);
         objpwfsynchronizegam.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfsynchronizegam);
         aP2_jsonOut=this.AV17jsonOut;
      }

      /// <summary>
      /// Thread-pool callback: casts the state object back to the queued instance and runs it,
      /// writing any exception to the event log before rethrowing it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsynchronizegam)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U11 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// The whole body depends on the subscription check; when it returns false, no table is
      /// touched and the method goes straight to cleanup.
      /// </summary>
      private void executePrivate( )
      {
         if ( new GXflow.Programs.pwfisgameventssubscriptionactivated(context).executeUdp( ) )
         {
            // Role events: the identity role's GUID becomes the workflow role's GUID and its Name
            // becomes the description.
            if ( ( StringUtil.StrCmp(AV10EventName, "role-delete") == 0 ) || ( StringUtil.StrCmp(AV10EventName, "role-insert") == 0 ) || ( StringUtil.StrCmp(AV10EventName, "role-update") == 0 ) )
            {
               AV12GAMRole.fromjsonstring(AV16jsonIn);
               AV18role.gxTpr_Guid = AV12GAMRole.gxTpr_Guid;
               AV18role.gxTpr_Description = AV12GAMRole.gxTpr_Name;
               /* Using cursor P00PE2 */
               pr_default.execute(0, new Object[] {AV18role.gxTpr_Guid});
               // Reads at most one row, because of the break: the matching role's numeric code
               // becomes AV18role.Id. When no row matches the GUID, Id keeps the value it had
               // before.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A693WFRolUID = P00PE2_A693WFRolUID[0];
                  A86WFRolCod = P00PE2_A86WFRolCod[0];
                  AV18role.gxTpr_Id = A86WFRolCod;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // The cursor is closed before any other procedure is called on the shared context.
               pr_default.close(0);
               if ( StringUtil.StrCmp(AV10EventName, "role-delete") == 0 )
               {
                  GXt_int1 = AV9error;
                  GXt_int2 = (short)(System.Convert.ToInt16(true));
                  new GXflow.Programs.pwfinternaldeletewfrole(context ).execute( AV18role, out  GXt_int2) ;
                  AV9error = GXt_int1;
               }
               else if ( StringUtil.StrCmp(AV10EventName, "role-insert") == 0 )
               {
                  GXt_int2 = AV9error;
                  // The create procedure takes the role by ref and reports its error code through
                  // the out parameter, which is copied into AV9error.
                  new GXflow.Programs.pwfinternalcreatewfrole(context ).execute( ref  AV18role, out  GXt_int2) ;
                  AV9error = GXt_int2;
               }
               else if ( StringUtil.StrCmp(AV10EventName, "role-update") == 0 )
               {
                  // A positive Id means cursor 0 found the role, so only its description is
                  // updated through cursor 1. Otherwise the update is handled as a create, so an
                  // update for a role not yet mirrored still inserts it.
                  if ( AV18role.gxTpr_Id > 0 )
                  {
                     /* Using cursor P00PE3 */
                     pr_default.execute(1, new Object[] {AV18role.gxTpr_Description, AV18role.gxTpr_Id});
                     pr_default.close(1);
                     // Cursor 1 writes straight to the table, so the WFRoles cache is marked as
                     // updated to keep later cached reads from returning the old description.
                     dsDefault.SmartCacheProvider.SetUpdated("WFRoles") ;
                  }
                  else
                  {
                     GXt_int2 = AV9error;
                     new GXflow.Programs.pwfinternalcreatewfrole(context ).execute( ref  AV18role, out  GXt_int2) ;
                     AV9error = GXt_int2;
                  }
               }
            }
            else if ( ( StringUtil.StrCmp(AV10EventName, "user-delete") == 0 ) || ( StringUtil.StrCmp(AV10EventName, "user-update") == 0 ) )
            {
               // User events: the JSON is parsed into the identity user, and S111 then fills
               // AV19user, whose Uid and Id the cursors below use as keys.
               AV8GAMUser.fromjsonstring(AV16jsonIn);
               /* Execute user subroutine: S111 */
               S111 ();
               // returnInSub lets a subroutine end the whole run; cleanup still runs before the
               // return.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( StringUtil.StrCmp(AV10EventName, "user-delete") == 0 )
               {
                  // AV25GXLvl53 records whether any WFUsers row had this UID.
                  AV25GXLvl53 = 0;
                  /* Using cursor P00PE4 */
                  pr_default.execute(2, new Object[] {AV19user.gxTpr_Uid});
                  // Every row with the UID is deleted by its own code, so duplicates sharing one
                  // UID are all removed; readNext advances until status 101 ends the loop.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A1029WFUsrUID = P00PE4_A1029WFUsrUID[0];
                     A80WFUsrCod = P00PE4_A80WFUsrCod[0];
                     AV25GXLvl53 = 1;
                     GXt_int2 = AV9error;
                     new GXflow.Programs.pwfinternaldeletewfuser(context ).execute(  A80WFUsrCod,  true, out  GXt_int2) ;
                     AV9error = GXt_int2;
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
                  // Fallback when no row carries the UID: delete by Id, which S111 set to the
                  // upper-cased identity user name, so a name "jdoe" targets code "JDOE".
                  if ( AV25GXLvl53 == 0 )
                  {
                     GXt_int2 = AV9error;
                     new GXflow.Programs.pwfinternaldeletewfuser(context ).execute(  AV19user.gxTpr_Id,  true, out  GXt_int2) ;
                     AV9error = GXt_int2;
                  }
               }
               else if ( StringUtil.StrCmp(AV10EventName, "user-update") == 0 )
               {
                  // AV26GXLvl68 records whether an existing row was found by UID; if none was, a
                  // new row is inserted below.
                  AV26GXLvl68 = 0;
                  /* Using cursor P00PE5 */
                  pr_default.execute(3, new Object[] {AV19user.gxTpr_Uid});
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1029WFUsrUID = P00PE5_A1029WFUsrUID[0];
                     A583WFUsrBloc = P00PE5_A583WFUsrBloc[0];
                     A536WFUsrEmail = P00PE5_A536WFUsrEmail[0];
                     A240WFUsrName = P00PE5_A240WFUsrName[0];
                     A80WFUsrCod = P00PE5_A80WFUsrCod[0];
                     AV26GXLvl68 = 1;
                     // After this block the row values always equal the identity values, so cursor
                     // 4 writes the identity name, email and blocked flag for every matched row,
                     // whether or not they differed.
                     if ( ( StringUtil.StrCmp(A240WFUsrName, AV19user.gxTpr_Name) != 0 ) || ( StringUtil.StrCmp(A536WFUsrEmail, AV19user.gxTpr_Email) != 0 ) || ( A583WFUsrBloc != AV19user.gxTpr_Blocked ) )
                     {
                        A240WFUsrName = AV19user.gxTpr_Name;
                        A536WFUsrEmail = AV19user.gxTpr_Email;
                        A583WFUsrBloc = AV19user.gxTpr_Blocked;
                     }
                     /* Using cursor P00PE6 */
                     pr_default.execute(4, new Object[] {A583WFUsrBloc, A536WFUsrEmail, A240WFUsrName, A80WFUsrCod});
                     pr_default.close(4);
                     // Each row update goes to the table directly, so the WFUsers cache is marked
                     // as updated after every row.
                     dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
                     pr_default.readNext(3);
                  }
                  pr_default.close(3);
                  // No row has this UID: cursor 5 inserts one, using the upper-cased name as code
                  // and the trimmed GUID as UID.
                  if ( AV26GXLvl68 == 0 )
                  {
                     /* Using cursor P00PE7 */
                     pr_default.execute(5, new Object[] {AV19user.gxTpr_Blocked, AV19user.gxTpr_Email, AV19user.gxTpr_Name, AV19user.gxTpr_Uid, AV19user.gxTpr_Id});
                     // The flag is set only when the provider reports a status other than 101
                     // after the insert.
                     if ( (pr_default.getStatus(5) != 101) )
                     {
                        AV26GXLvl68 = 1;
                     }
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
                  }
                  // The database cache is cleared after every user-update, whichever path was
                  // taken.
                  CacheAPI.Database.Clear();
               }
            }
            else if ( StringUtil.StrCmp(AV10EventName, "user-updateroles") == 0 )
            {
               // Here the payload is a JSON list of user GUIDs, walked with a 1-based index from 1
               // to Count; an empty list does nothing.
               AV15GAMUserGUIDs.FromJSonString(AV16jsonIn, null);
               AV28GXV1 = 1;
               while ( AV28GXV1 <= AV15GAMUserGUIDs.Count )
               {
                  AV14GAMUserGUID = AV15GAMUserGUIDs.GetString(AV28GXV1);
                  // Each GUID is loaded from the identity store, and GUIDs that fail to load are
                  // skipped without setting an error.
                  AV8GAMUser.load( AV14GAMUserGUID);
                  if ( AV8GAMUser.success() )
                  {
                     GXt_boolean3 = AV20hasPublicRole;
                     new GXflow.Programs.pwfgamuserhaspublicrole(context ).execute( AV8GAMUser, out  GXt_boolean3) ;
                     AV20hasPublicRole = GXt_boolean3;
                     // The workflow code is the upper-cased identity name; cursor 6 looks it up
                     // with TOP 1, and the loop breaks after the first row anyway.
                     AV19user.gxTpr_Id = StringUtil.Upper( AV8GAMUser.gxTpr_Name);
                     AV29GXLvl118 = 0;
                     /* Using cursor P00PE8 */
                     pr_default.execute(6, new Object[] {AV19user.gxTpr_Id});
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A80WFUsrCod = P00PE8_A80WFUsrCod[0];
                        A480WFUsrDel = P00PE8_A480WFUsrDel[0];
                        AV29GXLvl118 = 1;
                        // When a row exists, a user holding the public role keeps it unless
                        // WFUsrDel is 1, in which case S121 deletes that row. A user without the
                        // public role is deleted through the internal delete procedure.
                        if ( AV20hasPublicRole )
                        {
                           if ( A480WFUsrDel == 1 )
                           {
                              /* Execute user subroutine: S121 */
                              S121 ();
                              if ( returnInSub )
                              {
                                 // Cursor 6 is still open at this point, so it is closed before
                                 // cleanup on the early return.
                                 pr_default.close(6);
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                        else
                        {
                           GXt_int2 = AV9error;
                           new GXflow.Programs.pwfinternaldeletewfuser(context ).execute(  AV19user.gxTpr_Id,  true, out  GXt_int2) ;
                           AV9error = GXt_int2;
                        }
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(6);
                     // No row for this code: a user with the public role is mapped by S111 and
                     // created; a user without it is left alone.
                     if ( AV29GXLvl118 == 0 )
                     {
                        if ( AV20hasPublicRole )
                        {
                           /* Execute user subroutine: S111 */
                           S111 ();
                           if ( returnInSub )
                           {
                              cleanup();
                              if (true) return;
                           }
                           GXt_int2 = AV9error;
                           new GXflow.Programs.pwfinternalcreatewfuser(context ).execute( AV19user, out  GXt_int2) ;
                           AV9error = GXt_int2;
                        }
                     }
                     // AV9error is not reset between GUIDs. A nonzero value left by an earlier
                     // user also skips role sync for later users, until a later call writes a new
                     // value.
                     if ( ( AV9error == 0 ) && AV20hasPublicRole )
                     {
                        GXt_int2 = AV9error;
                        new GXflow.Programs.pwfsynchronizegamuserroles(context ).execute( AV8GAMUser, out  GXt_int2) ;
                        AV9error = GXt_int2;
                     }
                  }
                  // Advances to the next GUID whether or not this one loaded.
                  AV28GXV1 = (int)(AV28GXV1+1);
               }
            }
            // Any positive error code left at the end of any branch is reported once through the
            // error-event procedure, with source "Workflow Server" and type 5.
            if ( AV9error > 0 )
            {
               new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Server",  5,  AV9error,  "") ;
            }
         }
         // Every path through executePrivate ends here, including the case where the subscription
         // is inactive.
         cleanup();
      }

      /// <summary>
      /// Maps the identity user onto the workflow user. If first and last name are both blank after
      /// right-trimming, the identity name is used; otherwise it is the trimmed first name, a space
      /// and the trimmed last name, so "Ana" with an empty last name gives "Ana " with a trailing
      /// space. Access level 1, type "U", not out of office, and Blocked is 1 or 0 from IsBlocked.
      /// </summary>
      protected void S111( )
      {
         AV19user.gxTpr_Id = StringUtil.Upper( AV8GAMUser.gxTpr_Name);
         AV19user.gxTpr_Uid = StringUtil.Trim( AV8GAMUser.gxTpr_Guid);
         AV19user.gxTpr_Name = ((String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMUser.gxTpr_Firstname)) && String.IsNullOrEmpty(StringUtil.RTrim( AV8GAMUser.gxTpr_Lastname))) ? AV8GAMUser.gxTpr_Name : StringUtil.Trim( AV8GAMUser.gxTpr_Firstname)+" "+StringUtil.Trim( AV8GAMUser.gxTpr_Lastname));
         AV19user.gxTpr_Email = AV8GAMUser.gxTpr_Email;
         AV19user.gxTpr_Accesslevel = 1;
         AV19user.gxTpr_Accesstype = "U";
         AV19user.gxTpr_Outofoffice = 0;
         AV19user.gxTpr_Blocked = (short)(AV8GAMUser.gxTpr_Isblocked ? 1 : 0);
      }

      /// <summary>
      /// Deletes the WFUsers row whose code is AV19user.Id through cursor 7 and marks the WFUsers
      /// cache as updated; it relies on Id having been set beforehand.
      /// </summary>
      protected void S121( )
      {
         /* Using cursor P00PE9 */
         pr_default.execute(7, new Object[] {AV19user.gxTpr_Id});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context in the
      /// parameterless constructor.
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

      /// <summary>
      /// Each cursor is closed right after use in executePrivate and S121, so no open cursor is
      /// tracked here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates the SDTs and the single-element result arrays. The same array objects are passed
      /// to the provider and read back through the P00PE* fields, because getResults writes element
      /// 0 of exactly those arrays.
      /// </summary>
      public override void initialize( )
      {
         AV12GAMRole = new SdtGAMRole(context);
         AV18role = new SdtWFSDTRoles_WFSDTRole(context);
         scmdbuf = "";
         P00PE2_A693WFRolUID = new string[] {""} ;
         P00PE2_A86WFRolCod = new int[1] ;
         A693WFRolUID = "";
         A244WFRolDsc = "";
         AV8GAMUser = new SdtGAMUser(context);
         AV19user = new SdtWFSDTUsers_WFSDTUser(context);
         P00PE4_A1029WFUsrUID = new string[] {""} ;
         P00PE4_A80WFUsrCod = new string[] {""} ;
         A1029WFUsrUID = "";
         A80WFUsrCod = "";
         P00PE5_A1029WFUsrUID = new string[] {""} ;
         P00PE5_A583WFUsrBloc = new short[1] ;
         P00PE5_A536WFUsrEmail = new string[] {""} ;
         P00PE5_A240WFUsrName = new string[] {""} ;
         P00PE5_A80WFUsrCod = new string[] {""} ;
         A536WFUsrEmail = "";
         A240WFUsrName = "";
         AV15GAMUserGUIDs = new GxSimpleCollection<string>();
         AV14GAMUserGUID = "";
         P00PE8_A80WFUsrCod = new string[] {""} ;
         P00PE8_A480WFUsrDel = new short[1] ;
         // The inner arrays follow cursor indexes 0 to 7; the update, insert and delete cursors
         // (1, 4, 5 and 7) return no columns, so their buffers are empty.
         pr_default = new DataStoreProvider(context, new pwfsynchronizegam__default(),
            new Object[][] {
                new Object[] {
               P00PE2_A693WFRolUID, P00PE2_A86WFRolCod
               }
               , new Object[] {
               
               }
               , new Object[] {
               P00PE4_A1029WFUsrUID, P00PE4_A80WFUsrCod
               }
               , new Object[] {
               P00PE5_A1029WFUsrUID, P00PE5_A583WFUsrBloc, P00PE5_A536WFUsrEmail, P00PE5_A240WFUsrName, P00PE5_A80WFUsrCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00PE8_A80WFUsrCod, P00PE8_A480WFUsrDel
               }
               , new Object[] {
               }
            }
         );
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Last error code returned by a called procedure; zero means no error, and a positive value
      /// triggers the error event.
      /// </summary>
      private short AV9error ;
      private short GXt_int1 ;
      /// <summary>
      /// These flags are set to 1 when the matching lookup loop reads at least one row.
      /// </summary>
      private short AV25GXLvl53 ;
      private short AV26GXLvl68 ;
      private short A583WFUsrBloc ;
      private short AV29GXLvl118 ;
      private short A480WFUsrDel ;
      private short GXt_int2 ;
      private int A86WFRolCod ;
      private int AV28GXV1 ;
      private string AV10EventName ;
      private string AV16jsonIn ;
      private string AV17jsonOut ;
      private string scmdbuf ;
      private string A693WFRolUID ;
      private string A244WFRolDsc ;
      private string A1029WFUsrUID ;
      private string A80WFUsrCod ;
      private string A536WFUsrEmail ;
      private string A240WFUsrName ;
      private string AV14GAMUserGUID ;
      /// <summary>
      /// Flag checked after each subroutine call to decide whether to end the run early.
      /// </summary>
      private bool returnInSub ;
      private bool AV20hasPublicRole ;
      private bool GXt_boolean3 ;
      private IGxDataStore dsGAM ;
      /// <summary>
      /// Data store whose SmartCacheProvider is told after direct writes to WFRoles and WFUsers.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that cursor results land in, read as element 0 after each fetch.
      /// </summary>
      private string[] P00PE2_A693WFRolUID ;
      private int[] P00PE2_A86WFRolCod ;
      private string[] P00PE4_A1029WFUsrUID ;
      private string[] P00PE4_A80WFUsrCod ;
      private string[] P00PE5_A1029WFUsrUID ;
      private short[] P00PE5_A583WFUsrBloc ;
      private string[] P00PE5_A536WFUsrEmail ;
      private string[] P00PE5_A240WFUsrName ;
      private string[] P00PE5_A80WFUsrCod ;
      private string[] P00PE8_A80WFUsrCod ;
      private short[] P00PE8_A480WFUsrDel ;
      private string aP2_jsonOut ;
      private GxSimpleCollection<string> AV15GAMUserGUIDs ;
      private SdtGAMUser AV8GAMUser ;
      private SdtGAMRole AV12GAMRole ;
      private SdtWFSDTRoles_WFSDTRole AV18role ;
      private SdtWFSDTUsers_WFSDTUser AV19user ;
   }

   /// <summary>
   /// Supplies the SQL text for the eight cursors, binds their parameters, and copies fetched
   /// columns into the buffers given in initialize.
   /// </summary>
   public class pwfsynchronizegam__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order defines the cursor indexes that executePrivate and S121 pass to
      /// pr_default, so reordering it would send statements to the wrong buffers and parameters.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
    }

    /// <summary>
    /// Built once and shared by all instances through the null check below.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // The SELECTs take UPDLOCK, so the rows they read hold update locks until the
          // transaction ends, and the UPDATE or DELETE that follows on the same row cannot collide
          // with another writer.
          def = new CursorDef[] {
              new CursorDef("P00PE2", "SELECT [WFRolUID], [WFRolCod] FROM [WFRoles] WITH (UPDLOCK) WHERE [WFRolUID] = ? ORDER BY [WFRolUID] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
             ,new CursorDef("P00PE3", "UPDATE [WFRoles] SET [WFRolDsc]=?  WHERE [WFRolCod] = ?", GxErrorMask.GX_NOMASK,false,this)
             ,new CursorDef("P00PE4", "SELECT [WFUsrUID], [WFUsrCod] FROM [WFUsers] WITH (UPDLOCK) WHERE [WFUsrUID] = ? ORDER BY [WFUsrUID] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
             ,new CursorDef("P00PE5", "SELECT [WFUsrUID], [WFUsrBloc], [WFUsrEmail], [WFUsrName], [WFUsrCod] FROM [WFUsers] WITH (UPDLOCK) WHERE [WFUsrUID] = ? ORDER BY [WFUsrUID] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
             ,new CursorDef("P00PE6", "UPDATE [WFUsers] SET [WFUsrBloc]=?, [WFUsrEmail]=?, [WFUsrName]=?  WHERE [WFUsrCod] = ?", GxErrorMask.GX_NOMASK,false,this)
             ,new CursorDef("P00PE7", "INSERT INTO [WFUsers]([WFUsrBloc], [WFUsrEmail], [WFUsrName], [WFUsrUID], [WFUsrCod]) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,false,this)
             ,new CursorDef("P00PE8", "SELECT TOP 1 [WFUsrCod], [WFUsrDel] FROM [WFUsers] WITH (UPDLOCK) WHERE [WFUsrCod] = ? ORDER BY [WFUsrCod] ",true, GxErrorMask.GX_NOMASK, false, this,1,true )
             ,new CursorDef("P00PE9", "DELETE FROM [WFUsers]  WHERE [WFUsrCod] = ?", GxErrorMask.GX_NOMASK,false,this)
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer: UIDs and codes as fixed 40-character
    /// strings, the name as 80 characters and the email as varchar. Only the cursors that return
    /// rows (0, 2, 3 and 6) have a case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 80);
                ((string[]) buf[4])[0] = rslt.getString(5, 40);
                return;
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

    /// <summary>
    /// Binds values to the ? placeholders in order. The casts must match the types passed in
    /// executePrivate; for example, cursors 4 and 5 expect the blocked flag as a short in the first
    /// position.
    /// </summary>
    public void getParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                return;
             case 5 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                return;
             case 6 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 7 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
       }
    }

 }

}
