/*
 * Handles the delete button for the otcerradas form, deleting the record only when its four key
 * fields still match the values saved in their Z counterparts; otherwise it restores the keys and
 * reports an error.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class otcerradas : GXDataArea, IRequiresSessionState
	{
		protected void btn_delete()
		{
			// The delete is blocked if any key changed since the record was loaded: string keys
			// are compared with StrCmp and numeric keys with ==.
			if ( ! ( ( A1405OTC_VELRANEXCodigo == Z1405OTC_VELRANEXCodigo ) && ( A1406OTC_Agente == Z1406OTC_Agente ) && ( StringUtil.StrCmp(A1407OTC_TipoDocto, Z1407OTC_TipoDocto) == 0 ) && ( StringUtil.StrCmp(A1408OTC_NumeroBoleta, Z1408OTC_NumeroBoleta) == 0 ) ) )
			{
				// Each key is reset to its saved value and pushed back to the client, so the form
				// again shows the loaded record.
				A1405OTC_VELRANEXCodigo = Z1405OTC_VELRANEXCodigo;
				AssignAttri("", false, "A1405OTC_VELRANEXCodigo", StringUtil.LTrimStr( (decimal)(A1405OTC_VELRANEXCodigo), 6, 0));
				A1406OTC_Agente = Z1406OTC_Agente;
				AssignAttri("", false, "A1406OTC_Agente", StringUtil.LTrimStr( (decimal)(A1406OTC_Agente), 6, 0));
				A1407OTC_TipoDocto = Z1407OTC_TipoDocto;
				AssignAttri("", false, "A1407OTC_TipoDocto", A1407OTC_TipoDocto);
				A1408OTC_NumeroBoleta = Z1408OTC_NumeroBoleta;
				AssignAttri("", false, "A1408OTC_NumeroBoleta", A1408OTC_NumeroBoleta);
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "OTC_CCSCODIGO");
				// AnyError is set and focus moves to the first key field.
				AnyError = 1;
				GX_FocusControl = edtOTC_VELRANEXCodigo_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				// The delete runs before AfterTrn, and focus then moves to the VELRANEXGrupoID
				// field.
				delete();
				AfterTrn();
				GX_FocusControl = edtVELRANEXGrupoID_Internalname;
				AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
			}
		}
	}
}
