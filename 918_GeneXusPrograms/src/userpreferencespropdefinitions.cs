/*
 * Builds the list of user preference property definitions and trims it for a user who is only a
 * query administrator. Language is always included. ShowObjectsBy, UpdateRelatedAtts, Paging and
 * PageSize are included only when currentuserisonlygxqueryadministrator reports false, and that
 * check is called again before each of those blocks. A restricted user therefore gets one entry
 * and any other user gets five, built in the order ShowObjectsBy, Language, UpdateRelatedAtts,
 * Paging, PageSize. Combo options come from helper procedures and are stored as JSON under a
 * "ComboItems" config item.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web.Security;
   using System.Threading;
   public class userpreferencespropdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It creates and loads its own context and sets IsMain, so cleanup closes
      /// that context's connections at the end of the run.
      /// </summary>
      public userpreferencespropdefinitions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public userpreferencespropdefinitions( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// A fresh result collection is made on every call, so repeated runs never add entries to an
      /// earlier list.
      /// </summary>
      public void execute( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same as execute, but the filled collection is returned.
      /// </summary>
      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Runs the work on a new instance queued on the thread pool. The method returns right after
      /// queuing, without waiting for the list to be built.
      /// </summary>
      public void executeSubmit( out GeneXus.Utils.IGxCollection aP0_Gxm2rootcol )
      {
         userpreferencespropdefinitions objuserpreferencespropdefinitions;
         objuserpreferencespropdefinitions = new userpreferencespropdefinitions();
         objuserpreferencespropdefinitions.Gxm2rootcol = new GxObjectCollection(context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objuserpreferencespropdefinitions.context.SetSubmitInitialConfig(context);
         objuserpreferencespropdefinitions.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objuserpreferencespropdefinitions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Pool-thread wrapper. It runs the queued work, and on failure logs the exception to the
      /// event log and throws it again.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((userpreferencespropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The first restriction check gates ShowObjectsBy. When it returns true, this block is
         // skipped and the list starts with Language.
         AV8IsOnlyGXqueryAdministrator = new currentuserisonlygxqueryadministrator(context ).executeUdp( );
         if ( ! AV8IsOnlyGXqueryAdministrator )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            // Every entry in this file also sets Category to an empty string, in addition to the
            // name, display name and type.
            Gxm1propertydefinition.gxTpr_Name = "ShowObjectsBy";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Text";
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context) ;
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            // AV7ComboItems seeds the temporary collection, which showobjectsbycomboitems replaces
            // through its out argument. The result is copied back and serialized right away, so
            // this editor keeps its own JSON string even after AV7ComboItems is reused below.
            GXt_objcol_SdtComboItem2 = AV7ComboItems;
            new GeneXus.Programs.showobjectsbycomboitems(context ).execute( out  GXt_objcol_SdtComboItem2) ;
            AV7ComboItems = GXt_objcol_SdtComboItem2;
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV7ComboItems.ToJSonString(false);
         }
         // Language is outside any check, so it is in the list for every user.
         Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
         Gxm2rootcol.Add(Gxm1propertydefinition, 0);
         Gxm1propertydefinition.gxTpr_Name = "Language";
         Gxm1propertydefinition.gxTpr_Displayname = "";
         Gxm1propertydefinition.gxTpr_Category = "";
         Gxm1propertydefinition.gxTpr_Type = "Text";
         Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context) ;
         Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
         Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
         GXt_objcol_SdtComboItem2 = AV7ComboItems;
         new GeneXus.Programs.languagecomboitems(context ).execute( out  GXt_objcol_SdtComboItem2) ;
         AV7ComboItems = GXt_objcol_SdtComboItem2;
         Gxm3propertydefinition_editorcfg.gxTpr_Value = AV7ComboItems.ToJSonString(false);
         // The restriction flag is fetched again, so this block follows the latest answer rather
         // than the one used for ShowObjectsBy.
         AV8IsOnlyGXqueryAdministrator = new currentuserisonlygxqueryadministrator(context ).executeUdp( );
         if ( ! AV8IsOnlyGXqueryAdministrator )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            // UpdateRelatedAtts is Boolean but is edited through a combo whose choices come from
            // booleancomboitems.
            Gxm1propertydefinition.gxTpr_Name = "UpdateRelatedAtts";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Boolean";
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context) ;
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            GXt_objcol_SdtComboItem2 = AV7ComboItems;
            new GeneXus.Programs.booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem2) ;
            AV7ComboItems = GXt_objcol_SdtComboItem2;
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV7ComboItems.ToJSonString(false);
         }
         // A third check, used only for Paging.
         AV8IsOnlyGXqueryAdministrator = new currentuserisonlygxqueryadministrator(context ).executeUdp( );
         if ( ! AV8IsOnlyGXqueryAdministrator )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            // Paging uses the same Boolean combo setup as UpdateRelatedAtts, with its own editor
            // config item.
            Gxm1propertydefinition.gxTpr_Name = "Paging";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Boolean";
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context) ;
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            GXt_objcol_SdtComboItem2 = AV7ComboItems;
            new GeneXus.Programs.booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem2) ;
            AV7ComboItems = GXt_objcol_SdtComboItem2;
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV7ComboItems.ToJSonString(false);
         }
         // A fourth check, used only for PageSize.
         AV8IsOnlyGXqueryAdministrator = new currentuserisonlygxqueryadministrator(context ).executeUdp( );
         if ( ! AV8IsOnlyGXqueryAdministrator )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context) ;
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            // PageSize is a plain Integer. It sets no editor, so unlike the other entries it has
            // no ComboItems config.
            Gxm1propertydefinition.gxTpr_Name = "PageSize";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Integer";
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context, then calls exitApplication.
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
      /// Gives each working field a fresh object and resets the context's error code to 0. Each
      /// entry point creates the result collection before calling this.
      /// </summary>
      public override void initialize( )
      {
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
         AV7ComboItems = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         GXt_objcol_SdtComboItem2 = new GxObjectCollection(context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private bool AV8IsOnlyGXqueryAdministrator ;
      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
      private IGxCollection Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection AV7ComboItems ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection GXt_objcol_SdtComboItem2 ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
      private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
   }

}
