/*
 * Resets the web form's state: every text field becomes empty, and the template object, recipient
 * and email collections, grid containers, rows, columns, user controls, message lists, session
 * handle and a null error component are created fresh.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
namespace GXflow.Programs
{
   public partial class wfnotificationtemplate : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs before the form is processed, so no value from an earlier use of the object remains.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV72wfmode = "" ;
         gxfirstwebparm = "" ;
         gxfirstwebparm_bkp = "" ;
         // The template and recipient collection start empty. The recipient collection is bound to
         // the WFSDTNotificationTemplate.Recipient type in the GXflow_Stable namespace, which
         // matches the recipient type used by the procedure.
         AV64template = new SdtWFSDTNotificationTemplate(context);
         sDynURL = "" ;
         FormProcess = "" ;
         bodyStyle = "" ;
         GXKey = "" ;
         AV8body = "" ;
         AV79EmailCollections = new GxSimpleCollection<string>();
         AV80WFRecipientPosition = "" ;
         AV57recipients = new GXBaseCollection<SdtWFSDTNotificationTemplate_Recipient>( context, "WFSDTNotificationTemplate.Recipient", "GXflow_Stable");
         AV20html = "" ;
         GX_FocusControl = "" ;
         Form = new GXWebForm();
         sPrefix = "";
         WebComp_Wcerror_Component = "" ;
         OldWcerror = "" ;
         ucTab1 = new GXUserControl();
         lblTabpage1_title_Jsonclick = "" ;
         TempTags = "" ;
         ClassString = "" ;
         StyleString = "" ;
         AV50name = "" ;
         AV15description = "" ;
         lblTabpage2_title_Jsonclick = "" ;
         AV62subject = "" ;
         lblTxbbody_Jsonclick = "" ;
         ucBody = new GXUserControl();
         lblTxbvariables_Jsonclick = "" ;
         GriddatatypesContainer = new GXWebGrid( context);
         sStyleString = "" ;
         lblTabpage3_title_Jsonclick = "" ;
         AV67to = "" ;
         AV9cc = "" ;
         AV5bcc = "" ;
         bttBtnok_Jsonclick = "" ;
         bttBtncancel_Jsonclick = "" ;
         GridpropertiesContainer = new GXWebGrid( context);
         sEvt = "" ;
         EvtGridId = "" ;
         EvtRowId = "" ;
         sEvtType = "" ;
         AV17groupName = "" ;
         GXCCtl = "" ;
         AV71variableName = "" ;
         AV70UsrSH = "" ;
         AV61Session = context.GetSession();
         Gx_emsg = "" ;
         GriddatatypesRow = new GXWebRow();
         AV54recipient = new SdtWFSDTNotificationTemplate_Recipient(context);
         AV78Email = "" ;
         AV55recipientId = "" ;
         GXt_char1 = "" ;
         GridpropertiesRow = new GXWebRow();
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         subGridproperties_Linesclass = "" ;
         ROClassString = "" ;
         subGriddatatypes_Linesclass = "" ;
         subGriddatatypes_Header = "" ;
         GriddatatypesColumn = new GXWebColumn();
         subGridproperties_Header = "" ;
         GridpropertiesColumn = new GXWebColumn();
         // The error slot starts as a null web component until a real component is loaded.
         WebComp_Wcerror = new GeneXus.Http.GXNullWebComponent();
         // The group name and variable name fields start disabled.
         edtavGroupname_Enabled = 0 ;
         edtavVariablename_Enabled = 0 ;
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
