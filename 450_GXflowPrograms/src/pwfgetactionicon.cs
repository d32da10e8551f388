/*
 * Maps a workflow action identifier to the URL of the image that represents it. A fixed chain of
 * identifier comparisons picks a themed image from the image catalog. An identifier not in the
 * chain falls back to an icon record looked up by numeric id through a single database cursor. The
 * companion helper class supplies that cursor's SQL, its parameter binding and its row reading.
 * Callers run it through execute, executeUdp or executeSubmit; each path calls initialize before
 * executePrivate, because initialize creates the data provider the lookup uses.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Data;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Procedure object holding the inputs, the output and the cursor buffers for one icon lookup;
   /// executePrivate reads and writes these fields in place.
   /// </summary>
   public class pwfgetactionicon : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close this context's connections. It also sets the default theme, which every
      /// GetImagePath call below reads through GetTheme.
      /// </summary>
      public pwfgetactionicon( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme(("gxflow_default")) ;
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pwfgetactionicon( IGxContext context )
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
      /// Synchronous entry. The output is reset to the empty string before running, so an unknown
      /// icon id that matches no row comes back as "" rather than a stale value.
      /// </summary>
      public void execute( string aP0_WFActId ,
                           long aP1_WFIconId ,
                           out string aP2_WFActIcon )
      {
         this.AV9WFActId = aP0_WFActId;
         this.AV10WFIconId = aP1_WFIconId;
         this.AV8WFActIcon = "" ;
         initialize();
         executePrivate();
         aP2_WFActIcon=this.AV8WFActIcon;
      }

      /// <summary>
      /// Function-style wrapper around execute that returns the icon URL directly; the out value
      /// lands in the aP2_WFActIcon field only as a place to receive it.
      /// </summary>
      public string executeUdp( string aP0_WFActId ,
                                long aP1_WFIconId )
      {
         execute(aP0_WFActId, aP1_WFIconId, out aP2_WFActIcon);
         return AV8WFActIcon ;
      }

      /// <summary>
      /// Runs the lookup on a thread-pool thread using a fresh instance that takes its submit
      /// configuration from this context. The method returns without waiting for the queued work,
      /// and the out value is copied from this instance's own field, not from the queued instance.
      /// </summary>
      public void executeSubmit( string aP0_WFActId ,
                                 long aP1_WFIconId ,
                                 out string aP2_WFActIcon )
      {
         pwfgetactionicon objpwfgetactionicon;
         objpwfgetactionicon = new pwfgetactionicon();
         objpwfgetactionicon.AV9WFActId = aP0_WFActId;
         objpwfgetactionicon.AV10WFIconId = aP1_WFIconId;
         objpwfgetactionicon.AV8WFActIcon = "" ;
         objpwfgetactionicon.context.SetSubmitInitialConfig(context);
         objpwfgetactionicon.initialize();
         // PropagateCulture wraps the callback so the worker thread runs under the caller's
         // culture settings.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfgetactionicon);
         aP2_WFActIcon=this.AV8WFActIcon;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the queued instance, so the lookup runs against that
      /// instance's fields, not this one's.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfgetactionicon)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Any failure is written to the event log under a fixed source label and then rethrown
            // on the worker thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// Resolves AV8WFActIcon. The first matching identifier wins, and each branch builds a themed
      /// catalog image path and converts it to a URL. Some identifiers share one image, for example
      /// ADD_COMMENTS and VIEW_COMMENTS, REMOVE and CANCEL, or TAKE and ASSIGN. AV10WFIconId is
      /// consulted only when no identifier matches. The method always ends with cleanup.
      /// </summary>
      void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV9WFActId, "NEW") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("2fac0754-6731-4f39-a65f-f087a0c94f3a", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "PREVIEW") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("3a991e68-dbf3-4c67-8dd3-8b679302df2e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "ADD_COMMENTS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("1e2593e6-feba-4613-aea8-66de870a61bb", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_COMMENTS") == 0 )
         {
            // Same image as ADD_COMMENTS.
            AV8WFActIcon = context.convertURL( context.GetImagePath("1e2593e6-feba-4613-aea8-66de870a61bb", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DOCUMENTS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("4e060d76-5018-44c2-b199-2588b416f7ee", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_HISTORY") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("c26d094c-b15c-4762-99f9-1738d79be26d", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "EXECUTE") == 0 )
         {
            // This EXECUTE image is also the default used further down when no icon id is given or
            // the icon row holds neither a URL nor a file.
            AV8WFActIcon = context.convertURL( context.GetImagePath("63374616-d6c8-4bb1-b423-eaaa08437b68", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "COMPLETE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("1d60bb9b-31a9-4859-9d27-2730cf7e801d", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "DELEGATE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("d8d10010-0e78-4dce-8d1a-8826ef7a8ded", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "RELEASE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("1fd76f13-e492-41ea-8056-5a338dd8e3b3", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "TAKE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("0bb83430-2953-458a-8415-fb928639eda4", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "COLLABORATE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("ac8e0ffa-4eda-4227-8d04-cd69d4427ec6", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "SEARCH") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("8b36580f-4295-450a-9587-16e1ff885ee0", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "DISPLAY") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("ce1100b1-3009-4417-8d63-6586cf00d384", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "EDIT") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("73cbf702-aad1-4ef0-a77b-d1efc9d4221c", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "REMOVE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CHECKIN") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("0cb7e5fc-10f6-4899-bac1-3608fb07028e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CHECKOUT") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("72a5053c-bbb2-49a5-80bd-5f29dcb1267e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "UNDO_CHECKOUT") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("280f4e64-657b-48bc-bc2a-38c6d924a3f4", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "RENAME") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("51c132be-9506-4af3-b2d8-caa3d244e327", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_VERSIONS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("4cf3faa9-3180-4fa0-ab9e-a518e51e26f0", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DETAILS") == 0 )
         {
            // Same image as PREVIEW.
            AV8WFActIcon = context.convertURL( context.GetImagePath("3a991e68-dbf3-4c67-8dd3-8b679302df2e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_TARGET") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("deb80ba7-332e-4d37-86b7-26453de318ee", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CANCEL") == 0 )
         {
            // Same image as REMOVE.
            AV8WFActIcon = context.convertURL( context.GetImagePath("db81ee4d-24bb-4855-a7d1-0550519f5fa8", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CONFIRM") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("957a9549-7c29-4152-9423-44b162b25783", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "GET_DEFAULTS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("2feebee8-2714-4699-8de7-d7dd52ad380b", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "ABORT") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("fd203914-7dea-4831-88d3-2950cf672deb", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "REACTIVATE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("945944ee-f588-40f2-922d-47ea580b54a2", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "SUSPEND") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("54f3a9bf-566e-4f99-b4ec-10813c60e7da", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "RESUME") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("c338a0fb-ef69-433d-9083-8b857c9092f0", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_SUPERIORS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("56fc165f-194c-4f2f-8055-02d6e8b7bfab", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_USERS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("b0416ca6-d381-4f44-9842-8c55d8d2dbc1", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_MEMBERS") == 0 )
         {
            // Same image as VIEW_USERS.
            AV8WFActIcon = context.convertURL( context.GetImagePath("b0416ca6-d381-4f44-9842-8c55d8d2dbc1", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_ROLES") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("697e3115-4ce8-4aae-bce0-9b817d737a5e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_CONDITIONALS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("9bc014d7-9a57-42dc-9068-3f092eb3f0b5", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_OPTIONALS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("27c51e41-11ef-4d8b-9fba-3ddf6ab4e067", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CONSULT") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("aa103698-ca18-43ef-8e80-70859f7c9224", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "UNDO") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("17869628-ddcf-457c-8bd2-6f610d714392", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "SKIP") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("a45c4b9c-7d03-4a43-9c3c-230dff6a6018", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "REASSIGN") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("c9a7ff15-f046-46a7-a6b2-f83172807a2e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "ASSIGN") == 0 )
         {
            // Same image as TAKE.
            AV8WFActIcon = context.convertURL( context.GetImagePath("0bb83430-2953-458a-8415-fb928639eda4", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "TOGGLE_BLOCKED") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("b569608a-aa27-4df7-903d-26c2ddd764cc", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "BLOCK") == 0 )
         {
            // Same image as TOGGLE_BLOCKED.
            AV8WFActIcon = context.convertURL( context.GetImagePath("b569608a-aa27-4df7-903d-26c2ddd764cc", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "UNBLOCK") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("b9a64285-0a10-416b-ae7c-e9f228734d40", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "ENABLE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("bfa2daf6-66bd-4c46-80ca-f630f1809300", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "DISABLE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("77a9d494-a6bc-435e-b5ab-f596076b8f61", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CHANGE_APPLICATION_DATA") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("e13677f9-5aef-45e4-ad7a-6b782f218673", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CHANGE_DEADLINE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("0479bf8a-6d1f-449f-905a-7238a78dd8ea", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CHANGE_PRIORITY") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("2ff049af-568b-42a3-a61e-3799bb6c26df", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "LOW_PRIORITY") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("abdd8b0e-a3d4-4746-8db7-df2c0f4c2905", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "HIGH_PRIORITY") == 0 )
         {
            // Same image as CHANGE_PRIORITY.
            AV8WFActIcon = context.convertURL( context.GetImagePath("2ff049af-568b-42a3-a61e-3799bb6c26df", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_ORGANIZATIONAL_UNITS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("1f1bbc16-b7be-43be-ae76-adb23b4d71a8", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "READ") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("6b63233b-e8dd-4ca8-be15-89eefa0e5a70", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_OUT_OF_OFFICE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("d209c6a1-4fe6-419e-8698-d479fb2e846b", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DIGITAL_SIGNATURE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("448937d2-8ed9-46ae-adea-ed35df5685ae", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_CANDIDATES") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("b4e0f4a3-6334-4620-bdad-c2537a535792", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "MIGRATE_TO_ACTIVE_VERSION") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("e96066a4-27d8-454d-9c3a-405df3f6f276", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_NOTIFICATIONS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("6cc4e5a7-6d28-481b-bdf3-9bddc647eabc", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "COPY") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("967267c0-a20e-48e8-aadf-66ed05378e3e", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "VIEW_DIAGRAM") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("096e29b7-9b8e-475d-bef5-6a00c3ae1b37", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "ANIMATE") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("27d44017-0c48-4490-b229-4592485390ad", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "IMPORT") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("c62e1640-4b9c-4e43-8372-dd5c321887dd", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "EXPORT") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("b0ec4760-d821-4fff-a8a7-602a34aae93f", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "NEW_VERSION") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("35b1d001-eb8c-404a-ab33-a85a8b00d579", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "EDIT_COMPONENTS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("dfbd3355-2d0c-4118-9795-6174c64ff415", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "EDIT_ACTIONS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("0a7283af-f40d-435c-920a-5e6859bf2ba1", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "EDIT_ELEMENTS") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("df5986f1-19c4-46d1-9255-09afe2a41bb9", "GXflow", context.GetTheme( )));
         }
         else if ( StringUtil.StrCmp(AV9WFActId, "CLEAN_HISTORY") == 0 )
         {
            AV8WFActIcon = context.convertURL( context.GetImagePath("61f0c482-2471-4069-9181-73cf92a26457", "GXflow", context.GetTheme( )));
         }
         else
         {
            // Fallback for identifiers not in the list. An icon id of zero skips the database and
            // yields the default image. Example: AV9WFActId "CUSTOM" with AV10WFIconId 0 returns
            // the EXECUTE image URL.
            if ( 0 == AV10WFIconId )
            {
               AV8WFActIcon = context.convertURL( context.GetImagePath("63374616-d6c8-4bb1-b423-eaaa08437b68", "GXflow", context.GetTheme( )));
            }
            else
            {
               /* Using cursor P00K42 */
               pr_default.execute(0, new Object[] {AV10WFIconId});
               // Status 101 ends the cursor. If no WFIcons row has the given id, the body never
               // runs and the output stays the empty string set in execute.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // The provider fills the one-element P00K42 buffers on each fetch; they are
                  // copied into the A fields before use.
                  A804WFIconId = P00K42_A804WFIconId[0];
                  A888WFIconUrl = P00K42_A888WFIconUrl[0];
                  A890WFIconBlob = P00K42_A890WFIconBlob[0];
                  n890WFIconBlob = P00K42_n890WFIconBlob[0];
                  // Priority inside a found row: a non-blank URL first, then the stored file, then
                  // the default image. A URL made only of spaces counts as blank because of the
                  // RTrim.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A888WFIconUrl)) )
                  {
                     // Trim strips blanks on both sides, so the stored URL comes back without
                     // surrounding spaces.
                     AV8WFActIcon = StringUtil.Trim( A888WFIconUrl);
                  }
                  else
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A890WFIconBlob)) )
                     {
                        // The blob column arrives as a local file path (see getResults), which
                        // PathToUrl turns into a URL the client can load.
                        AV8WFActIcon = context.PathToUrl( A890WFIconBlob);
                     }
                     else
                     {
                        AV8WFActIcon = context.convertURL( context.GetImagePath("63374616-d6c8-4bb1-b423-eaaa08437b68", "GXflow", context.GetTheme( )));
                     }
                  }
                  // Only the first row is used; the query filters on one id, so any further rows
                  // would not change the result.
                  break;
               }
               // Closes the cursor on every path through this branch, including the not-found
               // case, before cleanup runs.
               pr_default.close(0);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, closes connections only when this instance owns its context, then
      /// calls exitApplication.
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
      /// Has no body; the only cursor is closed explicitly in executePrivate.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate. It allocates the one-element receive buffers and builds
      /// pr_default around the helper class, passing the buffers in the order getResults writes
      /// them: id, URL, blob path, blob null flag. It also clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00K42_A804WFIconId = new long[1] ;
         P00K42_A888WFIconUrl = new string[] {""} ;
         P00K42_A890WFIconBlob = new string[] {""} ;
         P00K42_n890WFIconBlob = new bool[] {false} ;
         A888WFIconUrl = "";
         A890WFIconBlob = "";
         pr_default = new DataStoreProvider(context, new pwfgetactionicon__default(),
            new Object[][] {
                new Object[] {
               P00K42_A804WFIconId, P00K42_A888WFIconUrl, P00K42_A890WFIconBlob, P00K42_n890WFIconBlob
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Cached data store name from the GXflowDataStore setting, read once per process on first
      /// use; when the setting is absent it becomes "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore=@"Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached schema name from the GXflowDBSchema setting; an absent setting becomes the empty
      /// string, which the prefix property treats as no schema.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Cached GXflowDeclareRI setting, with the empty string when absent.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Builds the table prefix for SQL. Example: a schema setting of "wf" gives "wf.", so the
      /// query reads FROM wf.[WFIcons]; an empty setting gives "" and a bare [WFIcons].
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema!=String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Icon record id given by the caller; zero means no record and selects the default image.
      /// </summary>
      private long AV10WFIconId ;
      private long A804WFIconId ;
      /// <summary>
      /// Action identifier compared against the fixed list in executePrivate.
      /// </summary>
      private string AV9WFActId ;
      private string scmdbuf ;
      /// <summary>
      /// Null flag for the blob column as reported by the cursor; it is copied from the buffer but
      /// the branch choice uses the blob string.
      /// </summary>
      private bool n890WFIconBlob ;
      /// <summary>
      /// Result URL; starts empty on each execute and is set by at most one branch.
      /// </summary>
      private string AV8WFActIcon ;
      private string A888WFIconUrl ;
      private string A890WFIconBlob ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element receive buffers shared by reference with pr_default; getResults overwrites
      /// index zero on each fetched row.
      /// </summary>
      private long[] P00K42_A804WFIconId ;
      private string[] P00K42_A888WFIconUrl ;
      private string[] P00K42_A890WFIconBlob ;
      private bool[] P00K42_n890WFIconBlob ;
      private string aP2_WFActIcon ;
   }

   /// <summary>
   /// Data store helper for the single icon cursor. It names the data store, defines the SQL once,
   /// binds the icon id parameter and reads each row into the buffers that pwfgetactionicon
   /// registered in initialize.
   /// </summary>
   public class pwfgetactionicon__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the configured data store name, so the query runs against the same store the
      /// procedure's constructors load.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Builds the cursor definitions if needed and wraps definition 0 as a ForEachCursor,
      /// matching cursor number 0 used by pr_default.execute and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
        };
      }

      /// <summary>
      /// Static, so the definitions are built on the first call and reused by every later instance;
      /// the schema prefix is baked into the SQL text at that moment.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00K42;
            // Single parameter for the icon id, declared as a decimal of precision 10 and scale 0
            // and bound from a long in setParameters.
            prmP00K42 = new Object[] {
            new Object[] {"@AV10WFIconId",SqlDbType.Decimal,10,0}
            };
            // Selects the id, URL and blob of the matching icon row, reading without shared locks.
            // The error mask includes the not-found case, which executePrivate sees as status 101
            // rather than as an error.
            def= new CursorDef[] {
                new CursorDef("P00K42", "SELECT [WFIconId], [WFIconUrl], [WFIconBlob] FROM " + GXflowDBSchemaPrefix + "[WFIcons] WITH (NOLOCK) WHERE [WFIconId] = @AV10WFIconId ORDER BY [WFIconId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP00K42,1,3,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers by position. Column 1 goes to the id, column 2 to
      /// the URL and column 3 to a file path for the blob. The null flag is taken for column 3
      /// after the blob read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((string[]) buf[2])[0] = rslt.getBLOBFile(3, "tmp", "") ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  // Any cursor number other than 0 leaves the buffers untouched.
                  return;
         }
      }

      /// <summary>
      /// Binds the icon id passed to pr_default.execute as positional parameter 1.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The boxed value must be a long, as executePrivate passes it; any other boxed
                  // type makes this cast throw.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

      /// <summary>
      /// Separate cache of the data store setting for this class, read from the same key and with
      /// the same "Default" fallback as the procedure class.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string GXflowDataStore
      {
         get {
            if (_GXflowDataStore==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore=@"Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema setting cache for this class, used when building the query text.
      /// </summary>
      private static string _GXflowDBSchema = null;
      private static string GXflowDBSchema
      {
         get {
            if (_GXflowDBSchema==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema="";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Cached GXflowDeclareRI setting for this class, empty when absent.
      /// </summary>
      private static string _GXFlowDeclareRI = null;
      private static string GXFlowDeclareRI
      {
         get {
            if (_GXFlowDeclareRI==null)
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI="";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Same prefix rule as in the procedure class: a non-empty schema gets a trailing dot, an
      /// empty one adds nothing.
      /// </summary>
      private static string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema!=String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }
   }
}
