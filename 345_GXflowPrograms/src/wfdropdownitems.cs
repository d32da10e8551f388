/*
 * Builds the two-item dropdown menu, Account and Settings, and hands it back as a collection.
 * execute creates an empty collection, initialize prepares an item, and ExecutePrivate fills the
 * collection and then cleans up. executeSubmit creates the collection and runs the same work
 * through SubmitImpl.
 */
namespace GXflow.Programs
{
   using GeneXus.Mime;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using System.Web.Services;
   using System.Xml.Serialization;
   using log4net;
   using GeneXus.Data.NTier;
   public class wfdropdownitems : GXProcedure
   {
      /// <summary>
      /// Lazily reads the data store name once per process into a static field, defaulting to
      /// "Default" when configuration has no entry.
      /// </summary>
      private string GXflowDataStore {
         get {
            if ( _GXflowDataStore == null ) {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }
      /// <summary>
      /// Lazily reads the schema name once per process, using an empty string when unset.
      /// </summary>
      private string GXflowDBSchema {
         get {
            if ( _GXflowDBSchema == null ) {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }
      private string GXFlowDeclareRI {
         get {
            if ( _GXFlowDeclareRI == null ) {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// A schema of "wf" gives "wf.", while an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix {
         get {
            if ( GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone use: creates and owns a context with loaded data stores, so cleanup closes its
      /// connections.
      /// </summary>
      public wfdropdownitems( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Embedded use: shares the caller's context and leaves its connections open.
      /// </summary>
      public wfdropdownitems( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A new collection is made on every call, so items never build up across calls.
      /// </summary>
      public void execute( out GeneXus.Utils.GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem>( context, "DropdownItem", "GeneXusUnanimo") ;
         initialize();
         ExecutePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// The out target is a field used only to satisfy the signature; the built collection is
      /// returned.
      /// </summary>
      public GeneXus.Utils.GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> executeUdp( )
      {
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( out GeneXus.Utils.GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GeneXus.Utils.GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem>( context, "DropdownItem", "GeneXusUnanimo") ;
         SubmitImpl();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // A fresh item object is created for each entry, so the two entries are separate objects.
         Gxm1dropdownitems = new GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem(context);
         // The item is added first and its Id and Title are set afterwards.
         Gxm2rootcol.Add(Gxm1dropdownitems, 0);
         Gxm1dropdownitems.gxTpr_Id = "Account";
         // The title is the message text found under the key "GXWF_ACCOUNT".
         Gxm1dropdownitems.gxTpr_Title = context.GetMessage( "GXWF_ACCOUNT", "");
         Gxm1dropdownitems = new GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem(context);
         Gxm2rootcol.Add(Gxm1dropdownitems, 0);
         Gxm1dropdownitems.gxTpr_Id = "Settings";
         // The title is the message text found under the key "GXWF_SETTINGS".
         Gxm1dropdownitems.gxTpr_Title = context.GetMessage( "GXWF_SETTINGS", "");
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that built its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         Gxm1dropdownitems = new GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem(context);
      }

      private static string _GXflowDataStore=null ;
      private static string _GXflowDBSchema=null ;
      private static string _GXFlowDeclareRI=null ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> Gxm2rootcol ;
      private GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem Gxm1dropdownitems ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Programs.genexusunanimo.SdtDropdownItems_DropdownItem> aP0_Gxm2rootcol ;
   }

}
