/*
 * Finishes an Excel export: it builds the list of columns to export, saves the workbook and
 * reports any failure. S151 builds a fresh columns selector with a fixed default column list, then
 * merges in any stored selector state. S191 saves the document and hands off to S121, which checks
 * the document's error code. On failure, S121 clears the file name, records the error text, closes
 * the document and sets returnInSub. The routines share returnInSub, AV11ExcelDocument,
 * AV12Filename and AV13ErrorMessage, and each routine resets returnInSub to false on entry.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using System.Data.SqlTypes;
namespace GeneXus.Programs {
	public partial class otcerradaswwexport : GXProcedure
	{
		/// <summary>
		/// Saves the workbook and closes it, making sure the document is closed exactly once
		/// whether or not the save fails.
		/// </summary>
		protected void S191( )
		{
			/* 'SAVE EXCEL' Routine */
			returnInSub = false;
			AV11ExcelDocument.Save();
			// The error check has to run after Save so that a failure from the save itself is
			// caught.
			S121 ();
			// When S121 found an error it has already closed the document and set returnInSub, so
			// returning here avoids a second Close.
			if (returnInSub) return;
			// Reached only when ErrCode was 0 after the save.
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Builds the column list for the export from scratch, then overlays any stored state so
		/// the result starts from every default column.
		/// </summary>
		protected void S151( )
		{
			/* 'EXPORTCOLS' Routine */
			returnInSub = false;
			// A new instance drops columns left over from an earlier call, so repeated calls do
			// not append duplicates.
			AV35ColumnsSelector = new wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call adds one column with its internal name and display label, marked visible
			// (true); the order of these calls sets the default column order.
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_VELRANEXCodigo",  "",  "HDL",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_Agente",  "",  "Agente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TipoDocto",  "",  "Tipo Docto",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_NumeroBoleta",  "",  "Numero Boleta",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_RutCliente",  "",  "Rut Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_VELRANEXNombre",  "",  "VELRANEX Nombre",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_VELRANEXEmpresa",  "",  "VELRANEX Empresa",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_Nombres",  "",  "Nombres",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_ClienteNORA",  "",  "Cliente NORA",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_Apellidos",  "",  "Apellidos",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_NombreEmpresa",  "",  "Nombre Empresa",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_GiroEmpresa",  "",  "Giro Empresa",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_CorreoCliente",  "",  "Correo Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TelefonoFijoCliente",  "",  "Telefono Fijo Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TelefonoCelularCliente",  "",  "Telefono Celular Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_DireccionCompletaCliente",  "",  "Direccion Completa Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TratamientoCliente",  "",  "Tratamiento Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_ComunaCliente",  "",  "Comuna Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_CiudadCliente",  "",  "Ciudad Cliente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_VIN",  "",  "VIN",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_Patente",  "",  "Patente",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_Kilometraje",  "",  "Kilometraje",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_CodigoMarca",  "",  "Codigo Marca",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_AnoAaK",  "",  "Año AaK",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_CodigoModelo",  "",  "Codigo Modelo",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_Version",  "",  "Version",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_FechaCreacion",  "",  "Fecha Creacion",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalInsumosPanol",  "",  "Total Insumos Panol",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_SIICodigo",  "",  "SIICodigo",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_SIIFolio",  "",  "SIIFolio",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_SIIFecha",  "",  "SIIFecha",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_OT_Tipo",  "",  "Tipo",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_OTDestinosID",  "",  "OTDestinos ID",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_OT_NombreAsesor",  "",  "Asesor",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_OT_NombreTecnico",  "",  "Tecnico",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_OT_FechaCierre",  "",  "Fecha Cierre",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalManoObra",  "",  "Total Mano Obra",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalRepuesto",  "",  "Total Repuesto",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalLubricante",  "",  "Total Lubricante",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalAdicional",  "",  "Total Adicional",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalDescuento",  "",  "Total Descuento",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalNeto",  "",  "Total Neto",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TotalBruto",  "",  "Total Bruto",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_UploadFecha",  "",  "Fecha Carga",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_UploadHora",  "",  "Hora Carga",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_SeccionBase",  "",  "Seccion Base",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_TipoFacturacion",  "",  "Tipo Facturacion",  true,  "");
			new wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV35ColumnsSelector,  "OTC_Homologado",  "",  "Homologado",  true,  "");
			// The stored value passes through the GXt_char1 temporary before landing in
			// AV39UserCustomValue.
			GXt_char1 = AV39UserCustomValue;
			// Reads stored selector state under this fixed key, and a different key string would
			// return a different stored value.
			new wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "OTCerradasWWColumnsSelector", out  GXt_char1) ;
			AV39UserCustomValue = GXt_char1;
			// RTrim makes a value of only spaces count as empty, so in that case the default
			// column list above is kept unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39UserCustomValue)) )
			{
				// Parses the stored XML into the auxiliary selector, keeping it separate from the
				// default list so the two can be combined.
				AV36ColumnsSelectorAux.FromXml(AV39UserCustomValue, null, "", "");
				// Both selectors go by reference, so AV35ColumnsSelector leaves this call with
				// whatever the update writes into it from the stored state.
				new wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref AV36ColumnsSelectorAux,  ref AV35ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Checks the document for an error after an operation, and on failure tears the export
		/// down and signals the caller to stop.
		/// </summary>
		protected void S121( )
		{
			/* 'ENDEXCELDOCUMENT' Routine */
			returnInSub = false;
			// Any nonzero ErrCode counts as a failure, and 0 means the last operation succeeded.
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				// Clears the file name so a caller sees no output file next to the error message.
				AV12Filename = "";
				// Keeps the document's own error text before Close runs, so the message describes
				// the failed operation.
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				// Closing here is why S191 must not close again once returnInSub is set.
				AV11ExcelDocument.Close();
				// Tells the calling routine, such as S191, to return right after this call.
				returnInSub = true;
				// Always true, so the routine ends here after handling the error; with no error it
				// simply falls through with returnInSub still false.
				if (true) return;
			}
		}
	}

}
