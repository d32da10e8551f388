/*
 * Runs the query editor component's start routine. It loads the query context, design model and
 * logged-in user's preferences, then finds the query object by name or creates it. For a new query
 * it fills the default output format, description and parent folder from a JSON payload. It then
 * reads back the query's name, translated description, folder, row limit and duplicate flag and
 * sends each to the Ajax response. The query context must be loaded first, because getdesignmodel
 * and gettranslationtype both take its Currentmetaid.
 */
using System.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class queryeditor : GXWebComponent
   {
      /// <summary>
      /// Runs the start routine E110E2, then checks the returnInSub flag on return.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute launched procedures. */
         E110E2 ();
         if ( returnInSub )
			{
				if (true) return;
			}
      }

      protected void E110E2( )
      {
         /* Start Routine */
         new trace(context).execute( AV206Pgmname, "Start", "Start") ;
         new getgxcontext(context ).execute( out  GxContext) ;
         // The GXt_ temporary is seeded from the field, filled by the out call, then copied back,
         // so the field holds the fetched context afterwards.
         GXt_SdtGXqueryContext1 = AV186GXqueryContext;
         new getgxquerycontext(context ).execute( out  GXt_SdtGXqueryContext1) ;
         AV186GXqueryContext = GXt_SdtGXqueryContext1;
         GXt_SdtGxKBModel2 = AV30DesignModel;
         new getdesignmodel(context ).execute( AV186GXqueryContext.gxTpr_Currentmetaid, GxContext, out  GXt_SdtGxKBModel2) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV186GXqueryContext", AV186GXqueryContext);
         AV30DesignModel = GXt_SdtGxKBModel2;
         // AV49IsNewQuery reports whether the query had to be created, and only then are the
         // defaults below applied.
         new getorcreategxqueryobjectbyname(context ).execute( AV30DesignModel, AV87QueryName, out  AV49IsNewQuery, out  GxQueryObject) ;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV87QueryName", AV87QueryName);
         GXt_SdtUserPreferencesSDT3 = AV108UserPreferences;
         new getloggeduserpreferences(context ).execute( out  GXt_SdtUserPreferencesSDT3) ;
         AV108UserPreferences = GXt_SdtUserPreferencesSDT3;
         if ( AV49IsNewQuery )
         {
            // The new-query settings come only from AV58NewQueryInfoJSON, so output type, chart
            // type, description and folder are all unset if that JSON lacks them.
            AV57NewQueryInfo.FromJSonString(AV58NewQueryInfoJSON);
            GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Outputtype = AV57NewQueryInfo.gxTpr_Outputtype;
            GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Charttype = AV57NewQueryInfo.gxTpr_Charttype;
            // Picks the default title from the output type: "PivotTable" gives "Pivot table",
            // "Table" gives "Table", and any other value, including empty, gives "Chart".
            if ( StringUtil.StrCmp(AV57NewQueryInfo.gxTpr_Outputtype, "PivotTable") == 0 )
            {
               GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Title = context.GetMessage( "Pivot table", "");
            }
            else
            {
               if ( StringUtil.StrCmp(AV57NewQueryInfo.gxTpr_Outputtype, "Table") == 0 )
               {
                  GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Title = context.GetMessage( "Table", "");
               }
               else
               {
                  GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Title = context.GetMessage( "Chart", "");
               }
            }
            // Paging and page size come from the user's preferences, with the page size cast to
            // int.
            GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Paging = AV108UserPreferences.gxTpr_Paging;
            GxQueryObject.gxTpr_Structure.gxTpr_Defaultoutputformat.gxTpr_Pagesize = (int)(AV108UserPreferences.gxTpr_Pagesize);
            new setgxkbobjectdescription(context ).execute(  AV186GXqueryContext.gxTpr_Currentmetaid,  GxQueryObject.asgxkbobject(),  AV57NewQueryInfo.gxTpr_Querydsc) ;
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV186GXqueryContext", AV186GXqueryContext);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV57NewQueryInfo", AV57NewQueryInfo);
            // The node name gxplMyQueriesNode stands for the model root, so it is swapped for the
            // root's real name before the folder lookup.
            if ( StringUtil.StrCmp(AV57NewQueryInfo.gxTpr_Foldername, "gxplMyQueriesNode") == 0 )
            {
               AV92RealParentFolderName = AV30DesignModel.getroot().gxTpr_Name;
            }
            else
            {
               AV92RealParentFolderName = AV57NewQueryInfo.gxTpr_Foldername;
            }
            // Sets the parent to the object that getbytypename finds for this type id and the
            // resolved folder name.
            GxQueryObject.asgxkbobject().gxTpr_Parent = AV30DesignModel.getbytypename("00000000-0000-0000-0000-000000000008", AV92RealParentFolderName);
         }
         // Runtime parameters are parsed for every query, new or existing.
         AV95RuntimeParameters.FromJSonString(AV96RuntimeParametersJSON);
         AV113VariableQueryName = GxQueryObject.asgxkbobject().gxTpr_Name;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV113VariableQueryName", AV113VariableQueryName);
         GXt_char4 = AV187TranslationType;
         new gettranslationtype(context ).execute( AV186GXqueryContext.gxTpr_Currentmetaid, GxContext, out  GXt_char4) ;
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV186GXqueryContext", AV186GXqueryContext);
         AV187TranslationType = GXt_char4;
         GXt_char4 = AV78QueryDsc;
         new getgxkbobjectdescription(context ).execute( GxQueryObject.asgxkbobject(), AV187TranslationType, out  GXt_char4) ;
         AV78QueryDsc = GXt_char4;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV78QueryDsc", AV78QueryDsc);
         // Reverses the mapping above, so a query under the root is reported as gxplMyQueriesNode
         // and any other query by its folder name.
         if ( StringUtil.StrCmp(GxQueryObject.asgxkbobject().gxTpr_Parent.gxTpr_Name, AV30DesignModel.getroot().gxTpr_Name) == 0 )
         {
            AV68ParentFolderName = "gxplMyQueriesNode";
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68ParentFolderName", AV68ParentFolderName);
         }
         else
         {
            AV68ParentFolderName = GxQueryObject.asgxkbobject().gxTpr_Parent.gxTpr_Name;
            context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV68ParentFolderName", AV68ParentFolderName);
         }
         AV169MaxRows = GxQueryObject.gxTpr_Structure.gxTpr_Maxrows;
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV169MaxRows", AV169MaxRows);
         AV170RemoveDuplicates = GxQueryObject.gxTpr_Structure.gxTpr_Removeduplicates;
         // The flag is sent to the client as a string produced by BoolToStr.
         context.httpAjaxContext.ajax_rsp_assign_attri(sPrefix, false, "AV170RemoveDuplicates", StringUtil.BoolToStr( AV170RemoveDuplicates));
         new trace(context).execute( AV206Pgmname, "Start", "End") ;
      }
   }

}
