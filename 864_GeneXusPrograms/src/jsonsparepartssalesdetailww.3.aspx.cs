/*
 * Backs a web grid page over spare-parts sales detail records. It rebuilds the grid state's
 * dynamic-filter list from up to three filter rows, puts a transaction context into the session,
 * and starts an Excel or CSV export. S212 turns each active row's selector, operator and value (or
 * date range) into a filter object and adds the non-blank ones to AV11GridState. S152 stores a
 * serialized context under the session key "TrnContext", with the caller URL rebuilt from the
 * current request. S352 and S362 both run S162 first and stop if it leaves returnInSub set; each
 * routine clears that shared flag on entry.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Storage.GXStorageStatic;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Json;
using GeneXus.Db;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxEncryptionLibrary = GeneXus.Security.Cryptography.DataProtectorHelper;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs;
using GeneXus.Metadata;
namespace GeneXus.Programs {
public partial class jsonsparepartssalesdetailww : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Operator chosen for filter row 1. It is copied unchanged into the row's filter object
	/// whenever that row has a value; rows 2 and 3 use the fields ending in 2 and 3.
	/// </summary>
	private short AV18DynamicFiltersOperator1 ;
	/// <summary>
	/// Numeric filter value for the "SPSDHOMOLOGADO" selector in row 1. Zero means no value, so a
	/// row holding 0 is dropped unless filters are being removed.
	/// </summary>
	private short AV119SPSDHomologado1 ;
	private short AV23DynamicFiltersOperator2 ;
	private short AV127SPSDHomologado2 ;
	private short AV28DynamicFiltersOperator3 ;
	private short AV135SPSDHomologado3 ;
	/// <summary>
	/// Numeric filter value for the "SPSVTASUCURSALID" selector, one per row. As with the other
	/// numeric fields, zero is treated as unset.
	/// </summary>
	private long AV114SPSvtaSucursalId1 ;
	private long AV122SPSvtaSucursalId2 ;
	private long AV130SPSvtaSucursalId3 ;
	/// <summary>
	/// Text filter values, grouped by row number. A value that is empty or all spaces counts as
	/// unset, because each check right-trims before testing for emptiness.
	/// </summary>
	private string AV141tbCountry1 ;
	private string AV112VELRANEXGrupoID1 ;
	private string AV113SPSDRecordId1 ;
	private string AV115SPSRecordId1 ;
	private string AV118SPSDCargaHora1 ;
	private string AV142tbCountry2 ;
	private string AV120VELRANEXGrupoID2 ;
	private string AV121SPSDRecordId2 ;
	private string AV123SPSRecordId2 ;
	private string AV126SPSDCargaHora2 ;
	private string AV143tbCountry3 ;
	private string AV128VELRANEXGrupoID3 ;
	private string AV129SPSDRecordId3 ;
	private string AV131SPSRecordId3 ;
	private string AV134SPSDCargaHora3 ;
	/// <summary>
	/// Program name written into the transaction context as its caller object.
	/// </summary>
	private string AV164Pgmname ;
	/// <summary>
	/// Lower bounds of the date-range filters, one set per row. DateTime.MinValue marks an unset
	/// bound.
	/// </summary>
	private DateTime AV147SPSDvtaFechaFacturacion1 ;
	private DateTime AV19SPSDvtaProcesoFechaEnvio1 ;
	private DateTime AV116SPSDCargaFecha1 ;
	private DateTime AV152SPSDvtaFechaFacturacion2 ;
	private DateTime AV24SPSDvtaProcesoFechaEnvio2 ;
	private DateTime AV124SPSDCargaFecha2 ;
	private DateTime AV157SPSDvtaFechaFacturacion3 ;
	private DateTime AV29SPSDvtaProcesoFechaEnvio3 ;
	private DateTime AV132SPSDCargaFecha3 ;
	/// <summary>
	/// Upper bounds matching the lower-bound dates above. A range filter is kept when either bound
	/// differs from DateTime.MinValue, so an open-ended range still counts.
	/// </summary>
	private DateTime AV148SPSDvtaFechaFacturacion_To1 ;
	private DateTime AV20SPSDvtaProcesoFechaEnvio_To1 ;
	private DateTime AV117SPSDCargaFecha_To1 ;
	private DateTime AV153SPSDvtaFechaFacturacion_To2 ;
	private DateTime AV25SPSDvtaProcesoFechaEnvio_To2 ;
	private DateTime AV125SPSDCargaFecha_To2 ;
	private DateTime AV158SPSDvtaFechaFacturacion_To3 ;
	private DateTime AV30SPSDvtaProcesoFechaEnvio_To3 ;
	private DateTime AV133SPSDCargaFecha_To3 ;
	/// <summary>
	/// Rows 2 and 3 are processed only when their flag is true; row 1 has no enabled flag and is
	/// controlled by AV32DynamicFiltersIgnoreFirst instead.
	/// </summary>
	private bool AV21DynamicFiltersEnabled2 ;
	private bool AV26DynamicFiltersEnabled3 ;
	/// <summary>
	/// When true, row 1 is skipped entirely, and only rows 2 and 3 can reach the grid state.
	/// </summary>
	private bool AV32DynamicFiltersIgnoreFirst ;
	/// <summary>
	/// When true, every processed row is added to the grid state even if its value and upper bound
	/// are both blank.
	/// </summary>
	private bool AV31DynamicFiltersRemoving ;
	/// <summary>
	/// Shared early-exit flag. Each routine resets it to false on entry, and callers return as soon
	/// as a called routine leaves it true.
	/// </summary>
	private bool returnInSub ;
	/// <summary>
	/// Selector naming which field a row filters on. It is compared against fixed keys such as
	/// "TBCOUNTRY" or "SPSDCARGAFECHA" to decide which value field applies; an unmatched key leaves
	/// the filter with no value.
	/// </summary>
	private string AV17DynamicFiltersSelector1 ;
	private string AV144SPSDvtaTipoDocumento1 ;
	private string AV145SPSDCodigo_Repuesto1 ;
	private string AV146SPSDDescripcion_Repuesto1 ;
	private string AV22DynamicFiltersSelector2 ;
	private string AV149SPSDvtaTipoDocumento2 ;
	private string AV150SPSDCodigo_Repuesto2 ;
	private string AV151SPSDDescripcion_Repuesto2 ;
	private string AV27DynamicFiltersSelector3 ;
	private string AV154SPSDvtaTipoDocumento3 ;
	private string AV155SPSDCodigo_Repuesto3 ;
	private string AV156SPSDDescripcion_Repuesto3 ;
	/// <summary>
	/// Outputs of the Excel export procedure. A non-empty filename means success; otherwise the
	/// error message is shown.
	/// </summary>
	private string AV33ExcelFilename ;
	private string AV34ErrorMessage ;
	/// <summary>
	/// Session used to store the serialized transaction context.
	/// </summary>
	private IGxSession AV39Session ;
	private GxHttpRequest AV8HTTPRequest ;
	/// <summary>
	/// Rebuilt on every S152 call, so nothing from an earlier context carries over.
	/// </summary>
	private SdtWWPTransactionContext AV9TrnContext ;
	/// <summary>
	/// Grid state whose dynamic-filter collection S212 overwrites.
	/// </summary>
	private SdtWWPGridState AV11GridState ;
	/// <summary>
	/// Scratch filter object. S212 replaces it with a new instance for each row before filling it.
	/// </summary>
	private SdtWWPGridState_DynamicFilter AV13GridStateDynamicFilter ;

	/// <summary>
	/// Rebuilds the dynamic-filter list from rows 1 to 3 in order. Each row gets a fresh filter
	/// object whose Selected is always set. Dsc, Value and Operator (plus Valueto for date ranges)
	/// are filled only when the selector matches and that field has a value. The row is added if
	/// the removing flag is set or Value or Valueto is non-blank. Example: selector
	/// "SPSDCODIGO_REPUESTO" with code "AB12" and operator 1 gives a filter with Dsc "Codigo
	/// Repuesto", Value "AB12", Operator 1, and it is added.
	/// </summary>
	protected void S212( )
	{
		returnInSub = false;
		// Clears the collection first, so repeated calls replace the list instead of adding
		// duplicates.
		AV11GridState.gxTpr_Dynamicfilters.Clear();
		if ( ! AV32DynamicFiltersIgnoreFirst )
		{
			// A new instance per row keeps values from one row out of the next, since the object
			// is added to the collection by reference.
			AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			// Selected is set even when no value follows, so a blank row kept during removal still
			// records its chosen field.
			AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
			if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
			{
				// Right-trimming first means a value made only of spaces leaves the filter empty
				// and drops the row.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV141tbCountry1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
					AV13GridStateDynamicFilter.gxTpr_Value = AV141tbCountry1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112VELRANEXGrupoID1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
					AV13GridStateDynamicFilter.gxTpr_Value = AV112VELRANEXGrupoID1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDRECORDID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113SPSDRecordId1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID Detail";
					AV13GridStateDynamicFilter.gxTpr_Value = AV113SPSDRecordId1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSRECORDID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115SPSRecordId1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
					AV13GridStateDynamicFilter.gxTpr_Value = AV115SPSRecordId1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTASUCURSALID") == 0 )
			{
				// Zero is the unset value for this numeric field. A non-zero id is formatted with
				// width 10 and no decimals; the blank test at the end right-trims, so padding does
				// not affect whether the row is kept.
				if ( ! (0==AV114SPSvtaSucursalId1) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV114SPSvtaSucursalId1), 10, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDVTATIPODOCUMENTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV144SPSDvtaTipoDocumento1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
					AV13GridStateDynamicFilter.gxTpr_Value = AV144SPSDvtaTipoDocumento1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDCODIGO_REPUESTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV145SPSDCodigo_Repuesto1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Repuesto";
					AV13GridStateDynamicFilter.gxTpr_Value = AV145SPSDCodigo_Repuesto1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDDESCRIPCION_REPUESTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV146SPSDDescripcion_Repuesto1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripción Repuesto";
					AV13GridStateDynamicFilter.gxTpr_Value = AV146SPSDDescripcion_Repuesto1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDHOMOLOGADO") == 0 )
			{
				if ( ! (0==AV119SPSDHomologado1) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
					// Formatted with width 1 and no decimals, so a stored 1 becomes "1". Any
					// non-zero value enables the row.
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV119SPSDHomologado1), 1, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDVTAFECHAFACTURACION") == 0 )
			{
				// The range counts if either bound is set. Both bounds are then formatted with
				// DToC using format code 2 and "/" as separator, even if one of them is still
				// DateTime.MinValue.
				if ( ! ( ( DateTime.MinValue == AV147SPSDvtaFechaFacturacion1 ) && ( DateTime.MinValue == AV148SPSDvtaFechaFacturacion_To1 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV147SPSDvtaFechaFacturacion1, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					// Only the date-range branches fill Valueto. The text and numeric branches
					// leave it unset, so for them only Value decides whether the row is added.
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV148SPSDvtaFechaFacturacion_To1, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDVTAPROCESOFECHAENVIO") == 0 )
			{
				// Same either-bound rule as the invoicing-date range, applied to the send-process
				// dates of row 1.
				if ( ! ( ( DateTime.MinValue == AV19SPSDvtaProcesoFechaEnvio1 ) && ( DateTime.MinValue == AV20SPSDvtaProcesoFechaEnvio_To1 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV19SPSDvtaProcesoFechaEnvio1, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV20SPSDvtaProcesoFechaEnvio_To1, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDCARGAFECHA") == 0 )
			{
				// Same either-bound rule, applied to the load-date range of row 1.
				if ( ! ( ( DateTime.MinValue == AV116SPSDCargaFecha1 ) && ( DateTime.MinValue == AV117SPSDCargaFecha_To1 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV116SPSDCargaFecha1, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV117SPSDCargaFecha_To1, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSDCARGAHORA") == 0 )
			{
				// The load time is kept as text and tested the same way as the other string
				// filters.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118SPSDCargaHora1)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
					AV13GridStateDynamicFilter.gxTpr_Value = AV118SPSDCargaHora1;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
				}
			}
			// Keep rule for row 1. While removing, the row is added even when blank; otherwise it
			// is added only if Value or Valueto has non-space text. Example: selector
			// "SPSVTASUCURSALID" with id 0 leaves Value unset, so the row is dropped unless
			// removing.
			if ( ( AV31DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) ) )
			{
				AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
			}
		}
		// Row 2 depends only on its own enabled flag, whether or not row 1 was skipped or dropped.
		if ( AV21DynamicFiltersEnabled2 )
		{
			AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			AV13GridStateDynamicFilter.gxTpr_Selected = AV22DynamicFiltersSelector2;
			// Same selector table as row 1, reading the fields ending in 2 and operator
			// AV23DynamicFiltersOperator2.
			if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV142tbCountry2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
					AV13GridStateDynamicFilter.gxTpr_Value = AV142tbCountry2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120VELRANEXGrupoID2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
					AV13GridStateDynamicFilter.gxTpr_Value = AV120VELRANEXGrupoID2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDRECORDID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121SPSDRecordId2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID Detail";
					AV13GridStateDynamicFilter.gxTpr_Value = AV121SPSDRecordId2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSRECORDID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123SPSRecordId2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
					AV13GridStateDynamicFilter.gxTpr_Value = AV123SPSRecordId2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTASUCURSALID") == 0 )
			{
				// Zero means no branch id for row 2, as in row 1.
				if ( ! (0==AV122SPSvtaSucursalId2) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV122SPSvtaSucursalId2), 10, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDVTATIPODOCUMENTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV149SPSDvtaTipoDocumento2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
					AV13GridStateDynamicFilter.gxTpr_Value = AV149SPSDvtaTipoDocumento2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDCODIGO_REPUESTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV150SPSDCodigo_Repuesto2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Repuesto";
					AV13GridStateDynamicFilter.gxTpr_Value = AV150SPSDCodigo_Repuesto2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDDESCRIPCION_REPUESTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV151SPSDDescripcion_Repuesto2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripción Repuesto";
					AV13GridStateDynamicFilter.gxTpr_Value = AV151SPSDDescripcion_Repuesto2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDHOMOLOGADO") == 0 )
			{
				if ( ! (0==AV127SPSDHomologado2) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV127SPSDHomologado2), 1, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDVTAFECHAFACTURACION") == 0 )
			{
				// Either-bound rule for the invoicing-date range of row 2.
				if ( ! ( ( DateTime.MinValue == AV152SPSDvtaFechaFacturacion2 ) && ( DateTime.MinValue == AV153SPSDvtaFechaFacturacion_To2 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV152SPSDvtaFechaFacturacion2, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV153SPSDvtaFechaFacturacion_To2, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDVTAPROCESOFECHAENVIO") == 0 )
			{
				if ( ! ( ( DateTime.MinValue == AV24SPSDvtaProcesoFechaEnvio2 ) && ( DateTime.MinValue == AV25SPSDvtaProcesoFechaEnvio_To2 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV24SPSDvtaProcesoFechaEnvio2, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV25SPSDvtaProcesoFechaEnvio_To2, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDCARGAFECHA") == 0 )
			{
				if ( ! ( ( DateTime.MinValue == AV124SPSDCargaFecha2 ) && ( DateTime.MinValue == AV125SPSDCargaFecha_To2 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV124SPSDCargaFecha2, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV125SPSDCargaFecha_To2, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSDCARGAHORA") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV126SPSDCargaHora2)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
					AV13GridStateDynamicFilter.gxTpr_Value = AV126SPSDCargaHora2;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
				}
			}
			// Same keep rule as row 1. Rows are added in row order, so a kept row 2 follows row 1
			// in the list.
			if ( ( AV31DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) ) )
			{
				AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
			}
		}
		// Row 3 is gated only by its own enabled flag, not by whether row 2 was enabled.
		if ( AV26DynamicFiltersEnabled3 )
		{
			AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
			AV13GridStateDynamicFilter.gxTpr_Selected = AV27DynamicFiltersSelector3;
			// Same selector table again, reading the fields ending in 3 and operator
			// AV28DynamicFiltersOperator3.
			if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV143tbCountry3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
					AV13GridStateDynamicFilter.gxTpr_Value = AV143tbCountry3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV128VELRANEXGrupoID3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
					AV13GridStateDynamicFilter.gxTpr_Value = AV128VELRANEXGrupoID3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDRECORDID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129SPSDRecordId3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID Detail";
					AV13GridStateDynamicFilter.gxTpr_Value = AV129SPSDRecordId3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSRECORDID") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV131SPSRecordId3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
					AV13GridStateDynamicFilter.gxTpr_Value = AV131SPSRecordId3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTASUCURSALID") == 0 )
			{
				// Zero means no branch id for row 3.
				if ( ! (0==AV130SPSvtaSucursalId3) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV130SPSvtaSucursalId3), 10, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTATIPODOCUMENTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV154SPSDvtaTipoDocumento3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
					AV13GridStateDynamicFilter.gxTpr_Value = AV154SPSDvtaTipoDocumento3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDCODIGO_REPUESTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV155SPSDCodigo_Repuesto3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Repuesto";
					AV13GridStateDynamicFilter.gxTpr_Value = AV155SPSDCodigo_Repuesto3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDDESCRIPCION_REPUESTO") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV156SPSDDescripcion_Repuesto3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripción Repuesto";
					AV13GridStateDynamicFilter.gxTpr_Value = AV156SPSDDescripcion_Repuesto3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDHOMOLOGADO") == 0 )
			{
				if ( ! (0==AV135SPSDHomologado3) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
					AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV135SPSDHomologado3), 1, 0);
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTAFECHAFACTURACION") == 0 )
			{
				// Either-bound rule for the invoicing-date range of row 3.
				if ( ! ( ( DateTime.MinValue == AV157SPSDvtaFechaFacturacion3 ) && ( DateTime.MinValue == AV158SPSDvtaFechaFacturacion_To3 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV157SPSDvtaFechaFacturacion3, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV158SPSDvtaFechaFacturacion_To3, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDVTAPROCESOFECHAENVIO") == 0 )
			{
				if ( ! ( ( DateTime.MinValue == AV29SPSDvtaProcesoFechaEnvio3 ) && ( DateTime.MinValue == AV30SPSDvtaProcesoFechaEnvio_To3 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Proceso Fecha Envio";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV29SPSDvtaProcesoFechaEnvio3, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV30SPSDvtaProcesoFechaEnvio_To3, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDCARGAFECHA") == 0 )
			{
				if ( ! ( ( DateTime.MinValue == AV132SPSDCargaFecha3 ) && ( DateTime.MinValue == AV133SPSDCargaFecha_To3 ) ) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
					AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV132SPSDCargaFecha3, 2, "/");
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
					AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV133SPSDCargaFecha_To3, 2, "/");
				}
			}
			else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSDCARGAHORA") == 0 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134SPSDCargaHora3)) )
				{
					AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
					AV13GridStateDynamicFilter.gxTpr_Value = AV134SPSDCargaHora3;
					AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
				}
			}
			// Same keep rule. At most three filters can be in the list when the method returns,
			// one per processed row.
			if ( ( AV31DynamicFiltersRemoving ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) ) || ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) ) )
			{
				AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
			}
		}
	}

	/// <summary>
	/// Builds a new transaction context naming this program as caller, with Callerondelete set to
	/// true and the transaction name "JsonSparePartsSalesDetail". It is stored in the session as
	/// XML so that it can be read back under the "TrnContext" key.
	/// </summary>
	protected void S152( )
	{
		/* 'SETTRANSACTCONTEXT' Routine */
		returnInSub = false;
		AV9TrnContext = new SdtWWPTransactionContext(context);
		AV9TrnContext.gxTpr_Callerobject = AV164Pgmname;
		AV9TrnContext.gxTpr_Callerondelete = true;
		// The URL joins script name, "?" and query string. Script "/app/page.aspx" with query
		// "a=1" gives "/app/page.aspx?a=1", and an empty query string still leaves a trailing "?".
		AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
		AV9TrnContext.gxTpr_Transactionname = "JsonSparePartsSalesDetail";
		// Overwrites any context stored earlier under the same key.
		AV39Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
	}

	/// <summary>
	/// Excel export. S162 runs first; then the export procedure returns a filename and an error
	/// message through out parameters. A non-empty filename redirects the browser to that file; an
	/// empty one queues the error message for display instead.
	/// </summary>
	protected void S352( )
	{
		returnInSub = false;
		S162( ) ;
		// Stops before exporting if S162 left the early-exit flag set.
		if (returnInSub) return;
		new GeneXus.Programs.jsonsparepartssalesdetailwwexport(context ).execute(  out  AV33ExcelFilename,  out  AV34ErrorMessage) ;
		// Only the filename decides success; the error message is ignored when a file was
		// produced.
		if ( StringUtil.StrCmp(AV33ExcelFilename, "") != 0 )
		{
			// The filename goes through formatLink before CallWebObject, so the browser is sent to
			// the generated file as a link.
			CallWebObject(formatLink(AV33ExcelFilename) );
			// The Excel path sets wjLocDisableFrm to 0, while the CSV path in S362 sets it to 2.
			context.wjLocDisableFrm = 0;
		}
		else
		{
			// On failure the page stays where it is and shows the procedure's message.
			GX_msglist.addItem(AV34ErrorMessage);
		}
	}

	/// <summary>
	/// CSV export. After the same S162 step and early-exit check as the Excel path, it redirects
	/// straight to the CSV export page without calling any export procedure here, so no filename or
	/// error is checked.
	/// </summary>
	protected void S362( )
	{
		returnInSub = false;
		S162( ) ;
		// A true flag after S162 cancels the redirect.
		if (returnInSub) return;
		CallWebObject(formatLink("jsonsparepartssalesdetailwwexportcsv.aspx") );
		// Set after the redirect call. The value 2 differs from the 0 used on the Excel path.
		context.wjLocDisableFrm = 2;
	}

}

}
