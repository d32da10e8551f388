/*
 * Builds the list of editable catalog properties that the current user is allowed to see. Each of
 * the four entries is added only if a fresh administrator check passes for that entry. The first
 * two entries need the query administrator role and the last two need the metadata administrator
 * role. A user with neither role gets an empty list. For example, a query administrator who is not
 * a metadata administrator gets two entries, MultipleRepositories and UseExternalGAM. The list is
 * either returned from executeUdp or passed through execute's out parameter. It can also be built
 * on a thread-pool worker through executeSubmit.
 */
using System;

using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class catalogpropdefinitions : GXProcedure
   {
      public catalogpropdefinitions( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public catalogpropdefinitions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out IGxCollection aP0_Gxm2rootcol )
      {
         // A new empty collection is made on each call, so entries never carry over from a
         // previous run.
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      public IGxCollection executeUdp( )
      {
         this.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
         return Gxm2rootcol ;
      }

      public void executeSubmit( out IGxCollection aP0_Gxm2rootcol )
      {
         catalogpropdefinitions objcatalogpropdefinitions;
         objcatalogpropdefinitions = new catalogpropdefinitions();
         // The worker instance fills its own collection. The out value below comes from this
         // instance's field.
         objcatalogpropdefinitions.Gxm2rootcol = new GxObjectCollection( context, "PropertyDefinition", "GXquery", "SdtPropertyDefinition", "GeneXus.Programs") ;
         objcatalogpropdefinitions.context.SetSubmitInitialConfig(context);
         objcatalogpropdefinitions.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcatalogpropdefinitions);
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((catalogpropdefinitions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // A failure on the pool thread is written to the event log under a fixed source name
            // and then rethrown.
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The role check is called again for each entry rather than once. Each block therefore
         // depends only on what that call returns at that moment.
         if ( new GeneXus.Programs.currentuserisgxqueryadministrator(context).executeUdp( ) )
         {
            // The shared field gets a new object for each entry. Without this, the same object
            // would be added again and overwritten.
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            Gxm1propertydefinition.gxTpr_Name = "MultipleRepositories";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Boolean";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            // Boolean properties get a single editor config item keyed ComboItems. Its value holds
            // the combo choices serialized as JSON.
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            // An out argument needs a variable, so the temporary is passed in and then copied back
            // into AV5ComboItems.
            GXt_objcol_SdtComboItem1 = AV5ComboItems;
            new GeneXus.Programs.booleancomboitems(context ).execute(out  GXt_objcol_SdtComboItem1) ;
            AV5ComboItems = GXt_objcol_SdtComboItem1;
            // The false argument is passed to the JSON serializer. The resulting string becomes
            // the config value that the combo editor reads.
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
         }
         if ( new GeneXus.Programs.currentuserisgxqueryadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            // This block matches the previous one except for the name. It too builds a boolean
            // combo editor with JSON items, under the same role check.
            Gxm1propertydefinition.gxTpr_Name = "UseExternalGAM";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Boolean";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Editor = "combo-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "ComboItems";
            GXt_objcol_SdtComboItem1 = AV5ComboItems;
            new GeneXus.Programs.booleancomboitems(context ).execute(out  GXt_objcol_SdtComboItem1) ;
            AV5ComboItems = GXt_objcol_SdtComboItem1;
            Gxm3propertydefinition_editorcfg.gxTpr_Value = AV5ComboItems.ToJSonString(false);
         }
         // From here on the entries are gated by the metadata administrator check instead of the
         // query administrator check.
         if ( new GeneXus.Programs.currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            Gxm1propertydefinition.gxTpr_Name = "UseExternalAuthentication";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Text";
            // A modal dialog editor is configured with two items: object, naming the dialog
            // target, and text, which is left empty.
            Gxm1propertydefinition.gxTpr_Editor = "modal-dialog-editor";
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "object";
            Gxm3propertydefinition_editorcfg.gxTpr_Value = "UseExternalAuthentication";
            // A second config item object is created so the object entry above is not overwritten.
            Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
            Gxm1propertydefinition.gxTpr_Editorcfg.Add(Gxm3propertydefinition_editorcfg, 0);
            Gxm3propertydefinition_editorcfg.gxTpr_Key = "text";
            Gxm3propertydefinition_editorcfg.gxTpr_Value = "";
         }
         if ( new GeneXus.Programs.currentuserismetadataadministrator(context).executeUdp( ) )
         {
            Gxm1propertydefinition = new SdtPropertyDefinition(context);
            Gxm2rootcol.Add(Gxm1propertydefinition, 0);
            // EncryptionKey is a plain Text property. No editor or editor config is set for it.
            Gxm1propertydefinition.gxTpr_Name = "EncryptionKey";
            Gxm1propertydefinition.gxTpr_Displayname = "";
            Gxm1propertydefinition.gxTpr_Category = "";
            Gxm1propertydefinition.gxTpr_Type = "Text";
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
         // After the connections are closed, exitApplication runs at the end of every execution
         // path.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Every working object is created up front, so the fields are never null even when no
         // role check passes.
         Gxm1propertydefinition = new SdtPropertyDefinition(context);
         Gxm3propertydefinition_editorcfg = new SdtPropertyDefinition_EditorCfgItem(context);
         AV5ComboItems = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         GXt_objcol_SdtComboItem1 = new GxObjectCollection( context, "ComboItem", "GXquery", "SdtComboItem", "GeneXus.Programs") ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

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
