/*
 * Turns the GXflow menus visible to the current session user into a collection of
 * SdtWFBOMenuData_Item, and returns a total count and an error code. ExecutePrivate reads the
 * user's session values, then asks pwflistmenus for the menus that match the caller's filter and
 * order. On success it copies each menu's id, translated name, description, order and icon into a
 * new item. When pwflistmenus reports an error, the collection stays empty and the error and count
 * are passed back as pwflistmenus returned them.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;

namespace GXflow.Programs {
	public class wfbomenusdataprovider : GXProcedure
	{
      /// <summary>
      /// Standalone constructor with its own context. IsMain is true, so cleanup closes the
      /// connections.
      /// </summary>
      public wfbomenusdataprovider( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Static configuration caches shared by all instances and filled lazily on first read.
      /// </summary>
      static string _GXflowDataStore = null;
      static string _GXflowDBSchema = null;
      static string _GXFlowDeclareRI = null;
      private string GXflowDataStore
      {
         get {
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

      private string GXflowDBSchema
      {
         get {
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

      private string GXFlowDeclareRI
      {
         get {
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
      /// Schema prefix such as "wf." or an empty string. Nothing in this class reads it.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public wfbomenusdataprovider( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The outputs are set to 0 and to an empty collection before running. A caller therefore
      /// gets count 0, no items and error 0 unless ExecutePrivate changes them.
      /// </summary>
      public void execute( SdtWFSDTFilter aP0_filter ,
                           string aP1_order ,
                           out long aP2_count ,
                           out GXBaseCollection<SdtWFBOMenuData_Item> aP3_menuData ,
                           out short aP4_error )
      {
         this.AV11filter = aP0_filter;
         this.AV18order = aP1_order;
         this.AV8count = 0 ;
         this.AV31menuData = new GXBaseCollection<SdtWFBOMenuData_Item>( context, "WFBOMenuData.Item", "GXflow_Stable") ;
         this.AV10error = 0 ;
         initialize();
         ExecutePrivate();
         aP2_count=this.AV8count;
         aP3_menuData=this.AV31menuData;
         aP4_error=this.AV10error;
      }

      /// <summary>
      /// Convenience form that returns the error code and gives back the count and collection
      /// through out parameters.
      /// </summary>
      public short executeUdp( SdtWFSDTFilter aP0_filter ,
                               string aP1_order ,
                               out long aP2_count ,
                               out GXBaseCollection<SdtWFBOMenuData_Item> aP3_menuData )
      {
         execute(aP0_filter, aP1_order, out aP2_count, out aP3_menuData, out aP4_error);
         return AV10error ;
      }

      /// <summary>
      /// Prepares the same inputs and outputs as execute, but hands the run to SubmitImpl.
      /// </summary>
      public void executeSubmit( SdtWFSDTFilter aP0_filter ,
                                 string aP1_order ,
                                 out long aP2_count ,
                                 out GXBaseCollection<SdtWFBOMenuData_Item> aP3_menuData ,
                                 out short aP4_error )
      {
         this.AV11filter = aP0_filter;
         this.AV18order = aP1_order;
         this.AV8count = 0 ;
         this.AV31menuData = new GXBaseCollection<SdtWFBOMenuData_Item>( context, "WFBOMenuData.Item", "GXflow_Stable") ;
         this.AV10error = 0 ;
         SubmitImpl();
         aP2_count=this.AV8count;
         aP3_menuData=this.AV31menuData;
         aP4_error=this.AV10error;
      }

      protected override void ExecutePrivate( )
      {
         // The user value comes from the web session, so the result depends on who is signed in
         // rather than on a parameter.
         AV28UsrSH = AV24session.Get("GXflowUsrSH");
         AV27UsrCod = AV24session.Get("GXFlowUsrCod");
         GXt_int1 = AV10error;
         // pwflistmenus fills the menu list and count, and sets the error through the GXt_int1
         // temporary. A non-zero value skips the copy loop.
         new pwflistmenus(context ).execute(  AV28UsrSH,  AV11filter,  AV18order, out  AV17menus, out  AV8count, out  GXt_int1) ;
         AV10error = GXt_int1;
         if ( AV10error == 0 )
         {
            // The collection is indexed from 1, so the loop runs from 1 to Count inclusive.
            AV33GXV1 = 1;
            while ( AV33GXV1 <= AV17menus.Count )
            {
               AV16menu = ((SdtWFSDTMenus_WFSDTMenu)AV17menus.Item(AV33GXV1));
               AV32menuDataItem = new SdtWFBOMenuData_Item(context);
               AV32menuDataItem.gxTpr_Id = AV16menu.gxTpr_Id;
               // The stored name is used as a message key in the context's GetMessage call, so
               // items carry the localized text.
               AV32menuDataItem.gxTpr_Name = context.GetMessage( AV16menu.gxTpr_Name, "");
               AV32menuDataItem.gxTpr_Description = AV16menu.gxTpr_Description;
               AV32menuDataItem.gxTpr_Order = AV16menu.gxTpr_Order;
               // The icon is stored twice: as the value from executeUdp, and as a URL made by
               // GXDbFile.PathToUrl from the path that execute returns.
               AV32menuDataItem.gxTpr_Imageicon = new pwfgetmenuiconurl(context).executeUdp(  AV16menu.gxTpr_Id);
               GXt_char2 = "";
               new pwfgetmenuiconurl(context ).execute(  AV16menu.gxTpr_Id, out  GXt_char2) ;
               AV32menuDataItem.gxTpr_Imageicon_gxi = GXDbFile.PathToUrl( GXt_char2, context);
               // Items are appended in the order that pwflistmenus returned, which already
               // reflects the requested order.
               AV31menuData.Add(AV32menuDataItem, 0);
               AV33GXV1 = (int)(AV33GXV1+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes the cursors, and closes the connections only for a standalone run.
      /// </summary>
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
      /// Resets every working variable and binds AV24session to the current context's session
      /// before ExecutePrivate reads from it.
      /// </summary>
      public override void initialize( )
      {
         AV31menuData = new GXBaseCollection<SdtWFBOMenuData_Item>( context, "WFBOMenuData.Item", "GXflow_Stable") ;
         AV28UsrSH = "" ;
         AV24session = context.GetSession();
         AV27UsrCod = "" ;
         AV17menus = new GXBaseCollection<SdtWFSDTMenus_WFSDTMenu>( context, "WFSDTMenu", "GXflow_Stable") ;
         AV16menu = new SdtWFSDTMenus_WFSDTMenu(context);
         AV32menuDataItem = new SdtWFBOMenuData_Item(context);
         GXt_char2 = "" ;
      }

      private short AV10error ;
      private short GXt_int1 ;
      private int AV33GXV1 ;
      private long AV8count ;
      private string AV18order ;
      private string GXt_char2 ;
      private string AV28UsrSH ;
      private string AV27UsrCod ;
      private IGxSession AV24session ;
      private SdtWFSDTFilter AV11filter ;
      private GXBaseCollection<SdtWFBOMenuData_Item> AV31menuData ;
      private GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> AV17menus ;
      private SdtWFSDTMenus_WFSDTMenu AV16menu ;
      private SdtWFBOMenuData_Item AV32menuDataItem ;
      private long aP2_count ;
      private GXBaseCollection<SdtWFBOMenuData_Item> aP3_menuData ;
      private short aP4_error ;
   }

}
