/*
 * Deletes every submenu row of one menu from the WFSubMenus table, first calling
 * pwfremovechildpermission for each menu and submenu pair. ExecutePrivate walks an update-locked
 * SELECT cursor over the menu's rows. For each row it removes the permission link, runs a DELETE
 * cursor for that exact row and flags the table as changed in the smart cache. The
 * pwfremoveallmenucomponent__default helper defines both SQL statements once per process,
 * prefixing the table with the configured schema, and copies each fetched row into the one-element
 * buffers that the procedure reads. A menu with no submenu rows leaves everything unchanged.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Web;
using System;
namespace GXflow.Programs
{
   public class pwfremoveallmenucomponent : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates a context, loads the data stores and binds the GAM store and the
      /// configured GXflow store; IsMain true lets cleanup close the connections.
      /// </summary>
      public pwfremoveallmenucomponent( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Cached in a static field after the first read, so all instances share it; "Default" when
      /// the key is missing.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            };
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            };
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            };
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// A schema of "wf" becomes the prefix "wf."; an empty schema yields no prefix, so the table
      /// name in the SQL stays unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Called from another program: shares that program's context, and IsMain false leaves
      /// closing connections to the caller.
      /// </summary>
      public pwfremoveallmenucomponent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The menu id is kept in the field that ExecutePrivate passes to both cursors; initialize
      /// leaves it as set here.
      /// </summary>
      public void execute( string aP0_WFMenuId )
      {
         this.A794WFMenuId = aP0_WFMenuId;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Same input, but the run is handed to SubmitImpl instead of executing inline.
      /// </summary>
      public void executeSubmit( string aP0_WFMenuId )
      {
         this.A794WFMenuId = aP0_WFMenuId;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // Flag that becomes 1 once any submenu row has been read for this menu.
         AV11GXLvl2 = 0;
         /* Using cursor P00U02 */
         pr_default.execute(0, new Object[] {A794WFMenuId});
         // Status 101 from the provider marks the end of the result set, so the loop stops after
         // the last row for this menu, or at once if there are no rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // getResults has just copied the current row into element 0 of this buffer.
            A791WFSubMenuId = P00U02_A791WFSubMenuId[0];
            AV11GXLvl2 = 1;
            // The permission link is removed first, while the submenu row still exists; the row
            // itself is deleted just below.
            new pwfremovechildpermission(context ).execute(  A794WFMenuId,  A791WFSubMenuId) ;
            /* Using cursor P00U03 */
            pr_default.execute(1, new Object[] {A794WFMenuId, A791WFSubMenuId});
            pr_default.close(1);
            // Marks WFSubMenus as changed so that cached query results over that table are not
            // served after the delete.
            pr_default.SmartCacheProvider.SetUpdated("WFSubMenus") ;
            pr_default.readNext(0);
         }
         // Closes the SELECT cursor once all rows have been handled.
         pr_default.close(0);
         // Both branches end in cleanup, so the outcome is the same whether or not any row was
         // found.
         if ( AV11GXLvl2 == 0 )
         {
            cleanup();
         }
         else
         {
            cleanup();
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Sets up the one-element buffers and the provider. The Object[][] lists, per cursor, where
      /// results land: cursor 0 fills the two buffers, and cursor 1, the DELETE, returns nothing.
      /// </summary>
      public override void initialize( )
      {
         P00U02_A794WFMenuId = new String[] {""} ;
         P00U02_A791WFSubMenuId = new String[] {""} ;
         A791WFSubMenuId = "";
         pr_default = new DataStoreProvider(context, new pwfremoveallmenucomponent__default(),
            new Object[][] {
                new Object[] {
               P00U02_A794WFMenuId, P00U02_A791WFSubMenuId
               }
               , new Object[] {
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private short AV11GXLvl2 ;
      private string A794WFMenuId ;
      private string A791WFSubMenuId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00U02_A794WFMenuId ;
      private string[] P00U02_A791WFSubMenuId ;
   }

   /// <summary>
   /// Supplies the SQL text and parameter layout for the procedure's two cursors and runs them
   /// against the configured GXflow store.
   /// </summary>
   public class pwfremoveallmenucomponent__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor order must match the indexes the procedure uses: 0 is the row-by-row SELECT and 1
      /// is the DELETE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
      }

      private string GXflowDataStore
      {
         get {
            if( _GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            };
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if( _GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            };
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if( _GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            };
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty ;
         }
      }

      /// <summary>
      /// Cursors run against the store named in configuration, which is "Default" unless set.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private void cursorDefinitions( )
      {
         // Built once and kept in the static def, so the schema prefix is fixed when the first
         // instance builds the SQL; later calls reuse that text.
         if ( def == null )
         {
            Object[] prmP00U02 ;
            prmP00U02 = new Object[] {
            new ParDef("@WFMenuId",GXType.NChar,100,0)
            };
            Object[] prmP00U03 ;
            prmP00U03 = new Object[] {
            new ParDef("@WFMenuId",GXType.NChar,100,0) ,
            new ParDef("@WFSubMenuId",GXType.NChar,100,0)
            };
            // The SELECT uses SQL Server's UPDLOCK hint, so the rows read stay locked for update
            // until the transaction ends, before the matching DELETE runs.
            def = new CursorDef[] {
                new CursorDef("P00U02", "SELECT [WFMenuId], [WFSubMenuId] FROM " + GXflowDBSchemaPrefix + "[WFSubMenus] WITH (UPDLOCK) WHERE [WFMenuId] = @WFMenuId ORDER BY [WFMenuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U02,1, GxCacheFrequency.ALMOST_NEVER,true,false )
               ,new CursorDef("P00U03", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFSubMenus]  WHERE [WFMenuId] = @WFMenuId AND [WFSubMenuId] = @WFSubMenuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00U03)
            };
         }
      }

      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      /// <summary>
      /// Only cursor 0 returns rows; columns 1 and 2 are read as strings of up to 100 characters
      /// into element 0 of the buffers registered in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  break;
         }
      }

   }

}
