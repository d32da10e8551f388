/*
 * Shows the structure of one external object in three grids: its properties, its methods with
 * their parameters, and its events with their parameters. The component takes two parameters, a
 * serialized entity key and a version id, and its Start event uses them to load either the current
 * object or a given version. The load routines walk the object's collections and send one grid row
 * per item, and each method or event parameter gets its own row after its owner. The table writer
 * emits the surrounding HTML in stages keyed by wbEnd. On postback, componentprepare compares the
 * incoming parameters with the copies kept in wcpO fields and resets the component when they
 * differ.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Resorces;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using Microsoft.CSharp;
using Microsoft.Test.Web.Controls;
using GeneXus.WebControls;
namespace Jalnora.NormeTra
{
	public partial class exostructureparteditor : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs the Start event first, so GxExternalObject is loaded before any posted value is
		/// read. On a postback of a component that already existed, it restores grid counters,
		/// current-row indexes and current-row values from hidden fields. Otherwise it runs
		/// dynload_actions. wbGlbDoneStart is 0 only while the Start event runs, and
		/// componentprepare reads that flag.
		/// </summary>
		protected void STRUP2W0( )
		{
			before_start_formulas( ) ;
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E112W2 ();
			context.wbGlbDoneStart = 1;
			nDoneStart = 1;
			sXEvt = cgiGet( "_EventName");
			// Posted state is read only for a POST to an existing component; a newly created
			// component has no hidden fields of its own yet.
			if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
			{
				ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSELECTIONSERVICEDATA"), AV21SelectionServiceData);
				// Counts arrive as locale-formatted text and are parsed with the user's decimal
				// and thousands separators. The cast to int drops any fraction left after
				// rounding.
				nRC_GXsfl_8 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_8"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				nRC_GXsfl_20 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_20"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				nRC_GXsfl_26 = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_26"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				wcpOAV19String = cgiGet( sPrefix+"wcpOAV19String");
				wcpOAV22versionId = (long)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV22versionId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				subGridproperties_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGridproperties_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				subGridmethods_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGridmethods_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				subGridevents_Recordcount = (int)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"subGridevents_Recordcount"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				// The posted "_ROW" value gives the grid row the request refers to. It is padded
				// to four digits, so 7 becomes "0007", and this suffix builds the per-row control
				// names in SubsflControlProps_82.
				nGXsfl_8_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridproperties_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				sGXsfl_8_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_8_idx), 4, 0), 4, "0");
				SubsflControlProps_82( ) ;
				// An index of 0 means no properties row came with the request, so none of that
				// row's fields are read.
				if ( ( nGXsfl_8_idx > 0 ) )
				{
					AV15exoPropId = cgiGet( edtavExopropid_Internalname);
					AssignAttri(sPrefix, false, edtavExopropid_Internalname, AV15exoPropId);
					// Rewrites the signed token for the id under a per-row name built from the
					// prefix and the padded index, keeping the token matched to the value just
					// read.
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOPROPID"+"_"+sGXsfl_8_idx, GetSecureSignedToken( sPrefix+sGXsfl_8_idx, StringUtil.RTrim( context.localUtil.Format( AV15exoPropId, "")), context));
					AV11exoPropName = cgiGet( edtavExopropname_Internalname);
					AssignAttri(sPrefix, false, edtavExopropname_Internalname, AV11exoPropName);
					AV9exoPropIntType = cgiGet( edtavExopropinttype_Internalname);
					AssignAttri(sPrefix, false, edtavExopropinttype_Internalname, AV9exoPropIntType);
					// The checkbox posts text, which StrToBool turns into the boolean column
					// value.
					AV10exoPropIsCollection = StringUtil.StrToBool( cgiGet( chkavExopropiscollection_Internalname));
					AssignAttri(sPrefix, false, chkavExopropiscollection_Internalname, AV10exoPropIsCollection);
				}
				// Same pattern as the properties grid, here for the methods grid and its own row
				// index and controls.
				nGXsfl_20_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridmethods_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				sGXsfl_20_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_20_idx), 4, 0), 4, "0");
				SubsflControlProps_203( ) ;
				if ( ( nGXsfl_20_idx > 0 ) )
				{
					AV6exoMethodId = cgiGet( edtavExomethodid_Internalname);
					AssignAttri(sPrefix, false, edtavExomethodid_Internalname, AV6exoMethodId);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOMETHODID"+"_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV6exoMethodId, "")), context));
					AV8exoMethodName = cgiGet( edtavExomethodname_Internalname);
					AssignAttri(sPrefix, false, edtavExomethodname_Internalname, AV8exoMethodName);
					AV5exoMethodDataType = cgiGet( edtavExomethoddatatype_Internalname);
					AssignAttri(sPrefix, false, edtavExomethoddatatype_Internalname, AV5exoMethodDataType);
					AV7exoMethodIsCollection = StringUtil.StrToBool( cgiGet( chkavExomethodiscollection_Internalname));
					AssignAttri(sPrefix, false, chkavExomethodiscollection_Internalname, AV7exoMethodIsCollection);
				}
				// Same pattern again for the events grid.
				nGXsfl_26_idx = (int)(Math.Round(context.localUtil.CToN( cgiGet( subGridevents_Internalname+"_ROW"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
				sGXsfl_26_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_26_idx), 4, 0), 4, "0");
				SubsflControlProps_264( ) ;
				if ( ( nGXsfl_26_idx > 0 ) )
				{
					AV25exoEventId = cgiGet( edtavExoeventid_Internalname);
					AssignAttri(sPrefix, false, edtavExoeventid_Internalname, AV25exoEventId);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOEVENTID"+"_"+sGXsfl_26_idx, GetSecureSignedToken( sPrefix+sGXsfl_26_idx, StringUtil.RTrim( context.localUtil.Format( AV25exoEventId, "")), context));
					AV27exoEventName = cgiGet( edtavExoeventname_Internalname);
					AssignAttri(sPrefix, false, edtavExoeventname_Internalname, AV27exoEventName);
					AV24exoEventDataType = cgiGet( edtavExoeventdatatype_Internalname);
					AssignAttri(sPrefix, false, edtavExoeventdatatype_Internalname, AV24exoEventDataType);
					AV26exoEventIsCollection = StringUtil.StrToBool( cgiGet( chkavExoeventiscollection_Internalname));
					AssignAttri(sPrefix, false, chkavExoeventiscollection_Internalname, AV26exoEventIsCollection);
				}
				/* Read variables values. */
				GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			}
			else
			{
				dynload_actions( ) ;
			}
		}

		/// <summary>
		/// Runs only the Start event, and returns early if that event flagged returnInSub.
		/// </summary>
		protected void GXStart( )
		{
			/* Execute user event: Start */
			E112W2 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the external object that every grid reads. AV19String must hold a serialized
		/// entity key, and AV22versionId chooses between the current object and a stored version.
		/// </summary>
		protected void E112W2( )
		{
			/* Start Routine */
			returnInSub = false;
			GxEntityKey.deserialize(AV19String);
			GXt_SdtGxContext1 = (SdtGxContext)(GxContext);
			// contextget fills the context object; its Model is needed for the lookup below.
			new contextget(context ).execute( out  GXt_SdtGxContext1) ;
			GxContext = GXt_SdtGxContext1;
			// A version id of 0 loads the current object. Any other value, such as 5, loads that
			// version through getversion.
			if ( AV22versionId == 0 )
			{
				GxExternalObject = GxExternalObject.get(GxContext.gxTpr_Model, GxEntityKey);
			}
			else
			{
				GxExternalObject = GxExternalObject.getversion(GxContext.gxTpr_Model, GxEntityKey, (Int32)(AV22versionId));
			}
			// These name columns are configured before any row is loaded; the load routines later
			// give them text that begins with img markup.
			edtavExopropname_Format = 1;
			edtavExomethodname_Format = 1;
			edtavExoeventname_Format = 1;
			// Hides the input bound to AV19String, the serialized key, and sends that visibility
			// to the client.
			edtavString_Visible = 0;
			AssignProp(sPrefix, false, edtavString_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavString_Visible), 5, 0), true);
		}

		/// <summary>
		/// Sends one properties-grid row per property. The loop index starts at 1 and runs up to
		/// Count, so an object with 3 properties produces 3 sendrow_82 calls, and an empty
		/// collection produces none.
		/// </summary>
		protected void E122W2( )
		{
			/* Load Routine */
			returnInSub = false;
			AV28GXV1 = 1;
			while ( ( AV28GXV1 <= GxExternalObject.gxTpr_Structure.gxTpr_Properties.Count ) )
			{
				AV18prop = (SdtGxExternalProperty)((SdtGxExternalProperty)GxExternalObject.gxTpr_Structure.gxTpr_Properties.Item(AV28GXV1));
				// The shown name is an img tag for the theme's icon followed by the property name.
				// The hidden id column keeps the bare name.
				AV11exoPropName = "<img src=" + context.convertURL( context.GetImagePath( "f763959d-cbda-4dae-9afb-f96fcb218a3e", "", context.GetTheme( ))) + ">" + AV18prop.gxTpr_Name;
				AssignAttri(sPrefix, false, edtavExopropname_Internalname, AV11exoPropName);
				AV9exoPropIntType = AV18prop.gxTpr_Datatypestring;
				AssignAttri(sPrefix, false, edtavExopropinttype_Internalname, AV9exoPropIntType);
				AV10exoPropIsCollection = AV18prop.gxTpr_Iscollection;
				AssignAttri(sPrefix, false, chkavExopropiscollection_Internalname, AV10exoPropIsCollection);
				AV15exoPropId = AV18prop.gxTpr_Name;
				AssignAttri(sPrefix, false, edtavExopropid_Internalname, AV15exoPropId);
				// The signed token is computed from the id before the row is sent, so each row
				// carries a token for its own id.
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOPROPID"+"_"+sGXsfl_8_idx, GetSecureSignedToken( sPrefix+sGXsfl_8_idx, StringUtil.RTrim( context.localUtil.Format( AV15exoPropId, "")), context));
				// wbStart is set to this grid's number unless it is -1; a value of -1 is never
				// overwritten here.
				if ( wbStart != -1 )
				{
					wbStart = 8;
				}
				sendrow_82( ) ;
				// In full-ajax mode each row is also pushed to the client at once, except while
				// this grid is refreshing.
				if ( isFullAjaxMode( ) && !bGXsfl_8_Refreshing )
				{
					context.DoAjaxLoad(8, GridpropertiesRow);
				}
				AV28GXV1 = (int)(AV28GXV1+1);
			}
		}

		/// <summary>
		/// Builds the methods grid as a flat list. Each method row is followed by one row per
		/// parameter, and each parameter's id is "Method;Param". For a method Add with parameters a
		/// and b, the ids are "Add", "Add;a" and "Add;b". A method with no parameters gives only
		/// its own row.
		/// </summary>
		protected void E142W3( )
		{
			/* Gridmethods_Load Routine */
			returnInSub = false;
			AV29GXV2 = 1;
			while ( ( AV29GXV2 <= GxExternalObject.gxTpr_Structure.gxTpr_Methods.Count ) )
			{
				AV16method = (SdtGxExternalMethod)((SdtGxExternalMethod)GxExternalObject.gxTpr_Structure.gxTpr_Methods.Item(AV29GXV2));
				// The method row shows one icon before the name; parameter rows below show two
				// icons, which sets them apart in a single-level grid.
				AV8exoMethodName = "<img src=" + context.convertURL( context.GetImagePath( "c3de58d1-e86b-4036-8657-ced9094de529", "", context.GetTheme( ))) + ">" + AV16method.gxTpr_Name;
				AssignAttri(sPrefix, false, edtavExomethodname_Internalname, AV8exoMethodName);
				AV7exoMethodIsCollection = AV16method.gxTpr_Iscollection;
				AssignAttri(sPrefix, false, chkavExomethodiscollection_Internalname, AV7exoMethodIsCollection);
				AV5exoMethodDataType = AV16method.gxTpr_Datatypestring;
				AssignAttri(sPrefix, false, edtavExomethoddatatype_Internalname, AV5exoMethodDataType);
				// The method's id is its bare name. The inner loop overwrites the same row
				// variables, which is safe only because each row is sent before the next
				// assignment.
				AV6exoMethodId = AV16method.gxTpr_Name;
				AssignAttri(sPrefix, false, edtavExomethodid_Internalname, AV6exoMethodId);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOMETHODID"+"_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV6exoMethodId, "")), context));
				if ( wbStart != -1 )
				{
					wbStart = 20;
				}
				sendrow_203( ) ;
				if ( isFullAjaxMode( ) && !bGXsfl_20_Refreshing )
				{
					context.DoAjaxLoad(20, GridmethodsRow);
				}
				// The parameter loop starts at 1 for each method, so the index does not carry over
				// from the previous method.
				AV30GXV3 = 1;
				while ( ( AV30GXV3 <= AV16method.gxTpr_Parameters.Count ) )
				{
					AV17param = (SdtGxExternalParameter)((SdtGxExternalParameter)AV16method.gxTpr_Parameters.Item(AV30GXV3));
					AV8exoMethodName = "<img src=" + context.convertURL( context.GetImagePath( "7c411028-0dfb-4d03-b2ae-251da39d520a", "", context.GetTheme( ))) + "><img src=" + context.convertURL( context.GetImagePath( "e2a8deaf-4e0a-4abc-8be6-9fe53f7112c7", "", context.GetTheme( ))) + ">" + AV17param.gxTpr_Name;
					AssignAttri(sPrefix, false, edtavExomethodname_Internalname, AV8exoMethodName);
					AV7exoMethodIsCollection = AV17param.gxTpr_Iscollection;
					AssignAttri(sPrefix, false, chkavExomethodiscollection_Internalname, AV7exoMethodIsCollection);
					AV5exoMethodDataType = AV17param.gxTpr_Datatypestring;
					AssignAttri(sPrefix, false, edtavExomethoddatatype_Internalname, AV5exoMethodDataType);
					// The semicolon joins method and parameter names, so parameter rows stay
					// unique across methods that share parameter names.
					AV6exoMethodId = AV16method.gxTpr_Name + ";" + AV17param.gxTpr_Name;
					AssignAttri(sPrefix, false, edtavExomethodid_Internalname, AV6exoMethodId);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOMETHODID"+"_"+sGXsfl_20_idx, GetSecureSignedToken( sPrefix+sGXsfl_20_idx, StringUtil.RTrim( context.localUtil.Format( AV6exoMethodId, "")), context));
					if ( wbStart != -1 )
					{
						wbStart = 20;
					}
					// Every parameter row goes through the same sendrow_203 and ajax push as its
					// method row.
					sendrow_203( ) ;
					if ( isFullAjaxMode( ) && !bGXsfl_20_Refreshing )
					{
						context.DoAjaxLoad(20, GridmethodsRow);
					}
					AV30GXV3 = (int)(AV30GXV3+1);
				}
				AV29GXV2 = (int)(AV29GXV2+1);
			}
		}

		/// <summary>
		/// Builds the events grid in the same parent-then-parameter order as the methods grid.
		/// Event rows get one icon and the bare event name as id. Parameter rows get two icons and
		/// the id "Event;Param", so an event with no parameters yields just one row.
		/// </summary>
		protected void E132W4( )
		{
			/* Grid4_Load Routine */
			returnInSub = false;
			AV31GXV4 = 1;
			while ( ( AV31GXV4 <= GxExternalObject.gxTpr_Structure.gxTpr_Events.Count ) )
			{
				AV23event = (SdtGxExternalEvent)((SdtGxExternalEvent)GxExternalObject.gxTpr_Structure.gxTpr_Events.Item(AV31GXV4));
				AV27exoEventName = "<img src=" + context.convertURL( context.GetImagePath( "67eeae5e-c5ef-4d82-97c3-f02460225960", "", context.GetTheme( ))) + ">" + AV23event.gxTpr_Name;
				AssignAttri(sPrefix, false, edtavExoeventname_Internalname, AV27exoEventName);
				AV26exoEventIsCollection = AV23event.gxTpr_Iscollection;
				AssignAttri(sPrefix, false, chkavExoeventiscollection_Internalname, AV26exoEventIsCollection);
				AV24exoEventDataType = AV23event.gxTpr_Datatypestring;
				AssignAttri(sPrefix, false, edtavExoeventdatatype_Internalname, AV24exoEventDataType);
				AV25exoEventId = AV23event.gxTpr_Name;
				AssignAttri(sPrefix, false, edtavExoeventid_Internalname, AV25exoEventId);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOEVENTID"+"_"+sGXsfl_26_idx, GetSecureSignedToken( sPrefix+sGXsfl_26_idx, StringUtil.RTrim( context.localUtil.Format( AV25exoEventId, "")), context));
				if ( wbStart != -1 )
				{
					wbStart = 26;
				}
				sendrow_264( ) ;
				if ( isFullAjaxMode( ) && !bGXsfl_26_Refreshing )
				{
					context.DoAjaxLoad(26, GrideventsRow);
				}
				// The parameter index restarts at 1 for each event. AV17param is reused here, as
				// in the methods routine.
				AV32GXV5 = 1;
				while ( ( AV32GXV5 <= AV23event.gxTpr_Parameters.Count ) )
				{
					AV17param = (SdtGxExternalParameter)((SdtGxExternalParameter)AV23event.gxTpr_Parameters.Item(AV32GXV5));
					AV27exoEventName = "<img src=" + context.convertURL( context.GetImagePath( "7c411028-0dfb-4d03-b2ae-251da39d520a", "", context.GetTheme( ))) + "><img src=" + context.convertURL( context.GetImagePath( "e2a8deaf-4e0a-4abc-8be6-9fe53f7112c7", "", context.GetTheme( ))) + ">" + AV17param.gxTpr_Name;
					AssignAttri(sPrefix, false, edtavExoeventname_Internalname, AV27exoEventName);
					AV26exoEventIsCollection = AV17param.gxTpr_Iscollection;
					AssignAttri(sPrefix, false, chkavExoeventiscollection_Internalname, AV26exoEventIsCollection);
					AV24exoEventDataType = AV17param.gxTpr_Datatypestring;
					AssignAttri(sPrefix, false, edtavExoeventdatatype_Internalname, AV24exoEventDataType);
					// A composite id such as "Changed;value" keeps event parameter rows apart from
					// event rows and from each other.
					AV25exoEventId = AV23event.gxTpr_Name + ";" + AV17param.gxTpr_Name;
					AssignAttri(sPrefix, false, edtavExoeventid_Internalname, AV25exoEventId);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXOEVENTID"+"_"+sGXsfl_26_idx, GetSecureSignedToken( sPrefix+sGXsfl_26_idx, StringUtil.RTrim( context.localUtil.Format( AV25exoEventId, "")), context));
					if ( wbStart != -1 )
					{
						wbStart = 26;
					}
					sendrow_264( ) ;
					if ( isFullAjaxMode( ) && !bGXsfl_26_Refreshing )
					{
						context.DoAjaxLoad(26, GrideventsRow);
					}
					AV32GXV5 = (int)(AV32GXV5+1);
				}
				AV31GXV4 = (int)(AV31GXV4+1);
			}
		}

		/// <summary>
		/// Writes the layout across several calls. With wbgen true it opens the table, writes the
		/// Properties title and starts grid 8. A later call with wbEnd 8 closes that grid and
		/// starts the methods grid, and wbEnd 20 closes methods and starts events. Only wbEnd 26
		/// closes the table and reports true to wb_table1_2_2W2e. Every other call reports false.
		/// </summary>
		protected void wb_table1_2_2W2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// The width comes from parsing "100", so the table style becomes "width: 100%;".
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( NumberUtil.Val( "100", "."), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, context.GetMessage( "Properties", ""), "", "", lblTextblock1_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "Title", 0, "", 1, 1, 0, 0, "HLP_EXOStructurePartEditor.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GridpropertiesContainer.SetWrapped(nGXWrapped);
				StartGridControl8( ) ;
			}
			if ( wbEnd == 8 )
			{
				wbEnd = 0;
				// The row count is the current row index minus one; an index of 4 gives a count of
				// 3.
				nRC_GXsfl_8 = (int)(nGXsfl_8_idx-1);
				// In wrapped output the grid's table and div are just closed. Otherwise an empty
				// container div is written, and the grid travels through the ajax response and
				// hidden fields.
				if ( GridpropertiesContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridpropertiesContainerDiv\" "+sStyleString+">"+"</div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridproperties", (Object)GridpropertiesContainer, subGridproperties_Internalname);
					// The grid's script source goes into a hidden field only on a full page
					// render, never on ajax or SPA requests.
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridpropertiesContainerData", GridpropertiesContainer.ToJavascriptSource());
					}
					// Grid values go through the hidden-field helper on ajax and SPA requests. On
					// other requests they are written as a raw input element whose value sits in
					// single quotes.
					if ( context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridpropertiesContainerDataV", GridpropertiesContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridpropertiesContainerDataV\" value='"+GridpropertiesContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:20px")+"\">") ;
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, context.GetMessage( "Methods", ""), "", "", lblTextblock2_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "Title", 0, "", 1, 1, 0, 0, "HLP_EXOStructurePartEditor.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GridmethodsContainer.SetWrapped(nGXWrapped);
				StartGridControl20( ) ;
			}
			if ( wbEnd == 20 )
			{
				wbEnd = 0;
				// Same closing step as for the properties grid, using the methods grid's counters.
				nRC_GXsfl_20 = (int)(nGXsfl_20_idx-1);
				if ( GridmethodsContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GridmethodsContainerDiv\" "+sStyleString+">"+"</div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridmethods", (Object)GridmethodsContainer, subGridmethods_Internalname);
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridmethodsContainerData", GridmethodsContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GridmethodsContainerDataV", GridmethodsContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridmethodsContainerDataV\" value='"+GridmethodsContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// The Events title is a paragraph in the same cell as the methods grid, not a new
				// table row; the cell is closed only after the events grid ends.
				context.WriteHtmlText( "<p>") ;
				GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, context.GetMessage( "Events", ""), "", "", lblTextblock3_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "Title", 0, "", 1, 1, 0, 0, "HLP_EXOStructurePartEditor.htm");
				context.WriteHtmlText( "</p>") ;
				GrideventsContainer.SetWrapped(nGXWrapped);
				StartGridControl26( ) ;
			}
			if ( wbEnd == 26 )
			{
				wbEnd = 0;
				// Same closing step for the events grid; after it the shared cell, row, body and
				// table are closed.
				nRC_GXsfl_26 = (int)(nGXsfl_26_idx-1);
				if ( GrideventsContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+sPrefix+"GrideventsContainerDiv\" "+sStyleString+">"+"</div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridevents", (Object)GrideventsContainer, subGridevents_Internalname);
					if ( ! ( isAjaxCallMode( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GrideventsContainerData", GrideventsContainer.ToJavascriptSource());
					}
					if ( context.isAjaxRequest() || context.isSpaRequest() )
					{
						GxWebStd.gx_hidden_field( context, sPrefix+"GrideventsContainerDataV", GrideventsContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GrideventsContainerDataV\" value='"+GrideventsContainer.GridValuesHidden()+"'/>") ;
					}
				}
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				// True tells the end handler the whole table was written in this call; the else
				// branch passes false on calls where wbEnd is not 26.
				wb_table1_2_2W2e( true) ;
			}
			else
			{
				wb_table1_2_2W2e( false) ;
			}
		}

		/// <summary>
		/// Takes parameters positionally: index 0 is the serialized key and index 1 is the version
		/// id. Convert.ToInt64 throws if the second value cannot be converted. createObjects and
		/// initialize run first, so the values are assigned to an initialized component.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV19String = (string)getParm(obj,0);
			AssignAttri(sPrefix, false, "AV19String", AV19String);
			AV22versionId = Convert.ToInt64(getParm(obj,1));
			AssignAttri(sPrefix, false, "AV22versionId", StringUtil.LTrimStr( (decimal)(AV22versionId), 10, 0));
		}

		/// <summary>
		/// Renders the component standalone. It swaps in the component's own message list, runs
		/// PA2W2, WS2W2 and WE2W2 in wrapped mode, then restores wrapping and the caller's message
		/// list. The method always returns an empty string.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = 1;
			context.SetWrapped(true);
			PA2W2( ) ;
			WS2W2( ) ;
			WE2W2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}

		/// <summary>
		/// Does nothing once the URL is created. Otherwise it stores the first two arguments as
		/// strings, paired with the key and version parameters by name.
		/// </summary>
		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated( ) )
			{
				return  ;
			}
			sCtrlAV19String = (string)getParm(obj,0);
			sCtrlAV22versionId = (string)getParm(obj,1);
		}

		public override void componentrestorestate( string sPPrefix ,  string sPSFPrefix )
		{
			// The full prefix is the component prefix followed by the subfile prefix, matching how
			// componentprepare builds it.
			sPrefix = sPPrefix+sPSFPrefix;
			PA2W2( ) ;
			WCParametersGet( ) ;
		}

		/// <summary>
		/// Prepares an embedded instance. Arguments 0 and 1 are prefixes, and 2 and 3 are the key
		/// and version id. On a postback before Start has run, the parameters come from posted
		/// state instead of the arguments. The method then compares them with the previous values
		/// read from wcpO hidden fields.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)((string)getParm(obj,0));
			sSFPrefix = (string)((string)getParm(obj,1));
			sPrefix = sCompPrefix + "" + sSFPrefix;
			AddComponentObject(sPrefix, "exostructureparteditor", GetJustCreated( ));
			// Full initialization runs only if neither Start nor dynamic creation has happened;
			// otherwise only default properties and controls are set up.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA2W2( ) ;
			if ( ( ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) && ( context.wbGlbDoneStart == 0 ) ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV19String = (string)getParm(obj,2);
				AssignAttri(sPrefix, false, "AV19String", AV19String);
				AV22versionId = Convert.ToInt64(getParm(obj,3));
				AssignAttri(sPrefix, false, "AV22versionId", StringUtil.LTrimStr( (decimal)(AV22versionId), 10, 0));
			}
			wcpOAV19String = cgiGet( sPrefix+"wcpOAV19String");
			wcpOAV22versionId = (long)(Math.Round(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV22versionId"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")), 18, MidpointRounding.ToEven));
			// A changed key or version marks an existing component as just created, so it reloads.
			// For example, a previous version of 0 and a current version of 5 trigger this.
			if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV19String, wcpOAV19String) != 0 ) || ( AV22versionId != wcpOAV22versionId ) ) )
			{
				setjustcreated();
			}
			// The current values become the stored copies, so the next request compares against
			// them.
			wcpOAV19String = AV19String;
			wcpOAV22versionId = AV22versionId;
		}

	}

}
