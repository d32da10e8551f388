/*
 * Builds a CSV download of sales records and sends it in the HTTP response, or sends the file's
 * error text instead. S191 closes the text file and calls S121. S121 sends the error description
 * when ErrCode is nonzero and sets returnInSub. Otherwise S191 adds the CSV headers and attaches
 * the file. S151 builds a column selector of fourteen columns and then overlays any saved user
 * layout. S201 restores sort order and filter values from the saved grid state and then calls
 * S131. Every routine resets the shared returnInSub flag on entry, and callers check that flag
 * right after each call.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class jsonservicesaleswwexportcsv : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The file is closed before its error code is read, so the attachment is a finished file
		/// and any close error is reported along with earlier ones.
		/// </summary>
		protected void S191( )
		{
			/* 'PRINTFOOTER' Routine */
			returnInSub = false;
			AV11TextFile.Close();
			S121( ) ;
			// S121 sets returnInSub when it has already written an error response, so the headers
			// and attachment are skipped in that case.
			if (returnInSub) return;
			if ( AV11TextFile.ErrCode == 0 )
			{
				// Ajax requests get neither header but still receive the file, because the AddFile
				// call sits outside both checks.
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Type", "text/csv");
				}
				if ( ! context.isAjaxRequest( ) )
				{
					AV28HttpResponse.AppendHeader("Content-Disposition", "attachment;filename=JsonServiceSalesWWExportCSV.csv");
				}
				// The response is given the file's absolute path on disk, not its contents as a
				// string.
				AV28HttpResponse.AddFile(AV11TextFile.GetAbsoluteName());
			}
		}

		protected void S121( )
		{
			/* 'REPORTERRORS' Routine */
			returnInSub = false;
			// A zero ErrCode means success, and in that case the routine does nothing beyond
			// resetting the flag.
			if ( AV11TextFile.ErrCode != 0 )
			{
				AV12Filename = "";
				// The description is read before Close so the message reflects the failure being
				// reported.
				AV13ErrorMessage = AV11TextFile.ErrDescription;
				AV11TextFile.Close();
				AV28HttpResponse.AddString(AV13ErrorMessage);
				// Setting nUserReturn to 1 marks the request as ended by the program.
				context.nUserReturn = 1;
				if (context.WillRedirect())
				{
					// A pending redirect is followed, and wjLoc is then cleared so the same target
					// is not used a second time.
					context.Redirect(context.wjLoc);
					context.wjLoc = "";
				}
				// The caller reads this flag to stop its own remaining steps.
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S151( )
		{
			/* 'LOADCOLUMNSSELECTOR' Routine */
			returnInSub = false;
			AV16ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Columns are added in this order. Each call takes the internal column name as the
			// second argument and the displayed title as the fourth.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "tbCountry",  "",  "Pais",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "VELRANEXGrupoID",  "",  "Sistema",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotEmpresaId",  "",  "Empresa ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotSucursalId",  "",  "Sucursal ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotRecordId",  "",  "OT Record ID",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotNumero",  "",  "Número",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSot_Homologado",  "",  "Homologado",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotProcesoFechaEnvio",  "",  "Fecha Envio",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotFechaIngresoTaller",  "",  "Fecha Ingreso Taller",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotFechaDocumento",  "",  "Fecha Documento",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotClienteFechaNacimiento",  "",  "Fecha Nacimiento Cliente",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotReversaFechaDocumento",  "",  "Fecha Documento Reversa",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotCargaFecha",  "",  "Fecha Carga",  true,  "") ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute(  ref AV16ColumnsSelector,  "SSotCargaHora",  "",  "Fecha Hora Carga",  true,  "") ;
			// GXt_char2 is used as a temporary because the value is returned through an out
			// parameter.
			GXt_char2 = AV21UserCustomValue;
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "JsonServiceSalesWWColumnsSelector", out  GXt_char2) ;
			AV21UserCustomValue = GXt_char2;
			// A saved value that is empty or only trailing blanks leaves the default layout from
			// the calls above unchanged.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21UserCustomValue)) )
			{
				AV17ColumnsSelectorAux.FromXml(AV21UserCustomValue, (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "", "");
				// The saved layout is deserialized into a separate selector and then applied onto
				// the fresh one through a ref parameter.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute(  ref AV17ColumnsSelectorAux,  ref AV16ColumnsSelector) ;
			}
		}

		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// The session copy of the grid state is preferred, and the stored copy is loaded only
			// when the session holds an empty string.
			if ( StringUtil.StrCmp(AV20Session.Get("JsonServiceSalesWWGridState"), "") == 0 )
			{
				AV44GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "JsonServiceSalesWWGridState"), (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "", "");
			}
			else
			{
				AV44GridState.FromXml(AV20Session.Get("JsonServiceSalesWWGridState"), (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)(null), "", "");
			}
			AV29OrderedBy = AV44GridState.gxTpr_Orderedby;
			AV30OrderedDsc = AV44GridState.gxTpr_Ordereddsc;
			// The filter collection is walked with a one-based index running from 1 to Count. An
			// empty collection leaves every filter field at its current value.
			AV324GXV3 = 1;
			while ( AV324GXV3 <= AV44GridState.gxTpr_Filtervalues.Count )
			{
				AV45GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV44GridState.gxTpr_Filtervalues.Item(AV324GXV3));
				// Names are compared exactly, and unrecognized names are ignored. If a name
				// appears twice, the later entry overwrites the earlier one.
				if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV46TFtbCountry = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV47TFtbCountry_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID") == 0 )
				{
					AV48TFCCSGrupoID = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFCCSGRUPOID_SEL") == 0 )
				{
					AV49TFCCSGrupoID_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTEMPRESAID") == 0 )
				{
					// Range filters store a lower bound in Value and an upper bound in Valueto.
					// Both are parsed with "." as the decimal separator, and the cast to long
					// truncates, so "12.9" becomes 12.
					AV58TFSSotEmpresaId = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
					AV59TFSSotEmpresaId_To = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTSUCURSALID") == 0 )
				{
					AV50TFSSotSucursalId = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
					AV51TFSSotSucursalId_To = (long)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID") == 0 )
				{
					AV52TFSSotRecordId = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTRECORDID_SEL") == 0 )
				{
					AV53TFSSotRecordId_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTNUMERO") == 0 )
				{
					AV54TFSSotNumero = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTNUMERO_SEL") == 0 )
				{
					AV55TFSSotNumero_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOT_HOMOLOGADO") == 0 )
				{
					// This filter follows the same from/to pattern, but the values are narrowed to
					// short.
					AV184TFSSot_Homologado = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Value, "."));
					AV185TFSSot_Homologado_To = (short)(NumberUtil.Val( AV45GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTPROCESOFECHAENVIO") == 0 )
				{
					// Date ranges are converted with CToD using format code 2 for both bounds, so
					// both strings must use the same layout.
					AV56TFSSotProcesoFechaEnvio = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
					AV57TFSSotProcesoFechaEnvio_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTFECHAINGRESOTALLER") == 0 )
				{
					AV76TFSSotFechaIngresoTaller = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
					AV77TFSSotFechaIngresoTaller_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTFECHADOCUMENTO") == 0 )
				{
					AV172TFSSotFechaDocumento = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
					AV173TFSSotFechaDocumento_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTCLIENTEFECHANACIMIENTO") == 0 )
				{
					AV136TFSSotClienteFechaNacimiento = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
					AV137TFSSotClienteFechaNacimiento_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTREVERSAFECHADOCUMENTO") == 0 )
				{
					AV168TFSSotReversaFechaDocumento = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
					AV169TFSSotReversaFechaDocumento_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAFECHA") == 0 )
				{
					AV186TFSSotCargaFecha = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Value, 2);
					AV187TFSSotCargaFecha_To = context.localUtil.CToD( AV45GridStateFilterValue.gxTpr_Valueto, 2);
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAHORA") == 0 )
				{
					// The load hour is kept as text and has a plain value and a _Sel form, unlike
					// the date filters, which are ranges.
					AV188TFSSotCargaHora = AV45GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV45GridStateFilterValue.gxTpr_Name, "TFSSOTCARGAHORA_SEL") == 0 )
				{
					AV189TFSSotCargaHora_Sel = AV45GridStateFilterValue.gxTpr_Value;
				}
				AV324GXV3 = (int)(AV324GXV3+1);
			}
			// S131 runs only after every filter and the sort order are loaded. Its returnInSub is
			// passed on to the caller.
			S131( ) ;
			if (returnInSub) return;
		}

		/// <summary>
		/// This routine has no body beyond resetting the flag, so calling it has no other effect.
		/// </summary>
		protected void S172( )
		{
			/* 'PRINTOPTIONS' Routine */
			returnInSub = false;
		}

		protected void S182( )
		{
			/* 'PRINTFILTERS' Routine */
			returnInSub = false;
		}

		/// <summary>
		/// Cursors are closed before the base cleanup. Connections are closed only when this
		/// procedure is the main program, and ExitApp runs last in every case.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			base.cleanup( );
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// There are no cursors to release in this class, so the method body is empty.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}
}
