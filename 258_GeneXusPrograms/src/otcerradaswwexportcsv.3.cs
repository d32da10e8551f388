/*
 * Prepares and finishes a CSV download for a web procedure. S151 builds a default list of 49
 * columns, then overlays any column-selector state saved under "OTCerradasWWColumnsSelector". S191
 * closes the text file and calls S121 to check it for errors. If the file has no error, S191 sends
 * it to the client as an attachment. The routines share the AV11TextFile handle, the
 * AV28HttpResponse object and the returnInSub flag, which S121 sets so that its caller stops after
 * an error has been reported.
 */
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Http;
using GeneXus.Programs.wwpbaseobjects;
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs
{
	public partial class otcerradaswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Closes the export file and checks it for errors before sending it. Close runs before
		/// S121, so the error check sees the file as it is after closing.
		/// </summary>
		protected void S191( )
		{
			/* 'ENDREPORT' Routine */
			returnInSub = false;
			AV11TextFile.Close();
			// S121 handles any file error by writing the error text to the response. It sets
			// returnInSub in that case.
			S121( ) ;
			// After S121 has reported an error, the routine returns so that no file attachment is
			// added after the error message.
			if ( returnInSub )
			{
				if (true) return;
			}
			// The file is attached only when ErrCode is zero, which is the case S121 passes
			// through without setting returnInSub.
			if ( AV11TextFile.ErrCode == 0 )
			{
				// The CSV content type and attachment headers are added only for non-Ajax
				// requests. An Ajax request gets the file with neither header.
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
				}
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=OTCerradasWWExportCSV.csv");
				}
				// The file is located by its absolute path on disk, so AddFile does not depend on
				// a relative name.
				AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
			}
		}

		/// <summary>
		/// When the file reports a nonzero ErrCode, this replaces the download with the file's
		/// error description. It then sets returnInSub so the calling routine can stop. When
		/// ErrCode is zero, it changes nothing except resetting returnInSub to false.
		/// </summary>
		protected void S121( )
		{
			/* 'DECIDEWHATTODOWITHFILE' Routine */
			returnInSub = false;
			if ( AV11TextFile.ErrCode != 0 )
			{
				// Clears the stored file name for the export that failed.
				AV12Filename = "";
				// The error description is read before the second Close, which gives the message
				// the original failure.
				AV13ErrorMessage = AV11TextFile.ErrDescription;
				AV11TextFile.Close();
				// The error description becomes the response body in place of CSV data.
				AV28HttpResponse.AddString(AV13ErrorMessage);
				context.nUserReturn = 1;
				// If a redirect is pending, it is performed here, and wjLoc is emptied so the same
				// location is not used again.
				if (context.WillRedirect())
				{
					context.Redirect( context.wjLoc );
					context.wjLoc = "";
				}
				// Tells the caller that an error was handled and that it must return at once.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Rebuilds the column selector used by the export. It first builds the fixed default
		/// columns, then merges in the state saved for this user under
		/// "OTCerradasWWColumnsSelector", if there is any.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADCOLUMNSSELECTOR' Routine */
			returnInSub = false;
			// A new selector is created on each call, so running the routine twice does not add
			// the same columns twice.
			AV16ColumnsSelector = new SdtWWPColumnsSelector(context);
			// Each call appends one column: an internal column name, an empty second argument, a
			// display title, the flag true and an empty last argument. The order of these calls
			// sets the default column order of the export.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_VELRANEXCodigo",  "",  "HDL",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_Agente",  "",  "Agente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TipoDocto",  "",  "Tipo Docto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_NumeroBoleta",  "",  "Numero Boleta",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_RutCliente",  "",  "Rut Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_VELRANEXNombre",  "",  "VELRANEX Nombre",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_VELRANEXEmpresa",  "",  "VELRANEX Empresa",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_Nombres",  "",  "Nombres",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_ClienteNORA",  "",  "Cliente NORA",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_Apellidos",  "",  "Apellidos",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_NombreEmpresa",  "",  "Nombre Empresa",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_GiroEmpresa",  "",  "Giro Empresa",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_CorreoCliente",  "",  "Correo Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TelefonoFijoCliente",  "",  "Telefono Fijo Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TelefonoCelularCliente",  "",  "Telefono Celular Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_DireccionCompletaCliente",  "",  "Direccion Completa Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TratamientoCliente",  "",  "Tratamiento Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_ComunaCliente",  "",  "Comuna Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_CiudadCliente",  "",  "Ciudad Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_VIN",  "",  "VIN",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_Patente",  "",  "Patente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_Kilometraje",  "",  "Kilometraje",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_CodigoMarca",  "",  "Codigo Marca",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_AnoAaK",  "",  "Año AaK",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_CodigoModelo",  "",  "Codigo Modelo",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_Version",  "",  "Version",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_FechaCreacion",  "",  "Fecha Creacion",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalInsumosPanol",  "",  "Total Insumos Panol",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_SIICodigo",  "",  "SIICodigo",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_SIIFolio",  "",  "SIIFolio",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_SIIFecha",  "",  "SIIFecha",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_OT_Tipo",  "",  "Tipo",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_OTDestinosID",  "",  "OTDestinos ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_OT_NombreAsesor",  "",  "Asesor",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_OT_NombreTecnico",  "",  "Tecnico",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_OT_FechaCierre",  "",  "Fecha Cierre",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalManoObra",  "",  "Total Mano Obra",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalRepuesto",  "",  "Total Repuesto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalLubricante",  "",  "Total Lubricante",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalAdicional",  "",  "Total Adicional",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalDescuento",  "",  "Total Descuento",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalNeto",  "",  "Total Neto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TotalBruto",  "",  "Total Bruto",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_UploadFecha",  "",  "Fecha Carga",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_UploadHora",  "",  "Hora Carga",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_SeccionBase",  "",  "Seccion Base",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_TipoFacturacion",  "",  "Tipo Facturacion",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "OTC_Homologado",  "",  "Homologado",  true,  "") ;
			// The out argument goes through the temporary GXt_char2 and is then copied back into
			// AV21UserCustomValue.
			GXt_char2 = AV21UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "OTCerradasWWColumnsSelector", out  GXt_char2) ;
			AV21UserCustomValue = GXt_char2;
			// RTrim makes a value made only of blanks count as empty. In that case no saved state
			// is applied and the default columns stay as built above.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
			{
				((GeneXus.Utils.GxUserType)(AV17ColumnsSelectorAux)).FromXml(AV21UserCustomValue, null, "", "");
				// The columns parsed from the saved XML are applied to AV16ColumnsSelector, which
				// is passed by ref. AV16ColumnsSelector stays the selector the routine leaves
				// behind.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref AV17ColumnsSelectorAux, ref  AV16ColumnsSelector) ;
			}
		}

	}
}
