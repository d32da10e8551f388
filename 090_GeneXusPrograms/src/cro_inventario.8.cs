/*
 * Registers the client-side event metadata for this form's Enter, Refresh, After Trn and
 * field-validation events, and releases output, cursors and connections on cleanup. Cleanup first
 * flushes the buffer, then closes the open cursor, and closes the context's connections only when
 * IsMain is true.
 */
using GeneXus;
using GeneXus.Http;

namespace GeneXus.Programs
{
	public partial class cro_inventario : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		public override void InitializeDynEvents( )
		{
			// Each input parameter binds a variable (av) to a form field (fld) with its picture
			// (pic). Enter also posts the form with postForm:true.
			setEventMetadata("ENTER","{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV18tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV17CROINV_VELRANEX',fld:'vCROINV_VELRANEX',pic:'ZZZZZ9',hsh:true},{av:'AV13CROINV_Mandante',fld:'vCROINV_MANDANTE',pic:'ZZZZZ9',hsh:true},{av:'AV14CROINV_Modulo',fld:'vCROINV_MODULO',pic:'ZZZZZ9',hsh:true},{av:'AV15CROINV_NINV',fld:'vCROINV_NINV',pic:'ZZZZZ9',hsh:true},{av:'AV16CROINV_NC',fld:'vCROINV_NC',pic:'ZZZZZ9',hsh:true}]");
			// This second call for the same event name is the tail of the first call's string: it
			// appends the empty oparms list and the closing brace. The two calls must stay paired
			// and in this order.
			setEventMetadata("ENTER",",oparms:[]}");
			// Refresh takes the same key fields as Enter, plus AV11TrnContext, but has no postForm
			// entry.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true},{av:'AV18tbCountry',fld:'vTBCOUNTRY',pic:'@!',hsh:true},{av:'AV17CROINV_VELRANEX',fld:'vCROINV_VELRANEX',pic:'ZZZZZ9',hsh:true},{av:'AV13CROINV_Mandante',fld:'vCROINV_MANDANTE',pic:'ZZZZZ9',hsh:true},{av:'AV14CROINV_Modulo',fld:'vCROINV_MODULO',pic:'ZZZZZ9',hsh:true},{av:'AV15CROINV_NINV',fld:'vCROINV_NINV',pic:'ZZZZZ9',hsh:true},{av:'AV16CROINV_NC',fld:'vCROINV_NC',pic:'ZZZZZ9',hsh:true}]");
			setEventMetadata("REFRESH",",oparms:[]}");
			// Only the mode and the transaction context are passed to E121C2.
			setEventMetadata("AFTER TRN","{handler:'E121C2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV11TrnContext',fld:'vTRNCONTEXT',pic:'',hsh:true}]");
			setEventMetadata("AFTER TRN",",oparms:[]}");
			// The validation events from here on declare empty iparms and oparms lists.
			setEventMetadata("VALID_TBCOUNTRY","{handler:'Valid_Tbcountry',iparms:[]");
			setEventMetadata("VALID_TBCOUNTRY",",oparms:[]}");
			setEventMetadata("VALID_CROINV_VELRANEX","{handler:'Valid_Croinv_velranex',iparms:[]");
			setEventMetadata("VALID_CROINV_VELRANEX",",oparms:[]}");
			setEventMetadata("VALID_CROINV_MANDANTE","{handler:'Valid_Croinv_mandante',iparms:[]");
			setEventMetadata("VALID_CROINV_MANDANTE",",oparms:[]}");
			setEventMetadata("VALID_CROINV_MODULO","{handler:'Valid_Croinv_modulo',iparms:[]");
			setEventMetadata("VALID_CROINV_MODULO",",oparms:[]}");
			setEventMetadata("VALID_CROINV_NINV","{handler:'Valid_Croinv_ninv',iparms:[]");
			setEventMetadata("VALID_CROINV_NINV",",oparms:[]}");
			setEventMetadata("VALID_CROINV_NC","{handler:'Valid_Croinv_nc',iparms:[]");
			setEventMetadata("VALID_CROINV_NC",",oparms:[]}");
			setEventMetadata("VALID_CROINV_ULTIMOVV","{handler:'Valid_Croinv_ultimovv',iparms:[]");
			setEventMetadata("VALID_CROINV_ULTIMOVV",",oparms:[]}");
			setEventMetadata("VALID_CROINV_FECHARECEPSOCIO","{handler:'Valid_Croinv_fecharecepsocio',iparms:[]");
			setEventMetadata("VALID_CROINV_FECHARECEPSOCIO",",oparms:[]}");
			setEventMetadata("VALID_CROINV_CARGAFECHA","{handler:'Valid_Croinv_cargafecha',iparms:[]");
			setEventMetadata("VALID_CROINV_CARGAFECHA",",oparms:[]}");
		}

		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			// When IsMain is false, the connections are left open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
			// Cursor 1 of pr_default is the only cursor closed here.
			pr_default.close(1);
		}

	}
}
