/*
 * Runs the event routines of a GAM session view page. On start it shows the main table only when
 * the current repository's authentication master repository id is zero, fetches the session log
 * for AV45GAMSessionToken, and then runs S112. The grid load routine turns each entry of
 * AV31GAMInitialProperties into a row of grid 89. The button routines open the log or
 * login-retries page in a new window keyed by AV57Token, toggle the advanced-info panel, or end
 * the page through the return context. Each routine first clears the shared returnInSub flag, and
 * callers check that flag to stop once a routine asks to return.
 */
namespace GeneXus.Security.Backend
{
   using GeneXus;
   using System;
   using System.Web;
   using System.Web.UI;
   using System.Xml.Serialization;
   using System.Web.SessionState;
   using System.Data.SqlClient;
   using GeneXus.XML;
   using GeneXus.Http;
   using GeneXus.Services;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Utils;
   using GeneXus.WebControls;
   using GeneXus.Programs.genexussecurity;
   public partial class gam_sessionview : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void GXStart( )
      {
         /*Execute user event: Start */
         E193U2 ();
         // Stops GXStart when the start routine, or a subroutine it ran, set returnInSub.
         if (returnInSub) return;
      }

      protected void E193U2( )
      {
         /* Start Routine */
         returnInSub = false;
         AV40GAMRepository = new SdtGAMRepository(context).get();
         // A zero id sets visibility to 1 and any other id sets it to 0. Each branch also pushes
         // the value to the client as an integer string, so 1 is sent as "1".
         if ( (0==AV40GAMRepository.gxTpr_Authenticationmasterrepositoryid) )
         {
            divMaintable_Visible = 1;
            AssignProp("", false, divMaintable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divMaintable_Visible), 5, 0), true);
         }
         else
         {
            divMaintable_Visible = 0;
            AssignProp("", false, divMaintable_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divMaintable_Visible), 5, 0), true);
         }
         // The lookup's errors are written into AV25GAMErrorCollection through the ref argument.
         AV42GAMSessionLog = AV42GAMSessionLog.getbytoken(AV45GAMSessionToken, ref AV25GAMErrorCollection);
         /* Execute user subroutine: 'DO INITIAL PROPERTIES' */
         S112 ();
         // S112 may set returnInSub, and this check ends the start routine early when it does.
         if (returnInSub) return;
      }

      private void E203U2( )
      {
         /* Gridinitialproperties_Load Routine */
         returnInSub = false;
         // The index runs from 1 to Count, because Item is read 1-based. An empty collection sends
         // no rows.
         AV67GXV1 = 1;
         while ( AV67GXV1 <= AV31GAMInitialProperties.Count )
         {
            AV35GAMProperty = ((SdtGAMProperty)AV31GAMInitialProperties.Item(AV67GXV1));
            AV36GAMPropertyID = AV35GAMProperty.gxTpr_Id;
            // All three fields are assigned before sendrow_892, so the row that is sent carries
            // this property's values.
            AssignAttri("", false, edtavGampropertyid_Internalname, AV36GAMPropertyID);
            AV37GAMPropertyToken = AV35GAMProperty.gxTpr_Token;
            AssignAttri("", false, edtavGampropertytoken_Internalname, AV37GAMPropertyToken);
            AV38GAMPropertyValue = AV35GAMProperty.gxTpr_Value;
            AssignAttri("", false, edtavGampropertyvalue_Internalname, AV38GAMPropertyValue);
            // A wbStart of -1 is left unchanged. Any other value is set to 89, the grid's number.
            if ( wbStart != -1 )
            {
               wbStart = 89;
            }
            sendrow_892( ) ;
            // In full Ajax mode, and outside a refresh of this grid, each row is also loaded on
            // the client as it is sent.
            if ( isFullAjaxMode( ) && ! bGXsfl_89_Refreshing )
            {
               context.DoAjaxLoad(89, GridinitialpropertiesRow);
            }
            AV67GXV1 = (int)(AV67GXV1+1);
         }
      }

      protected void E153U2( )
      {
         /* 'DoGAMShowLog' Routine */
         returnInSub = false;
         // The token has its trailing spaces trimmed and is URL-encoded before it is passed as
         // GAMSessionToken. The return parameter lets the opened page hand AV57Token back.
         AV65Window.Url = formatLink("gam_sessionviewlog.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV57Token))}, new string[] {"GAMSessionToken"});
         AV65Window.SetReturnParms(new Object[] {"AV57Token"});
         context.NewWindow(AV65Window);
         context.DoAjaxRefresh();
      }

      protected void E163U2( )
      {
         /* 'DoGAMShowLoginRetries' Routine */
         returnInSub = false;
         AV65Window.Url = formatLink("gam_sessionviewloginretries.aspx", new object[] {UrlEncode(StringUtil.RTrim(AV57Token))}, new string[] {"GAMSessionToken"});
         // No return parameters are given, so this window hands nothing back.
         AV65Window.SetReturnParms(new Object[] {});
         context.NewWindow(AV65Window);
         context.DoAjaxRefresh();
      }

      protected void E213U2( )
      {
         /* 'DoBack' Routine */
         returnInSub = false;
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         // Disables the form and flags a user return with empty return parameters. Setting
         // returnInSub then tells callers to stop.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      protected void E173U2( )
      {
         /* 'ExpCollAdvanceInfo' Routine */
         returnInSub = false;
         // A hidden body (0) becomes shown with the ascending arrow, and a shown body becomes
         // hidden with the descending arrow.
         if ( divTbladvanceinfobody_Visible == 0 )
         {
            divTbladvanceinfobody_Visible = 1;
            AssignProp("", false, divTbladvanceinfobody_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbladvanceinfobody_Visible), 5, 0), true);
            imgImgexpcolladvanceinfo_gximage = "GeneXusUnanimo_arrow_asc";
            AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "gximage", imgImgexpcolladvanceinfo_gximage, true);
            // The image path is resolved for the current theme, then sent to the client both as a
            // relative URL and as a source set.
            imgImgexpcolladvanceinfo_Bitmap = context.GetImagePath( "fe9c47b7-ec5c-4cef-9dff-d83030a58cf5", "GAM", context.GetTheme( ));
            AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgexpcolladvanceinfo_Bitmap)), true);
            AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "SrcSet", context.GetImageSrcSet( imgImgexpcolladvanceinfo_Bitmap), true);
         }
         else
         {
            divTbladvanceinfobody_Visible = 0;
            AssignProp("", false, divTbladvanceinfobody_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTbladvanceinfobody_Visible), 5, 0), true);
            imgImgexpcolladvanceinfo_gximage = "GeneXusUnanimo_arrow_desc";
            AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "gximage", imgImgexpcolladvanceinfo_gximage, true);
            imgImgexpcolladvanceinfo_Bitmap = context.GetImagePath( "57a8d607-e9ef-4ed2-828c-cfe7001a0ddd", "GAM", context.GetTheme( ));
            AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "Bitmap", context.convertURL( context.PathToRelativeUrl( imgImgexpcolladvanceinfo_Bitmap)), true);
            AssignProp("", false, imgImgexpcolladvanceinfo_Internalname, "SrcSet", context.GetImageSrcSet( imgImgexpcolladvanceinfo_Bitmap), true);
         }
      }

      protected void E183U2( )
      {
         /* Cancel_Click Routine */
         returnInSub = false;
         // Ends the page the same way as DoBack: empty return parameters, form disabled, user
         // return flagged and returnInSub set.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }
   }

}
