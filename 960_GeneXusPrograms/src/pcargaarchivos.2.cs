/*
 * Imports uploaded spreadsheet or delimited-text files into database tables through one of seven
 * routines chosen by the text in AV168modo: ODT, ACR, AXL, FOL, INV, CSV or CXL. Every routine
 * first runs a file step (S111 for spreadsheets read through AV182ExcelDocument, S121 for
 * delimited files read through FileIOInstance) and then the column step S131, and stops with a
 * fixed message in Gx_msg when either leaves AV181ArchivoError at 1. Each routine then walks the
 * records until a blank or zero sentinel, copies cells into AV variables and then into A attribute
 * fields with their n null flags, and runs numbered cursors on pr_default (and on pr_sytavia for
 * vehicle data), marking the written table as changed in the smart cache. The counters
 * AV165Cargados, AV166NoCargados and AV167Vuelta, the row pointer AV185Row and the text Gx_msg are
 * shared by every routine and are reset at the start of each run.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXusExcel;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Programs.genexussecurity;
namespace GeneXus.Programs
{
	public partial class pcargaarchivos : GXProcedure
	{
		/// <summary>
		/// Runs the whole import in one call: it resets the shared counters, branches on AV168modo
		/// to exactly one routine, and ends through cleanup(). Every early exit also calls
		/// cleanup() before returning, so any new exit path added to a branch should keep that
		/// pairing. A value of AV168modo that matches none of the seven texts reads nothing and
		/// falls straight through to the final cleanup() with both counters at zero and Gx_msg
		/// empty.
		/// </summary>
		private void executePrivate( )
		{
			// AV165Cargados counts records handed to an insert and AV166NoCargados counts records
			// turned away. Both start at zero here and are only ever increased afterwards, so
			// their final values describe this run alone. AV167Vuelta is the 1-based record number
			// printed in every "Registro #" message.
			AV165Cargados = 0;
			AV166NoCargados = 0;
			AV167Vuelta = 0;
			// The row pointer starts at 1 because the ODT and FOL loops add one before reading, so
			// their first data row is spreadsheet row 2 and row 1 is never read as data. ACR, AXL
			// and CXL do not use this starting value and set the pointer to 2 themselves before
			// their loops.
			AV185Row = 1;
			// Gx_msg gathers one line per rejected record, each ending in StringUtil.NewLine().
			// When the file step or the column step fails, it is replaced by a single fixed text
			// instead, so no per-record lines survive in that case.
			Gx_msg = "";
			// AV181ArchivoError is the flag left by the file and column steps. Each branch
			// compares it with 1 right after S111 or S121, and again right after S131, before
			// touching any data.
			AV181ArchivoError = 0;
			// The country code is the filter for the site lookups in ACR, CSV and CXL. The INV
			// insert assigns "CL" itself and does not read this variable.
			AV264tbCountry = "CL";
			// ODT mode loads workshop orders from a spreadsheet into TORVALIX, one row per order,
			// with 149 columns read by fixed position.
			if ( StringUtil.StrCmp(AV168modo, "ODT") == 0 )
			{
				// S111 runs ahead of every spreadsheet routine (ODT, ACR, AXL, FOL, CXL), and all
				// later get_Cells calls read AV182ExcelDocument, so this call has to stay first in
				// the branch. When returnInSub is set inside a subroutine, the branch must stop at
				// once, which is why the check follows immediately.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// This check and the one after S131 differ only in the message they leave. A 1
				// here gives "ArchivoError" and a 1 after S131 gives "Error de las columnas".
				// Gx_msg is overwritten rather than appended, so any earlier text is dropped.
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "ArchivoError";
					cleanup();
					if (true) return;
				}
				// The column step is reached only after the file step has passed, and the rows are
				// read only when neither step leaves AV181ArchivoError at 1.
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "Error de las columnas";
					cleanup();
					if (true) return;
				}
				// The four key variables are primed with "X" so that the while condition below is
				// true on entry and the first row gets read. After that, the loop ends only after
				// reading a row in which all four key cells are empty.
				AV14CRO_VELRANEX = "X";
				AV15CRO_NumOT = "X";
				AV16CRO_TipoOT = "X";
				AV17CRO_Cliente = "X";
				// The condition tests the values read in the previous pass, so the row with four
				// empty keys is itself processed once. It fails the required-field test, adds a
				// "campos obligatoris" line and raises AV166NoCargados by one before the loop
				// ends. Example: data in rows 2 to 4 and row 5 blank gives Vuelta 1 to 4 for the
				// data rows, and one more line and count for row 5. A row with only some keys
				// empty does not stop the loop.
				while ( ! ( (StringUtil.StrCmp(AV14CRO_VELRANEX, "")==0) && (StringUtil.StrCmp(AV15CRO_NumOT, "")==0) && (StringUtil.StrCmp(AV16CRO_TipoOT, "")==0) && (StringUtil.StrCmp(AV17CRO_Cliente, "")==0) ) )
				{
					// Vuelta and Row advance together, so in this routine Vuelta always equals
					// AV185Row minus 1. Spreadsheet row 2 is therefore reported as "Registro #" 1.
					AV167Vuelta = (long)(AV167Vuelta+1);
					AV185Row = (long)(AV185Row+1);
					// Columns 1 to 4 form the composite key (VELRANEX, NumOT, TipoOT, Cliente).
					// The same four values drive both the duplicate lookup and the required-field
					// test below, and they are also the loop's stop sentinel.
					AV14CRO_VELRANEX = AV182ExcelDocument.get_Cells(AV185Row, 1, 1, 1).Text;
					AV15CRO_NumOT = AV182ExcelDocument.get_Cells(AV185Row, 2, 1, 1).Text;
					AV16CRO_TipoOT = AV182ExcelDocument.get_Cells(AV185Row, 3, 1, 1).Text;
					AV17CRO_Cliente = AV182ExcelDocument.get_Cells(AV185Row, 4, 1, 1).Text;
					AV18CRO_Patente = AV182ExcelDocument.get_Cells(AV185Row, 5, 1, 1).Text;
					AV19CRO_MarcaComp = AV182ExcelDocument.get_Cells(AV185Row, 6, 1, 1).Text;
					AV20CRO_ModeloCod = AV182ExcelDocument.get_Cells(AV185Row, 7, 1, 1).Text;
					AV21CRO_TotalREB = AV182ExcelDocument.get_Cells(AV185Row, 8, 1, 1).Text;
					AV22CRO_TotalREN = AV182ExcelDocument.get_Cells(AV185Row, 9, 1, 1).Text;
					AV23CRO_AAIC = AV182ExcelDocument.get_Cells(AV185Row, 10, 1, 1).Text;
					AV24CRO_Agente = AV182ExcelDocument.get_Cells(AV185Row, 11, 1, 1).Text;
					AV25CRO_Agregado = AV182ExcelDocument.get_Cells(AV185Row, 12, 1, 1).Text;
					AV26CRO_ASRec = AV182ExcelDocument.get_Cells(AV185Row, 13, 1, 1).Text;
					AV27CRO_ASDev = AV182ExcelDocument.get_Cells(AV185Row, 14, 1, 1).Text;
					AV28CRO_ASInt = AV182ExcelDocument.get_Cells(AV185Row, 15, 1, 1).Text;
					AV29CRO_Cant = AV182ExcelDocument.get_Cells(AV185Row, 16, 1, 1).Text;
					AV30CRO_CantEntrega = AV182ExcelDocument.get_Cells(AV185Row, 17, 1, 1).Text;
					AV31CRO_CarpNum = AV182ExcelDocument.get_Cells(AV185Row, 18, 1, 1).Text;
					AV32CRO_CasoPres = AV182ExcelDocument.get_Cells(AV185Row, 19, 1, 1).Text;
					AV33CRO_CatOrden = AV182ExcelDocument.get_Cells(AV185Row, 20, 1, 1).Text;
					AV34CRO_CHRACLI = AV182ExcelDocument.get_Cells(AV185Row, 21, 1, 1).Text;
					AV35CRO_CHRAINT = AV182ExcelDocument.get_Cells(AV185Row, 22, 1, 1).Text;
					AV36CRO_CLTrab = AV182ExcelDocument.get_Cells(AV185Row, 23, 1, 1).Text;
					AV37CRO_TasaComp = AV182ExcelDocument.get_Cells(AV185Row, 24, 1, 1).Text;
					AV38CRO_Departamento = AV182ExcelDocument.get_Cells(AV185Row, 25, 1, 1).Text;
					AV39CRO_Descripcion = AV182ExcelDocument.get_Cells(AV185Row, 26, 1, 1).Text;
					AV40CRO_SistemaAnt = AV182ExcelDocument.get_Cells(AV185Row, 27, 1, 1).Text;
					AV41CRO_DsctoEncabCL = AV182ExcelDocument.get_Cells(AV185Row, 28, 1, 1).Text;
					AV42CRO_DsctoEncabGar = AV182ExcelDocument.get_Cells(AV185Row, 29, 1, 1).Text;
					AV43CRO_DsctoEncabInt = AV182ExcelDocument.get_Cells(AV185Row, 30, 1, 1).Text;
					AV44CRO_DsctoEncabTotal = AV182ExcelDocument.get_Cells(AV185Row, 31, 1, 1).Text;
					AV45CRO_DsctoPosCL = AV182ExcelDocument.get_Cells(AV185Row, 32, 1, 1).Text;
					AV46CRO_DsctoPosGarl = AV182ExcelDocument.get_Cells(AV185Row, 33, 1, 1).Text;
					AV47CRO_DsctoPosInt = AV182ExcelDocument.get_Cells(AV185Row, 34, 1, 1).Text;
					AV48CRO_DsctoPosTotal = AV182ExcelDocument.get_Cells(AV185Row, 35, 1, 1).Text;
					AV49CRO_DsctoSubTotal = AV182ExcelDocument.get_Cells(AV185Row, 36, 1, 1).Text;
					AV50CRO_DsctoSubCL = AV182ExcelDocument.get_Cells(AV185Row, 37, 1, 1).Text;
					AV51CRO_DsctoSubGar = AV182ExcelDocument.get_Cells(AV185Row, 38, 1, 1).Text;
					AV52CRO_DsctoSubInt = AV182ExcelDocument.get_Cells(AV185Row, 39, 1, 1).Text;
					AV53CRO_EmpLeasing = AV182ExcelDocument.get_Cells(AV185Row, 40, 1, 1).Text;
					AV54CRO_EncabCostoVenta = AV182ExcelDocument.get_Cells(AV185Row, 41, 1, 1).Text;
					AV55CRO_EncabSumaFacInt = AV182ExcelDocument.get_Cells(AV185Row, 42, 1, 1).Text;
					AV56CRO_EncabSumaRepCLBruta = AV182ExcelDocument.get_Cells(AV185Row, 43, 1, 1).Text;
					AV57CRO_EncabSumaRepCLNeta = AV182ExcelDocument.get_Cells(AV185Row, 44, 1, 1).Text;
					AV58CRO_EncabSumaRepGar = AV182ExcelDocument.get_Cells(AV185Row, 45, 1, 1).Text;
					AV59CRO_EnvioGrpCliente = AV182ExcelDocument.get_Cells(AV185Row, 46, 1, 1).Text;
					AV60CRO_EstadoGDD = AV182ExcelDocument.get_Cells(AV185Row, 47, 1, 1).Text;
					AV61CRO_EstadoFact = AV182ExcelDocument.get_Cells(AV185Row, 48, 1, 1).Text;
					AV62CRO_EstadoImprGar = AV182ExcelDocument.get_Cells(AV185Row, 49, 1, 1).Text;
					AV63CRO_EstadoRep = AV182ExcelDocument.get_Cells(AV185Row, 50, 1, 1).Text;
					AV64CRO_EstadoSub = AV182ExcelDocument.get_Cells(AV185Row, 51, 1, 1).Text;
					AV65CRO_EstadoOrden = AV182ExcelDocument.get_Cells(AV185Row, 52, 1, 1).Text;
					AV66CRO_FacColecSN = AV182ExcelDocument.get_Cells(AV185Row, 53, 1, 1).Text;
					// Columns 54 to 59, 77, 124 and 127 are read through .Date and passed through
					// ResetTime, which drops any time of day so that only the calendar day is
					// stored. Every other column except 74 is kept as the cell's text.
					AV67CRO_FechadeFact = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 54, 1, 1).Date);
					AV68CRO_FechaDev = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 55, 1, 1).Date);
					AV69CRO_FechaFact = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 56, 1, 1).Date);
					AV70CRO_FechaFactGar = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 57, 1, 1).Date);
					AV71CRO_FechaGdd = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 58, 1, 1).Date);
					AV72CRO_FechaOrden = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 59, 1, 1).Date);
					AV73CRO_FormaPago = AV182ExcelDocument.get_Cells(AV185Row, 60, 1, 1).Text;
					AV74CRO_GarTrab = AV182ExcelDocument.get_Cells(AV185Row, 61, 1, 1).Text;
					AV75CRO_GM = AV182ExcelDocument.get_Cells(AV185Row, 62, 1, 1).Text;
					AV76CRO_GrpCLFact = AV182ExcelDocument.get_Cells(AV185Row, 63, 1, 1).Text;
					AV77CRO_GrpCliente = AV182ExcelDocument.get_Cells(AV185Row, 64, 1, 1).Text;
					AV78CRO_GrpDscto = AV182ExcelDocument.get_Cells(AV185Row, 65, 1, 1).Text;
					AV79CRO_GrpCLEfectivo = AV182ExcelDocument.get_Cells(AV185Row, 66, 1, 1).Text;
					AV80CRO_ID = AV182ExcelDocument.get_Cells(AV185Row, 67, 1, 1).Text;
					AV81CRO_IDIVA = AV182ExcelDocument.get_Cells(AV185Row, 68, 1, 1).Text;
					AV82CRO_InformeCF = AV182ExcelDocument.get_Cells(AV185Row, 69, 1, 1).Text;
					AV83CRO_InformeNora = AV182ExcelDocument.get_Cells(AV185Row, 70, 1, 1).Text;
					AV84CRO_IVACL = AV182ExcelDocument.get_Cells(AV185Row, 71, 1, 1).Text;
					AV85CRO_Leas = AV182ExcelDocument.get_Cells(AV185Row, 72, 1, 1).Text;
					AV86CRO_LeasGrpCliente = AV182ExcelDocument.get_Cells(AV185Row, 73, 1, 1).Text;
					// Column 74 is the only numeric read in this routine. Casting to long drops
					// any fraction toward zero, so a cell holding 15234.8 is stored as 15234.
					AV87CRO_LecturaKM = (long)(AV182ExcelDocument.get_Cells(AV185Row, 74, 1, 1).Number);
					AV88CRO_LimitePedido = AV182ExcelDocument.get_Cells(AV185Row, 75, 1, 1).Text;
					AV89CRO_LimiteInt = AV182ExcelDocument.get_Cells(AV185Row, 76, 1, 1).Text;
					AV90CRO_ListoHasta = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 77, 1, 1).Date);
					AV91CRO_MandanteVNVU = AV182ExcelDocument.get_Cells(AV185Row, 78, 1, 1).Text;
					AV92CRO_ManejoImp = AV182ExcelDocument.get_Cells(AV185Row, 79, 1, 1).Text;
					AV93CRO_MarcaDesc = AV182ExcelDocument.get_Cells(AV185Row, 80, 1, 1).Text;
					AV94CRO_MarcaCod = AV182ExcelDocument.get_Cells(AV185Row, 81, 1, 1).Text;
					AV95CRO_MatCL = AV182ExcelDocument.get_Cells(AV185Row, 82, 1, 1).Text;
					AV96CRO_MatGar = AV182ExcelDocument.get_Cells(AV185Row, 83, 1, 1).Text;
					AV97CRO_MatInt = AV182ExcelDocument.get_Cells(AV185Row, 84, 1, 1).Text;
					AV98CRO_MatPintura = AV182ExcelDocument.get_Cells(AV185Row, 85, 1, 1).Text;
					AV99CRO_Mecanico = AV182ExcelDocument.get_Cells(AV185Row, 86, 1, 1).Text;
					AV100CRO_MKB = AV182ExcelDocument.get_Cells(AV185Row, 87, 1, 1).Text;
					AV101CRO_ModeloDesc = AV182ExcelDocument.get_Cells(AV185Row, 88, 1, 1).Text;
					AV102CRO_ModoOrden = AV182ExcelDocument.get_Cells(AV185Row, 89, 1, 1).Text;
					AV103CRO_ModoTipoOrden = AV182ExcelDocument.get_Cells(AV185Row, 90, 1, 1).Text;
					AV104CRO_ModuloVNVU = AV182ExcelDocument.get_Cells(AV185Row, 91, 1, 1).Text;
					AV105CRO_NumAS = AV182ExcelDocument.get_Cells(AV185Row, 92, 1, 1).Text;
					AV106CRO_NumCF = AV182ExcelDocument.get_Cells(AV185Row, 93, 1, 1).Text;
					AV107CRO_NumComisVN = AV182ExcelDocument.get_Cells(AV185Row, 94, 1, 1).Text;
					AV108CRO_NumChasis = AV182ExcelDocument.get_Cells(AV185Row, 95, 1, 1).Text;
					AV109CRO_NumFactCL = AV182ExcelDocument.get_Cells(AV185Row, 96, 1, 1).Text;
					AV110CRO_NumFactGar = AV182ExcelDocument.get_Cells(AV185Row, 97, 1, 1).Text;
					AV111CRO_NumGDD = AV182ExcelDocument.get_Cells(AV185Row, 98, 1, 1).Text;
					AV112CRO_NumOrdenVU = AV182ExcelDocument.get_Cells(AV185Row, 99, 1, 1).Text;
					AV113CRO_NumPedido = AV182ExcelDocument.get_Cells(AV185Row, 100, 1, 1).Text;
					AV114CRO_NumPTExterno = AV182ExcelDocument.get_Cells(AV185Row, 101, 1, 1).Text;
					AV115CRO_NumRepExterno = AV182ExcelDocument.get_Cells(AV185Row, 102, 1, 1).Text;
					AV116CRO_NumSolicGar = AV182ExcelDocument.get_Cells(AV185Row, 103, 1, 1).Text;
					AV117CRO_NoNumeros = AV182ExcelDocument.get_Cells(AV185Row, 104, 1, 1).Text;
					AV118CRO_NombreAs = AV182ExcelDocument.get_Cells(AV185Row, 105, 1, 1).Text;
					AV119CRO_NumFactInt = AV182ExcelDocument.get_Cells(AV185Row, 106, 1, 1).Text;
					AV120CRO_OrigenOrden = AV182ExcelDocument.get_Cells(AV185Row, 107, 1, 1).Text;
					AV121CRO_PaqAhorro = AV182ExcelDocument.get_Cells(AV185Row, 108, 1, 1).Text;
					AV122CRO_PC = AV182ExcelDocument.get_Cells(AV185Row, 109, 1, 1).Text;
					AV123CRO_Pos = AV182ExcelDocument.get_Cells(AV185Row, 110, 1, 1).Text;
					AV124CRO_PosBruta = AV182ExcelDocument.get_Cells(AV185Row, 111, 1, 1).Text;
					AV125CRO_PosNeta = AV182ExcelDocument.get_Cells(AV185Row, 112, 1, 1).Text;
					AV126CRO_PosSumaFacInt = AV182ExcelDocument.get_Cells(AV185Row, 113, 1, 1).Text;
					AV127CRO_PosCostoVenta = AV182ExcelDocument.get_Cells(AV185Row, 114, 1, 1).Text;
					AV128CRO_PosTablaPT = AV182ExcelDocument.get_Cells(AV185Row, 115, 1, 1).Text;
					AV129CRO_PosSumREPCLBruta = AV182ExcelDocument.get_Cells(AV185Row, 116, 1, 1).Text;
					AV130CRO_PosSumREPCLNeta = AV182ExcelDocument.get_Cells(AV185Row, 117, 1, 1).Text;
					AV131CRO_PosSumREPGar = AV182ExcelDocument.get_Cells(AV185Row, 118, 1, 1).Text;
					AV132CRO_PrecioPrestPTIG = AV182ExcelDocument.get_Cells(AV185Row, 119, 1, 1).Text;
					AV133CRO_Proveedor = AV182ExcelDocument.get_Cells(AV185Row, 120, 1, 1).Text;
					AV134CRO_PV = AV182ExcelDocument.get_Cells(AV185Row, 121, 1, 1).Text;
					AV135CRO_PVOrigen = AV182ExcelDocument.get_Cells(AV185Row, 122, 1, 1).Text;
					AV136CRO_RazonTransfHist = AV182ExcelDocument.get_Cells(AV185Row, 123, 1, 1).Text;
					AV137CRO_Recepcion = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 124, 1, 1).Date);
					AV138CRO_ReceptorFact = AV182ExcelDocument.get_Cells(AV185Row, 125, 1, 1).Text;
					AV139CRO_Reclamo = AV182ExcelDocument.get_Cells(AV185Row, 126, 1, 1).Text;
					AV140CRO_Registro = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 127, 1, 1).Date);
					AV141CRO_SE = AV182ExcelDocument.get_Cells(AV185Row, 128, 1, 1).Text;
					AV142CRO_Seguro = AV182ExcelDocument.get_Cells(AV185Row, 129, 1, 1).Text;
					AV143CRO_SUB = AV182ExcelDocument.get_Cells(AV185Row, 130, 1, 1).Text;
					AV144CRO_SubCostoVenta = AV182ExcelDocument.get_Cells(AV185Row, 131, 1, 1).Text;
					AV145CRO_SubSumaFacInt = AV182ExcelDocument.get_Cells(AV185Row, 132, 1, 1).Text;
					AV146CRO_SubSumaRepCLBruta = AV182ExcelDocument.get_Cells(AV185Row, 133, 1, 1).Text;
					AV147CRO_SubSumaRepCLNeta = AV182ExcelDocument.get_Cells(AV185Row, 134, 1, 1).Text;
					AV148CRO_SubSumaRepGAR = AV182ExcelDocument.get_Cells(AV185Row, 135, 1, 1).Text;
					AV149CRO_SumaMat = AV182ExcelDocument.get_Cells(AV185Row, 136, 1, 1).Text;
					AV150CRO_SumaTrab = AV182ExcelDocument.get_Cells(AV185Row, 137, 1, 1).Text;
					AV151CRO_SumaTotalRepSubBruta = AV182ExcelDocument.get_Cells(AV185Row, 138, 1, 1).Text;
					AV152CRO_SumaTotalRepSubNeta = AV182ExcelDocument.get_Cells(AV185Row, 139, 1, 1).Text;
					AV153CRO_Texto = AV182ExcelDocument.get_Cells(AV185Row, 140, 1, 1).Text;
					AV154CRO_TiempoObj = AV182ExcelDocument.get_Cells(AV185Row, 141, 1, 1).Text;
					AV155CRO_TipoAcc = AV182ExcelDocument.get_Cells(AV185Row, 142, 1, 1).Text;
					AV156CRO_TipoRecep = AV182ExcelDocument.get_Cells(AV185Row, 143, 1, 1).Text;
					AV157CRO_TipoDev = AV182ExcelDocument.get_Cells(AV185Row, 144, 1, 1).Text;
					AV158CRO_TipoMov = AV182ExcelDocument.get_Cells(AV185Row, 145, 1, 1).Text;
					AV159CRO_TipoProd = AV182ExcelDocument.get_Cells(AV185Row, 146, 1, 1).Text;
					AV160CRO_TrabINT = AV182ExcelDocument.get_Cells(AV185Row, 147, 1, 1).Text;
					AV161CRO_Usuario = AV182ExcelDocument.get_Cells(AV185Row, 148, 1, 1).Text;
					AV162CRO_ValoracionREPPVS = AV182ExcelDocument.get_Cells(AV185Row, 149, 1, 1).Text;
					// A row is considered only when all four key cells are non-blank after RTrim,
					// so a cell holding only spaces counts as empty. Any other row goes to the
					// else branch at the bottom and is reported as missing required fields.
					if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14CRO_VELRANEX)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15CRO_NumOT)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16CRO_TipoOT)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17CRO_Cliente)) ) )
					{
						// AV318GXLvl186 records whether the duplicate lookup found a row. It stays
						// 0 when cursor 0 returns nothing and becomes 1 on the first match, and
						// the insert below runs only while it is still 0.
						AV318GXLvl186 = 0;
						/* Using cursor P004S2 */
						pr_default.execute(0, new Object[] {AV14CRO_VELRANEX, AV15CRO_NumOT, AV16CRO_TipoOT, AV17CRO_Cliente});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A585CRO_Cliente = P004S2_A585CRO_Cliente[0];
							n585CRO_Cliente = P004S2_n585CRO_Cliente[0];
							A584CRO_TipoOT = P004S2_A584CRO_TipoOT[0];
							A583CRO_NumOT = P004S2_A583CRO_NumOT[0];
							A582CRO_VELRANEX = P004S2_A582CRO_VELRANEX[0];
							AV318GXLvl186 = 1;
							// The message is added only while the rejection count is at most 20.
							// The test runs before the increment, so at most 21 such lines appear,
							// yet AV166NoCargados still counts every rejection, including the
							// missing-key ones that share the same counter. Str pads the number to
							// six characters and no space follows it, so record 7 prints as
							// "Registro #      7Ya existe en BD".
							if ( AV166NoCargados <= 20 )
							{
								Gx_msg = Gx_msg+"Registro # "+StringUtil.Str( (decimal)(AV167Vuelta), 6, 0)+"Ya existe en BD "+StringUtil.NewLine();
							}
							AV166NoCargados = (long)(AV166NoCargados+1);
							// The loop leaves on the first match, so a single existing row is
							// enough to reject the record. Each duplicate record adds at most one
							// message and exactly one count, however many stored rows match.
							if (true) break;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
						}
						// Cursor 0 is closed whether or not it matched, so the next row can reopen
						// it with new key values before cursor 1 is used for the insert.
						pr_default.close(0);
						if ( AV318GXLvl186 == 0 )
						{
							// The loaded counter is raised before the insert runs, so a record
							// counts as loaded even when the insert later reports status 1.
							AV165Cargados = (long)(AV165Cargados+1);
							// Each A field receives the value read from the sheet, and its n flag
							// is set to false, which marks that column as non-null in the insert.
							// VELRANEX, NumOT and TipoOT have no flag, while Cliente and every
							// other column do.
							A582CRO_VELRANEX = AV14CRO_VELRANEX;
							A583CRO_NumOT = AV15CRO_NumOT;
							A584CRO_TipoOT = AV16CRO_TipoOT;
							A585CRO_Cliente = AV17CRO_Cliente;
							n585CRO_Cliente = false;
							A586CRO_Patente = AV18CRO_Patente;
							n586CRO_Patente = false;
							A587CRO_MarcaComp = AV19CRO_MarcaComp;
							n587CRO_MarcaComp = false;
							A819CRO_ModeloCod = AV20CRO_ModeloCod;
							n819CRO_ModeloCod = false;
							A589CRO_TotalREB = AV21CRO_TotalREB;
							n589CRO_TotalREB = false;
							A590CRO_TotalREN = AV22CRO_TotalREN;
							n590CRO_TotalREN = false;
							A591CRO_AAIC = AV23CRO_AAIC;
							n591CRO_AAIC = false;
							A592CRO_Agente = AV24CRO_Agente;
							n592CRO_Agente = false;
							A593CRO_Agregado = AV25CRO_Agregado;
							n593CRO_Agregado = false;
							A820CRO_ASRec = AV26CRO_ASRec;
							n820CRO_ASRec = false;
							A821CRO_ASDev = AV27CRO_ASDev;
							n821CRO_ASDev = false;
							A822CRO_ASInt = AV28CRO_ASInt;
							n822CRO_ASInt = false;
							A597CRO_Cant = AV29CRO_Cant;
							n597CRO_Cant = false;
							A823CRO_CantEntrega = AV30CRO_CantEntrega;
							n823CRO_CantEntrega = false;
							A824CRO_CarpNum = AV31CRO_CarpNum;
							n824CRO_CarpNum = false;
							A825CRO_CasoPres = AV32CRO_CasoPres;
							n825CRO_CasoPres = false;
							A826CRO_CatOrden = AV33CRO_CatOrden;
							n826CRO_CatOrden = false;
							A827CRO_CHRACLI = AV34CRO_CHRACLI;
							n827CRO_CHRACLI = false;
							A924CRO_CHRAINT = AV35CRO_CHRAINT;
							n924CRO_CHRAINT = false;
							A828CRO_CLTrab = AV36CRO_CLTrab;
							n828CRO_CLTrab = false;
							A829CRO_TasaComp = AV37CRO_TasaComp;
							n829CRO_TasaComp = false;
							A605CRO_Departamento = AV38CRO_Departamento;
							n605CRO_Departamento = false;
							A606CRO_Descripcion = AV39CRO_Descripcion;
							n606CRO_Descripcion = false;
							A830CRO_SistemaAnt = AV40CRO_SistemaAnt;
							n830CRO_SistemaAnt = false;
							A831CRO_DsctoEncabCL = AV41CRO_DsctoEncabCL;
							n831CRO_DsctoEncabCL = false;
							A832CRO_DsctoEncabGar = AV42CRO_DsctoEncabGar;
							n832CRO_DsctoEncabGar = false;
							A833CRO_DsctoEncabInt = AV43CRO_DsctoEncabInt;
							n833CRO_DsctoEncabInt = false;
							A834CRO_DsctoEncabTotal = AV44CRO_DsctoEncabTotal;
							n834CRO_DsctoEncabTotal = false;
							A835CRO_DsctoPosCL = AV45CRO_DsctoPosCL;
							n835CRO_DsctoPosCL = false;
							A836CRO_DsctoPosGarl = AV46CRO_DsctoPosGarl;
							n836CRO_DsctoPosGarl = false;
							A837CRO_DsctoPosInt = AV47CRO_DsctoPosInt;
							n837CRO_DsctoPosInt = false;
							A838CRO_DsctoPosTotal = AV48CRO_DsctoPosTotal;
							n838CRO_DsctoPosTotal = false;
							A839CRO_DsctoSubTotal = AV49CRO_DsctoSubTotal;
							n839CRO_DsctoSubTotal = false;
							A840CRO_DsctoSubCL = AV50CRO_DsctoSubCL;
							n840CRO_DsctoSubCL = false;
							A841CRO_DsctoSubGar = AV51CRO_DsctoSubGar;
							n841CRO_DsctoSubGar = false;
							A842CRO_DsctoSubInt = AV52CRO_DsctoSubInt;
							n842CRO_DsctoSubInt = false;
							A843CRO_EmpLeasing = AV53CRO_EmpLeasing;
							n843CRO_EmpLeasing = false;
							A844CRO_EncabCostoVenta = AV54CRO_EncabCostoVenta;
							n844CRO_EncabCostoVenta = false;
							A845CRO_EncabSumaFacInt = AV55CRO_EncabSumaFacInt;
							n845CRO_EncabSumaFacInt = false;
							A846CRO_EncabSumaRepCLBruta = AV56CRO_EncabSumaRepCLBruta;
							n846CRO_EncabSumaRepCLBruta = false;
							A847CRO_EncabSumaRepCLNeta = AV57CRO_EncabSumaRepCLNeta;
							n847CRO_EncabSumaRepCLNeta = false;
							A848CRO_EncabSumaRepGar = AV58CRO_EncabSumaRepGar;
							n848CRO_EncabSumaRepGar = false;
							A849CRO_EnvioGrpCliente = AV59CRO_EnvioGrpCliente;
							n849CRO_EnvioGrpCliente = false;
							A850CRO_EstadoGDD = AV60CRO_EstadoGDD;
							n850CRO_EstadoGDD = false;
							A851CRO_EstadoFact = AV61CRO_EstadoFact;
							n851CRO_EstadoFact = false;
							A926CRO_EstadoImprGar = AV62CRO_EstadoImprGar;
							n926CRO_EstadoImprGar = false;
							A853CRO_EstadoRep = AV63CRO_EstadoRep;
							n853CRO_EstadoRep = false;
							A854CRO_EstadoSub = AV64CRO_EstadoSub;
							n854CRO_EstadoSub = false;
							A855CRO_EstadoOrden = AV65CRO_EstadoOrden;
							n855CRO_EstadoOrden = false;
							A856CRO_FacColecSN = AV66CRO_FacColecSN;
							n856CRO_FacColecSN = false;
							A857CRO_FechadeFact = AV67CRO_FechadeFact;
							n857CRO_FechadeFact = false;
							A858CRO_FechaDev = AV68CRO_FechaDev;
							n858CRO_FechaDev = false;
							A859CRO_FechaFact = AV69CRO_FechaFact;
							n859CRO_FechaFact = false;
							A860CRO_FechaFactGar = AV70CRO_FechaFactGar;
							n860CRO_FechaFactGar = false;
							A861CRO_FechaGdd = AV71CRO_FechaGdd;
							n861CRO_FechaGdd = false;
							A862CRO_FechaOrden = AV72CRO_FechaOrden;
							n862CRO_FechaOrden = false;
							A863CRO_FormaPago = AV73CRO_FormaPago;
							n863CRO_FormaPago = false;
							A864CRO_GarTrab = AV74CRO_GarTrab;
							n864CRO_GarTrab = false;
							A642CRO_GM = AV75CRO_GM;
							n642CRO_GM = false;
							A865CRO_GrpCLFact = AV76CRO_GrpCLFact;
							n865CRO_GrpCLFact = false;
							A866CRO_GrpCliente = AV77CRO_GrpCliente;
							n866CRO_GrpCliente = false;
							A867CRO_GrpDscto = AV78CRO_GrpDscto;
							n867CRO_GrpDscto = false;
							A868CRO_GrpCLEfectivo = AV79CRO_GrpCLEfectivo;
							n868CRO_GrpCLEfectivo = false;
							A647CRO_ID = AV80CRO_ID;
							n647CRO_ID = false;
							A869CRO_IDIVA = AV81CRO_IDIVA;
							n869CRO_IDIVA = false;
							A870CRO_InformeCF = AV82CRO_InformeCF;
							n870CRO_InformeCF = false;
							A871CRO_InformeNora = AV83CRO_InformeNora;
							n871CRO_InformeNora = false;
							A872CRO_IVACL = AV84CRO_IVACL;
							n872CRO_IVACL = false;
							A652CRO_Leas = AV85CRO_Leas;
							n652CRO_Leas = false;
							A873CRO_LeasGrpCliente = AV86CRO_LeasGrpCliente;
							n873CRO_LeasGrpCliente = false;
							A874CRO_LecturaKM = AV87CRO_LecturaKM;
							n874CRO_LecturaKM = false;
							A875CRO_LimitePedido = AV88CRO_LimitePedido;
							n875CRO_LimitePedido = false;
							A925CRO_LimiteInt = AV89CRO_LimiteInt;
							n925CRO_LimiteInt = false;
							A876CRO_ListoHasta = AV90CRO_ListoHasta;
							n876CRO_ListoHasta = false;
							A877CRO_MandanteVNVU = AV91CRO_MandanteVNVU;
							n877CRO_MandanteVNVU = false;
							A878CRO_ManejoImp = AV92CRO_ManejoImp;
							n878CRO_ManejoImp = false;
							A879CRO_MarcaDesc = AV93CRO_MarcaDesc;
							n879CRO_MarcaDesc = false;
							A880CRO_MarcaCod = AV94CRO_MarcaCod;
							n880CRO_MarcaCod = false;
							A881CRO_MatCL = AV95CRO_MatCL;
							n881CRO_MatCL = false;
							A882CRO_MatGar = AV96CRO_MatGar;
							n882CRO_MatGar = false;
							A883CRO_MatInt = AV97CRO_MatInt;
							n883CRO_MatInt = false;
							A884CRO_MatPintura = AV98CRO_MatPintura;
							n884CRO_MatPintura = false;
							A666CRO_Mecanico = AV99CRO_Mecanico;
							n666CRO_Mecanico = false;
							A667CRO_MKB = AV100CRO_MKB;
							n667CRO_MKB = false;
							A885CRO_ModeloDesc = AV101CRO_ModeloDesc;
							n885CRO_ModeloDesc = false;
							A886CRO_ModoOrden = AV102CRO_ModoOrden;
							n886CRO_ModoOrden = false;
							A887CRO_ModoTipoOrden = AV103CRO_ModoTipoOrden;
							n887CRO_ModoTipoOrden = false;
							A888CRO_ModuloVNVU = AV104CRO_ModuloVNVU;
							n888CRO_ModuloVNVU = false;
							A889CRO_NumAS = AV105CRO_NumAS;
							n889CRO_NumAS = false;
							A890CRO_NumCF = AV106CRO_NumCF;
							n890CRO_NumCF = false;
							A891CRO_NumComisVN = AV107CRO_NumComisVN;
							n891CRO_NumComisVN = false;
							A892CRO_NumChasis = AV108CRO_NumChasis;
							n892CRO_NumChasis = false;
							A893CRO_NumFactCL = AV109CRO_NumFactCL;
							n893CRO_NumFactCL = false;
							A894CRO_NumFactGar = AV110CRO_NumFactGar;
							n894CRO_NumFactGar = false;
							A895CRO_NumGDD = AV111CRO_NumGDD;
							n895CRO_NumGDD = false;
							A896CRO_NumOrdenVU = AV112CRO_NumOrdenVU;
							n896CRO_NumOrdenVU = false;
							A897CRO_NumPedido = AV113CRO_NumPedido;
							n897CRO_NumPedido = false;
							A898CRO_NumPTExterno = AV114CRO_NumPTExterno;
							n898CRO_NumPTExterno = false;
							A899CRO_NumRepExterno = AV115CRO_NumRepExterno;
							n899CRO_NumRepExterno = false;
							A900CRO_NumSolicGar = AV116CRO_NumSolicGar;
							n900CRO_NumSolicGar = false;
							A901CRO_NoNumeros = AV117CRO_NoNumeros;
							n901CRO_NoNumeros = false;
							A902CRO_NombreAs = AV118CRO_NombreAs;
							n902CRO_NombreAs = false;
							A903CRO_NumFactInt = AV119CRO_NumFactInt;
							n903CRO_NumFactInt = false;
							A904CRO_OrigenOrden = AV120CRO_OrigenOrden;
							n904CRO_OrigenOrden = false;
							A905CRO_PaqAhorro = AV121CRO_PaqAhorro;
							n905CRO_PaqAhorro = false;
							A689CRO_PC = AV122CRO_PC;
							n689CRO_PC = false;
							A690CRO_Pos = AV123CRO_Pos;
							n690CRO_Pos = false;
							A906CRO_PosBruta = AV124CRO_PosBruta;
							n906CRO_PosBruta = false;
							A907CRO_PosNeta = AV125CRO_PosNeta;
							n907CRO_PosNeta = false;
							A908CRO_PosSumaFacInt = AV126CRO_PosSumaFacInt;
							n908CRO_PosSumaFacInt = false;
							A909CRO_PosCostoVenta = AV127CRO_PosCostoVenta;
							n909CRO_PosCostoVenta = false;
							A910CRO_PosTablaPT = AV128CRO_PosTablaPT;
							n910CRO_PosTablaPT = false;
							A911CRO_PosSumREPCLBruta = AV129CRO_PosSumREPCLBruta;
							n911CRO_PosSumREPCLBruta = false;
							A912CRO_PosSumREPCLNeta = AV130CRO_PosSumREPCLNeta;
							n912CRO_PosSumREPCLNeta = false;
							A913CRO_PosSumREPGar = AV131CRO_PosSumREPGar;
							n913CRO_PosSumREPGar = false;
							A914CRO_PrecioPrestPTIG = AV132CRO_PrecioPrestPTIG;
							n914CRO_PrecioPrestPTIG = false;
							A700CRO_Proveedor = AV133CRO_Proveedor;
							n700CRO_Proveedor = false;
							A701CRO_PV = AV134CRO_PV;
							n701CRO_PV = false;
							A927CRO_PVOrigen = AV135CRO_PVOrigen;
							n927CRO_PVOrigen = false;
							A915CRO_RazonTransfHist = AV136CRO_RazonTransfHist;
							n915CRO_RazonTransfHist = false;
							A704CRO_Recepcion = AV137CRO_Recepcion;
							n704CRO_Recepcion = false;
							A916CRO_ReceptorFact = AV138CRO_ReceptorFact;
							n916CRO_ReceptorFact = false;
							A706CRO_Reclamo = AV139CRO_Reclamo;
							n706CRO_Reclamo = false;
							A707CRO_Registro = AV140CRO_Registro;
							n707CRO_Registro = false;
							A708CRO_SE = AV141CRO_SE;
							n708CRO_SE = false;
							A709CRO_Seguro = AV142CRO_Seguro;
							n709CRO_Seguro = false;
							A710CRO_SUB = AV143CRO_SUB;
							n710CRO_SUB = false;
							A928CRO_SubCostoVenta = AV144CRO_SubCostoVenta;
							n928CRO_SubCostoVenta = false;
							A929CRO_SubSumaFacInt = AV145CRO_SubSumaFacInt;
							n929CRO_SubSumaFacInt = false;
							A930CRO_SubSumaRepCLBruta = AV146CRO_SubSumaRepCLBruta;
							n930CRO_SubSumaRepCLBruta = false;
							A931CRO_SubSumaRepCLNeta = AV147CRO_SubSumaRepCLNeta;
							n931CRO_SubSumaRepCLNeta = false;
							A932CRO_SubSumaRepGAR = AV148CRO_SubSumaRepGAR;
							n932CRO_SubSumaRepGAR = false;
							A933CRO_SumaMat = AV149CRO_SumaMat;
							n933CRO_SumaMat = false;
							A934CRO_SumaTrab = AV150CRO_SumaTrab;
							n934CRO_SumaTrab = false;
							A935CRO_SumaTotalRepSubBruta = AV151CRO_SumaTotalRepSubBruta;
							n935CRO_SumaTotalRepSubBruta = false;
							A936CRO_SumaTotalRepSubNeta = AV152CRO_SumaTotalRepSubNeta;
							n936CRO_SumaTotalRepSubNeta = false;
							A720CRO_Texto = AV153CRO_Texto;
							n720CRO_Texto = false;
							A922CRO_TiempoObj = AV154CRO_TiempoObj;
							n922CRO_TiempoObj = false;
							A937CRO_TipoAcc = AV155CRO_TipoAcc;
							n937CRO_TipoAcc = false;
							A938CRO_TipoRecep = AV156CRO_TipoRecep;
							n938CRO_TipoRecep = false;
							A939CRO_TipoDev = AV157CRO_TipoDev;
							n939CRO_TipoDev = false;
							A940CRO_TipoMov = AV158CRO_TipoMov;
							n940CRO_TipoMov = false;
							A941CRO_TipoProd = AV159CRO_TipoProd;
							n941CRO_TipoProd = false;
							A942CRO_TrabINT = AV160CRO_TrabINT;
							n942CRO_TrabINT = false;
							A728CRO_Usuario = AV161CRO_Usuario;
							n728CRO_Usuario = false;
							A923CRO_ValoracionREPPVS = AV162CRO_ValoracionREPPVS;
							n923CRO_ValoracionREPPVS = false;
							// The loading user comes from the GAM user name and the load date and
							// time from Gx_date and Gx_time. These audit values come from the
							// session, not from the file.
							A1002CRO_CargaUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
							n1002CRO_CargaUsuario = false;
							A1003CRO_CargaFecha = Gx_date;
							n1003CRO_CargaFecha = false;
							A1004CRO_CargaHora = Gx_time;
							n1004CRO_CargaHora = false;
							// CRO_Homologado is written as 0 for every order loaded by this
							// routine, with its flag set to non-null like the other columns.
							A979CRO_Homologado = 0;
							n979CRO_Homologado = false;
							/* Using cursor P004S3 */
							pr_default.execute(1, new Object[] {A582CRO_VELRANEX, A583CRO_NumOT, A584CRO_TipoOT, n585CRO_Cliente, A585CRO_Cliente, n586CRO_Patente, A586CRO_Patente, n587CRO_MarcaComp, A587CRO_MarcaComp, n819CRO_ModeloCod, A819CRO_ModeloCod, n589CRO_TotalREB, A589CRO_TotalREB, n590CRO_TotalREN, A590CRO_TotalREN, n591CRO_AAIC, A591CRO_AAIC, n592CRO_Agente, A592CRO_Agente, n593CRO_Agregado, A593CRO_Agregado, n820CRO_ASRec, A820CRO_ASRec, n821CRO_ASDev, A821CRO_ASDev, n822CRO_ASInt, A822CRO_ASInt, n597CRO_Cant, A597CRO_Cant, n823CRO_CantEntrega, A823CRO_CantEntrega, n824CRO_CarpNum, A824CRO_CarpNum, n825CRO_CasoPres, A825CRO_CasoPres, n826CRO_CatOrden, A826CRO_CatOrden, n827CRO_CHRACLI, A827CRO_CHRACLI, n924CRO_CHRAINT, A924CRO_CHRAINT, n828CRO_CLTrab, A828CRO_CLTrab, n829CRO_TasaComp, A829CRO_TasaComp, n605CRO_Departamento, A605CRO_Departamento, n606CRO_Descripcion, A606CRO_Descripcion, n830CRO_SistemaAnt, A830CRO_SistemaAnt, n831CRO_DsctoEncabCL, A831CRO_DsctoEncabCL, n832CRO_DsctoEncabGar, A832CRO_DsctoEncabGar, n833CRO_DsctoEncabInt, A833CRO_DsctoEncabInt, n834CRO_DsctoEncabTotal, A834CRO_DsctoEncabTotal, n835CRO_DsctoPosCL, A835CRO_DsctoPosCL, n836CRO_DsctoPosGarl, A836CRO_DsctoPosGarl, n837CRO_DsctoPosInt, A837CRO_DsctoPosInt, n838CRO_DsctoPosTotal, A838CRO_DsctoPosTotal, n839CRO_DsctoSubTotal, A839CRO_DsctoSubTotal, n840CRO_DsctoSubCL, A840CRO_DsctoSubCL, n841CRO_DsctoSubGar, A841CRO_DsctoSubGar, n842CRO_DsctoSubInt, A842CRO_DsctoSubInt, n843CRO_EmpLeasing, A843CRO_EmpLeasing, n844CRO_EncabCostoVenta, A844CRO_EncabCostoVenta, n845CRO_EncabSumaFacInt, A845CRO_EncabSumaFacInt, n846CRO_EncabSumaRepCLBruta, A846CRO_EncabSumaRepCLBruta, n847CRO_EncabSumaRepCLNeta, A847CRO_EncabSumaRepCLNeta, n848CRO_EncabSumaRepGar, A848CRO_EncabSumaRepGar, n849CRO_EnvioGrpCliente, A849CRO_EnvioGrpCliente, n850CRO_EstadoGDD, A850CRO_EstadoGDD, n851CRO_EstadoFact, A851CRO_EstadoFact, n926CRO_EstadoImprGar, A926CRO_EstadoImprGar, n853CRO_EstadoRep, A853CRO_EstadoRep, n854CRO_EstadoSub, A854CRO_EstadoSub, n855CRO_EstadoOrden, A855CRO_EstadoOrden, n856CRO_FacColecSN, A856CRO_FacColecSN, n857CRO_FechadeFact, A857CRO_FechadeFact, n858CRO_FechaDev, A858CRO_FechaDev, n859CRO_FechaFact, A859CRO_FechaFact, n860CRO_FechaFactGar, A860CRO_FechaFactGar, n861CRO_FechaGdd, A861CRO_FechaGdd, n862CRO_FechaOrden, A862CRO_FechaOrden, n863CRO_FormaPago, A863CRO_FormaPago, n864CRO_GarTrab, A864CRO_GarTrab, n642CRO_GM, A642CRO_GM, n865CRO_GrpCLFact, A865CRO_GrpCLFact, n866CRO_GrpCliente, A866CRO_GrpCliente, n867CRO_GrpDscto, A867CRO_GrpDscto, n868CRO_GrpCLEfectivo, A868CRO_GrpCLEfectivo, n647CRO_ID, A647CRO_ID, n869CRO_IDIVA, A869CRO_IDIVA, n870CRO_InformeCF, A870CRO_InformeCF, n871CRO_InformeNora, A871CRO_InformeNora, n872CRO_IVACL, A872CRO_IVACL, n652CRO_Leas, A652CRO_Leas, n873CRO_LeasGrpCliente, A873CRO_LeasGrpCliente, n874CRO_LecturaKM, A874CRO_LecturaKM, n875CRO_LimitePedido, A875CRO_LimitePedido, n925CRO_LimiteInt, A925CRO_LimiteInt, n876CRO_ListoHasta, A876CRO_ListoHasta, n877CRO_MandanteVNVU, A877CRO_MandanteVNVU, n878CRO_ManejoImp, A878CRO_ManejoImp, n879CRO_MarcaDesc, A879CRO_MarcaDesc, n880CRO_MarcaCod, A880CRO_MarcaCod, n881CRO_MatCL, A881CRO_MatCL, n882CRO_MatGar, A882CRO_MatGar, n883CRO_MatInt, A883CRO_MatInt, n884CRO_MatPintura, A884CRO_MatPintura, n666CRO_Mecanico, A666CRO_Mecanico, n667CRO_MKB, A667CRO_MKB, n885CRO_ModeloDesc, A885CRO_ModeloDesc, n886CRO_ModoOrden, A886CRO_ModoOrden, n887CRO_ModoTipoOrden, A887CRO_ModoTipoOrden, n888CRO_ModuloVNVU, A888CRO_ModuloVNVU, n889CRO_NumAS, A889CRO_NumAS, n890CRO_NumCF, A890CRO_NumCF, n891CRO_NumComisVN, A891CRO_NumComisVN, n892CRO_NumChasis, A892CRO_NumChasis, n893CRO_NumFactCL, A893CRO_NumFactCL, n894CRO_NumFactGar, A894CRO_NumFactGar, n895CRO_NumGDD, A895CRO_NumGDD, n896CRO_NumOrdenVU, A896CRO_NumOrdenVU, n897CRO_NumPedido, A897CRO_NumPedido, n898CRO_NumPTExterno, A898CRO_NumPTExterno, n899CRO_NumRepExterno, A899CRO_NumRepExterno, n900CRO_NumSolicGar, A900CRO_NumSolicGar, n901CRO_NoNumeros, A901CRO_NoNumeros, n902CRO_NombreAs, A902CRO_NombreAs, n903CRO_NumFactInt, A903CRO_NumFactInt, n904CRO_OrigenOrden, A904CRO_OrigenOrden, n905CRO_PaqAhorro, A905CRO_PaqAhorro, n689CRO_PC, A689CRO_PC, n690CRO_Pos, A690CRO_Pos, n906CRO_PosBruta, A906CRO_PosBruta, n907CRO_PosNeta, A907CRO_PosNeta, n908CRO_PosSumaFacInt, A908CRO_PosSumaFacInt, n909CRO_PosCostoVenta, A909CRO_PosCostoVenta, n910CRO_PosTablaPT, A910CRO_PosTablaPT, n911CRO_PosSumREPCLBruta, A911CRO_PosSumREPCLBruta, n912CRO_PosSumREPCLNeta, A912CRO_PosSumREPCLNeta, n913CRO_PosSumREPGar, A913CRO_PosSumREPGar, n914CRO_PrecioPrestPTIG, A914CRO_PrecioPrestPTIG, n700CRO_Proveedor, A700CRO_Proveedor, n701CRO_PV, A701CRO_PV, n927CRO_PVOrigen, A927CRO_PVOrigen, n915CRO_RazonTransfHist, A915CRO_RazonTransfHist, n704CRO_Recepcion, A704CRO_Recepcion, n916CRO_ReceptorFact, A916CRO_ReceptorFact, n706CRO_Reclamo, A706CRO_Reclamo, n707CRO_Registro, A707CRO_Registro, n708CRO_SE, A708CRO_SE, n709CRO_Seguro, A709CRO_Seguro, n710CRO_SUB, A710CRO_SUB, n928CRO_SubCostoVenta, A928CRO_SubCostoVenta, n929CRO_SubSumaFacInt, A929CRO_SubSumaFacInt, n930CRO_SubSumaRepCLBruta, A930CRO_SubSumaRepCLBruta, n931CRO_SubSumaRepCLNeta, A931CRO_SubSumaRepCLNeta, n932CRO_SubSumaRepGAR, A932CRO_SubSumaRepGAR, n933CRO_SumaMat, A933CRO_SumaMat, n934CRO_SumaTrab, A934CRO_SumaTrab, n935CRO_SumaTotalRepSubBruta, A935CRO_SumaTotalRepSubBruta, n936CRO_SumaTotalRepSubNeta, A936CRO_SumaTotalRepSubNeta, n720CRO_Texto, A720CRO_Texto, n922CRO_TiempoObj, A922CRO_TiempoObj, n937CRO_TipoAcc, A937CRO_TipoAcc, n938CRO_TipoRecep, A938CRO_TipoRecep, n939CRO_TipoDev, A939CRO_TipoDev, n940CRO_TipoMov, A940CRO_TipoMov, n941CRO_TipoProd, A941CRO_TipoProd, n942CRO_TrabINT, A942CRO_TrabINT, n728CRO_Usuario, A728CRO_Usuario, n923CRO_ValoracionREPPVS, A923CRO_ValoracionREPPVS, n979CRO_Homologado, A979CRO_Homologado, n1002CRO_CargaUsuario, A1002CRO_CargaUsuario, n1003CRO_CargaFecha, A1003CRO_CargaFecha, n1004CRO_CargaHora, A1004CRO_CargaHora});
							// The cursor is closed before its status is read, and the getStatus(1)
							// check below still reports the outcome of this insert.
							pr_default.close(1);
							// Marks the cached TORVALIX data as changed so later cached reads are
							// refreshed.
							dsDefault.SmartCacheProvider.SetUpdated("TORVALIX");
							// A status of 1 from the insert becomes Gx_err = 1 plus the
							// GXM_noupdate message, and any other status clears both. The failure
							// is not written to Gx_msg and does not stop the loop, so after the
							// run Gx_err reflects only the last insert attempted.
							if ( (pr_default.getStatus(1) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
					}
					else
					{
						// Records missing a key value are reported without the 20-line cap used
						// for duplicates, so every such record adds one line, and the blank
						// sentinel row adds one too.
						Gx_msg = Gx_msg+"Registro # "+StringUtil.Str( (decimal)(AV167Vuelta), 6, 0)+" campos obligatoris CRO_VELRANEX;CRO_NumOT;CRO_TipoOT;CRO_Cliente "+StringUtil.NewLine();
						AV166NoCargados = (long)(AV166NoCargados+1);
					}
				}
				// The spreadsheet is closed once the sentinel row has ended the loop.
				AV182ExcelDocument.Close();
			}
			else if ( StringUtil.StrCmp(AV168modo, "ACR") == 0 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "ArchivoError";
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "Error de las columnas";
					cleanup();
					if (true) return;
				}
				// ACR stores every row under the fixed group "CROSS". The same value first selects
				// which sites are processed in the pass below and later becomes the group of each
				// inserted row.
				AV313VELRANEXGrupoID = "CROSS";
				/* Using cursor P004S4 */
				pr_default.execute(2, new Object[] {AV264tbCountry, AV313VELRANEXGrupoID});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A2VELRANEXGrupoID = P004S4_A2VELRANEXGrupoID[0];
					n2VELRANEXGrupoID = P004S4_n2VELRANEXGrupoID[0];
					A1tbCountry = P004S4_A1tbCountry[0];
					A565VELRANEXIdSystem = P004S4_A565VELRANEXIdSystem[0];
					n565VELRANEXIdSystem = P004S4_n565VELRANEXIdSystem[0];
					A3VELRANEXCodigo = P004S4_A3VELRANEXCodigo[0];
					// The site code is narrowed to int and placed in AV226OTHDL, the variable
					// cursor 3 receives. The same variable is later overwritten by each row's HDL
					// column.
					AV226OTHDL = (int)(A3VELRANEXCodigo);
					/* Using cursor P004S5 */
					pr_default.execute(3, new Object[] {AV226OTHDL, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
					// readNext moves cursor 2 to the next site; the loop ends when getStatus(2)
					// returns 101.
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// ACR reads from row 2 onward. The order number of row 2 is read before the loop,
				// so a sheet whose row 2 has an empty column 2 after trimming skips the loop
				// entirely.
				AV185Row = 2;
				AV228OTNumero = StringUtil.Trim( AV182ExcelDocument.get_Cells(AV185Row, 2, 1, 1).Text);
				while ( StringUtil.StrCmp(AV228OTNumero, "") != 0 )
				{
					// ACR column layout: 1 entry date, 2 order number, 3 HDL number, 4 make, 5
					// VIN, 6 plate, 7 kilometres, 8 type, 9 client name, 10 advisor. The numeric
					// cells are cast to int or long, dropping any fraction.
					AV230OTFechaIngreso = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 1, 1, 1).Date);
					AV226OTHDL = (int)(AV182ExcelDocument.get_Cells(AV185Row, 3, 1, 1).Number);
					// The agent text is derived from the HDL number: Str gives a six-character,
					// right-aligned string and Trim strips the padding, so an HDL of 4521 becomes
					// "4521".
					AV227OTAgente = StringUtil.Trim( StringUtil.Str( (decimal)(AV226OTHDL), 6, 0));
					// The send date is the run date. The workshop name and client RUT are not
					// columns of the ACR sheet and are stored as empty strings, with their flags
					// still marking them non-null.
					AV229OTFechaEnvio = Gx_date;
					AV231OTNombreTaller = "";
					AV240OTMarca = AV182ExcelDocument.get_Cells(AV185Row, 4, 1, 1).Text;
					AV232OTVIN = AV182ExcelDocument.get_Cells(AV185Row, 5, 1, 1).Text;
					AV233OTPatente = AV182ExcelDocument.get_Cells(AV185Row, 6, 1, 1).Text;
					AV234OTKilometraje = (long)(AV182ExcelDocument.get_Cells(AV185Row, 7, 1, 1).Number);
					AV241OTTipo = AV182ExcelDocument.get_Cells(AV185Row, 8, 1, 1).Text;
					AV242OTRutCliente = "";
					AV243OTNombreCliente = AV182ExcelDocument.get_Cells(AV185Row, 9, 1, 1).Text;
					AV244OTNombreAsesor = AV182ExcelDocument.get_Cells(AV185Row, 10, 1, 1).Text;
					// ptraehora fills AV254OT_HoraCarga through the ref argument. It is called for
					// every row, so each row carries the time returned at its own step rather than
					// one time for the whole file.
					new ptraehora(context ).execute( ref  AV254OT_HoraCarga) ;
					A1380OTHDL = AV226OTHDL;
					A1381OTAgente = AV227OTAgente;
					A1382OTNumero = StringUtil.Trim( AV228OTNumero);
					A1383OTFechaEnvio = AV229OTFechaEnvio;
					n1383OTFechaEnvio = false;
					A1384OTFechaIngreso = AV230OTFechaIngreso;
					n1384OTFechaIngreso = false;
					A1385OTNombreTaller = AV231OTNombreTaller;
					n1385OTNombreTaller = false;
					A1386OTMarca = AV240OTMarca;
					n1386OTMarca = false;
					A1387OTVIN = AV232OTVIN;
					n1387OTVIN = false;
					A1388OTPatente = AV233OTPatente;
					n1388OTPatente = false;
					A1389OTKilometraje = AV234OTKilometraje;
					n1389OTKilometraje = false;
					A1390OTTipo = AV241OTTipo;
					n1390OTTipo = false;
					A1391OTRutCliente = AV242OTRutCliente;
					n1391OTRutCliente = false;
					A1404OTNombreCliente = AV243OTNombreCliente;
					n1404OTNombreCliente = false;
					A1392OTNombreAsesor = AV244OTNombreAsesor;
					n1392OTNombreAsesor = false;
					A1402OT_FechaCarga = Gx_date;
					n1402OT_FechaCarga = false;
					A1403OT_HoraCarga = AV254OT_HoraCarga;
					n1403OT_HoraCarga = false;
					A2VELRANEXGrupoID = AV313VELRANEXGrupoID;
					n2VELRANEXGrupoID = false;
					/* Using cursor P004S6 */
					pr_default.execute(4, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n1404OTNombreCliente, A1404OTNombreCliente, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
					// Same status handling as ODT: a failed insert sets Gx_err and Gx_emsg but
					// adds nothing to Gx_msg or the counters. ACR never changes AV165Cargados or
					// AV166NoCargados, so both stay at zero for this routine.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The row pointer advances and column 2 of the next row is trimmed and read,
					// so the loop stops at the first row whose order number is blank.
					AV185Row = (long)(AV185Row+1);
					AV228OTNumero = StringUtil.Trim( AV182ExcelDocument.get_Cells(AV185Row, 2, 1, 1).Text);
				}
				AV182ExcelDocument.Close();
			}
			else if ( StringUtil.StrCmp(AV168modo, "AXL") == 0 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "ArchivoError";
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "Error de las columnas";
					cleanup();
					if (true) return;
				}
				// AXL takes a single HDL value from row 2, column 4, runs cursor 5 with it and
				// marks OTAbiertas changed before the row loop. Only that one HDL is passed,
				// whatever HDL values later rows hold.
				AV226OTHDL = (int)(AV182ExcelDocument.get_Cells(2, 4, 1, 1).Number);
				/* Using cursor P004S7 */
				pr_default.execute(5, new Object[] {AV226OTHDL});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
				AV185Row = 2;
				// AXL rows run from row 2 until column 3 (the order number) is empty. Column
				// layout: 1 send date, 2 entry date, 3 order number, 4 HDL, 5 agent, 6 make, 7
				// VIN, 8 plate, 9 kilometres, 10 type, 11 client RUT, 12 advisor.
				AV228OTNumero = StringUtil.Trim( AV182ExcelDocument.get_Cells(AV185Row, 3, 1, 1).Text);
				while ( StringUtil.StrCmp(AV228OTNumero, "") != 0 )
				{
					AV229OTFechaEnvio = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 1, 1, 1).Date);
					AV230OTFechaIngreso = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, 2, 1, 1).Date);
					AV226OTHDL = (int)(AV182ExcelDocument.get_Cells(AV185Row, 4, 1, 1).Number);
					AV227OTAgente = AV182ExcelDocument.get_Cells(AV185Row, 5, 1, 1).Text;
					AV229OTFechaEnvio = Gx_date;
					// The group defaults to "Sistemas" and is replaced by the group each row of
					// cursor 6 returns for this HDL. When cursor 6 returns several rows, the last
					// one read wins, and when it returns none, "Sistemas" is stored.
					AV313VELRANEXGrupoID = "Sistemas";
					/* Using cursor P004S8 */
					pr_default.execute(6, new Object[] {AV226OTHDL});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A3VELRANEXCodigo = P004S8_A3VELRANEXCodigo[0];
						A565VELRANEXIdSystem = P004S8_A565VELRANEXIdSystem[0];
						n565VELRANEXIdSystem = P004S8_n565VELRANEXIdSystem[0];
						A2VELRANEXGrupoID = P004S8_A2VELRANEXGrupoID[0];
						n2VELRANEXGrupoID = P004S8_n2VELRANEXGrupoID[0];
						A1tbCountry = P004S8_A1tbCountry[0];
						AV313VELRANEXGrupoID = A2VELRANEXGrupoID;
						// readNext walks every site row for the HDL instead of stopping at the
						// first, which is why the last match decides the group.
						pr_default.readNext(6);
					}
					pr_default.close(6);
					AV231OTNombreTaller = "";
					AV240OTMarca = AV182ExcelDocument.get_Cells(AV185Row, 6, 1, 1).Text;
					AV232OTVIN = AV182ExcelDocument.get_Cells(AV185Row, 7, 1, 1).Text;
					AV233OTPatente = AV182ExcelDocument.get_Cells(AV185Row, 8, 1, 1).Text;
					AV234OTKilometraje = (long)(AV182ExcelDocument.get_Cells(AV185Row, 9, 1, 1).Number);
					AV241OTTipo = AV182ExcelDocument.get_Cells(AV185Row, 10, 1, 1).Text;
					AV242OTRutCliente = AV182ExcelDocument.get_Cells(AV185Row, 11, 1, 1).Text;
					AV243OTNombreCliente = "";
					AV244OTNombreAsesor = AV182ExcelDocument.get_Cells(AV185Row, 12, 1, 1).Text;
					new ptraehora(context ).execute( ref  AV254OT_HoraCarga) ;
					// The VIN of the row is the FGNR key for the vehicle lookup, which runs
					// against pr_sytavia, a second data store with its own cursor numbering.
					AV314FGNR = AV232OTVIN;
					// All nine TGT values are reset on every row before the lookup. A VIN not
					// found in pr_sytavia therefore stores empty texts and DateTime.MinValue
					// instead of the previous row's vehicle data.
					AV236OT_TGT_CodigoModelo = "";
					AV235OT_TGT_AaK = DateTime.MinValue;
					AV257OT_TGT_Version = "";
					AV237OT_TGT_Color = "";
					AV258OT_TGT_Motor = "";
					AV238OT_TGT_Comision = "";
					AV259OT_TGT_Modelo = "";
					AV239OT_TGT_Grupo = "";
					AV260OT_TGT_VFABFAB = "";
					/* Using cursor P004S9 */
					pr_sytavia.execute(0, new Object[] {AV314FGNR});
					while ( (pr_sytavia.getStatus(0) != 101) )
					{
						A1454FGNR = P004S9_A1454FGNR[0];
						A1tbCountry = P004S9_A1tbCountry[0];
						A1479MODELL = P004S9_A1479MODELL[0];
						n1479MODELL = P004S9_n1479MODELL[0];
						A1456FABFAB = P004S9_A1456FABFAB[0];
						n1456FABFAB = P004S9_n1456FABFAB[0];
						A1530GARDAT = P004S9_A1530GARDAT[0];
						n1530GARDAT = P004S9_n1530GARDAT[0];
						A1480MODBEZ = P004S9_A1480MODBEZ[0];
						n1480MODBEZ = P004S9_n1480MODBEZ[0];
						A1600FARBBEZEICHNUNG = P004S9_A1600FARBBEZEICHNUNG[0];
						n1600FARBBEZEICHNUNG = P004S9_n1600FARBBEZEICHNUNG[0];
						A1477MOTN = P004S9_A1477MOTN[0];
						n1477MOTN = P004S9_n1477MOTN[0];
						A1453FZGKOMM = P004S9_A1453FZGKOMM[0];
						A1481MGTMG = P004S9_A1481MGTMG[0];
						n1481MGTMG = P004S9_n1481MGTMG[0];
						A1627VFABFAB = P004S9_A1627VFABFAB[0];
						n1627VFABFAB = P004S9_n1627VFABFAB[0];
						AV236OT_TGT_CodigoModelo = A1479MODELL;
						// AaK rule: when GARDAT is the empty date (DateTime.MinValue) and FABFAB
						// is not blank, AaK becomes the date built from 9999, 12, 31. Otherwise
						// GARDAT is copied as is. So an empty GARDAT with a blank FABFAB stays
						// DateTime.MinValue, and a filled GARDAT is kept whatever FABFAB holds.
						if ( ( DateTime.MinValue == A1530GARDAT ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1456FABFAB)) ) )
						{
							AV235OT_TGT_AaK = context.localUtil.YMDToD( 9999, 12, 31);
						}
						else
						{
							AV235OT_TGT_AaK = A1530GARDAT;
						}
						// Version and Modelo both take MODBEZ, while CodigoModelo was taken from
						// MODELL above, so the two text columns always hold the same value for a
						// matched VIN.
						AV257OT_TGT_Version = A1480MODBEZ;
						AV237OT_TGT_Color = A1600FARBBEZEICHNUNG;
						AV258OT_TGT_Motor = A1477MOTN;
						AV238OT_TGT_Comision = A1453FZGKOMM;
						AV259OT_TGT_Modelo = A1480MODBEZ;
						AV239OT_TGT_Grupo = A1481MGTMG;
						AV260OT_TGT_VFABFAB = A1627VFABFAB;
						pr_sytavia.readNext(0);
					}
					pr_sytavia.close(0);
					A1380OTHDL = AV226OTHDL;
					A1381OTAgente = AV227OTAgente;
					A1382OTNumero = StringUtil.Trim( AV228OTNumero);
					A1383OTFechaEnvio = AV229OTFechaEnvio;
					n1383OTFechaEnvio = false;
					A1384OTFechaIngreso = AV230OTFechaIngreso;
					n1384OTFechaIngreso = false;
					A1385OTNombreTaller = AV231OTNombreTaller;
					n1385OTNombreTaller = false;
					A1386OTMarca = AV240OTMarca;
					n1386OTMarca = false;
					A1387OTVIN = AV232OTVIN;
					n1387OTVIN = false;
					A1388OTPatente = AV233OTPatente;
					n1388OTPatente = false;
					A1389OTKilometraje = AV234OTKilometraje;
					n1389OTKilometraje = false;
					A1390OTTipo = AV241OTTipo;
					n1390OTTipo = false;
					A1391OTRutCliente = AV242OTRutCliente;
					n1391OTRutCliente = false;
					A1404OTNombreCliente = AV243OTNombreCliente;
					n1404OTNombreCliente = false;
					A1392OTNombreAsesor = AV244OTNombreAsesor;
					n1392OTNombreAsesor = false;
					A2VELRANEXGrupoID = AV313VELRANEXGrupoID;
					n2VELRANEXGrupoID = false;
					// The TGT pairs carry the vehicle data found above, or the reset values when
					// no vehicle matched, and every one is flagged non-null either way.
					A1393OT_TGT_AaK = AV235OT_TGT_AaK;
					n1393OT_TGT_AaK = false;
					A1394OT_TGT_Motor = AV258OT_TGT_Motor;
					n1394OT_TGT_Motor = false;
					A1395OT_TGT_Modelo = AV259OT_TGT_Modelo;
					n1395OT_TGT_Modelo = false;
					A1396OT_TGT_CodigoModelo = AV236OT_TGT_CodigoModelo;
					n1396OT_TGT_CodigoModelo = false;
					A1397OT_TGT_Color = AV237OT_TGT_Color;
					n1397OT_TGT_Color = false;
					A1398OT_TGT_Comision = AV238OT_TGT_Comision;
					n1398OT_TGT_Comision = false;
					A1399OT_TGT_Grupo = AV239OT_TGT_Grupo;
					n1399OT_TGT_Grupo = false;
					A1400OT_TGT_Version = AV257OT_TGT_Version;
					n1400OT_TGT_Version = false;
					A1401OT_TGT_VFABFAB = AV260OT_TGT_VFABFAB;
					n1401OT_TGT_VFABFAB = false;
					A1402OT_FechaCarga = Gx_date;
					n1402OT_FechaCarga = false;
					A1403OT_HoraCarga = AV254OT_HoraCarga;
					n1403OT_HoraCarga = false;
					/* Using cursor P004S10 */
					pr_default.execute(7, new Object[] {A1380OTHDL, A1381OTAgente, A1382OTNumero, n1383OTFechaEnvio, A1383OTFechaEnvio, n1384OTFechaIngreso, A1384OTFechaIngreso, n1385OTNombreTaller, A1385OTNombreTaller, n1386OTMarca, A1386OTMarca, n1387OTVIN, A1387OTVIN, n1388OTPatente, A1388OTPatente, n1389OTKilometraje, A1389OTKilometraje, n1390OTTipo, A1390OTTipo, n1391OTRutCliente, A1391OTRutCliente, n1392OTNombreAsesor, A1392OTNombreAsesor, n1393OT_TGT_AaK, A1393OT_TGT_AaK, n1394OT_TGT_Motor, A1394OT_TGT_Motor, n1395OT_TGT_Modelo, A1395OT_TGT_Modelo, n1396OT_TGT_CodigoModelo, A1396OT_TGT_CodigoModelo, n1397OT_TGT_Color, A1397OT_TGT_Color, n1398OT_TGT_Comision, A1398OT_TGT_Comision, n1399OT_TGT_Grupo, A1399OT_TGT_Grupo, n1400OT_TGT_Version, A1400OT_TGT_Version, n1401OT_TGT_VFABFAB, A1401OT_TGT_VFABFAB, n1402OT_FechaCarga, A1402OT_FechaCarga, n1403OT_HoraCarga, A1403OT_HoraCarga, n1404OTNombreCliente, A1404OTNombreCliente, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("OTAbiertas");
					if ( (pr_default.getStatus(7) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// The pointer advances and column 3 of the next row is read as the new order
					// number, which decides whether the loop continues.
					AV185Row = (long)(AV185Row+1);
					AV228OTNumero = AV182ExcelDocument.get_Cells(AV185Row, 3, 1, 1).Text;
				}
				AV182ExcelDocument.Close();
			}
			else if ( StringUtil.StrCmp(AV168modo, "FOL") == 0 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "ArchivoError";
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "Error de las columnas";
					cleanup();
					if (true) return;
				}
				// FOL primes three key values with "X" and loops like ODT, stopping after the row
				// in which columns 1 to 3 are all empty. That sentinel row also passes through the
				// else branch once.
				AV169FI_VELRANEX = "X";
				AV170FI_NOrden = "X";
				AV174FI_NFactura = "X";
				while ( ! ( (StringUtil.StrCmp(AV169FI_VELRANEX, "")==0) && (StringUtil.StrCmp(AV170FI_NOrden, "")==0) && (StringUtil.StrCmp(AV174FI_NFactura, "")==0) ) )
				{
					AV167Vuelta = (long)(AV167Vuelta+1);
					AV185Row = (long)(AV185Row+1);
					AV169FI_VELRANEX = AV182ExcelDocument.get_Cells(AV185Row, 1, 1, 1).Text;
					AV170FI_NOrden = AV182ExcelDocument.get_Cells(AV185Row, 2, 1, 1).Text;
					AV174FI_NFactura = AV182ExcelDocument.get_Cells(AV185Row, 3, 1, 1).Text;
					// A row is inserted only when VELRANEX, order number and invoice number are
					// all non-blank after RTrim. No lookup is made first, so the insert outcome is
					// reported only through Gx_err.
					if ( ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV169FI_VELRANEX)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV170FI_NOrden)) ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV174FI_NFactura)) ) )
					{
						A995FI_VELRANEX = AV169FI_VELRANEX;
						A996FI_NOrden = AV170FI_NOrden;
						A997FI_NFactura = AV174FI_NFactura;
						// The user name, run date and time fill the audit columns, and Pareo
						// starts at 0 for every inserted row.
						A998FI_Usuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
						n998FI_Usuario = false;
						A999FI_Fecha = Gx_date;
						n999FI_Fecha = false;
						A1000FI_Hora = Gx_time;
						n1000FI_Hora = false;
						A1001FI_Pareo = 0;
						n1001FI_Pareo = false;
						/* Using cursor P004S11 */
						pr_default.execute(8, new Object[] {A995FI_VELRANEX, A996FI_NOrden, A997FI_NFactura, n998FI_Usuario, A998FI_Usuario, n999FI_Fecha, A999FI_Fecha, n1000FI_Hora, A1000FI_Hora, n1001FI_Pareo, A1001FI_Pareo});
						pr_default.close(8);
						// CRO_FacturaInterna is marked changed after every row's insert, whether
						// or not the status check below reports a failure.
						dsDefault.SmartCacheProvider.SetUpdated("CRO_FacturaInterna");
						if ( (pr_default.getStatus(8) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					else
					{
						// Incomplete FOL rows are reported with their VELRANEX and order values
						// under the same cap of 20 as the ODT duplicates, and every one is counted
						// in AV166NoCargados, including the blank sentinel row.
						if ( AV166NoCargados <= 20 )
						{
							Gx_msg = Gx_msg+"Registro # "+StringUtil.Str( (decimal)(AV167Vuelta), 6, 0)+" "+AV169FI_VELRANEX+" "+AV170FI_NOrden+" No existe en BD "+StringUtil.NewLine();
						}
						AV166NoCargados = (long)(AV166NoCargados+1);
					}
				}
				AV182ExcelDocument.Close();
			}
			else if ( StringUtil.StrCmp(AV168modo, "INV") == 0 )
			{
				// INV and CSV read a delimited text file: S121 is called instead of S111, and
				// records are read through FileIOInstance rather than get_Cells.
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "ArchivoError";
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "Error de las columnas";
					cleanup();
					if (true) return;
				}
				// dfrnext returns 0 while another record is available. Each dfrg call then takes
				// the next field of that record in order, so the sequence of calls below is the
				// file's column layout and must not be reordered: Mandante, Modulo, NINV, NC,
				// TipoREP and so on down to FechaRecepSocio.
				while ( this.context.FileIOInstance.dfrnext()==0 )
				{
					AV167Vuelta = (long)(AV167Vuelta+1);
					// Each numeric field is read into the decimal GXt_decimal1 and then cast to
					// int, dropping any fraction, so a field holding 12.9 is stored as 12.
					GXt_decimal1 = AV194CROINV_Mandante;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV194CROINV_Mandante = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV195CROINV_Modulo;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV195CROINV_Modulo = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV197CROINV_NINV;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV197CROINV_NINV = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV196CROINV_NC;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV196CROINV_NC = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					// Text fields are read with a maximum length, such as 10 for TipoREP and 40
					// for SitioBodega, and the date fields use the "ymd" order with "-" as
					// separator.
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV206CROINV_TipoREP, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV203CROINV_SitioBodega, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV193CROINV_Lagerort2, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV201CROINV_NsubBodega;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV201CROINV_NsubBodega = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV192CROINV_GrupoMarca, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV205CROINV_TipoProd, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV200CROINV_NrepInt, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV214CROINV_StockObj, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV215CROINV_StockReal, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV216CROINV_StockRealAnt, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV217CROINV_SaltarStockReal, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV218CROINV_ModificaStockReal, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV188CROINV_CodigoMarca, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV199CROINV_NRep, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV189CROINV_Descripcion, 50) ;
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV198CROINV_NListaConteo;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV198CROINV_NListaConteo = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV204CROINV_SubBodega, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV219CROINV_MenorPC, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV220CROINV_MayorPC, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV221CROINV_UltimoPC, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV222CROINV_PromPC, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV223CROINV_ProvPpalActual, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgdate( out  AV207CROINV_UltimoVV, "ymd", "-") ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV224CROINV_PV, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV191CROINV_GrupoDscto, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV208CROINV_UnidadMedida, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV202CROINV_SCProvPpal;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV202CROINV_SCProvPpal = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgdate( out  AV190CROINV_FechaRecepSocio, "ymd", "-") ;
					AV11i = (long)(GXt_int2) ;
					// A record is accepted only when Mandante, Modulo, NINV and NC are all
					// non-zero, so a zero or missing value in any of the four key fields sends it
					// to the else branch.
					if ( ( AV194CROINV_Mandante != 0 ) && ( AV195CROINV_Modulo != 0 ) && ( AV197CROINV_NINV != 0 ) && ( 0 != AV196CROINV_NC ) )
					{
						AV326GXLvl637 = 0;
						/* Using cursor P004S12 */
						pr_default.execute(9, new Object[] {AV194CROINV_Mandante, AV195CROINV_Modulo, AV197CROINV_NINV, AV196CROINV_NC});
						// Unlike ODT, this loop does not break: every stored row with the same
						// four key values adds a message (while the count is at most 20) and one
						// to AV166NoCargados. A key already present twice therefore counts as two
						// rejections.
						while ( (pr_default.getStatus(9) != 101) )
						{
							A1035CROINV_Mandante = P004S12_A1035CROINV_Mandante[0];
							A1036CROINV_Modulo = P004S12_A1036CROINV_Modulo[0];
							A1037CROINV_NINV = P004S12_A1037CROINV_NINV[0];
							A1038CROINV_NC = P004S12_A1038CROINV_NC[0];
							A1tbCountry = P004S12_A1tbCountry[0];
							A1071CROINV_VELRANEX = P004S12_A1071CROINV_VELRANEX[0];
							AV326GXLvl637 = 1;
							if ( AV166NoCargados <= 20 )
							{
								Gx_msg = Gx_msg+"Registro # "+StringUtil.Str( (decimal)(AV167Vuelta), 6, 0)+" Ya existe en BD "+StringUtil.NewLine();
							}
							AV166NoCargados = (long)(AV166NoCargados+1);
							pr_default.readNext(9);
						}
						pr_default.close(9);
						// The insert runs only when cursor 9 found no row, which AV326GXLvl637
						// still being 0 shows.
						if ( AV326GXLvl637 == 0 )
						{
							// Country is fixed to "CL" and the site comes from AV186VELRANEXCodigo,
							// which this branch never sets.
							A1tbCountry = "CL";
							A1071CROINV_VELRANEX = AV186VELRANEXCodigo;
							A1035CROINV_Mandante = AV194CROINV_Mandante;
							A1036CROINV_Modulo = AV195CROINV_Modulo;
							A1037CROINV_NINV = AV197CROINV_NINV;
							A1038CROINV_NC = AV196CROINV_NC;
							A1072CROINV_Empresa = AV225CROINV_Empresa;
							n1072CROINV_Empresa = false;
							A1039CROINV_TipoREP = AV206CROINV_TipoREP;
							n1039CROINV_TipoREP = false;
							A1040CROINV_SitioBodega = AV203CROINV_SitioBodega;
							n1040CROINV_SitioBodega = false;
							A1041CROINV_Lagerort2 = AV193CROINV_Lagerort2;
							n1041CROINV_Lagerort2 = false;
							A1042CROINV_NsubBodega = AV201CROINV_NsubBodega;
							n1042CROINV_NsubBodega = false;
							A1043CROINV_GrupoMarca = AV192CROINV_GrupoMarca;
							n1043CROINV_GrupoMarca = false;
							A1044CROINV_TipoProd = AV205CROINV_TipoProd;
							n1044CROINV_TipoProd = false;
							A1045CROINV_NrepInt = AV200CROINV_NrepInt;
							n1045CROINV_NrepInt = false;
							A1046CROINV_StockObj = AV214CROINV_StockObj;
							n1046CROINV_StockObj = false;
							A1047CROINV_StockReal = AV215CROINV_StockReal;
							n1047CROINV_StockReal = false;
							A1048CROINV_StockRealAnt = AV216CROINV_StockRealAnt;
							n1048CROINV_StockRealAnt = false;
							A1049CROINV_SaltarStockReal = AV217CROINV_SaltarStockReal;
							n1049CROINV_SaltarStockReal = false;
							A1050CROINV_ModificaStockReal = AV218CROINV_ModificaStockReal;
							n1050CROINV_ModificaStockReal = false;
							A1051CROINV_CodigoMarca = AV188CROINV_CodigoMarca;
							n1051CROINV_CodigoMarca = false;
							A1052CROINV_NRep = AV199CROINV_NRep;
							n1052CROINV_NRep = false;
							A1053CROINV_Descripcion = AV189CROINV_Descripcion;
							n1053CROINV_Descripcion = false;
							A1054CROINV_NListaConteo = AV198CROINV_NListaConteo;
							n1054CROINV_NListaConteo = false;
							A1055CROINV_SubBodega = AV204CROINV_SubBodega;
							n1055CROINV_SubBodega = false;
							A1056CROINV_MenorPC = AV219CROINV_MenorPC;
							n1056CROINV_MenorPC = false;
							A1057CROINV_MayorPC = AV220CROINV_MayorPC;
							n1057CROINV_MayorPC = false;
							A1058CROINV_UltimoPC = AV221CROINV_UltimoPC;
							n1058CROINV_UltimoPC = false;
							A1059CROINV_PromPC = AV222CROINV_PromPC;
							n1059CROINV_PromPC = false;
							A1060CROINV_ProvPpalActual = AV223CROINV_ProvPpalActual;
							n1060CROINV_ProvPpalActual = false;
							A1061CROINV_UltimoVV = AV207CROINV_UltimoVV;
							n1061CROINV_UltimoVV = false;
							A1062CROINV_PV = AV224CROINV_PV;
							n1062CROINV_PV = false;
							A1063CROINV_GrupoDscto = AV191CROINV_GrupoDscto;
							n1063CROINV_GrupoDscto = false;
							A1064CROINV_UnidadMedida = AV208CROINV_UnidadMedida;
							n1064CROINV_UnidadMedida = false;
							A1065CROINV_SCProvPpal = AV202CROINV_SCProvPpal;
							n1065CROINV_SCProvPpal = false;
							A1066CROINV_FechaRecepSocio = AV190CROINV_FechaRecepSocio;
							n1066CROINV_FechaRecepSocio = false;
							// The audit columns take the GAM user name, Gx_date and Gx_time, and
							// Homologado starts at 0, as in ODT.
							A1067CROINV_CargaUsuario = new GeneXus.Programs.genexussecurity.SdtGAMUser(context).getname();
							n1067CROINV_CargaUsuario = false;
							A1068CROINV_CargaFecha = Gx_date;
							n1068CROINV_CargaFecha = false;
							A1069CROINV_CargaHora = Gx_time;
							n1069CROINV_CargaHora = false;
							A1070CROINV_Homologado = 0;
							n1070CROINV_Homologado = false;
							/* Using cursor P004S13 */
							pr_default.execute(10, new Object[] {A1tbCountry, A1071CROINV_VELRANEX, A1035CROINV_Mandante, A1036CROINV_Modulo, A1037CROINV_NINV, A1038CROINV_NC, n1072CROINV_Empresa, A1072CROINV_Empresa, n1039CROINV_TipoREP, A1039CROINV_TipoREP, n1040CROINV_SitioBodega, A1040CROINV_SitioBodega, n1041CROINV_Lagerort2, A1041CROINV_Lagerort2, n1042CROINV_NsubBodega, A1042CROINV_NsubBodega, n1043CROINV_GrupoMarca, A1043CROINV_GrupoMarca, n1044CROINV_TipoProd, A1044CROINV_TipoProd, n1045CROINV_NrepInt, A1045CROINV_NrepInt, n1046CROINV_StockObj, A1046CROINV_StockObj, n1047CROINV_StockReal, A1047CROINV_StockReal, n1048CROINV_StockRealAnt, A1048CROINV_StockRealAnt, n1049CROINV_SaltarStockReal, A1049CROINV_SaltarStockReal, n1050CROINV_ModificaStockReal, A1050CROINV_ModificaStockReal, n1051CROINV_CodigoMarca, A1051CROINV_CodigoMarca, n1052CROINV_NRep, A1052CROINV_NRep, n1053CROINV_Descripcion, A1053CROINV_Descripcion, n1054CROINV_NListaConteo, A1054CROINV_NListaConteo, n1055CROINV_SubBodega, A1055CROINV_SubBodega, n1056CROINV_MenorPC, A1056CROINV_MenorPC, n1057CROINV_MayorPC, A1057CROINV_MayorPC, n1058CROINV_UltimoPC, A1058CROINV_UltimoPC, n1059CROINV_PromPC, A1059CROINV_PromPC, n1060CROINV_ProvPpalActual, A1060CROINV_ProvPpalActual, n1061CROINV_UltimoVV, A1061CROINV_UltimoVV, n1062CROINV_PV, A1062CROINV_PV, n1063CROINV_GrupoDscto, A1063CROINV_GrupoDscto, n1064CROINV_UnidadMedida, A1064CROINV_UnidadMedida, n1065CROINV_SCProvPpal, A1065CROINV_SCProvPpal, n1066CROINV_FechaRecepSocio, A1066CROINV_FechaRecepSocio, n1067CROINV_CargaUsuario, A1067CROINV_CargaUsuario, n1068CROINV_CargaFecha, A1068CROINV_CargaFecha, n1069CROINV_CargaHora, A1069CROINV_CargaHora, n1070CROINV_Homologado, A1070CROINV_Homologado});
							pr_default.close(10);
							dsDefault.SmartCacheProvider.SetUpdated("CRO_Inventario");
							if ( (pr_default.getStatus(10) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
						}
						AV165Cargados = (long)(AV165Cargados+1);
					}
					else
					{
						// Records with a zero key field are reported without a cap, one line each,
						// listing the four required field names.
						Gx_msg = Gx_msg+"Registro # "+StringUtil.Str( (decimal)(AV167Vuelta), 6, 0)+" campos obligatoris Mandante;Modulo;NINV;NC "+StringUtil.NewLine();
						AV166NoCargados = (long)(AV166NoCargados+1);
					}
				}
				// dfrclose ends the read once dfrnext stops returning 0.
				AV11i = this.context.FileIOInstance.dfrclose() ;
			}
			else if ( StringUtil.StrCmp(AV168modo, "CSV") == 0 )
			{
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "ArchivoError";
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "Error de las columnas";
					cleanup();
					if (true) return;
				}
				while ( this.context.FileIOInstance.dfrnext()==0 )
				{
					AV167Vuelta = (long)(AV167Vuelta+1);
					GXt_decimal1 = AV266OTC_VELRANEXCodigo;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV266OTC_VELRANEXCodigo = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					// On the first record only, the site code just read (the first field) is
					// passed to cursor 11 and OTCerradas is marked changed. This happens between
					// the first field and the rest, so the first record's code applies to the
					// whole file.
					if ( AV167Vuelta == 1 )
					{
						/* Using cursor P004S14 */
						pr_default.execute(11, new Object[] {AV266OTC_VELRANEXCodigo});
						pr_default.close(11);
						dsDefault.SmartCacheProvider.SetUpdated("OTCerradas");
					}
					GXt_decimal1 = AV265OTC_Agente;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV265OTC_Agente = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV267OTC_TipoDocto, 3) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV268OTC_NumeroBoleta, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV269OTC_RutCliente, 10) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV270OTC_VELRANEXNombre, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV271OTC_VELRANEXEmpresa, 100) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV272OTC_Nombres, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV273OTC_ClienteNORA, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV274OTC_Apellidos, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV275OTC_NombreEmpresa, 60) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV276OTC_GiroEmpresa, 100) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV277OTC_CorreoCliente, 100) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV278OTC_TelefonoFijoCliente, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV279OTC_TelefonoCelularCliente, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV280OTC_DireccionCompletaCliente, 1024) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV281OTC_TratamientoCliente, 1) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV282OTC_ComunaCliente, 30) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV283OTC_CiudadCliente, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV284OTC_VIN, 17) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV285OTC_Patente, 15) ;
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV286OTC_Kilometraje;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV286OTC_Kilometraje = (int)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV288OTC_CodigoMarca, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV287OTC_AnoAaK;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV287OTC_AnoAaK = (short)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV289OTC_CodigoModelo, 8) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV290OTC_Version, 60) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgdate( out  AV291OTC_FechaCreacion, "ymd", "-") ;
					AV11i = (long)(GXt_int2) ;
					// The total fields are read straight into decimal variables and keep their
					// fractions, unlike the fields narrowed to int or short.
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV292OTC_TotalInsumosPanol) ;
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV293OTC_SIICodigo;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV293OTC_SIICodigo = (short)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV294OTC_SIIFolio;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV294OTC_SIIFolio = (long)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgdate( out  AV295OTC_SIIFecha, "ymd", "-") ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV296OTC_OT_Tipo, 100) ;
					AV11i = (long)(GXt_int2) ;
					GXt_decimal1 = AV297OTC_OTDestinosID;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  GXt_decimal1) ;
					AV297OTC_OTDestinosID = (short)(GXt_decimal1);
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV298OTC_OT_NombreAsesor, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV299OTC_OT_NombreTecnico, 40) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgdate( out  AV300OTC_OT_FechaCierre, "ymd", "-") ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV301OTC_TotalManoObra) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV302OTC_TotalRepuesto) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV303OTC_TotalLubricante) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV304OTC_TotalAdicional) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV305OTC_TotalDescuento) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV306OTC_TotalNeto) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgnum( out  AV307OTC_TotalBruto) ;
					AV11i = (long)(GXt_int2) ;
					// Upload date and time come from the run, not from the file, and read no
					// field, so the next dfrgtxt reads SeccionBase.
					AV308OTC_UploadFecha = Gx_date;
					new ptraehora(context ).execute( ref  AV309OTC_UploadHora) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV310OTC_SeccionBase, 20) ;
					AV11i = (long)(GXt_int2) ;
					GXt_int2 = this.context.FileIOInstance.dfrgtxt( out  AV311OTC_TipoFacturacion, 20) ;
					AV11i = (long)(GXt_int2) ;
					// The group is cleared for every record so that a site code not found by
					// cursor 12 leaves it blank instead of keeping the previous record's group.
					AV313VELRANEXGrupoID = "";
					/* Using cursor P004S15 */
					pr_default.execute(12, new Object[] {AV264tbCountry, AV266OTC_VELRANEXCodigo});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A3VELRANEXCodigo = P004S15_A3VELRANEXCodigo[0];
						A1tbCountry = P004S15_A1tbCountry[0];
						A318VELRANEXRazonSocial = P004S15_A318VELRANEXRazonSocial[0];
						n318VELRANEXRazonSocial = P004S15_n318VELRANEXRazonSocial[0];
						A2VELRANEXGrupoID = P004S15_A2VELRANEXGrupoID[0];
						n2VELRANEXGrupoID = P004S15_n2VELRANEXGrupoID[0];
						AV313VELRANEXGrupoID = A2VELRANEXGrupoID;
						if (true) break;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
					}
					pr_default.close(12);
					// Only records whose site code resolves to a non-blank group are counted and
					// inserted. Other records are dropped with no message and no count in either
					// counter, so loaded plus rejected can be less than AV167Vuelta.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV313VELRANEXGrupoID)) )
					{
						AV165Cargados = (long)(AV165Cargados+1);
						A1405OTC_VELRANEXCodigo = AV266OTC_VELRANEXCodigo;
						A1406OTC_Agente = AV265OTC_Agente;
						A1407OTC_TipoDocto = AV267OTC_TipoDocto;
						A1408OTC_NumeroBoleta = AV268OTC_NumeroBoleta;
						A1409OTC_RutCliente = AV269OTC_RutCliente;
						n1409OTC_RutCliente = false;
						A1410OTC_VELRANEXNombre = AV270OTC_VELRANEXNombre;
						n1410OTC_VELRANEXNombre = false;
						A1411OTC_VELRANEXEmpresa = AV271OTC_VELRANEXEmpresa;
						n1411OTC_VELRANEXEmpresa = false;
						A1412OTC_Nombres = AV272OTC_Nombres;
						n1412OTC_Nombres = false;
						A1413OTC_ClienteNORA = AV273OTC_ClienteNORA;
						n1413OTC_ClienteNORA = false;
						A1414OTC_Apellidos = AV274OTC_Apellidos;
						n1414OTC_Apellidos = false;
						A1415OTC_NombreEmpresa = AV275OTC_NombreEmpresa;
						n1415OTC_NombreEmpresa = false;
						A1416OTC_GiroEmpresa = AV276OTC_GiroEmpresa;
						n1416OTC_GiroEmpresa = false;
						A1417OTC_CorreoCliente = AV277OTC_CorreoCliente;
						n1417OTC_CorreoCliente = false;
						A1418OTC_TelefonoFijoCliente = AV278OTC_TelefonoFijoCliente;
						n1418OTC_TelefonoFijoCliente = false;
						A1419OTC_TelefonoCelularCliente = AV279OTC_TelefonoCelularCliente;
						n1419OTC_TelefonoCelularCliente = false;
						A1420OTC_DireccionCompletaCliente = AV280OTC_DireccionCompletaCliente;
						n1420OTC_DireccionCompletaCliente = false;
						A1421OTC_TratamientoCliente = AV281OTC_TratamientoCliente;
						n1421OTC_TratamientoCliente = false;
						A1422OTC_ComunaCliente = AV282OTC_ComunaCliente;
						n1422OTC_ComunaCliente = false;
						A1423OTC_CiudadCliente = AV283OTC_CiudadCliente;
						n1423OTC_CiudadCliente = false;
						A1424OTC_VIN = AV284OTC_VIN;
						n1424OTC_VIN = false;
						A1425OTC_Patente = AV285OTC_Patente;
						n1425OTC_Patente = false;
						A1426OTC_Kilometraje = AV286OTC_Kilometraje;
						n1426OTC_Kilometraje = false;
						A1428OTC_AnoAaK = AV287OTC_AnoAaK;
						n1428OTC_AnoAaK = false;
						A1427OTC_CodigoMarca = AV288OTC_CodigoMarca;
						n1427OTC_CodigoMarca = false;
						A1429OTC_CodigoModelo = AV289OTC_CodigoModelo;
						n1429OTC_CodigoModelo = false;
						A1430OTC_Version = AV290OTC_Version;
						n1430OTC_Version = false;
						A1431OTC_FechaCreacion = AV291OTC_FechaCreacion;
						n1431OTC_FechaCreacion = false;
						A1432OTC_TotalInsumosPanol = AV292OTC_TotalInsumosPanol;
						n1432OTC_TotalInsumosPanol = false;
						A1433OTC_SIICodigo = AV293OTC_SIICodigo;
						n1433OTC_SIICodigo = false;
						A1434OTC_SIIFolio = AV294OTC_SIIFolio;
						n1434OTC_SIIFolio = false;
						A1435OTC_SIIFecha = AV295OTC_SIIFecha;
						n1435OTC_SIIFecha = false;
						A1436OTC_OT_Tipo = AV296OTC_OT_Tipo;
						n1436OTC_OT_Tipo = false;
						A1437OTC_OTDestinosID = AV297OTC_OTDestinosID;
						n1437OTC_OTDestinosID = false;
						A1438OTC_OT_NombreAsesor = AV298OTC_OT_NombreAsesor;
						n1438OTC_OT_NombreAsesor = false;
						A1439OTC_OT_NombreTecnico = AV299OTC_OT_NombreTecnico;
						n1439OTC_OT_NombreTecnico = false;
						A1440OTC_OT_FechaCierre = AV300OTC_OT_FechaCierre;
						n1440OTC_OT_FechaCierre = false;
						A1441OTC_TotalManoObra = AV301OTC_TotalManoObra;
						n1441OTC_TotalManoObra = false;
						A1442OTC_TotalRepuesto = AV302OTC_TotalRepuesto;
						n1442OTC_TotalRepuesto = false;
						A1443OTC_TotalLubricante = AV303OTC_TotalLubricante;
						n1443OTC_TotalLubricante = false;
						A1444OTC_TotalAdicional = AV304OTC_TotalAdicional;
						n1444OTC_TotalAdicional = false;
						A1445OTC_TotalDescuento = AV305OTC_TotalDescuento;
						n1445OTC_TotalDescuento = false;
						A1446OTC_TotalNeto = AV306OTC_TotalNeto;
						n1446OTC_TotalNeto = false;
						A1447OTC_TotalBruto = AV307OTC_TotalBruto;
						n1447OTC_TotalBruto = false;
						A1448OTC_UploadFecha = AV308OTC_UploadFecha;
						n1448OTC_UploadFecha = false;
						A1449OTC_UploadHora = AV309OTC_UploadHora;
						n1449OTC_UploadHora = false;
						A1450OTC_SeccionBase = AV310OTC_SeccionBase;
						n1450OTC_SeccionBase = false;
						A1451OTC_TipoFacturacion = AV311OTC_TipoFacturacion;
						n1451OTC_TipoFacturacion = false;
						A1452OTC_Homologado = 0;
						n1452OTC_Homologado = false;
						A2VELRANEXGrupoID = AV313VELRANEXGrupoID;
						n2VELRANEXGrupoID = false;
						/* Using cursor P004S16 */
						pr_default.execute(13, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta, n1409OTC_RutCliente, A1409OTC_RutCliente, n1410OTC_VELRANEXNombre, A1410OTC_VELRANEXNombre, n1411OTC_VELRANEXEmpresa, A1411OTC_VELRANEXEmpresa, n1412OTC_Nombres, A1412OTC_Nombres, n1413OTC_ClienteNORA, A1413OTC_ClienteNORA, n1414OTC_Apellidos, A1414OTC_Apellidos, n1415OTC_NombreEmpresa, A1415OTC_NombreEmpresa, n1416OTC_GiroEmpresa, A1416OTC_GiroEmpresa, n1417OTC_CorreoCliente, A1417OTC_CorreoCliente, n1418OTC_TelefonoFijoCliente, A1418OTC_TelefonoFijoCliente, n1419OTC_TelefonoCelularCliente, A1419OTC_TelefonoCelularCliente, n1420OTC_DireccionCompletaCliente, A1420OTC_DireccionCompletaCliente, n1421OTC_TratamientoCliente, A1421OTC_TratamientoCliente, n1422OTC_ComunaCliente, A1422OTC_ComunaCliente, n1423OTC_CiudadCliente, A1423OTC_CiudadCliente, n1424OTC_VIN, A1424OTC_VIN, n1425OTC_Patente, A1425OTC_Patente, n1426OTC_Kilometraje, A1426OTC_Kilometraje, n1427OTC_CodigoMarca, A1427OTC_CodigoMarca, n1428OTC_AnoAaK, A1428OTC_AnoAaK, n1429OTC_CodigoModelo, A1429OTC_CodigoModelo, n1430OTC_Version, A1430OTC_Version, n1431OTC_FechaCreacion, A1431OTC_FechaCreacion, n1432OTC_TotalInsumosPanol, A1432OTC_TotalInsumosPanol, n1433OTC_SIICodigo, A1433OTC_SIICodigo, n1434OTC_SIIFolio, A1434OTC_SIIFolio, n1435OTC_SIIFecha, A1435OTC_SIIFecha, n1436OTC_OT_Tipo, A1436OTC_OT_Tipo, n1437OTC_OTDestinosID, A1437OTC_OTDestinosID, n1438OTC_OT_NombreAsesor, A1438OTC_OT_NombreAsesor, n1439OTC_OT_NombreTecnico, A1439OTC_OT_NombreTecnico, n1440OTC_OT_FechaCierre, A1440OTC_OT_FechaCierre, n1441OTC_TotalManoObra, A1441OTC_TotalManoObra, n1442OTC_TotalRepuesto, A1442OTC_TotalRepuesto, n1443OTC_TotalLubricante, A1443OTC_TotalLubricante, n1444OTC_TotalAdicional, A1444OTC_TotalAdicional, n1445OTC_TotalDescuento, A1445OTC_TotalDescuento, n1446OTC_TotalNeto, A1446OTC_TotalNeto, n1447OTC_TotalBruto, A1447OTC_TotalBruto, n1448OTC_UploadFecha, A1448OTC_UploadFecha, n1449OTC_UploadHora, A1449OTC_UploadHora, n1450OTC_SeccionBase, A1450OTC_SeccionBase, n1451OTC_TipoFacturacion, A1451OTC_TipoFacturacion, n1452OTC_Homologado, A1452OTC_Homologado, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
						pr_default.close(13);
						dsDefault.SmartCacheProvider.SetUpdated("OTCerradas");
						if ( (pr_default.getStatus(13) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
				AV11i = this.context.FileIOInstance.dfrclose() ;
			}
			else if ( StringUtil.StrCmp(AV168modo, "CXL") == 0 )
			{
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "ArchivoError";
					cleanup();
					if (true) return;
				}
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV181ArchivoError == 1 )
				{
					Gx_msg = "Error de las columnas";
					cleanup();
					if (true) return;
				}
				// CXL takes the site code from row 2, column 1 and runs cursor 14 with it before
				// the loop, marking OTCerradas changed, like the first record of CSV.
				AV266OTC_VELRANEXCodigo = (int)(AV182ExcelDocument.get_Cells(2, 1, 1, 1).Number);
				/* Using cursor P004S17 */
				pr_default.execute(14, new Object[] {AV266OTC_VELRANEXCodigo});
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("OTCerradas");
				AV185Row = 2;
				// AV312columna walks a row's 45 columns in order. It is raised just before each
				// read, so the layout follows the order of the statements: 1 code, 2 agent, 20
				// VIN, 22 kilometres, 24 year, 27 creation date, 31 SII date, 36 closing date, 37
				// to 43 totals, 44 SeccionBase, 45 TipoFacturacion. Inserting a read shifts every
				// later column by one automatically.
				AV312columna = 1;
				AV266OTC_VELRANEXCodigo = (int)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
				// The loop ends at the first row whose column 1 reads as 0, so a zero site code
				// also ends the import even if later rows hold data.
				while ( AV266OTC_VELRANEXCodigo != 0 )
				{
					AV312columna = (long)(AV312columna+1);
					AV265OTC_Agente = (int)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV267OTC_TipoDocto = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV268OTC_NumeroBoleta = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV269OTC_RutCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV270OTC_VELRANEXNombre = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV271OTC_VELRANEXEmpresa = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV272OTC_Nombres = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV273OTC_ClienteNORA = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV274OTC_Apellidos = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV275OTC_NombreEmpresa = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV276OTC_GiroEmpresa = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV277OTC_CorreoCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV278OTC_TelefonoFijoCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV279OTC_TelefonoCelularCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV280OTC_DireccionCompletaCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV281OTC_TratamientoCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV282OTC_ComunaCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV283OTC_CiudadCliente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV284OTC_VIN = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV285OTC_Patente = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV286OTC_Kilometraje = (int)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV288OTC_CodigoMarca = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					// The year is read as text and parsed with NumberUtil.Val using "." as decimal
					// separator, then cast to short, so a cell showing "12.7" yields 12.
					AV287OTC_AnoAaK = (short)(NumberUtil.Val( AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text, "."));
					AV312columna = (long)(AV312columna+1);
					AV289OTC_CodigoModelo = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV290OTC_Version = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV291OTC_FechaCreacion = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Date);
					AV312columna = (long)(AV312columna+1);
					// The total cells are cast to decimal and keep their fractions, while the
					// code, document and count cells are cast to short, int or long, which drops
					// them.
					AV292OTC_TotalInsumosPanol = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV293OTC_SIICodigo = (short)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV294OTC_SIIFolio = (long)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV295OTC_SIIFecha = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Date);
					AV312columna = (long)(AV312columna+1);
					AV296OTC_OT_Tipo = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV297OTC_OTDestinosID = (short)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV298OTC_OT_NombreAsesor = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV299OTC_OT_NombreTecnico = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV300OTC_OT_FechaCierre = DateTimeUtil.ResetTime(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Date);
					AV312columna = (long)(AV312columna+1);
					AV301OTC_TotalManoObra = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV302OTC_TotalRepuesto = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV303OTC_TotalLubricante = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV304OTC_TotalAdicional = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV305OTC_TotalDescuento = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV306OTC_TotalNeto = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					AV312columna = (long)(AV312columna+1);
					AV307OTC_TotalBruto = (decimal)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
					// Upload date and time come from the run and occupy no column; the counter
					// goes from 43 to 44 only after them.
					AV308OTC_UploadFecha = Gx_date;
					new ptraehora(context ).execute( ref  AV309OTC_UploadHora) ;
					AV312columna = (long)(AV312columna+1);
					AV310OTC_SeccionBase = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					AV312columna = (long)(AV312columna+1);
					AV311OTC_TipoFacturacion = AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Text;
					// The group is cleared per row and filled from the first site row cursor 15
					// returns for country and code, as in CSV.
					AV313VELRANEXGrupoID = "";
					/* Using cursor P004S18 */
					pr_default.execute(15, new Object[] {AV264tbCountry, AV266OTC_VELRANEXCodigo});
					while ( (pr_default.getStatus(15) != 101) )
					{
						A3VELRANEXCodigo = P004S18_A3VELRANEXCodigo[0];
						A1tbCountry = P004S18_A1tbCountry[0];
						A318VELRANEXRazonSocial = P004S18_A318VELRANEXRazonSocial[0];
						n318VELRANEXRazonSocial = P004S18_n318VELRANEXRazonSocial[0];
						A2VELRANEXGrupoID = P004S18_A2VELRANEXGrupoID[0];
						n2VELRANEXGrupoID = P004S18_n2VELRANEXGrupoID[0];
						AV313VELRANEXGrupoID = A2VELRANEXGrupoID;
						if (true) break;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
					}
					pr_default.close(15);
					// As in CSV, a row whose site code resolves to no group is skipped with no
					// message and no count.
					if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV313VELRANEXGrupoID)) )
					{
						AV165Cargados = (long)(AV165Cargados+1);
						A1405OTC_VELRANEXCodigo = AV266OTC_VELRANEXCodigo;
						A1406OTC_Agente = AV265OTC_Agente;
						A1407OTC_TipoDocto = AV267OTC_TipoDocto;
						A1408OTC_NumeroBoleta = AV268OTC_NumeroBoleta;
						A1409OTC_RutCliente = AV269OTC_RutCliente;
						n1409OTC_RutCliente = false;
						A1410OTC_VELRANEXNombre = AV270OTC_VELRANEXNombre;
						n1410OTC_VELRANEXNombre = false;
						A1411OTC_VELRANEXEmpresa = AV271OTC_VELRANEXEmpresa;
						n1411OTC_VELRANEXEmpresa = false;
						A1412OTC_Nombres = AV272OTC_Nombres;
						n1412OTC_Nombres = false;
						A1413OTC_ClienteNORA = AV273OTC_ClienteNORA;
						n1413OTC_ClienteNORA = false;
						A1414OTC_Apellidos = AV274OTC_Apellidos;
						n1414OTC_Apellidos = false;
						A1415OTC_NombreEmpresa = AV275OTC_NombreEmpresa;
						n1415OTC_NombreEmpresa = false;
						A1416OTC_GiroEmpresa = AV276OTC_GiroEmpresa;
						n1416OTC_GiroEmpresa = false;
						A1417OTC_CorreoCliente = AV277OTC_CorreoCliente;
						n1417OTC_CorreoCliente = false;
						A1418OTC_TelefonoFijoCliente = AV278OTC_TelefonoFijoCliente;
						n1418OTC_TelefonoFijoCliente = false;
						A1419OTC_TelefonoCelularCliente = AV279OTC_TelefonoCelularCliente;
						n1419OTC_TelefonoCelularCliente = false;
						A1420OTC_DireccionCompletaCliente = AV280OTC_DireccionCompletaCliente;
						n1420OTC_DireccionCompletaCliente = false;
						A1421OTC_TratamientoCliente = AV281OTC_TratamientoCliente;
						n1421OTC_TratamientoCliente = false;
						A1422OTC_ComunaCliente = AV282OTC_ComunaCliente;
						n1422OTC_ComunaCliente = false;
						A1423OTC_CiudadCliente = AV283OTC_CiudadCliente;
						n1423OTC_CiudadCliente = false;
						A1424OTC_VIN = AV284OTC_VIN;
						n1424OTC_VIN = false;
						A1425OTC_Patente = AV285OTC_Patente;
						n1425OTC_Patente = false;
						A1426OTC_Kilometraje = AV286OTC_Kilometraje;
						n1426OTC_Kilometraje = false;
						A1427OTC_CodigoMarca = AV288OTC_CodigoMarca;
						n1427OTC_CodigoMarca = false;
						A1428OTC_AnoAaK = AV287OTC_AnoAaK;
						n1428OTC_AnoAaK = false;
						A1429OTC_CodigoModelo = AV289OTC_CodigoModelo;
						n1429OTC_CodigoModelo = false;
						A1430OTC_Version = AV290OTC_Version;
						n1430OTC_Version = false;
						A1431OTC_FechaCreacion = AV291OTC_FechaCreacion;
						n1431OTC_FechaCreacion = false;
						A1432OTC_TotalInsumosPanol = AV292OTC_TotalInsumosPanol;
						n1432OTC_TotalInsumosPanol = false;
						A1433OTC_SIICodigo = AV293OTC_SIICodigo;
						n1433OTC_SIICodigo = false;
						A1434OTC_SIIFolio = AV294OTC_SIIFolio;
						n1434OTC_SIIFolio = false;
						A1435OTC_SIIFecha = AV295OTC_SIIFecha;
						n1435OTC_SIIFecha = false;
						A1436OTC_OT_Tipo = AV296OTC_OT_Tipo;
						n1436OTC_OT_Tipo = false;
						A1437OTC_OTDestinosID = AV297OTC_OTDestinosID;
						n1437OTC_OTDestinosID = false;
						A1438OTC_OT_NombreAsesor = AV298OTC_OT_NombreAsesor;
						n1438OTC_OT_NombreAsesor = false;
						A1439OTC_OT_NombreTecnico = AV299OTC_OT_NombreTecnico;
						n1439OTC_OT_NombreTecnico = false;
						A1440OTC_OT_FechaCierre = AV300OTC_OT_FechaCierre;
						n1440OTC_OT_FechaCierre = false;
						A1441OTC_TotalManoObra = AV301OTC_TotalManoObra;
						n1441OTC_TotalManoObra = false;
						A1442OTC_TotalRepuesto = AV302OTC_TotalRepuesto;
						n1442OTC_TotalRepuesto = false;
						A1443OTC_TotalLubricante = AV303OTC_TotalLubricante;
						n1443OTC_TotalLubricante = false;
						A1444OTC_TotalAdicional = AV304OTC_TotalAdicional;
						n1444OTC_TotalAdicional = false;
						A1445OTC_TotalDescuento = AV305OTC_TotalDescuento;
						n1445OTC_TotalDescuento = false;
						A1446OTC_TotalNeto = AV306OTC_TotalNeto;
						n1446OTC_TotalNeto = false;
						A1447OTC_TotalBruto = AV307OTC_TotalBruto;
						n1447OTC_TotalBruto = false;
						A1448OTC_UploadFecha = AV308OTC_UploadFecha;
						n1448OTC_UploadFecha = false;
						A1449OTC_UploadHora = AV309OTC_UploadHora;
						n1449OTC_UploadHora = false;
						A1450OTC_SeccionBase = AV310OTC_SeccionBase;
						n1450OTC_SeccionBase = false;
						A1451OTC_TipoFacturacion = AV311OTC_TipoFacturacion;
						n1451OTC_TipoFacturacion = false;
						A1452OTC_Homologado = 0;
						n1452OTC_Homologado = false;
						A2VELRANEXGrupoID = AV313VELRANEXGrupoID;
						n2VELRANEXGrupoID = false;
						/* Using cursor P004S19 */
						pr_default.execute(16, new Object[] {A1405OTC_VELRANEXCodigo, A1406OTC_Agente, A1407OTC_TipoDocto, A1408OTC_NumeroBoleta, n1409OTC_RutCliente, A1409OTC_RutCliente, n1410OTC_VELRANEXNombre, A1410OTC_VELRANEXNombre, n1411OTC_VELRANEXEmpresa, A1411OTC_VELRANEXEmpresa, n1412OTC_Nombres, A1412OTC_Nombres, n1413OTC_ClienteNORA, A1413OTC_ClienteNORA, n1414OTC_Apellidos, A1414OTC_Apellidos, n1415OTC_NombreEmpresa, A1415OTC_NombreEmpresa, n1416OTC_GiroEmpresa, A1416OTC_GiroEmpresa, n1417OTC_CorreoCliente, A1417OTC_CorreoCliente, n1418OTC_TelefonoFijoCliente, A1418OTC_TelefonoFijoCliente, n1419OTC_TelefonoCelularCliente, A1419OTC_TelefonoCelularCliente, n1420OTC_DireccionCompletaCliente, A1420OTC_DireccionCompletaCliente, n1421OTC_TratamientoCliente, A1421OTC_TratamientoCliente, n1422OTC_ComunaCliente, A1422OTC_ComunaCliente, n1423OTC_CiudadCliente, A1423OTC_CiudadCliente, n1424OTC_VIN, A1424OTC_VIN, n1425OTC_Patente, A1425OTC_Patente, n1426OTC_Kilometraje, A1426OTC_Kilometraje, n1427OTC_CodigoMarca, A1427OTC_CodigoMarca, n1428OTC_AnoAaK, A1428OTC_AnoAaK, n1429OTC_CodigoModelo, A1429OTC_CodigoModelo, n1430OTC_Version, A1430OTC_Version, n1431OTC_FechaCreacion, A1431OTC_FechaCreacion, n1432OTC_TotalInsumosPanol, A1432OTC_TotalInsumosPanol, n1433OTC_SIICodigo, A1433OTC_SIICodigo, n1434OTC_SIIFolio, A1434OTC_SIIFolio, n1435OTC_SIIFecha, A1435OTC_SIIFecha, n1436OTC_OT_Tipo, A1436OTC_OT_Tipo, n1437OTC_OTDestinosID, A1437OTC_OTDestinosID, n1438OTC_OT_NombreAsesor, A1438OTC_OT_NombreAsesor, n1439OTC_OT_NombreTecnico, A1439OTC_OT_NombreTecnico, n1440OTC_OT_FechaCierre, A1440OTC_OT_FechaCierre, n1441OTC_TotalManoObra, A1441OTC_TotalManoObra, n1442OTC_TotalRepuesto, A1442OTC_TotalRepuesto, n1443OTC_TotalLubricante, A1443OTC_TotalLubricante, n1444OTC_TotalAdicional, A1444OTC_TotalAdicional, n1445OTC_TotalDescuento, A1445OTC_TotalDescuento, n1446OTC_TotalNeto, A1446OTC_TotalNeto, n1447OTC_TotalBruto, A1447OTC_TotalBruto, n1448OTC_UploadFecha, A1448OTC_UploadFecha, n1449OTC_UploadHora, A1449OTC_UploadHora, n1450OTC_SeccionBase, A1450OTC_SeccionBase, n1451OTC_TipoFacturacion, A1451OTC_TipoFacturacion, n1452OTC_Homologado, A1452OTC_Homologado, n2VELRANEXGrupoID, A2VELRANEXGrupoID});
						pr_default.close(16);
						dsDefault.SmartCacheProvider.SetUpdated("OTCerradas");
						if ( (pr_default.getStatus(16) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV185Row = (long)(AV185Row+1);
					// The column counter returns to 1 for the next row, because after a row it
					// stands at 45; column 1 of the new row then decides whether the loop
					// continues.
					AV312columna = 1;
					AV266OTC_VELRANEXCodigo = (int)(AV182ExcelDocument.get_Cells(AV185Row, (int)(AV312columna), 1, 1).Number);
				}
				AV182ExcelDocument.Close();
			}
			// This check runs after the branch, so ptagestababiertas is submitted with the run
			// date only in ACR and only when ACR finished without an early return. It is started
			// through executeSubmit rather than execute.
			if ( StringUtil.StrCmp(AV168modo, "ACR") == 0 )
			{
				new ptagestababiertas(context ).executeSubmit(  Gx_date) ;
			}
			// The normal exit shares cleanup() with every early return above.
			cleanup();
		}
	}

}
