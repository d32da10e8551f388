/*
 * Drives a web component panel that shows knowledge-base information: the name, active version,
 * collaboration mode, image and description. E225C2 builds the starting state. It fills captions
 * and CSS classes from the context returned by contextget, collapses every expandable section and
 * sets which controls are enabled from a ManageSecurity permission check. Most click handlers open
 * one section and collapse the others through the S-routines, and each change is pushed to the
 * client with AssignProp. The *_Visible fields, AV36loadKB and AV41editingDescription are state
 * shared across handlers, and every routine clears returnInSub on entry so callers can stop after
 * any sub-call that sets it.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Security;
using System.Xml.Serialization;
namespace Jalnora.NormeTra
{
	public partial class kbdashboardkbinformation : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Builds the panel's first state. It applies styles and captions, reads the knowledge base
		/// from the context, collapses each expandable section and its up-arrow, hides the helper
		/// fields, and enables or disables the editable parts from the permission result. Each
		/// field assignment is followed by an AssignProp carrying the same value, because the field
		/// alone does not reach the client.
		/// </summary>
		protected void E225C2( )
		{
			returnInSub = false;
			// The confirmed flag is a hidden helper checkbox and is never shown to the user.
			chkavConfirmed.Visible = 0;
			AssignProp(sPrefix, false, chkavConfirmed_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavConfirmed.Visible), 5, 0), true);
			lblNametextblock_Class = "KBDashboardKBInformationTitle";
			AssignProp(sPrefix, false, lblNametextblock_Internalname, "Class", lblNametextblock_Class, true);
			lblActiveversiontextblock_Class = "KBDashboardKBInformationTitle";
			AssignProp(sPrefix, false, lblActiveversiontextblock_Internalname, "Class", lblActiveversiontextblock_Class, true);
			lblTeamcollaborationmodetextblock_Class = "KBDashboardKBInformationTitle";
			AssignProp(sPrefix, false, lblTeamcollaborationmodetextblock_Internalname, "Class", lblTeamcollaborationmodetextblock_Class, true);
			edtavFilter_Class = "KBDashboardFilterKBVersion";
			AssignProp(sPrefix, false, edtavFilter_Internalname, "Class", edtavFilter_Class, true);
			lblCurrentversiontextblock_Class = "KBDashboardKBInformationElement";
			AssignProp(sPrefix, false, lblCurrentversiontextblock_Internalname, "Class", lblCurrentversiontextblock_Class, true);
			lblTcmode_Class = "KBDashboardKBInformationElement";
			AssignProp(sPrefix, false, lblTcmode_Internalname, "Class", lblTcmode_Class, true);
			imgKbversionuparrowimage_Class = "KBDashboardKBVersionMenuUpArrow";
			AssignProp(sPrefix, false, imgKbversionuparrowimage_Internalname, "Class", imgKbversionuparrowimage_Class, true);
			imgTcmodeluparrowimage_Class = "KBDashboardKBTCModelMenuUpArrow";
			AssignProp(sPrefix, false, imgTcmodeluparrowimage_Internalname, "Class", imgTcmodeluparrowimage_Class, true);
			imgKbimageuparrowimage_Class = "KBDashboardKBImageMenuUpArrow";
			AssignProp(sPrefix, false, imgKbimageuparrowimage_Internalname, "Class", imgKbimageuparrowimage_Class, true);
			imgKbdescriptionuparrowimage_Class = "KBDashboardKBDescriptionMenuUpArrow";
			AssignProp(sPrefix, false, imgKbdescriptionuparrowimage_Internalname, "Class", imgKbdescriptionuparrowimage_Class, true);
			divKbdashboardnewnamesection_Class = "KBDashboardNewNameSectionHidden";
			AssignProp(sPrefix, false, divKbdashboardnewnamesection_Internalname, "Class", divKbdashboardnewnamesection_Class, true);
			bttConfirmnewkbnamebutton_Class = "KBDashboardInformationNewButton";
			AssignProp(sPrefix, false, bttConfirmnewkbnamebutton_Internalname, "Class", bttConfirmnewkbnamebutton_Class, true);
			bttCancelnewkbnamebutton_Class = "KBDashboardInformationNewButton";
			AssignProp(sPrefix, false, bttCancelnewkbnamebutton_Internalname, "Class", bttCancelnewkbnamebutton_Class, true);
			edtavKbnamenew_Class = "KBDashboardInformationNewName";
			AssignProp(sPrefix, false, edtavKbnamenew_Internalname, "Class", edtavKbnamenew_Class, true);
			lblKbnametextblock_Class = "KBDashboardKBInformationElement";
			AssignProp(sPrefix, false, lblKbnametextblock_Internalname, "Class", lblKbnametextblock_Class, true);
			// Upload control properties go through SendProperty on the user control rather than
			// AssignProp, and the boolean is sent as a string.
			Fileupload1_Hideadditionalbuttons = true;
			ucFileupload1.SendProperty(context, sPrefix, false, Fileupload1_Internalname, "HideAdditionalButtons", StringUtil.BoolToStr( Fileupload1_Hideadditionalbuttons));
			lblNametextblock_Caption = context.GetMessage( "Name:", "");
			AssignProp(sPrefix, false, lblNametextblock_Internalname, "Caption", lblNametextblock_Caption, true);
			lblActiveversiontextblock_Caption = context.GetMessage( "Active Version:", "");
			AssignProp(sPrefix, false, lblActiveversiontextblock_Internalname, "Caption", lblActiveversiontextblock_Caption, true);
			lblTeamcollaborationmodetextblock_Caption = context.GetMessage( "Collaboration Mode:", "");
			AssignProp(sPrefix, false, lblTeamcollaborationmodetextblock_Internalname, "Caption", lblTeamcollaborationmodetextblock_Caption, true);
			// contextget returns the context through an out parameter, so a temporary receives it
			// and is then copied back into GxContext.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// AV18KB is read once here and reused below for the name, collaboration model,
			// description and image.
			AV18KB = GxContext.gxTpr_Knowledgebase;
			lblKbnametextblock_Caption = AV18KB.gxTpr_Name;
			AssignProp(sPrefix, false, lblKbnametextblock_Internalname, "Caption", lblKbnametextblock_Caption, true);
			bttConfirmnewkbnamebutton_Caption = context.GetMessage( "Change", "");
			AssignProp(sPrefix, false, bttConfirmnewkbnamebutton_Internalname, "Caption", bttConfirmnewkbnamebutton_Caption, true);
			bttCancelnewkbnamebutton_Caption = context.GetMessage( "Cancel", "");
			AssignProp(sPrefix, false, bttCancelnewkbnamebutton_Internalname, "Caption", bttCancelnewkbnamebutton_Caption, true);
			lblCurrentversiontextblock_Caption = GxContext.gxTpr_Currentversion.gxTpr_Name;
			AssignProp(sPrefix, false, lblCurrentversiontextblock_Internalname, "Caption", lblCurrentversiontextblock_Caption, true);
			// The collaboration model text goes through GetMessage, so it is translated like the
			// fixed captions.
			lblTcmode_Caption = context.GetMessage( AV18KB.getcollaborationmodel(), "");
			AssignProp(sPrefix, false, lblTcmode_Internalname, "Caption", lblTcmode_Caption, true);
			AV40KBDescription = AV18KB.gxTpr_Description;
			AssignAttri(sPrefix, false, "AV40KBDescription", AV40KBDescription);
			// Line feeds are stripped so that a description made only of line feeds and spaces
			// still counts as empty: "\n \n" becomes " ", which trims to empty.
			AV50KBDescriptionAux = StringUtil.StringReplace( AV40KBDescription, StringUtil.Chr( 10), "");
			// If either the raw or the stripped description is blank, the label shows a translated
			// placeholder with the Empty style. Otherwise it shows the original text, line feeds
			// included.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV40KBDescription))) || String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV50KBDescriptionAux))) )
			{
				lblKbdescription_Class = "KBDescriptionTextBlockEmpty";
				AssignProp(sPrefix, false, lblKbdescription_Internalname, "Class", lblKbdescription_Class, true);
				lblKbdescription_Caption = context.GetMessage( "Knowledge Base description is empty", "");
				AssignProp(sPrefix, false, lblKbdescription_Internalname, "Caption", lblKbdescription_Caption, true);
			}
			else
			{
				lblKbdescription_Class = "KBDescriptionTextBlock";
				AssignProp(sPrefix, false, lblKbdescription_Internalname, "Class", lblKbdescription_Class, true);
				lblKbdescription_Caption = AV40KBDescription;
				AssignProp(sPrefix, false, lblKbdescription_Internalname, "Caption", lblKbdescription_Caption, true);
			}
			// All four expandable sections and their up-arrows start collapsed, and the click
			// handlers below open them one at a time.
			divKbversionsection_Visible = 0;
			AssignProp(sPrefix, false, divKbversionsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbversionsection_Visible), 5, 0), true);
			divTcmodelsection_Visible = 0;
			AssignProp(sPrefix, false, divTcmodelsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTcmodelsection_Visible), 5, 0), true);
			divKbimagesection_Visible = 0;
			AssignProp(sPrefix, false, divKbimagesection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbimagesection_Visible), 5, 0), true);
			divKbdescriptionsection_Visible = 0;
			AssignProp(sPrefix, false, divKbdescriptionsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbdescriptionsection_Visible), 5, 0), true);
			// These fields belong to the version grid, so their change is sent only while grid 73
			// is not refreshing. The item combo is gated the same way on grid 103.
			edtavCurrentversionid_Visible = 0;
			AssignProp(sPrefix, false, edtavCurrentversionid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentversionid_Visible), 5, 0), !bGXsfl_73_Refreshing);
			edtavCurrentversion_Visible = 0;
			AssignProp(sPrefix, false, edtavCurrentversion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCurrentversion_Visible), 5, 0), !bGXsfl_73_Refreshing);
			cmbavTcmodel.Visible = 0;
			AssignProp(sPrefix, false, cmbavTcmodel_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTcmodel.Visible), 5, 0), true);
			cmbavTcmodelitem.Visible = 0;
			AssignProp(sPrefix, false, cmbavTcmodelitem_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTcmodelitem.Visible), 5, 0), !bGXsfl_103_Refreshing);
			imgKbversionuparrowimage_Visible = 0;
			AssignProp(sPrefix, false, imgKbversionuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbversionuparrowimage_Visible), 5, 0), true);
			imgTcmodeluparrowimage_Visible = 0;
			AssignProp(sPrefix, false, imgTcmodeluparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgTcmodeluparrowimage_Visible), 5, 0), true);
			imgKbimageuparrowimage_Visible = 0;
			AssignProp(sPrefix, false, imgKbimageuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbimageuparrowimage_Visible), 5, 0), true);
			imgKbdescriptionuparrowimage_Visible = 0;
			AssignProp(sPrefix, false, imgKbdescriptionuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbdescriptionuparrowimage_Visible), 5, 0), true);
			edtavParameterconfirmed_Visible = 0;
			AssignProp(sPrefix, false, edtavParameterconfirmed_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavParameterconfirmed_Visible), 5, 0), true);
			edtavEventcaller_Visible = 0;
			AssignProp(sPrefix, false, edtavEventcaller_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavEventcaller_Visible), 5, 0), true);
			// The GAM session is fetched for the permission check below. AV46GAMError is not
			// examined here.
			AV47GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV46GAMError);
			// GxContext is fetched again just before the permission check, which reads the
			// knowledge-base name from it.
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// The permission is checked only when the configuration reports a secure server and
			// the web config has LoadSecurity. Otherwise AV36loadKB keeps whatever value it
			// already held, and the branch below follows that.
			if ( AV34GenexusConfiguration.gxTpr_Issecureserver && ( Gxwebconfig.checkproperty("LoadSecurity")))
			{
				// The session user is loaded by GUID and checked for ManageSecurity on this
				// knowledge base. AV36loadKB receives the answer; the error text and code are not
				// inspected.
				AV33GAMUser.load( AV47GAMSession.gxTpr_User.gxTpr_Guid);
				new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  GxContext.gxTpr_Knowledgebase.gxTpr_Name,  "ManageSecurity", out  AV36loadKB, out  AV32errorText, out  AV31errorCode) ;
				AssignAttri(sPrefix, false, "AV36loadKB", AV36loadKB);
			}
			// Without permission, the collaboration-mode label, the image and the description are
			// disabled (Enabled 0). With permission they are enabled (1). The image style is the
			// same either way.
			if ( ! AV36loadKB )
			{
				lblTcmode_Enabled = 0;
				AssignProp(sPrefix, false, lblTcmode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(lblTcmode_Enabled), 5, 0), true);
				imgavImagekb_Enabled = 0;
				AssignProp(sPrefix, false, imgavImagekb_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgavImagekb_Enabled), 5, 0), true);
				imgavImagekb_Class = "KBDashboardImage";
				AssignProp(sPrefix, false, imgavImagekb_Internalname, "Class", imgavImagekb_Class, true);
				lblKbdescription_Enabled = 0;
				AssignProp(sPrefix, false, lblKbdescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(lblKbdescription_Enabled), 5, 0), true);
			}
			else
			{
				lblTcmode_Enabled = 1;
				AssignProp(sPrefix, false, lblTcmode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(lblTcmode_Enabled), 5, 0), true);
				imgavImagekb_Enabled = 1;
				AssignProp(sPrefix, false, imgavImagekb_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgavImagekb_Enabled), 5, 0), true);
				imgavImagekb_Class = "KBDashboardImage";
				AssignProp(sPrefix, false, imgavImagekb_Internalname, "Class", imgavImagekb_Class, true);
				lblKbdescription_Enabled = 1;
				AssignProp(sPrefix, false, lblKbdescription_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(lblKbdescription_Enabled), 5, 0), true);
			}
			bttKbdescriptionbuttonedit_Class = "KBEditDescriptionButton";
			AssignProp(sPrefix, false, bttKbdescriptionbuttonedit_Internalname, "Class", bttKbdescriptionbuttonedit_Class, true);
			chkavEditingdescription.Visible = 0;
			AssignProp(sPrefix, false, chkavEditingdescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavEditingdescription.Visible), 5, 0), true);
			// The description edit box stays hidden unless an edit is already in progress, so a
			// refresh during editing leaves it visible.
			if ( ! AV41editingDescription )
			{
				edtavKbdescription_Visible = 0;
				AssignProp(sPrefix, false, edtavKbdescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbdescription_Visible), 5, 0), true);
			}
			// The stored image is wrapped in a PNG base64 data URI. The prefix makes AV38ImageKB
			// non-empty, so the Bitmap property is taken from the converted URL rather than from
			// AV55Imagekb_GXI.
			AV38ImageKB = "data:image/png;base64," + AV18KB.gxTpr_Image;
			AssignProp(sPrefix, false, imgavImagekb_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38ImageKB)) ? AV55Imagekb_GXI : context.convertURL( context.PathToRelativeUrl( AV38ImageKB))), true);
			AssignProp(sPrefix, false, imgavImagekb_Internalname, "SrcSet", context.GetImageSrcSet( AV38ImageKB), true);
			// AV55Imagekb_GXI is rebuilt from the same data URI after the first send, and the
			// Bitmap and SrcSet properties are then sent a second time.
			AV55Imagekb_GXI = GXDbFile.PathToUrl( context.GetMessage( "data:image/png;base64,", "") + AV18KB.gxTpr_Image, null);
			AssignProp(sPrefix, false, imgavImagekb_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV38ImageKB)) ? AV55Imagekb_GXI : context.convertURL( context.PathToRelativeUrl( AV38ImageKB))), true);
			AssignProp(sPrefix, false, imgavImagekb_Internalname, "SrcSet", context.GetImageSrcSet( AV38ImageKB), true);
		}

		/// <summary>
		/// Toggles the description section, but only for users allowed ManageSecurity. Context,
		/// session and permission are fetched afresh here under the same configuration conditions
		/// as at start. Without the permission the section is left as it is.
		/// </summary>
		protected void S152( )
		{
			returnInSub = false;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			AV47GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV46GAMError);
			if ( AV34GenexusConfiguration.gxTpr_Issecureserver && ( Gxwebconfig.checkproperty("LoadSecurity")))
			{
				AV33GAMUser.load( AV47GAMSession.gxTpr_User.gxTpr_Guid);
				new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  GxContext.gxTpr_Knowledgebase.gxTpr_Name,  "ManageSecurity", out  AV36loadKB, out  AV32errorText, out  AV31errorCode) ;
				AssignAttri(sPrefix, false, "AV36loadKB", AV36loadKB);
			}
			if ( AV36loadKB )
			{
				// The other panels are closed before the toggle. returnInSub is checked after each
				// call, so a sub-routine that sets it ends this routine early.
				S112( ) ;
				if (returnInSub) return;
				S132( ) ;
				if (returnInSub) return;
				S142( ) ;
				if (returnInSub) return;
				// A non-zero Visible means the section is open, and S122 collapses it. Otherwise
				// the arrow and section are shown, and JSCOMMANDS5Container's BeginHandleClick
				// receives the section's internal name.
				if ( divKbdescriptionsection_Visible != 0 )
				{
					S122( ) ;
					if (returnInSub) return;
				}
				else
				{
					imgKbdescriptionuparrowimage_Visible = 1;
					AssignProp(sPrefix, false, imgKbdescriptionuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbdescriptionuparrowimage_Visible), 5, 0), true);
					divKbdescriptionsection_Visible = 1;
					AssignProp(sPrefix, false, divKbdescriptionsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbdescriptionsection_Visible), 5, 0), true);
					this.executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS5Container", "BeginHandleClick", "", new Object[] {divKbdescriptionsection_Internalname});
				}
			}
		}

		/// <summary>
		/// Switches the description between its read-only label and the edit box. It first hides
		/// the label, up-arrow and section and runs all four S-routines. It then flips
		/// AV41editingDescription, with no permission check, and the label stays hidden after
		/// either branch.
		/// </summary>
		protected void E145C2( )
		{
			returnInSub = false;
			lblKbdescription_Visible = 0;
			AssignProp(sPrefix, false, lblKbdescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblKbdescription_Visible), 5, 0), true);
			imgKbdescriptionuparrowimage_Visible = 0;
			AssignProp(sPrefix, false, imgKbdescriptionuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbdescriptionuparrowimage_Visible), 5, 0), true);
			divKbdescriptionsection_Visible = 0;
			AssignProp(sPrefix, false, divKbdescriptionsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbdescriptionsection_Visible), 5, 0), true);
			S112( ) ;
			if (returnInSub) return;
			S122( ) ;
			if (returnInSub) return;
			S132( ) ;
			if (returnInSub) return;
			S142( ) ;
			if (returnInSub) return;
			// Each call flips the editing flag. Starting from false, the first call shows the box
			// and sets true, and the next hides it and sets false. Only the opening branch calls
			// JSCOMMANDS6Container with the edit box's internal name.
			if ( AV41editingDescription )
			{
				edtavKbdescription_Visible = 0;
				AssignProp(sPrefix, false, edtavKbdescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbdescription_Visible), 5, 0), true);
				AV41editingDescription = false;
				AssignAttri(sPrefix, false, "AV41editingDescription", AV41editingDescription);
			}
			else
			{
				edtavKbdescription_Visible = 1;
				AssignProp(sPrefix, false, edtavKbdescription_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavKbdescription_Visible), 5, 0), true);
				AV41editingDescription = true;
				AssignAttri(sPrefix, false, "AV41editingDescription", AV41editingDescription);
				this.executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS6Container", "BeginHandleClick", "", new Object[] {edtavKbdescription_Internalname});
			}
		}

		/// <summary>
		/// Toggles the image section for users allowed ManageSecurity, re-running the same
		/// permission check as the start routine. The other panels are closed only when this one is
		/// being opened.
		/// </summary>
		protected void E155C2( )
		{
			returnInSub = false;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			AV47GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV46GAMError);
			if ( AV34GenexusConfiguration.gxTpr_Issecureserver && ( Gxwebconfig.checkproperty("LoadSecurity")))
			{
				AV33GAMUser.load( AV47GAMSession.gxTpr_User.gxTpr_Guid);
				new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  GxContext.gxTpr_Knowledgebase.gxTpr_Name,  "ManageSecurity", out  AV36loadKB, out  AV32errorText, out  AV31errorCode) ;
				AssignAttri(sPrefix, false, "AV36loadKB", AV36loadKB);
			}
			if ( AV36loadKB )
			{
				// When the image section is already open, S142 is called instead of changing the
				// fields here.
				if ( divKbimagesection_Visible != 0 )
				{
					S142( ) ;
					if (returnInSub) return;
				}
				else
				{
					divKbimagesection_Visible = 1;
					AssignProp(sPrefix, false, divKbimagesection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbimagesection_Visible), 5, 0), true);
					imgKbimageuparrowimage_Visible = 1;
					AssignProp(sPrefix, false, imgKbimageuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbimageuparrowimage_Visible), 5, 0), true);
					S112( ) ;
					if (returnInSub) return;
					S122( ) ;
					if (returnInSub) return;
					S132( ) ;
					if (returnInSub) return;
					// JSCOMMANDS4Container's BeginHandleClick receives the image section's
					// internal name after the section is opened.
					this.executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS4Container", "BeginHandleClick", "", new Object[] {divKbimagesection_Internalname});
				}
			}
		}

		/// <summary>
		/// Loads the rows of version grid 73. It takes the current version plus every other
		/// version, keeps those that match the filter text, and sends one row per kept version with
		/// the current one highlighted.
		/// </summary>
		private void E235C2( )
		{
			returnInSub = false;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			GxKBVersionCurrent = GxContext.gxTpr_Currentversion;
			// The version list is fetched from the knowledge base, and the current version is then
			// inserted at position 1, so it is the first row sent.
			GxKBVersionCollection = GxContext.gxTpr_Knowledgebase.getallversionssortedwithouttrunk(GxKBVersionCurrent);
			GxKBVersionCollection.Add(GxKBVersionCurrent, 1);
			// The collection is 1-based, so the loop runs from 1 up to Count inclusive.
			AV56GXV1 = 1;
			while ( AV56GXV1 <= GxKBVersionCollection.Count )
			{
				GxKBVersion = ((SdtGxKbVersion)GxKBVersionCollection.Item(AV56GXV1));
				// A version is kept if the filter is blank, if its name equals the current name,
				// or if the name contains the filter text. Both comparisons ignore case. For
				// example, with current "Main" and filter "dev", "Main" and "Dev1" are kept and
				// "Release" is dropped.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13Filter)) || ( StringUtil.StrCmp(StringUtil.Lower( GxKBVersionCurrent.gxTpr_Name), StringUtil.Lower( GxKBVersion.gxTpr_Name)) == 0 ) || ( StringUtil.StringSearch( StringUtil.Lower( GxKBVersion.gxTpr_Name), StringUtil.Lower( AV13Filter), 1) > 0 ) )
				{
					AV8CurrentVersion = GxKBVersion.gxTpr_Name;
					AssignAttri(sPrefix, false, edtavCurrentversion_Internalname, AV8CurrentVersion);
					AV9CurrentVersionId = GxKBVersion.gxTpr_Id;
					AssignAttri(sPrefix, false, edtavCurrentversionid_Internalname, StringUtil.LTrimStr( (decimal)(AV9CurrentVersionId), 9, 0));
					bttButtonversion_Caption = AV8CurrentVersion;
					AssignProp(sPrefix, false, bttButtonversion_Internalname, "Caption", bttButtonversion_Caption, !bGXsfl_73_Refreshing);
					// This comparison is case-sensitive, unlike the filter. Only an exact name
					// match gets the Selected style; every other kept row gets the plain selector
					// style.
					if ( StringUtil.StrCmp(GxKBVersionCurrent.gxTpr_Name, GxKBVersion.gxTpr_Name) == 0 )
					{
						bttButtonversion_Class = "KBVersionSelectorSelected";
						AssignProp(sPrefix, false, bttButtonversion_Internalname, "Class", bttButtonversion_Class, !bGXsfl_73_Refreshing);
					}
					else
					{
						bttButtonversion_Class = "KBVersionSelector";
						AssignProp(sPrefix, false, bttButtonversion_Internalname, "Class", bttButtonversion_Class, !bGXsfl_73_Refreshing);
					}
					// wbStart is left at -1 if already there; otherwise it is set to the grid
					// number 73 before the row is emitted.
					if ( wbStart != -1 )
					{
						wbStart = 73;
					}
					// sendrow_732 emits the row from the version name, id and button values just
					// assigned, so those assignments must come first.
					sendrow_732( ) ;
					// In full Ajax mode, outside a grid refresh, the row is also pushed to the
					// client with DoAjaxLoad.
					if ( isFullAjaxMode( ) && ! bGXsfl_73_Refreshing )
					{
						context.DoAjaxLoad(73, KbversiongridRow);
					}
				}
				AV56GXV1 = (int)(AV56GXV1+1);
			}
		}

		/// <summary>
		/// Toggles the version section. Unlike the other section handlers it runs no permission
		/// check, so any user can open it. S132 collapses it when it is open.
		/// </summary>
		protected void E165C2( )
		{
			returnInSub = false;
			if ( divKbversionsection_Visible != 0 )
			{
				S132( ) ;
				if (returnInSub) return;
			}
			else
			{
				divKbversionsection_Visible = 1;
				AssignProp(sPrefix, false, divKbversionsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbversionsection_Visible), 5, 0), true);
				imgKbversionuparrowimage_Visible = 1;
				AssignProp(sPrefix, false, imgKbversionuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbversionuparrowimage_Visible), 5, 0), true);
				S112( ) ;
				if (returnInSub) return;
				S122( ) ;
				if (returnInSub) return;
				S142( ) ;
				if (returnInSub) return;
				// JSCOMMANDS1Container's BeginHandleClick receives the version section's internal
				// name after the section is opened.
				this.executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS1Container", "BeginHandleClick", "", new Object[] {divKbversionsection_Internalname});
			}
		}

		/// <summary>
		/// Toggles the collaboration-model section for users allowed ManageSecurity, using the same
		/// permission check. Without the permission the section and its arrow are forced closed
		/// rather than left as they are.
		/// </summary>
		protected void E175C2( )
		{
			returnInSub = false;
			GXt_SdtGxContext1 = GxContext;
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			AV47GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV46GAMError);
			if ( AV34GenexusConfiguration.gxTpr_Issecureserver && ( Gxwebconfig.checkproperty("LoadSecurity")))
			{
				AV33GAMUser.load( AV47GAMSession.gxTpr_User.gxTpr_Guid);
				new gamuserhaspermissionweb(context ).execute(  AV33GAMUser.gxTpr_Authenticationtypename,  AV33GAMUser.gxTpr_Name,  GxContext.gxTpr_Knowledgebase.gxTpr_Name,  "ManageSecurity", out  AV36loadKB, out  AV32errorText, out  AV31errorCode) ;
				AssignAttri(sPrefix, false, "AV36loadKB", AV36loadKB);
			}
			if ( AV36loadKB )
			{
				// When this section is open, S112 is called. Otherwise the section and arrow are
				// shown, the other panels are closed, and JSCOMMANDS3Container receives the
				// section's internal name.
				if ( divTcmodelsection_Visible != 0 )
				{
					S112( ) ;
					if (returnInSub) return;
				}
				else
				{
					divTcmodelsection_Visible = 1;
					AssignProp(sPrefix, false, divTcmodelsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTcmodelsection_Visible), 5, 0), true);
					imgTcmodeluparrowimage_Visible = 1;
					AssignProp(sPrefix, false, imgTcmodeluparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgTcmodeluparrowimage_Visible), 5, 0), true);
					S122( ) ;
					if (returnInSub) return;
					S132( ) ;
					if (returnInSub) return;
					S142( ) ;
					if (returnInSub) return;
					this.executeUsercontrolMethod(sPrefix, false, "JSCOMMANDS3Container", "BeginHandleClick", "", new Object[] {divTcmodelsection_Internalname});
				}
			}
			else
			{
				// Without the permission, the section and its arrow are always reset to hidden,
				// even if they were open.
				divTcmodelsection_Visible = 0;
				AssignProp(sPrefix, false, divTcmodelsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divTcmodelsection_Visible), 5, 0), true);
				imgTcmodeluparrowimage_Visible = 0;
				AssignProp(sPrefix, false, imgTcmodeluparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgTcmodeluparrowimage_Visible), 5, 0), true);
			}
		}

		/// <summary>
		/// Collapses the version section and its up-arrow. The other handlers call it when opening
		/// their own panel, so the version list does not stay open beside them.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			divKbversionsection_Visible = 0;
			AssignProp(sPrefix, false, divKbversionsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbversionsection_Visible), 5, 0), true);
			imgKbversionuparrowimage_Visible = 0;
			AssignProp(sPrefix, false, imgKbversionuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbversionuparrowimage_Visible), 5, 0), true);
		}

		/// <summary>
		/// Collapses the description section and its up-arrow. The description toggle calls it to
		/// close the section, and the other handlers call it when they open a different panel.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			imgKbdescriptionuparrowimage_Visible = 0;
			AssignProp(sPrefix, false, imgKbdescriptionuparrowimage_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgKbdescriptionuparrowimage_Visible), 5, 0), true);
			divKbdescriptionsection_Visible = 0;
			AssignProp(sPrefix, false, divKbdescriptionsection_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(divKbdescriptionsection_Visible), 5, 0), true);
		}
	}
}
