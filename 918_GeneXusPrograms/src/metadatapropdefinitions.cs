/*
 * Builds the list of editable metadata properties, adding each definition only when the current
 * user passes that entry's role check. Users who pass the metadata-administrator check get Name,
 * Multilanguage, DateTimeStorageTimezone and the entries DataStore1 to DataStore10. Users who pass
 * the only-GXquery-administrator check get UseDefaultRepository and RepositoryId. Combo-edited
 * properties carry a ComboItems config entry whose value is the JSON text of items returned by a
 * helper procedure. Each DataStore entry uses a modal dialog editor instead. The role checks run
 * again before every entry.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class metadatapropdefinitions : GXProcedure
   {
      /// <summary>
      /// Standalone construction: this instance owns its context, so cleanup closes the
      /// connections.
      /// </summary>
      public metadatapropdefinitions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction: the caller's context is shared and its connections stay open.
      /// </summary>
      public metadatapropdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         metadatapropdefinitions objmetadatapropdefinitions;
         // The worker owns a new context, which is seeded from the caller's context before it is
         // queued.
         objmetadatapropdefinitions = new metadatapropdefinitions();
         objmetadatapropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs");
         objmetadatapropdefinitions.context.SetSubmitInitialConfig(context);
         objmetadatapropdefinitions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), (object)(objmetadatapropdefinitions));
         // The out value is this instance's field, not the collection the queued worker fills.
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((metadatapropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Every property has its own role check. When all checks fail, the result is an empty
         // collection.
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            Gxm1propertydefinition.gxTpr_Name = "Name";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Type = "Text";
         }
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            Gxm1propertydefinition.gxTpr_Name = "Multilanguage";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Type = "Boolean";
            // Boolean property edited with a combo; its editor config carries the choices.
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            // Editor config entries are key/value pairs added to the definition's Editorcfg
            // collection.
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            // The helper's items arrive through the temporary and are copied into AV5ComboItems,
            // replacing the items used by any earlier property.
            GXt_objcol_SdtComboItem1 = AV5ComboItems;
            new booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
            AV5ComboItems = GXt_objcol_SdtComboItem1;
            // The config value is the serialized item list, not the list object, so the definition
            // carries plain JSON text.
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
         }
         if ( new currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            Gxm1propertydefinition.gxTpr_Name = "DateTimeStorageTimezone";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Type = "Text";
            // This property is typed Text but is still edited with a combo.
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            GXt_objcol_SdtComboItem1 = AV5ComboItems;
            // Timezone choices come from their own helper procedure under the same ComboItems key.
            new datetimestoragetimezonecomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
            AV5ComboItems = GXt_objcol_SdtComboItem1;
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
         }
         // This entry and the next use the only-GXquery-administrator check instead of the
         // metadata-administrator check.
         if ( new currentuserisonlygxqueryadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            Gxm1propertydefinition.gxTpr_Name = "UseDefaultRepository";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Type = "Boolean";
            // These two entries also set an empty Category, which the first three entries do not
            // set.
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            GXt_objcol_SdtComboItem1 = AV5ComboItems;
            new booleancomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
            AV5ComboItems = GXt_objcol_SdtComboItem1;
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
         }
         if ( new currentuserisonlygxqueryadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            Gxm1propertydefinition.gxTpr_Name = "RepositoryId";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Type = "Text";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            GXt_objcol_SdtComboItem1 = AV5ComboItems;
            // Repository choices come from repositorycomboitems under the same ComboItems key.
            new repositorycomboitems(context ).execute( out  GXt_objcol_SdtComboItem1) ;
            AV5ComboItems = GXt_objcol_SdtComboItem1;
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
         }
         // The loop covers DataStore1 through DataStore10 inclusive. The counter advances even
         // when the role check fails, so there are exactly ten passes.
         AV7DataStoreNumber = 1;
         while ( AV7DataStoreNumber <= 10 )
         {
            if ( new currentuserismetadataadministrator(context).executeUdp( ) )
            {
               Gxm1propertydefinition = new SdtPropertyDefinition(context);
               Gxm2rootcol.Add(Gxm1propertydefinition, 0);
               // The name is DataStore followed by the number, formatted by Str to width 4 with no
               // decimals and then trimmed. For example, 3 becomes "   3", then "3", giving
               // DataStore3.
               Gxm1propertydefinition.gxTpr_Name = "DataStore"+StringUtil.Trim( StringUtil.Str( (decimal)(AV7DataStoreNumber), 4, 0));
               Gxm1propertydefinition.gxTpr_Displayname = "";
               Gxm1propertydefinition.gxTpr_Type = "Text";
               Gxm1propertydefinition.gxTpr_Category = "";
               // DataStore entries use a modal dialog editor instead of a combo and carry two
               // config entries.
               Gxm1propertydefinition.gxTpr_Editor = "modal-dialog-editor";
               Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
               Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
               // The object key holds the same name as the property, for example DataStore3 on the
               // third pass.
               Gxm3propertydefinition_editorcfg.gxTpr_Key = "object";
               Gxm3propertydefinition_editorcfg.gxTpr_Value = "DataStore"+StringUtil.Trim( StringUtil.Str( (decimal)(AV7DataStoreNumber), 4, 0));
               Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
               Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
               // The second config entry has the key text and an empty value.
               Gxm3propertydefinition_editorcfg.gxTpr_Key = "text";
               Gxm3propertydefinition_editorcfg.gxTpr_Value = "";
            }
            // The short counter stops at 11, well inside its range.
            AV7DataStoreNumber = (short)(AV7DataStoreNumber+1);
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a standalone instance closes the connections.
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
         // Placeholders and empty combo lists. Each one is replaced in executePrivate before it is
         // read.
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
         AV5ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         GXt_objcol_SdtComboItem1 = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private short AV7DataStoreNumber ;
      private IGxCollection aP0_Gxm2rootcol ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection AV5ComboItems ;
      [ObjectCollection(ItemType=typeof( SdtComboItem ))]
      private IGxCollection GXt_objcol_SdtComboItem1 ;
      [ObjectCollection(ItemType=typeof( SdtPropertyDefinition ))]
      private IGxCollection Gxm2rootcol ;
      private SdtPropertyDefinition Gxm1propertydefinition ;
      private SdtPropertyDefinition_EditorCfgItem Gxm3propertydefinition_editorcfg ;
   }

}
