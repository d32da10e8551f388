/*
 * Resolves the icon URL for one workflow menu entry. A fixed set of known application identifiers
 * each maps straight to a themed image; any other identifier is looked up in a submenu table, and
 * the icon row joined to it supplies either a stored URL or a binary file. Every public entry
 * point copies the menu and identifier into fields, then calls initialize to allocate the one-row
 * cursor buffers and build the data store provider. It then runs executePrivate, which writes the
 * result field and finishes with cleanup. The helper class at the bottom defines the single
 * parameterized query, binds the two inputs in order, and copies each fetched row into the buffers
 * that executePrivate reads.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object that holds one call's inputs, output and cursor buffers in instance fields,
   /// so each instance serves a single execution.
   /// </summary>
   public class pwfgetcomponenticon : GXProcedure {
      /// <summary>
      /// Stand-alone constructor. It creates its own context and data stores and sets IsMain, so
      /// cleanup later closes the connections. It also sets the default theme, which the GetTheme
      /// calls in executePrivate pass on to every image lookup.
      /// </summary>
      public pwfgetcomponenticon( )
      {
         // A fresh context is needed before LoadDataStores and GetDataStore, which both read from
         // it.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         // Marks this instance as owner of its connections; cleanup only closes them when this is
         // true.
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor used when another program calls this one. It shares the caller's context, and
      /// IsMain stays false so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfgetcomponenticon( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Name of the data store the workflow tables live in. It is read from the configuration key
      /// on first access and cached in the static field, and it falls back to "Default" when the
      /// key is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            // The null check makes the configuration read happen at most once per process in the
            // normal case; afterwards the cached value is returned.
            if (_GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Static cache for the data store name; null means configuration has not been read yet.
      /// </summary>
      private static string _GXflowDataStore=null;

      /// <summary>
      /// Database schema name from configuration, cached the same way; an absent key yields an
      /// empty string rather than null, so the cache is filled after one read.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;

      /// <summary>
      /// Read and cached like the other configuration values; an absent key gives an empty string.
      /// </summary>
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;

      /// <summary>
      /// Schema with a trailing dot for qualifying table names. For example, a schema "wf" gives
      /// "wf.", while an empty schema gives an empty prefix so names stay unqualified.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            string schema = GXflowDBSchema;
            if (schema != String.Empty) return schema + ".";
            else return String.Empty;
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The inputs go into fields and the result is cleared to empty
      /// before initialize runs. initialize must come before executePrivate because it creates
      /// pr_default, which the database branch uses.
      /// </summary>
      public void execute( string aP0_menu ,
                           string aP1_WFCAppId ,
                           out string aP2_url )
      {
         this.AV11menu = aP0_menu;
         this.AV8WFCAppId = aP1_WFCAppId;
         // Clearing the output first means a caller never sees a value left over from an earlier
         // use of the same object.
         this.AV10url = "" ;
         initialize();
         executePrivate();
         // The out value is whatever executePrivate last wrote to AV10url.
         aP2_url=this.AV10url;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out value lands in the aP2_url field and the
      /// same result is returned from AV10url.
      /// </summary>
      public String executeUdp( string aP0_menu ,
                                string aP1_WFCAppId )
      {
         execute(aP0_menu, aP1_WFCAppId, out aP2_url);
         return AV10url ;
      }

      /// <summary>
      /// Background entry point. It builds a separate stand-alone instance and copies the submit
      /// configuration from this context into it. It initializes that instance and then queues its
      /// executePrivate on the thread pool, passing it as the callback state.
      /// </summary>
      public void executeSubmit( string aP0_menu ,
                                 string aP1_WFCAppId ,
                                 out string aP2_url )
      {
         pwfgetcomponenticon objpwfgetcomponenticon;
         objpwfgetcomponenticon = new pwfgetcomponenticon();
         objpwfgetcomponenticon.AV11menu = aP0_menu;
         objpwfgetcomponenticon.AV8WFCAppId = aP1_WFCAppId;
         objpwfgetcomponenticon.AV10url = "" ;
         // Copies submit settings from the calling context into the new instance's own context, so
         // the worker does not share this instance's context object.
         objpwfgetcomponenticon.context.SetSubmitInitialConfig(context);
         objpwfgetcomponenticon.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the culture of the
         // queuing thread.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpwfgetcomponenticon);
         aP2_url=this.AV10url;
      }

      /// <summary>
      /// Thread pool callback. It casts the state back to the procedure instance and runs it; any
      /// exception is written to the event log under a fixed source label and then rethrown with
      /// "throw;", which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetcomponenticon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "SaltoStable", e);
            throw;
         }
      }

      /// <summary>
      /// Selects the icon by comparing AV8WFCAppId against each fixed identifier in turn. StrCmp
      /// returns zero on a match, and the first match sets the URL to a theme-relative image run
      /// through convertURL. Only identifiers outside the fixed list reach the database lookup in
      /// the innermost else branch.
      /// </summary>
      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV8WFCAppId, "ACTIONS") == 0 )
         {
            // Each fixed branch builds the URL the same way: GetImagePath resolves the image id in
            // the "GXflow" set for the current theme, and convertURL turns that path into a URL
            // for the page.
            AV10url = context.convertURL( context.GetImagePath( "019132d7-a850-4b8e-95f4-871602ab8780", "GXflow", context.GetTheme( )));
         }
         else
         {
            if ( StringUtil.StrCmp(AV8WFCAppId, "COMPONENTS") == 0 )
            {
               // This image id is also used as the fallback for database submenus with no usable
               // icon and for identifiers with no matching row. Changing it here alone therefore
               // leaves those fallbacks on the old image.
               AV10url = context.convertURL( context.GetImagePath( "babf3433-67fd-4232-bb9a-3c8a940ba06f", "GXflow", context.GetTheme( )));
            }
            else
            {
               if ( StringUtil.StrCmp(AV8WFCAppId, "MENUS") == 0 )
               {
                  AV10url = context.convertURL( context.GetImagePath( "f016d311-f85e-4c23-8418-d840e824d7f1", "GXflow", context.GetTheme( )));
               }
               else
               {
                  if ( StringUtil.StrCmp(AV8WFCAppId, "BUSINESS_EVENTS") == 0 )
                  {
                     AV10url = context.convertURL( context.GetImagePath( "00eeed00-a67b-4167-9363-5fbb260a8337", "GXflow", context.GetTheme( )));
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV8WFCAppId, "CALENDARS") == 0 )
                     {
                        AV10url = context.convertURL( context.GetImagePath( "477dcf0d-4cff-4bee-9656-968b1d74c665", "GXflow", context.GetTheme( )));
                     }
                     else
                     {
                        if ( StringUtil.StrCmp(AV8WFCAppId, "DOCUMENTS") == 0 )
                        {
                           AV10url = context.convertURL( context.GetImagePath( "c9b9da81-f254-4753-b41f-309710392fa9", "GXflow", context.GetTheme( )));
                        }
                        else
                        {
                           if ( StringUtil.StrCmp(AV8WFCAppId, "DYNAMIC_FORM_DEFINITIONS") == 0 )
                           {
                              AV10url = context.convertURL( context.GetImagePath( "935eae77-4d07-4967-bd41-c9eaff676ae9", "GXflow", context.GetTheme( )));
                           }
                           else
                           {
                              if ( StringUtil.StrCmp(AV8WFCAppId, "DYNAMIC_FORM_DOMAINS") == 0 )
                              {
                                 AV10url = context.convertURL( context.GetImagePath( "fad4e521-f51d-4810-91c0-566412bcbca5", "GXflow", context.GetTheme( )));
                              }
                              else
                              {
                                 if ( StringUtil.StrCmp(AV8WFCAppId, "DYNAMIC_FORM_ELEMENTS") == 0 )
                                 {
                                    AV10url = context.convertURL( context.GetImagePath( "435d2567-a09f-45fa-84e9-83e7ef21d895", "GXflow", context.GetTheme( )));
                                 }
                                 else
                                 {
                                    if ( StringUtil.StrCmp(AV8WFCAppId, "EVENTS") == 0 )
                                    {
                                       AV10url = context.convertURL( context.GetImagePath( "6f3663ea-f5fd-4f67-939d-9286446500b5", "GXflow", context.GetTheme( )));
                                    }
                                    else
                                    {
                                       if ( StringUtil.StrCmp(AV8WFCAppId, "INBOX") == 0 )
                                       {
                                          AV10url = context.convertURL( context.GetImagePath( "817353a9-5dbf-4d1d-9fb3-1ed1dbffc821", "GXflow", context.GetTheme( )));
                                       }
                                       else
                                       {
                                          if ( StringUtil.StrCmp(AV8WFCAppId, "MY_DOCUMENTS") == 0 )
                                          {
                                             AV10url = context.convertURL( context.GetImagePath( "15b1baf6-d5db-4375-bd51-3e66d41cd242", "GXflow", context.GetTheme( )));
                                          }
                                          else
                                          {
                                             if ( StringUtil.StrCmp(AV8WFCAppId, "MY_PERFORMANCE") == 0 )
                                             {
                                                AV10url = context.convertURL( context.GetImagePath( "4b5154cc-9459-4dd6-a86c-164416821f91", "GXflow", context.GetTheme( )));
                                             }
                                             else
                                             {
                                                if ( StringUtil.StrCmp(AV8WFCAppId, "MY_PROCESSES") == 0 )
                                                {
                                                   AV10url = context.convertURL( context.GetImagePath( "ae704f51-8fe4-4781-91dd-8ee844355317", "GXflow", context.GetTheme( )));
                                                }
                                                else
                                                {
                                                   if ( StringUtil.StrCmp(AV8WFCAppId, "NOTIFICATION_TEMPLATES") == 0 )
                                                   {
                                                      AV10url = context.convertURL( context.GetImagePath( "684d63aa-335f-4c2b-9c69-505fac00b236", "GXflow", context.GetTheme( )));
                                                   }
                                                   else
                                                   {
                                                      if ( StringUtil.StrCmp(AV8WFCAppId, "NOTIFICATIONS") == 0 )
                                                      {
                                                         AV10url = context.convertURL( context.GetImagePath( "6dcd4b0d-a6c8-42ab-a401-4c878b59c48b", "GXflow", context.GetTheme( )));
                                                      }
                                                      else
                                                      {
                                                         if ( StringUtil.StrCmp(AV8WFCAppId, "ORGANIZATIONAL_UNIT_DEFINITIONS") == 0 )
                                                         {
                                                            AV10url = context.convertURL( context.GetImagePath( "f78b538a-6962-4011-b0cd-b7916d584be9", "GXflow", context.GetTheme( )));
                                                         }
                                                         else
                                                         {
                                                            if ( StringUtil.StrCmp(AV8WFCAppId, "ORGANIZATIONAL_UNITS") == 0 )
                                                            {
                                                               AV10url = context.convertURL( context.GetImagePath( "401834f2-4a38-41e4-b3f4-06bad7da8740", "GXflow", context.GetTheme( )));
                                                            }
                                                            else
                                                            {
                                                               if ( StringUtil.StrCmp(AV8WFCAppId, "OUTBOX") == 0 )
                                                               {
                                                                  AV10url = context.convertURL( context.GetImagePath( "31e79ff5-300d-44aa-be19-a72ffdb50c99", "GXflow", context.GetTheme( )));
                                                               }
                                                               else
                                                               {
                                                                  if ( StringUtil.StrCmp(AV8WFCAppId, "PARTICIPANTS") == 0 )
                                                                  {
                                                                     AV10url = context.convertURL( context.GetImagePath( "51515b9a-a3d4-43f2-9ccc-6e499143157d", "GXflow", context.GetTheme( )));
                                                                  }
                                                                  else
                                                                  {
                                                                     if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESS_ANALYSIS") == 0 )
                                                                     {
                                                                        AV10url = context.convertURL( context.GetImagePath( "33b659b2-ffdf-4d5d-94c2-32035c8e1ff4", "GXflow", context.GetTheme( )));
                                                                     }
                                                                     else
                                                                     {
                                                                        if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESS_DEFINITIONS") == 0 )
                                                                        {
                                                                           AV10url = context.convertURL( context.GetImagePath( "56737778-5459-4c3c-ba52-fa6fe5c87dd7", "GXflow", context.GetTheme( )));
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESS_PERFORMANCE") == 0 )
                                                                           {
                                                                              AV10url = context.convertURL( context.GetImagePath( "b2700aa7-8933-420d-991e-fb22d4c36052", "GXflow", context.GetTheme( )));
                                                                           }
                                                                           else
                                                                           {
                                                                              if ( StringUtil.StrCmp(AV8WFCAppId, "PROCESSES") == 0 )
                                                                              {
                                                                                 AV10url = context.convertURL( context.GetImagePath( "f6137a4f-b5fe-426b-a084-cfa99a4b8baf", "GXflow", context.GetTheme( )));
                                                                              }
                                                                              else
                                                                              {
                                                                                 if ( StringUtil.StrCmp(AV8WFCAppId, "ROLES") == 0 )
                                                                                 {
                                                                                    AV10url = context.convertURL( context.GetImagePath( "6ba35775-bf96-425c-83df-03955dc2aac3", "GXflow", context.GetTheme( )));
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                    if ( StringUtil.StrCmp(AV8WFCAppId, "SETTINGS_SERVER") == 0 )
                                                                                    {
                                                                                       AV10url = context.convertURL( context.GetImagePath( "eb29f2f2-b07e-425c-920f-e1514aece197", "GXflow", context.GetTheme( )));
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                       if ( StringUtil.StrCmp(AV8WFCAppId, "TASK_ANALYSIS") == 0 )
                                                                                       {
                                                                                          AV10url = context.convertURL( context.GetImagePath( "64f7511f-26dd-45d0-a62c-42b5be5c900e", "GXflow", context.GetTheme( )));
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                          if ( StringUtil.StrCmp(AV8WFCAppId, "TASK_PERFORMANCE") == 0 )
                                                                                          {
                                                                                             AV10url = context.convertURL( context.GetImagePath( "33e35d3b-1d00-4e2e-9af0-24c365a8c0cd", "GXflow", context.GetTheme( )));
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                             if ( StringUtil.StrCmp(AV8WFCAppId, "TASKS") == 0 )
                                                                                             {
                                                                                                AV10url = context.convertURL( context.GetImagePath( "68c6904f-8a82-4cee-b0b9-c084d94fc15a", "GXflow", context.GetTheme( )));
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                if ( StringUtil.StrCmp(AV8WFCAppId, "TEAM_PERFORMANCE") == 0 )
                                                                                                {
                                                                                                   AV10url = context.convertURL( context.GetImagePath( "3729b779-bc63-4a2e-9570-222b6970a4ca", "GXflow", context.GetTheme( )));
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                   if ( StringUtil.StrCmp(AV8WFCAppId, "USERS") == 0 )
                                                                                                   {
                                                                                                      AV10url = context.convertURL( context.GetImagePath( "dc919a45-3dbe-410d-90ea-5120f9837280", "GXflow", context.GetTheme( )));
                                                                                                   }
                                                                                                   else
                                                                                                   {
                                                                                                      // Found-row flag for the lookup below. It starts at
                                                                                                      // zero and is set to one once a row is read, so the
                                                                                                      // check after the loop can tell "no row" apart from
                                                                                                      // "row without icon".
                                                                                                      AV14GXLvl69 = 0;
                                                                                                      /* Using cursor P00N72 */
                                                                                                      pr_default.execute(0, new Object[] {AV11menu, AV8WFCAppId});
                                                                                                      // The loop runs while the cursor status is not 101,
                                                                                                      // and the break at the end of its body stops it
                                                                                                      // after the first row. The query filters on both key
                                                                                                      // columns, so at most that one row is used.
                                                                                                      while ( (pr_default.getStatus(0) != 101) )
                                                                                                      {
                                                                                                         // Copies the fetched row out of the one-element
                                                                                                         // buffers that getResults fills, using the same
                                                                                                         // indices that initialize handed to the provider.
                                                                                                         A805WFSubMenuIconId = P00N72_A805WFSubMenuIconId[0];
                                                                                                         n805WFSubMenuIconId = P00N72_n805WFSubMenuIconId[0];
                                                                                                         A791WFSubMenuId = P00N72_A791WFSubMenuId[0];
                                                                                                         A794WFMenuId = P00N72_A794WFMenuId[0];
                                                                                                         A945WFSubMenuIconUrl = P00N72_A945WFSubMenuIconUrl[0];
                                                                                                         A947WFSubMenuIconBlob = P00N72_A947WFSubMenuIconBlob[0];
                                                                                                         n947WFSubMenuIconBlob = P00N72_n947WFSubMenuIconBlob[0];
                                                                                                         A945WFSubMenuIconUrl = P00N72_A945WFSubMenuIconUrl[0];
                                                                                                         A947WFSubMenuIconBlob = P00N72_A947WFSubMenuIconBlob[0];
                                                                                                         n947WFSubMenuIconBlob = P00N72_n947WFSubMenuIconBlob[0];
                                                                                                         // A row exists, so the default image after the loop
                                                                                                         // must not overwrite the result chosen here.
                                                                                                         AV14GXLvl69 = 1;
                                                                                                         // Precedence is stored URL, then stored file, then
                                                                                                         // default image. RTrim makes an all-blank URL count
                                                                                                         // as empty; for example, a URL of "   " with a
                                                                                                         // non-empty file path falls through to the PathToUrl
                                                                                                         // branch.
                                                                                                         if ( !String.IsNullOrEmpty(StringUtil.RTrim( A945WFSubMenuIconUrl)) )
                                                                                                         {
                                                                                                            AV10url = A945WFSubMenuIconUrl;
                                                                                                         }
                                                                                                         else if ( !String.IsNullOrEmpty(StringUtil.RTrim( A947WFSubMenuIconBlob)) )
                                                                                                              {
                                                                                                                 // The blob column was read as a file name by
                                                                                                                 // getBLOBFile in getResults; PathToUrl turns that
                                                                                                                 // local path into a URL.
                                                                                                                 AV10url = context.PathToUrl( A947WFSubMenuIconBlob);
                                                                                                              }
                                                                                                              else
                                                                                                              {
                                                                                                                 // The row exists but neither icon column has
                                                                                                                 // content, so the same default image as the
                                                                                                                 // COMPONENTS branch is used.
                                                                                                                 AV10url = context.convertURL( context.GetImagePath( "babf3433-67fd-4232-bb9a-3c8a940ba06f", "GXflow", context.GetTheme( )));
                                                                                                              }
                                                                                                         break;
                                                                                                      }
                                                                                                      // The cursor is closed after the loop whether a row
                                                                                                      // was read or not, so the provider does not keep it
                                                                                                      // open into cleanup.
                                                                                                      pr_default.close(0);
                                                                                                      // Still zero means the menu and identifier pair
                                                                                                      // matched no submenu row; the default image is
                                                                                                      // returned instead of an empty URL.
                                                                                                      if ( AV14GXLvl69 == 0 )
                                                                                                      {
                                                                                                         AV10url = context.convertURL( context.GetImagePath( "babf3433-67fd-4232-bb9a-3c8a940ba06f", "GXflow", context.GetTheme( )));
                                                                                                      }
                                                                                                   }
                                                                                                }
                                                                                             }
                                                                                          }
                                                                                       }
                                                                                    }
                                                                                 }
                                                                              }
                                                                           }
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                            }
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // Every branch ends here. cleanup closes connections only for a stand-alone instance and
         // then calls exitApplication, so nothing should be added after this call.
         cleanup();
      }

      /// <summary>
      /// Ends the procedure. Cursors are handled first, connections are closed only when this
      /// instance created its own context, and exitApplication runs last.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares per-call state. It allocates one-element arrays for each cursor column and null
      /// flag and registers them with a new DataStoreProvider. The array order in the provider must
      /// match the buf indices used in getResults; moving one shifts every column into the wrong
      /// field.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // A new long[1] starts at zero, so the icon id reads as zero until a row is fetched.
         P00N72_A805WFSubMenuIconId = new long[1] ;
         P00N72_n805WFSubMenuIconId = new bool[] {false} ;
         P00N72_A791WFSubMenuId = new string[] {""} ;
         P00N72_A794WFMenuId = new string[] {""} ;
         P00N72_A945WFSubMenuIconUrl = new string[] {""} ;
         P00N72_A947WFSubMenuIconBlob = new string[] {""} ;
         P00N72_n947WFSubMenuIconBlob = new bool[] {false} ;
         // Row fields start empty, so nothing from an earlier call can be mistaken for fetched
         // data.
         A791WFSubMenuId = "";
         A794WFMenuId = "";
         A945WFSubMenuIconUrl = "";
         A947WFSubMenuIconBlob = "";
         // The outer array holds one buffer set per cursor. Its single entry is index 0, which
         // matches cursor 0 in pr_default.execute and the case 0 branches of the helper.
         pr_default = new DataStoreProvider(context, new pwfgetcomponenticon__default(),
            new Object[][] {
                new Object[] {
               P00N72_A805WFSubMenuIconId, P00N72_n805WFSubMenuIconId, P00N72_A791WFSubMenuId, P00N72_A794WFMenuId, P00N72_A945WFSubMenuIconUrl, P00N72_A947WFSubMenuIconBlob, P00N72_n947WFSubMenuIconBlob
               }
            }
         );
         // Clears the context's error code so a value from an earlier call is not read as this
         // call's result.
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// The GAM data store is fetched in both constructors but is not used by the query, which
      /// runs on the store named by getDataStoreName.
      /// </summary>
      private IGxDataStore dsGAM ;

      private IGxDataStore dsDefault ;

      /// <summary>
      /// Found-row flag for the submenu lookup: 0 means no row, 1 means a row was read.
      /// </summary>
      private short AV14GXLvl69 ;

      private long A805WFSubMenuIconId ;

      private string AV11menu ;

      private string AV8WFCAppId ;

      private string scmdbuf ;

      private string A791WFSubMenuId ;

      private string A794WFMenuId ;

      /// <summary>
      /// True when the fetched icon id column was null, as reported by wasNull in getResults.
      /// </summary>
      private bool n805WFSubMenuIconId ;

      /// <summary>
      /// True when the fetched icon file column was null; the URL choice in executePrivate tests
      /// the file name string itself instead of this flag.
      /// </summary>
      private bool n947WFSubMenuIconBlob ;

      /// <summary>
      /// Output URL, written by exactly one branch of executePrivate for each call.
      /// </summary>
      private string AV10url ;

      private string A945WFSubMenuIconUrl ;

      private string A947WFSubMenuIconBlob ;

      private IDataStoreProvider pr_default ;

      /// <summary>
      /// One-element buffers the provider fills per fetched row; index 0 holds the current row's
      /// value.
      /// </summary>
      private long[] P00N72_A805WFSubMenuIconId ;

      private bool[] P00N72_n805WFSubMenuIconId ;

      private string[] P00N72_A791WFSubMenuId ;

      private string[] P00N72_A794WFMenuId ;

      private string[] P00N72_A945WFSubMenuIconUrl ;

      private string[] P00N72_A947WFSubMenuIconBlob ;

      private bool[] P00N72_n947WFSubMenuIconBlob ;

      /// <summary>
      /// Receives the out value when executeUdp calls execute; the function itself returns AV10url.
      /// </summary>
      private string aP2_url ;
   }

   /// <summary>
   /// Query helper for the procedure. It defines the single cursor, names the data store it runs
   /// on, binds the input parameters, and maps result columns into the buffers registered in
   /// initialize.
   /// </summary>
   public class pwfgetcomponenticon__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions if needed, then wraps def[0] in a ForEachCursor. That one
      /// cursor is index 0 for every call in the procedure class.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Returns the configured workflow data store name, so the query runs against the same store
      /// the procedure fetched as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Same configuration read as in the procedure class, but with its own static cache, so each
      /// class reads the key on its own first access.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore == null) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDataStore=null;

      /// <summary>
      /// Schema name read and cached in this class's own static field; empty when the key is
      /// absent.
      /// </summary>
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema == null) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXflowDBSchema=null;

      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI == null) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string _GXFlowDeclareRI=null;

      /// <summary>
      /// Schema with a trailing dot, or empty when no schema is configured; this class computes it
      /// independently of the procedure class.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            string schema = GXflowDBSchema;
            if (schema != String.Empty) return schema + ".";
            else return String.Empty;
         }
      }

      /// <summary>
      /// Builds the cursor definition once and keeps it in the static def array. Both parameters
      /// are declared as 100-character Char values, in the same order as the two placeholders in
      /// the SQL text.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check makes later calls reuse the existing definitions instead of rebuilding
         // them.
         if ( def == null )
         {
            Object[] prmP00N72;
             prmP00N72 = new Object[] {
             new Object[] {"AV11menu",GXType.Char,100,0} ,
             new Object[] {"AV8WFCAppId",GXType.Char,100,0}
             } ;
             // The LEFT JOIN keeps a submenu row even when no icon row matches its icon id; the
             // icon URL and file columns then come back null, and executePrivate falls back to the
             // default image. The WHERE clause matches menu id first and submenu id second, the
             // same order setParameters binds them.
             def = new CursorDef[] {
                 new CursorDef("P00N72", "SELECT T1.WFSubMenuIconId AS WFSubMenuIconId, T1.WFSubMenuId, T1.WFMenuId, T2.WFIconUrl AS WFSubMenuIconUrl, T2.WFIconBlob AS WFSubMenuIconBlob FROM (WFSubMenus T1 LEFT JOIN WFIcons T2 ON T2.WFIconId = T1.WFSubMenuIconId) WHERE T1.WFMenuId = ? and T1.WFSubMenuId = ? ORDER BY T1.WFMenuId, T1.WFSubMenuId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00N72, 1, GxCacheFrequency.ALMOST_NEVER, false, true )
             };
       }
   }

   /// <summary>
   /// Copies one fetched row into the buffers for cursor 0. Index 0 gets the icon id and index 1
   /// its null flag; indices 2 and 3 get the two key strings read at length 100; index 4 gets the
   /// URL. Index 5 gets the file name produced by getBLOBFile for the binary column, and index 6
   /// gets that column's null flag.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
         switch ( cursor )
         {
               // The column numbers 1 through 5 follow the SELECT list order; reordering the query
               // requires changing these reads in step.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 100);
                  ((string[]) buf[3])[0] = rslt.getString(3, 100);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getBLOBFile(5, "tmp", "");
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  return;
         }
   }

   /// <summary>
   /// Binds the query inputs for cursor 0. Position 1 takes parms[0], the menu argument, and is
   /// compared with WFMenuId; position 2 takes parms[1], the application identifier, and is
   /// compared with WFSubMenuId.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
         switch ( cursor )
         {
               case 0 :
                  // The order here must match the parameter array passed to pr_default.execute;
                  // swapping the two arguments would match the values against the wrong columns
                  // and usually find no row.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
   }

   /// <summary>
   /// Static, so it is shared by every helper instance and built only once, on the first getCursors
   /// call.
   /// </summary>
   private static CursorDef[] def;
}
}
