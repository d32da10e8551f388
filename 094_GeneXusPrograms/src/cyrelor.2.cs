/*
 * Prepares the entry form's field state before a record is shown or edited. standaloneNotModal
 * turns off editing for every input, the Estado combo and the delete button, and pushes each
 * Enabled value to the client through AssignProp. It also copies the four Mi_ key values from the
 * AV variables into the A attributes whenever they are not blank. standaloneModal then sets the
 * confirm button according to Gx_mode and fills defaults for country and the Homologado flag on
 * insert. Those defaults depend on Gx_BScreen being 0, and standaloneNotModal sets it to 0.
 */
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Http;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Application;

namespace GeneXus.Programs {
	public partial class cyrelor : GXDataArea, System.Web.SessionState.IRequiresSessionState {

		/// <summary>
		/// Sets the parts of the form state that do not depend on the current mode. Each field is
		/// turned off in two steps: its Enabled field is set to 0, then AssignProp sends that value
		/// to the client as the property named "Enabled". LTrimStr with length 5 and 0 decimals
		/// turns the 0 into the text "0".
		/// </summary>
		protected void standaloneNotModal( )
		{
			// Turns off editing for each input field in turn, from tbCountry through HoraCarga.
			// None of them can be edited on the page after this step.
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtMi_Type_Enabled = 0;
			AssignProp("", false, edtMi_Type_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Type_Enabled), 5, 0), true);
			edtMi_Number_Enabled = 0;
			AssignProp("", false, edtMi_Number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Number_Enabled), 5, 0), true);
			edtMi_SIIFolio_Enabled = 0;
			AssignProp("", false, edtMi_SIIFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIIFolio_Enabled), 5, 0), true);
			edtMi_HDL_Enabled = 0;
			AssignProp("", false, edtMi_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HDL_Enabled), 5, 0), true);
			edtMi_Rut_Enabled = 0;
			AssignProp("", false, edtMi_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Rut_Enabled), 5, 0), true);
			edtMi_Empresa_Enabled = 0;
			AssignProp("", false, edtMi_Empresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Empresa_Enabled), 5, 0), true);
			edtMi_HDLNombre_Enabled = 0;
			AssignProp("", false, edtMi_HDLNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HDLNombre_Enabled), 5, 0), true);
			edtMi_Nombres_Enabled = 0;
			AssignProp("", false, edtMi_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Nombres_Enabled), 5, 0), true);
			edtMi_Apellidos_Enabled = 0;
			AssignProp("", false, edtMi_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Apellidos_Enabled), 5, 0), true);
			edtMi_Giro_Enabled = 0;
			AssignProp("", false, edtMi_Giro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Giro_Enabled), 5, 0), true);
			edtMi_Correo_Enabled = 0;
			AssignProp("", false, edtMi_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Correo_Enabled), 5, 0), true);
			edtMi_Fono_Enabled = 0;
			AssignProp("", false, edtMi_Fono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Fono_Enabled), 5, 0), true);
			edtMi_Celular_Enabled = 0;
			AssignProp("", false, edtMi_Celular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Celular_Enabled), 5, 0), true);
			edtMi_Direccion_Enabled = 0;
			AssignProp("", false, edtMi_Direccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Direccion_Enabled), 5, 0), true);
			edtMi_Tratamiento_Enabled = 0;
			AssignProp("", false, edtMi_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Tratamiento_Enabled), 5, 0), true);
			edtMi_Comuna_Enabled = 0;
			AssignProp("", false, edtMi_Comuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Comuna_Enabled), 5, 0), true);
			edtMi_Ciudad_Enabled = 0;
			AssignProp("", false, edtMi_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Ciudad_Enabled), 5, 0), true);
			edtMi_SIICodigo_Enabled = 0;
			AssignProp("", false, edtMi_SIICodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIICodigo_Enabled), 5, 0), true);
			edtMi_SIIFecha_Enabled = 0;
			AssignProp("", false, edtMi_SIIFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIIFecha_Enabled), 5, 0), true);
			edtMi_Descuento_Enabled = 0;
			AssignProp("", false, edtMi_Descuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Descuento_Enabled), 5, 0), true);
			edtMi_Neto_Enabled = 0;
			AssignProp("", false, edtMi_Neto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Neto_Enabled), 5, 0), true);
			edtMi_Iva_Enabled = 0;
			AssignProp("", false, edtMi_Iva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Iva_Enabled), 5, 0), true);
			edtMi_Bruto_Enabled = 0;
			AssignProp("", false, edtMi_Bruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Bruto_Enabled), 5, 0), true);
			edtMi_Contacto_Enabled = 0;
			AssignProp("", false, edtMi_Contacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Contacto_Enabled), 5, 0), true);
			edtMi_Asesor_Enabled = 0;
			AssignProp("", false, edtMi_Asesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Asesor_Enabled), 5, 0), true);
			// The Estado combo holds its Enabled flag on the control object itself, not in a
			// separate integer field. The value is still sent to the client through the same
			// AssignProp call, keyed by cmbMi_Estado_Internalname.
			cmbMi_Estado.Enabled = 0;
			AssignProp("", false, cmbMi_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMi_Estado.Enabled), 5, 0), true);
			edtMi_CarAdvisor_Enabled = 0;
			AssignProp("", false, edtMi_CarAdvisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_CarAdvisor_Enabled), 5, 0), true);
			edtMi_Vin_Enabled = 0;
			AssignProp("", false, edtMi_Vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Vin_Enabled), 5, 0), true);
			edtMi_Servicio_Enabled = 0;
			AssignProp("", false, edtMi_Servicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Servicio_Enabled), 5, 0), true);
			edtMi_Kilometraje_Enabled = 0;
			AssignProp("", false, edtMi_Kilometraje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Kilometraje_Enabled), 5, 0), true);
			edtMi_Patente_Enabled = 0;
			AssignProp("", false, edtMi_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Patente_Enabled), 5, 0), true);
			edtMi_Marca_Enabled = 0;
			AssignProp("", false, edtMi_Marca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Marca_Enabled), 5, 0), true);
			edtMi_Modelo_Enabled = 0;
			AssignProp("", false, edtMi_Modelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Modelo_Enabled), 5, 0), true);
			edtMi_Version_Enabled = 0;
			AssignProp("", false, edtMi_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Version_Enabled), 5, 0), true);
			edtMi_Aak_Enabled = 0;
			AssignProp("", false, edtMi_Aak_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Aak_Enabled), 5, 0), true);
			edtMi_FechaCarga_Enabled = 0;
			AssignProp("", false, edtMi_FechaCarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_FechaCarga_Enabled), 5, 0), true);
			edtMi_HoraCarga_Enabled = 0;
			AssignProp("", false, edtMi_HoraCarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HoraCarga_Enabled), 5, 0), true);
			// Gx_BScreen is reset to 0 here. In standaloneModal, the "CL" country default and the
			// Homologado default apply only while Gx_BScreen is 0, so this value controls whether
			// those defaults take effect.
			Gx_BScreen = 0;

			// AssignAttri publishes the value under the name "Gx_BScreen". StringUtil.Str with
			// length 1 and 0 decimals renders the 0 as the single character "0".
			AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));

			// The same sequence of Enabled = 0 assignments runs again over the same fields, with
			// the same values. The only new step after it is turning off the delete button.
			edttbCountry_Enabled = 0;
			AssignProp("", false, edttbCountry_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edttbCountry_Enabled), 5, 0), true);
			edtMi_Type_Enabled = 0;
			AssignProp("", false, edtMi_Type_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Type_Enabled), 5, 0), true);
			edtMi_Number_Enabled = 0;
			AssignProp("", false, edtMi_Number_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Number_Enabled), 5, 0), true);
			edtMi_SIIFolio_Enabled = 0;
			AssignProp("", false, edtMi_SIIFolio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIIFolio_Enabled), 5, 0), true);
			edtMi_HDL_Enabled = 0;
			AssignProp("", false, edtMi_HDL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HDL_Enabled), 5, 0), true);
			edtMi_Rut_Enabled = 0;
			AssignProp("", false, edtMi_Rut_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Rut_Enabled), 5, 0), true);
			edtMi_Empresa_Enabled = 0;
			AssignProp("", false, edtMi_Empresa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Empresa_Enabled), 5, 0), true);
			edtMi_HDLNombre_Enabled = 0;
			AssignProp("", false, edtMi_HDLNombre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HDLNombre_Enabled), 5, 0), true);
			edtMi_Nombres_Enabled = 0;
			AssignProp("", false, edtMi_Nombres_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Nombres_Enabled), 5, 0), true);
			edtMi_Apellidos_Enabled = 0;
			AssignProp("", false, edtMi_Apellidos_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Apellidos_Enabled), 5, 0), true);
			edtMi_Giro_Enabled = 0;
			AssignProp("", false, edtMi_Giro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Giro_Enabled), 5, 0), true);
			edtMi_Correo_Enabled = 0;
			AssignProp("", false, edtMi_Correo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Correo_Enabled), 5, 0), true);
			edtMi_Fono_Enabled = 0;
			AssignProp("", false, edtMi_Fono_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Fono_Enabled), 5, 0), true);
			edtMi_Celular_Enabled = 0;
			AssignProp("", false, edtMi_Celular_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Celular_Enabled), 5, 0), true);
			edtMi_Direccion_Enabled = 0;
			AssignProp("", false, edtMi_Direccion_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Direccion_Enabled), 5, 0), true);
			edtMi_Tratamiento_Enabled = 0;
			AssignProp("", false, edtMi_Tratamiento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Tratamiento_Enabled), 5, 0), true);
			edtMi_Comuna_Enabled = 0;
			AssignProp("", false, edtMi_Comuna_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Comuna_Enabled), 5, 0), true);
			edtMi_Ciudad_Enabled = 0;
			AssignProp("", false, edtMi_Ciudad_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Ciudad_Enabled), 5, 0), true);
			edtMi_SIICodigo_Enabled = 0;
			AssignProp("", false, edtMi_SIICodigo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIICodigo_Enabled), 5, 0), true);
			edtMi_SIIFecha_Enabled = 0;
			AssignProp("", false, edtMi_SIIFecha_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_SIIFecha_Enabled), 5, 0), true);
			edtMi_Descuento_Enabled = 0;
			AssignProp("", false, edtMi_Descuento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Descuento_Enabled), 5, 0), true);
			edtMi_Neto_Enabled = 0;
			AssignProp("", false, edtMi_Neto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Neto_Enabled), 5, 0), true);
			edtMi_Iva_Enabled = 0;
			AssignProp("", false, edtMi_Iva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Iva_Enabled), 5, 0), true);
			edtMi_Bruto_Enabled = 0;
			AssignProp("", false, edtMi_Bruto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Bruto_Enabled), 5, 0), true);
			edtMi_Contacto_Enabled = 0;
			AssignProp("", false, edtMi_Contacto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Contacto_Enabled), 5, 0), true);
			edtMi_Asesor_Enabled = 0;
			AssignProp("", false, edtMi_Asesor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Asesor_Enabled), 5, 0), true);
			cmbMi_Estado.Enabled = 0;
			AssignProp("", false, cmbMi_Estado_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbMi_Estado.Enabled), 5, 0), true);
			edtMi_CarAdvisor_Enabled = 0;
			AssignProp("", false, edtMi_CarAdvisor_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_CarAdvisor_Enabled), 5, 0), true);
			edtMi_Vin_Enabled = 0;
			AssignProp("", false, edtMi_Vin_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Vin_Enabled), 5, 0), true);
			edtMi_Servicio_Enabled = 0;
			AssignProp("", false, edtMi_Servicio_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Servicio_Enabled), 5, 0), true);
			edtMi_Kilometraje_Enabled = 0;
			AssignProp("", false, edtMi_Kilometraje_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Kilometraje_Enabled), 5, 0), true);
			edtMi_Patente_Enabled = 0;
			AssignProp("", false, edtMi_Patente_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Patente_Enabled), 5, 0), true);
			edtMi_Marca_Enabled = 0;
			AssignProp("", false, edtMi_Marca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Marca_Enabled), 5, 0), true);
			edtMi_Modelo_Enabled = 0;
			AssignProp("", false, edtMi_Modelo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Modelo_Enabled), 5, 0), true);
			edtMi_Version_Enabled = 0;
			AssignProp("", false, edtMi_Version_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Version_Enabled), 5, 0), true);
			edtMi_Aak_Enabled = 0;
			AssignProp("", false, edtMi_Aak_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_Aak_Enabled), 5, 0), true);
			// The load date and load time fields are turned off the same way as the data fields,
			// so neither can be typed into on this form.
			edtMi_FechaCarga_Enabled = 0;
			AssignProp("", false, edtMi_FechaCarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_FechaCarga_Enabled), 5, 0), true);
			edtMi_HoraCarga_Enabled = 0;
			AssignProp("", false, edtMi_HoraCarga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtMi_HoraCarga_Enabled), 5, 0), true);
			// Turns off the delete button and sends its Enabled state to the client. Nothing else
			// in this method turns it back on.
			bttBtntrn_delete_Enabled = 0;
			AssignProp("", false, bttBtntrn_delete_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_delete_Enabled), 5, 0), true);
			// Copies the key values passed in through AV8 to AV11 into the record attributes, but
			// only when they are not blank. RTrim runs before the emptiness test, so a value made
			// only of spaces counts as empty. For example, AV8Mi_Type = "   " leaves A1073Mi_Type
			// as it was. AssignAttri pushes each copied value to the client.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Mi_Type)) ) )
			{
				A1073Mi_Type = AV8Mi_Type;
				AssignAttri("", false, "A1073Mi_Type", A1073Mi_Type);
			}
			// Same rule for the number key: AV9Mi_Number replaces A1074Mi_Number only when it
			// still has characters after trailing spaces are trimmed.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Mi_Number)) ) )
			{
				A1074Mi_Number = AV9Mi_Number;
				AssignAttri("", false, "A1074Mi_Number", A1074Mi_Number);
			}
			// Same rule for the SIIFolio key. A blank AV10Mi_SIIFolio leaves A1075Mi_SIIFolio
			// unchanged.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Mi_SIIFolio)) ) )
			{
				A1075Mi_SIIFolio = AV10Mi_SIIFolio;
				AssignAttri("", false, "A1075Mi_SIIFolio", A1075Mi_SIIFolio);
			}
			// Last of the four key copies. A non-blank AV11Mi_HDL replaces A1076Mi_HDL and is sent
			// to the client under the name "A1076Mi_HDL".
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV11Mi_HDL)) ) )
			{
				A1076Mi_HDL = AV11Mi_HDL;
				AssignAttri("", false, "A1076Mi_HDL", A1076Mi_HDL);
			}
		}

		/// <summary>
		/// Sets the parts of the form state that depend on the mode in Gx_mode. It reads
		/// Gx_BScreen, which standaloneNotModal sets to 0, and it reads the A attributes that the
		/// key copy above may already have filled.
		/// </summary>
		protected void standaloneModal( )
		{
			// StrCmp returns 0 only when Gx_mode equals "DSP". In that mode the confirm button is
			// turned off. Every other mode string, including an empty one, goes to the else branch
			// and turns the button on.
			if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
			{
				bttBtntrn_enter_Enabled = 0;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			else
			{
				bttBtntrn_enter_Enabled = 1;
				AssignProp("", false, bttBtntrn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtntrn_enter_Enabled), 5, 0), true);
			}
			// Decides where the country comes from. A non-blank AV7tbCountry always overrides
			// A1tbCountry. If AV7tbCountry is blank, "CL" is filled in only when three things
			// hold: the form is inserting, A1tbCountry is still blank, and Gx_BScreen is 0. For
			// example, an insert with AV7tbCountry = "" and A1tbCountry = "" ends with "CL". An
			// update under the same conditions keeps the blank value. An insert where A1tbCountry
			// is already "AR" keeps "AR".
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV7tbCountry)) ) )
			{
				A1tbCountry = AV7tbCountry;
				AssignAttri("", false, "A1tbCountry", A1tbCountry);
			}
			else
			{
				// IsIns() limits this default to insert mode. The blank check keeps any country
				// the user or earlier code already set. The Gx_BScreen test turns the default off
				// whenever that flag is nonzero.
				if ( IsIns( )  && (String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry))) && ( Gx_BScreen == 0 ) )
				{
					A1tbCountry = "CL";
					AssignAttri("", false, "A1tbCountry", A1tbCountry);
				}
			}
			// The default for Homologado applies only on insert, only while Gx_BScreen is 0, and
			// only when A1110Mi_Homologado is currently 0.
			if ( IsIns( )  && (0==A1110Mi_Homologado) && ( Gx_BScreen == 0 ) )
			{
				// The numeric value stays at 0. Setting n1110Mi_Homologado to false marks the
				// attribute as having a value rather than null.
				A1110Mi_Homologado = 0;
				n1110Mi_Homologado = false;
				// StringUtil.Str with length 1 and 0 decimals sends the flag to the client as "0".
				// A wider value would not fit this length.
				AssignAttri("", false, "A1110Mi_Homologado", StringUtil.Str( (decimal)(A1110Mi_Homologado), 1, 0));
			}
		}
	}
}
