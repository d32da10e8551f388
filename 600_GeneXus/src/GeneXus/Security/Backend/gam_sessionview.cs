/*
 * Prepares a read-only web page for one session record: it refreshes a grid of initial properties
 * and switches off editing on every field. RF3U2 resets formulas and multi-value controls, sets up
 * the grid container's index, styling and pager values, and starts the messages web component. It
 * then runs E203U2 and WB3U0, but only when the HTTP context has neither a pending redirect nor a
 * user return. before_start_formulas sets the Enabled flag of each listed control to 0 and sends
 * that state to the client. The class implements the ASP.NET IRequiresSessionState marker, so
 * requests it handles get read/write access to session state.
 */
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Security.Backend
{
	public partial class gam_sessionview : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Refreshes the grid and the page body. The order matters: formulas and multi-value
		/// controls are reset first, then the grid container is configured, then the message
		/// component is started, and only then does loading and rendering happen. Both the
		/// component start and the final load are skipped when a redirect or user return is already
		/// pending.
		/// </summary>
		protected void RF3U2()
		{
			this.initialize_formulas();
			this.clear_multi_value_controls();
			bool flag = !this.isAjaxCallMode();
			// flag is the negation of AJAX mode, so the grid rows are cleared only on an AJAX
			// callback. On a full page request the container keeps whatever rows it already holds.
			if (!flag)
			{
				this.GridinitialpropertiesContainer.ClearRows();
			}
			this.wbStart = 89;
			// The row index restarts at 1, and its text form is rebuilt from it. LTrimStr gives
			// "1", and PadL left-pads that to four characters with '0', so the result is "0001".
			this.nGXsfl_89_idx = 1;
			this.sGXsfl_89_idx = GeneXus.Utils.StringUtil.PadL(GeneXus.Utils.StringUtil.LTrimStr((decimal)this.nGXsfl_89_idx, 4, 0), 4, "0");
			// Row control properties are applied here with the index at 1, before the grid
			// container is described.
			this.SubsflControlProps_892();
			// The refreshing flag is raised before the container is filled, and the method sets it
			// to true again on exit.
			this.bGXsfl_89_Refreshing = true;
			this.GridinitialpropertiesContainer.AddObjectProperty("GridName", "Gridinitialproperties");
			this.GridinitialpropertiesContainer.AddObjectProperty("CmpContext", "");
			this.GridinitialpropertiesContainer.AddObjectProperty("InMasterPage", "false");
			this.GridinitialpropertiesContainer.AddObjectProperty("Class", "Grid w-100");
			// Numbers are written as trimmed strings with no decimals, so the padding becomes "1"
			// and the spacing becomes "2".
			this.GridinitialpropertiesContainer.AddObjectProperty("Cellpadding", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC(1m, 4, 0, ".", "")));
			this.GridinitialpropertiesContainer.AddObjectProperty("Cellspacing", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC(2m, 4, 0, ".", "")));
			// Backcolorstyle is formatted with a width of 1 digit and Visible with 5, both with no
			// decimals.
			this.GridinitialpropertiesContainer.AddObjectProperty("Backcolorstyle", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)this.subGridinitialproperties_Backcolorstyle, 1, 0, ".", "")));
			this.GridinitialpropertiesContainer.AddObjectProperty("Visible", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)this.subGridinitialproperties_Visible, 5, 0, ".", "")));
			// The records-per-page query below always returns -1, so the page size becomes -1.
			this.GridinitialpropertiesContainer.PageSize = this.subGridinitialproperties_fnc_Recordsperpage();
			bool flag2 = this.subGridinitialproperties_Islastpage != 0;
			if (flag2)
			{
				// Both queries return -1, so the first-record offset is -1 - (-1) = 0. The cast to
				// long happens before the subtraction, so the arithmetic is done in long.
				this.GRIDINITIALPROPERTIES_nFirstRecordOnPage = this.subGridinitialproperties_fnc_Recordcount() - (long)this.subGridinitialproperties_fnc_Recordsperpage();
				// The same offset is written to a hidden form field and to the container property,
				// so the two values match after this branch.
				GxWebStd.gx_hidden_field(this.context, "GRIDINITIALPROPERTIES_nFirstRecordOnPage", GeneXus.Utils.StringUtil.LTrim(GeneXus.Utils.StringUtil.NToC((decimal)this.GRIDINITIALPROPERTIES_nFirstRecordOnPage, 15, 0, ".", "")));
				this.GridinitialpropertiesContainer.AddObjectProperty("GRIDINITIALPROPERTIES_nFirstRecordOnPage", this.GRIDINITIALPROPERTIES_nFirstRecordOnPage);
			}
			// The gate is true when a redirect is pending or nUserReturn equals 1. In either case
			// the message component is not started.
			flag2 = (this.context.WillRedirect() || this.context.nUserReturn == 1);
			if (!flag2)
			{
				// The messages component starts only when its component name is a non-empty
				// string. An empty name skips componentstart without any error.
				flag2 = (GeneXus.Utils.StringUtil.Len(this.WebComp_Wcmessages_Component) != 0);
				if (flag2)
				{
					this.WebComp_Wcmessages.componentstart();
				}
			}
			// gxdyncontrolsrefreshing is true only while fix_multi_value_controls runs, and it is
			// reset to false right after.
			this.gxdyncontrolsrefreshing = true;
			this.fix_multi_value_controls();
			this.gxdyncontrolsrefreshing = false;
			// The redirect and user-return condition is evaluated again here rather than reused
			// from above. This second gate reflects the context after fix_multi_value_controls has
			// run.
			flag2 = (this.context.WillRedirect() || this.context.nUserReturn == 1);
			if (!flag2)
			{
				// The row control properties are applied a second time just before E203U2 and
				// WB3U0. This method does not change the row index in between, so it is still 1.
				this.SubsflControlProps_892();
				this.E203U2();
				// wbEnd is set to 89 only on this path. When a redirect or user return is pending,
				// it keeps whatever value it had before.
				this.wbEnd = 89;
				this.WB3U0();
			}
			// The refreshing flag stays true when the method returns. It is not lowered here.
			this.bGXsfl_89_Refreshing = true;
		}
		protected void send_integrity_lvl_hashes3U2()
		{
		}
		/// <summary>
		/// Each of the four pager queries returns the constant -1. RF3U2 uses Recordsperpage for
		/// the container page size, and on the last page it uses both Recordcount and
		/// Recordsperpage to compute the first-record offset.
		/// </summary>
		protected int subGridinitialproperties_fnc_Pagecount()
		{
			return -1;
		}
		protected int subGridinitialproperties_fnc_Recordcount()
		{
			return -1;
		}
		protected int subGridinitialproperties_fnc_Recordsperpage()
		{
			return -1;
		}
		protected int subGridinitialproperties_fnc_Currentpage()
		{
			return -1;
		}
		/// <summary>
		/// Disables every listed field before the page starts. For most of them it sets the Enabled
		/// field to 0 and then calls AssignProp with the control's internal name, "Enabled", and
		/// the value formatted by LTrimStr(0, 5, 0), which gives "0". Each call to AssignProp sends
		/// one property change for one control, so adding a new read-only field needs both the
		/// assignment and its matching AssignProp call.
		/// </summary>
		protected void before_start_formulas()
		{
			this.edtavRepositorydsc_Enabled = 0;
			base.AssignProp("", false, this.edtavRepositorydsc_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavRepositorydsc_Enabled, 5, 0), true);
			this.edtavDate_Enabled = 0;
			base.AssignProp("", false, this.edtavDate_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavDate_Enabled, 5, 0), true);
			this.edtavToken_Enabled = 0;
			base.AssignProp("", false, this.edtavToken_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavToken_Enabled, 5, 0), true);
			// Combo boxes and check boxes hold Enabled on the control object itself rather than in
			// a separate _Enabled field. The value sent is read back from that object.
			this.cmbavType.Enabled = 0;
			base.AssignProp("", false, this.cmbavType_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.cmbavType.Enabled, 5, 0), true);
			this.edtavGamsessiontimeout_Enabled = 0;
			base.AssignProp("", false, this.edtavGamsessiontimeout_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamsessiontimeout_Enabled, 5, 0), true);
			this.edtavGaminitialurl_Enabled = 0;
			base.AssignProp("", false, this.edtavGaminitialurl_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGaminitialurl_Enabled, 5, 0), true);
			this.edtavGaminitialipaddress_Enabled = 0;
			base.AssignProp("", false, this.edtavGaminitialipaddress_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGaminitialipaddress_Enabled, 5, 0), true);
			// These three fields only have their Enabled field set to 0. No AssignProp call
			// follows them, so no property change is sent for them here.
			this.edtavGampropertyid_Enabled = 0;
			this.edtavGampropertytoken_Enabled = 0;
			this.edtavGampropertyvalue_Enabled = 0;
			this.cmbavGambrowserid.Enabled = 0;
			base.AssignProp("", false, this.cmbavGambrowserid_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.cmbavGambrowserid.Enabled, 5, 0), true);
			this.edtavParenttoken_Enabled = 0;
			base.AssignProp("", false, this.edtavParenttoken_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavParenttoken_Enabled, 5, 0), true);
			this.edtavGamssoresttoken_Enabled = 0;
			base.AssignProp("", false, this.edtavGamssoresttoken_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamssoresttoken_Enabled, 5, 0), true);
			this.edtavApplicationid_Enabled = 0;
			base.AssignProp("", false, this.edtavApplicationid_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavApplicationid_Enabled, 5, 0), true);
			this.edtavApplicationguid_Enabled = 0;
			base.AssignProp("", false, this.edtavApplicationguid_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavApplicationguid_Enabled, 5, 0), true);
			this.edtavApplicationclientid_Enabled = 0;
			base.AssignProp("", false, this.edtavApplicationclientid_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavApplicationclientid_Enabled, 5, 0), true);
			this.edtavApplicationname_Enabled = 0;
			base.AssignProp("", false, this.edtavApplicationname_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavApplicationname_Enabled, 5, 0), true);
			this.edtavApplicationdescription_Enabled = 0;
			base.AssignProp("", false, this.edtavApplicationdescription_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavApplicationdescription_Enabled, 5, 0), true);
			this.chkavGamisanonymous.Enabled = 0;
			base.AssignProp("", false, this.chkavGamisanonymous_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.chkavGamisanonymous.Enabled, 5, 0), true);
			this.edtavLogindate_Enabled = 0;
			base.AssignProp("", false, this.edtavLogindate_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavLogindate_Enabled, 5, 0), true);
			this.edtavGamdeviceid_Enabled = 0;
			base.AssignProp("", false, this.edtavGamdeviceid_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamdeviceid_Enabled, 5, 0), true);
			this.edtavDeviceusername_Enabled = 0;
			base.AssignProp("", false, this.edtavDeviceusername_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavDeviceusername_Enabled, 5, 0), true);
			this.edtavGamdevicelastaccessdate_Enabled = 0;
			base.AssignProp("", false, this.edtavGamdevicelastaccessdate_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamdevicelastaccessdate_Enabled, 5, 0), true);
			this.edtavGamdevicelastaccessurl_Enabled = 0;
			base.AssignProp("", false, this.edtavGamdevicelastaccessurl_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamdevicelastaccessurl_Enabled, 5, 0), true);
			this.edtavGamdeviceendeddate_Enabled = 0;
			base.AssignProp("", false, this.edtavGamdeviceendeddate_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamdeviceendeddate_Enabled, 5, 0), true);
			this.chkavGamdeviceendedbyotherlogin.Enabled = 0;
			base.AssignProp("", false, this.chkavGamdeviceendedbyotherlogin_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.chkavGamdeviceendedbyotherlogin.Enabled, 5, 0), true);
			this.edtavGamauthenticationtypename_Enabled = 0;
			base.AssignProp("", false, this.edtavGamauthenticationtypename_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamauthenticationtypename_Enabled, 5, 0), true);
			this.edtavLogin_Enabled = 0;
			base.AssignProp("", false, this.edtavLogin_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavLogin_Enabled, 5, 0), true);
			this.edtavUserguid_Enabled = 0;
			base.AssignProp("", false, this.edtavUserguid_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavUserguid_Enabled, 5, 0), true);
			this.edtavUsername_Enabled = 0;
			base.AssignProp("", false, this.edtavUsername_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavUsername_Enabled, 5, 0), true);
			this.edtavUseremail_Enabled = 0;
			base.AssignProp("", false, this.edtavUseremail_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavUseremail_Enabled, 5, 0), true);
			this.edtavUserexternalid_Enabled = 0;
			base.AssignProp("", false, this.edtavUserexternalid_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavUserexternalid_Enabled, 5, 0), true);
			this.edtavFirstname_Enabled = 0;
			base.AssignProp("", false, this.edtavFirstname_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavFirstname_Enabled, 5, 0), true);
			this.edtavLastname_Enabled = 0;
			base.AssignProp("", false, this.edtavLastname_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavLastname_Enabled, 5, 0), true);
			this.edtavLoginretriescount_Enabled = 0;
			base.AssignProp("", false, this.edtavLoginretriescount_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavLoginretriescount_Enabled, 5, 0), true);
			this.edtavGamlastaccessdate_Enabled = 0;
			base.AssignProp("", false, this.edtavGamlastaccessdate_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamlastaccessdate_Enabled, 5, 0), true);
			this.edtavGamlastaccessurl_Enabled = 0;
			base.AssignProp("", false, this.edtavGamlastaccessurl_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamlastaccessurl_Enabled, 5, 0), true);
			this.edtavGamendeddate_Enabled = 0;
			base.AssignProp("", false, this.edtavGamendeddate_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamendeddate_Enabled, 5, 0), true);
			this.chkavGamendedbyotherlogin.Enabled = 0;
			base.AssignProp("", false, this.chkavGamendedbyotherlogin_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.chkavGamendedbyotherlogin.Enabled, 5, 0), true);
			this.edtavGamapplicationdata_Enabled = 0;
			base.AssignProp("", false, this.edtavGamapplicationdata_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamapplicationdata_Enabled, 5, 0), true);
			this.edtavGamsessionscopes_Enabled = 0;
			base.AssignProp("", false, this.edtavGamsessionscopes_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamsessionscopes_Enabled, 5, 0), true);
			this.edtavGamtokenexpires_Enabled = 0;
			base.AssignProp("", false, this.edtavGamtokenexpires_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamtokenexpires_Enabled, 5, 0), true);
			this.edtavGamsessionexpiresdate_Enabled = 0;
			base.AssignProp("", false, this.edtavGamsessionexpiresdate_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamsessionexpiresdate_Enabled, 5, 0), true);
			this.edtavGamrefreshtoken_Enabled = 0;
			base.AssignProp("", false, this.edtavGamrefreshtoken_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamrefreshtoken_Enabled, 5, 0), true);
			this.edtavGamtokenmaximumrenovations_Enabled = 0;
			base.AssignProp("", false, this.edtavGamtokenmaximumrenovations_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamtokenmaximumrenovations_Enabled, 5, 0), true);
			this.edtavGamexternaltoken_Enabled = 0;
			base.AssignProp("", false, this.edtavGamexternaltoken_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamexternaltoken_Enabled, 5, 0), true);
			this.edtavGamexternaltokenexpires_Enabled = 0;
			base.AssignProp("", false, this.edtavGamexternaltokenexpires_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamexternaltokenexpires_Enabled, 5, 0), true);
			this.edtavGamexternalrefreshtoken_Enabled = 0;
			base.AssignProp("", false, this.edtavGamexternalrefreshtoken_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamexternalrefreshtoken_Enabled, 5, 0), true);
			this.edtavGamidtoken_Enabled = 0;
			base.AssignProp("", false, this.edtavGamidtoken_Internalname, "Enabled", GeneXus.Utils.StringUtil.LTrimStr((decimal)this.edtavGamidtoken_Enabled, 5, 0), true);
			// fix_multi_value_controls runs last, after every Enabled value has been set and sent.
			this.fix_multi_value_controls();
		}
	}
}
