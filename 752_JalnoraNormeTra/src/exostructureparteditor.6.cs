/*
 * Resets this web component's state to defaults. String fields become empty, and each object field
 * it touches gets a new instance, many of them built with the current context: grids, rows,
 * columns, message lists and external object, property, method, parameter and event descriptors.
 * Editable cell and check box controls are then disabled. The method takes no input and only
 * assigns fields, so none of the fields it covers is left null afterwards.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservices;
using GeneXus.Mail;
using GeneXus.Storage;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Security;
using System.Security.Cryptography;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace Jalnora.NormeTra
{
   public partial class exostructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Overrides the GXWebComponent hook. Every line is a plain assignment, so calling it again
      /// discards any earlier values held in these fields.
      /// </summary>
      public override void initialize( )
      {
         wcpOAV19String = "";
         gxfirstwebparm = "";
         sPrefix = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV21SelectionServiceData = new SdtSelectionServiceData(context);
         GX_FocusControl = "";
         ucCmddispatcher = new GXUserControl();
         ClassString = "";
         StyleString = "";
         GridpropertiesContainer = new GXWebGrid( context);
         sStyleString = "";
         GridmethodsContainer = new GXWebGrid( context);
         GrideventsContainer = new GXWebGrid( context);
         Form = new GXWebForm();
         sXEvt = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV15exoPropId = "";
         AV11exoPropName = "";
         AV9exoPropIntType = "";
         AV25exoEventId = "";
         AV27exoEventName = "";
         AV24exoEventDataType = "";
         AV6exoMethodId = "";
         AV8exoMethodName = "";
         AV5exoMethodDataType = "";
         GxEntityKey = new SdtGxEntityKey(context);
         GxContext = new SdtGxContext(context);
         // This is a second SdtGxContext instance, separate from GxContext above; the two fields
         // do not share an object.
         GXt_SdtGxContext1 = new SdtGxContext(context);
         GxExternalObject = new SdtGxExternalObject(context);
         AV18prop = new SdtGxExternalProperty(context);
         GridpropertiesRow = new GXWebRow();
         AV16method = new SdtGxExternalMethod(context);
         GridmethodsRow = new GXWebRow();
         AV17param = new SdtGxExternalParameter(context);
         AV23event = new SdtGxExternalEvent(context);
         GrideventsRow = new GXWebRow();
         lblTextblock1_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         // Two distinct message lists are created, so the back and local lists never refer to the
         // same object when this method ends.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         sCtrlAV19String = "";
         sCtrlAV22versionId = "";
         subGridproperties_Linesclass = "";
         ROClassString = "";
         GXCCtl = "";
         subGridmethods_Linesclass = "";
         subGridevents_Linesclass = "";
         GridpropertiesColumn = new GXWebColumn();
         GridmethodsColumn = new GXWebColumn();
         GrideventsColumn = new GXWebColumn();
         // Setting each Enabled value to 0 disables these controls for the property, method and
         // event columns and their collection check boxes.
         edtavExopropid_Enabled = 0;
         edtavExopropname_Enabled = 0;
         edtavExopropinttype_Enabled = 0;
         chkavExopropiscollection.Enabled = 0;
         edtavExomethodid_Enabled = 0;
         edtavExomethodname_Enabled = 0;
         edtavExomethoddatatype_Enabled = 0;
         chkavExomethodiscollection.Enabled = 0;
         edtavExoeventid_Enabled = 0;
         edtavExoeventname_Enabled = 0;
         edtavExoeventdatatype_Enabled = 0;
         chkavExoeventiscollection.Enabled = 0;
         // The string field's edit control is disabled the same way, as the last step.
         edtavString_Enabled = 0;
      }
   }
}
