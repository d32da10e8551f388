/*
 * Saves and reports the state of a sales grid page. S192 reads the grid-state XML kept in session
 * under the program name plus "GridState". It overwrites that state's ordering, column filters and
 * paging, then passes the result to the savegridstate procedure under the same key. S212 fills the
 * same shared AV11GridState with up to three dynamic-filter rows, and S192 calls it after the
 * column filters so both lists end up in one saved document. S152 writes a transaction context to
 * session under "TrnContext", and S382 runs S162, then the export procedure, and either opens the
 * returned file or shows the returned error.
 */
using System;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds the saved grid state from the page's current variables. It reads, changes and
      /// writes back: it starts from the stored XML, so any stored property not set here keeps its
      /// stored value. Ordering, column filters, dynamic filters, page size and current page are
      /// replaced on every call. It copies the variables as they stand when it is called, so only
      /// values set before the call are saved.
      /// </summary>
      protected void S192( )
      {
         // Cleared on entry so a value left by an earlier routine is not taken as a request to
         // stop from this one.
         returnInSub = false;
         // The session key is the program name followed by "GridState". The same key is passed to
         // savegridstate at the end, so the read here and the save refer to one entry.
         AV11GridState.FromXml(AV39Session.Get(AV192Pgmname+"GridState"), null, "", "");
         // Ordering comes straight from the page's sort column and descending flag, replacing
         // whatever was stored.
         AV11GridState.gxTpr_Orderedby = AV14OrderedBy;
         AV11GridState.gxTpr_Ordereddsc = AV15OrderedDsc;
         // The column-filter list is emptied and rebuilt below, so a filter that is no longer set
         // does not survive from the stored copy.
         AV11GridState.gxTpr_Filtervalues.Clear();
         // Text columns use the value-and-selection variant. It receives a typed value and a
         // picked selection, each with its own flag. Each flag is true only when its value is not
         // blank after trailing spaces are trimmed, so "AR " counts as set and "   " does not.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFTBCOUNTRY",  "Pais",  !String.IsNullOrEmpty(StringUtil.RTrim( AV43TFtbCountry)),  0,  AV43TFtbCountry,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV44TFtbCountry_Sel)),  AV44TFtbCountry_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFCCSGRUPOID",  "Sistema",  !String.IsNullOrEmpty(StringUtil.RTrim( AV45TFCCSGrupoID)),  0,  AV45TFCCSGrupoID,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV46TFCCSGrupoID_Sel)),  AV46TFCCSGrupoID_Sel,  "") ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFSPSRECORDID",  "Record ID",  !String.IsNullOrEmpty(StringUtil.RTrim( AV47TFSPSRecordId)),  0,  AV47TFSPSRecordId,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV48TFSPSRecordId_Sel)),  AV48TFSPSRecordId_Sel,  "") ;
         // Range columns use the plain variant with a from and a to bound. The filter is flagged
         // as set when either bound is non-zero. Example: Sucursal ID from 5 with no upper bound
         // gives flag true and the texts "5" and "0", because each bound is formatted to width ten
         // with no decimals and then trimmed.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFSPSVTASUCURSALID",  "Sucursal ID",  (0!=AV49TFSPSvtaSucursalId) || (0!=AV50TFSPSvtaSucursalId_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV49TFSPSvtaSucursalId), 10, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV50TFSPSvtaSucursalId_To), 10, 0))) ;
         // Homologado bounds are formatted to a single character with no decimals. A range of 0 to
         // 1 counts as set because the upper bound is non-zero.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFSPSVTAHOMOLOGADO",  "Homologado",  (0!=AV141TFSPSvtaHomologado) || (0!=AV142TFSPSvtaHomologado_To),  0,  StringUtil.Trim( StringUtil.Str( (decimal)(AV141TFSPSvtaHomologado), 1, 0)),  StringUtil.Trim( StringUtil.Str( (decimal)(AV142TFSPSvtaHomologado_To), 1, 0))) ;
         // A date range counts as set when either end differs from DateTime.MinValue. Both ends
         // are converted with DToC using format 2 and a slash separator, so an unset end is still
         // converted and passed along with the set one.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFSPSVTAPROCESOFECHAENVIO",  "Fecha Envio",  ( ! (DateTime.MinValue==AV51TFSPSvtaProcesoFechaEnvio) ) || ( ! (DateTime.MinValue==AV52TFSPSvtaProcesoFechaEnvio_To) ),  0,  StringUtil.Trim( context.localUtil.DToC( AV51TFSPSvtaProcesoFechaEnvio, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV52TFSPSvtaProcesoFechaEnvio_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFSPSVTAFECHAFACTURACION",  "Fecha Facturación",  ( ! (DateTime.MinValue==AV70TFSPSvtaFechaFacturacion) ) || ( ! (DateTime.MinValue==AV71TFSPSvtaFechaFacturacion_To) ),  0,  StringUtil.Trim( context.localUtil.DToC( AV70TFSPSvtaFechaFacturacion, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV71TFSPSvtaFechaFacturacion_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFSPSVTACLIENTEFECHANACIMIENTO",  "Cliente Fecha Nacimiento",  ( ! (DateTime.MinValue==AV91TFSPSvtaClienteFechaNacimiento) ) || ( ! (DateTime.MinValue==AV92TFSPSvtaClienteFechaNacimiento_To) ),  0,  StringUtil.Trim( context.localUtil.DToC( AV91TFSPSvtaClienteFechaNacimiento, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV92TFSPSvtaClienteFechaNacimiento_To, 2, "/"))) ;
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalue(context ).execute(  ref  AV11GridState,  "TFSPSVTACARGAFECHA",  "Fecha Carga",  ( ! (DateTime.MinValue==AV134TFSPSvtaCargaFecha) ) || ( ! (DateTime.MinValue==AV135TFSPSvtaCargaFecha_To) ),  0,  StringUtil.Trim( context.localUtil.DToC( AV134TFSPSvtaCargaFecha, 2, "/")),  StringUtil.Trim( context.localUtil.DToC( AV135TFSPSvtaCargaFecha_To, 2, "/"))) ;
         // Hora Carga is handled as text with a selection, like the first three columns, not as a
         // from/to range.
         new GeneXus.Programs.wwpbaseobjects.wwp_gridstateaddfiltervalueandsel(context ).execute(  ref  AV11GridState,  "TFSPSVTACARGAHORA",  "Hora Carga",  !String.IsNullOrEmpty(StringUtil.RTrim( AV139TFSPSvtaCargaHora)),  0,  AV139TFSPSvtaCargaHora,  "",  !String.IsNullOrEmpty(StringUtil.RTrim( AV140TFSPSvtaCargaHora_Sel)),  AV140TFSPSvtaCargaHora_Sel,  "") ;
         // Dynamic filters go into the same AV11GridState object, so they are serialized together
         // with the column filters below.
         S212( ) ;
         // Skips paging and saving when the dynamic-filter routine leaves returnInSub set.
         if (returnInSub) return;
         // Page size is stored as text: the grid's row count formatted to width ten with no
         // decimals. It is not trimmed, unlike the range bounds above.
         AV11GridState.gxTpr_Pagesize = StringUtil.Str( (decimal)(subGrid_Rows), 10, 0);
         // The current page number is narrowed to short to fit the state property.
         AV11GridState.gxTpr_Currentpage = (short)(subGrid_fnc_Currentpage( ));
         // The whole state is serialized and handed to savegridstate under the key read at the
         // start of this routine.
         new GeneXus.Programs.wwpbaseobjects.savegridstate(context ).execute(  AV192Pgmname+"GridState",  AV11GridState.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Rebuilds up to three dynamic filter rows in AV11GridState from the page's selector,
      /// operator and value variables. Row 1 is skipped when AV32DynamicFiltersIgnoreFirst is true,
      /// and rows 2 and 3 are built only when their Enabled flags are true. The three blocks follow
      /// the same logic and differ only in which numbered variables they read.
      /// </summary>
      protected void S212( )
      {
         /* 'LOADDYNAMICFILTERSSTATE' Routine */
         returnInSub = false;
         // Emptied first so that only the rows built below end up in the saved state.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         if ( ! AV32DynamicFiltersIgnoreFirst )
         {
            // A new row object is created for each block, and its selector is recorded even when
            // no value gets filled in.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // The selector string picks which variable supplies the value. Dsc, Value and Operator
            // are filled only when that variable is non-blank (text), non-zero (numbers) or
            // differs from DateTime.MinValue at either end (dates). A selector that matches no
            // branch leaves only Selected set on the row.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV169tbCountry1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV169tbCountry1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // The CCSGRUPOID selector reads AV143VELRANEXGrupoID1 and is labelled "Sistema",
               // matching the column filter TFCCSGRUPOID in S192.
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV143VELRANEXGrupoID1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV143VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSRECORDID") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV144SPSRecordId1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV144SPSRecordId1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTASUCURSALID") == 0 )
            {
               // Zero counts as not set, so a Sucursal ID of 0 never produces a value.
               if ( ! (0==AV145SPSvtaSucursalId1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  // Formatted to width ten with no decimals and left untrimmed, unlike the trimmed
                  // column filter in S192.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV145SPSvtaSucursalId1), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAHOMOLOGADO") == 0 )
            {
               if ( ! (0==AV149SPSvtaHomologado1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  // Formatted to one character with no decimals. Because zero means not set, a
                  // Homologado value of 0 is never written as a dynamic filter.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV149SPSvtaHomologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAPROCESOFECHAENVIO") == 0 )
            {
               // Either end alone is enough to fill the row. Value always takes the start date and
               // Valueto the end date, both converted with format 2 and a slash.
               if ( ( ! (DateTime.MinValue==AV19SPSvtaProcesoFechaEnvio1) ) || ( ! (DateTime.MinValue==AV20SPSvtaProcesoFechaEnvio_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV19SPSvtaProcesoFechaEnvio1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV20SPSvtaProcesoFechaEnvio_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTAFECHAFACTURACION") == 0 )
            {
               // Same range rule as Fecha Envio: either end set fills both Value and Valueto.
               if ( ( ! (DateTime.MinValue==AV170SPSvtaFechaFacturacion1) ) || ( ! (DateTime.MinValue==AV171SPSvtaFechaFacturacion_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV170SPSvtaFechaFacturacion1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV171SPSvtaFechaFacturacion_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               // Same range rule, applied to the birth-date pair for row 1.
               if ( ( ! (DateTime.MinValue==AV172SPSvtaClienteFechaNacimiento1) ) || ( ! (DateTime.MinValue==AV173SPSvtaClienteFechaNacimiento_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV172SPSvtaClienteFechaNacimiento1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV173SPSvtaClienteFechaNacimiento_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACARGAFECHA") == 0 )
            {
               // Same range rule, applied to the load-date pair for row 1.
               if ( ( ! (DateTime.MinValue==AV146SPSvtaCargaFecha1) ) || ( ! (DateTime.MinValue==AV147SPSvtaCargaFecha_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV146SPSvtaCargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV147SPSvtaCargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "SPSVTACARGAHORA") == 0 )
            {
               // The Hora Carga value is copied as text without conversion, like the first three
               // selectors.
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV148SPSvtaCargaHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV148SPSvtaCargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // The row is kept when it has a Value or a Valueto, or whenever
            // AV31DynamicFiltersRemoving is true; in that last case it is kept even with nothing
            // filled in. Example: selector SPSVTASUCURSALID with AV145SPSvtaSucursalId1 equal to 0
            // leaves Value unset, so the row is added only while removing.
            if ( ( AV31DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value) ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 reads the variables ending in 2 and AV23DynamicFiltersOperator2. It is built only
         // when AV21DynamicFiltersEnabled2 is true.
         if ( AV21DynamicFiltersEnabled2 )
         {
            // The variable is reassigned to a new object here, so changes to row 2 are made on a
            // separate row object rather than on the one built for row 1.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV22DynamicFiltersSelector2;
            if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV174tbCountry2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV174tbCountry2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV150VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV150VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSRECORDID") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV151SPSRecordId2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV151SPSRecordId2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTASUCURSALID") == 0 )
            {
               // As in row 1, zero means not set and the number is formatted to width ten without
               // trimming.
               if ( ! (0==AV152SPSvtaSucursalId2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV152SPSvtaSucursalId2), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAHOMOLOGADO") == 0 )
            {
               if ( ! (0==AV156SPSvtaHomologado2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV156SPSvtaHomologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAPROCESOFECHAENVIO") == 0 )
            {
               // Either end of the range fills the row; both ends are converted with format 2 and
               // a slash.
               if ( ( ! (DateTime.MinValue==AV24SPSvtaProcesoFechaEnvio2) ) || ( ! (DateTime.MinValue==AV25SPSvtaProcesoFechaEnvio_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV24SPSvtaProcesoFechaEnvio2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV25SPSvtaProcesoFechaEnvio_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTAFECHAFACTURACION") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV175SPSvtaFechaFacturacion2) ) || ( ! (DateTime.MinValue==AV176SPSvtaFechaFacturacion_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV175SPSvtaFechaFacturacion2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV176SPSvtaFechaFacturacion_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV177SPSvtaClienteFechaNacimiento2) ) || ( ! (DateTime.MinValue==AV178SPSvtaClienteFechaNacimiento_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV177SPSvtaClienteFechaNacimiento2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV178SPSvtaClienteFechaNacimiento_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACARGAFECHA") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV153SPSvtaCargaFecha2) ) || ( ! (DateTime.MinValue==AV154SPSvtaCargaFecha_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV153SPSvtaCargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV154SPSvtaCargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV22DynamicFiltersSelector2, "SPSVTACARGAHORA") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV155SPSvtaCargaHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV155SPSvtaCargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV23DynamicFiltersOperator2;
               }
            }
            // Same keep rule as row 1, using the single shared AV31DynamicFiltersRemoving flag.
            if ( ( AV31DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value) ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 reads the variables ending in 3 and AV28DynamicFiltersOperator3. It is built only
         // when AV26DynamicFiltersEnabled3 is true, and that test does not look at whether row 2
         // is enabled.
         if ( AV26DynamicFiltersEnabled3 )
         {
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV27DynamicFiltersSelector3;
            if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV179tbCountry3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV179tbCountry3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV157VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV157VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSRECORDID") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV158SPSRecordId3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Record ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV158SPSRecordId3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTASUCURSALID") == 0 )
            {
               if ( ! (0==AV159SPSvtaSucursalId3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sucursal ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV159SPSvtaSucursalId3), 10, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTAHOMOLOGADO") == 0 )
            {
               // Zero is treated as not set, so a Homologado value of 0 is not written for row 3.
               if ( ! (0==AV163SPSvtaHomologado3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV163SPSvtaHomologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTAPROCESOFECHAENVIO") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV29SPSvtaProcesoFechaEnvio3) ) || ( ! (DateTime.MinValue==AV30SPSvtaProcesoFechaEnvio_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Envio";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV29SPSvtaProcesoFechaEnvio3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV30SPSvtaProcesoFechaEnvio_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTAFECHAFACTURACION") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV180SPSvtaFechaFacturacion3) ) || ( ! (DateTime.MinValue==AV181SPSvtaFechaFacturacion_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Facturación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV180SPSvtaFechaFacturacion3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV181SPSvtaFechaFacturacion_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTACLIENTEFECHANACIMIENTO") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV182SPSvtaClienteFechaNacimiento3) ) || ( ! (DateTime.MinValue==AV183SPSvtaClienteFechaNacimiento_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cliente Fecha Nacimiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV182SPSvtaClienteFechaNacimiento3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV183SPSvtaClienteFechaNacimiento_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTACARGAFECHA") == 0 )
            {
               if ( ( ! (DateTime.MinValue==AV160SPSvtaCargaFecha3) ) || ( ! (DateTime.MinValue==AV161SPSvtaCargaFecha_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV160SPSvtaCargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV161SPSvtaCargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV27DynamicFiltersSelector3, "SPSVTACARGAHORA") == 0 )
            {
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV162SPSvtaCargaHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV162SPSvtaCargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV28DynamicFiltersOperator3;
               }
            }
            // Same keep rule as rows 1 and 2.
            if ( ( AV31DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value) ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

      /// <summary>
      /// Builds a transaction context naming this program as the caller and stores it in session.
      /// The object is created fresh and written under the fixed key "TrnContext", so each call
      /// replaces what an earlier call stored there.
      /// </summary>
      protected void S152( )
      {
         /* 'SETPARENTTRANSACTIONVARIABLES' Routine */
         returnInSub = false;
         AV9TrnContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPTransactionContext(context);
         AV9TrnContext.gxTpr_Callerobject = AV192Pgmname;
         AV9TrnContext.gxTpr_Callerondelete = true;
         // The caller URL is the script name, a question mark and the raw query string. For
         // example, script jsonsparepartssalesww with query a=1 gives jsonsparepartssalesww?a=1.
         // An empty query string still leaves a trailing question mark.
         AV9TrnContext.gxTpr_Callerurl = AV8HTTPRequest.ScriptName+"?"+AV8HTTPRequest.QueryString;
         // The transaction name is a fixed literal, independent of AV192Pgmname used for the
         // caller object.
         AV9TrnContext.gxTpr_Transactionname = "JsonSparePartsSales";
         // Stored as XML produced by ToXml with the same arguments used for the grid state in
         // S192.
         AV39Session.Set("TrnContext", AV9TrnContext.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Runs S162, then the export procedure, and reacts to its result. The export is not started
      /// if S162 leaves returnInSub set.
      /// </summary>
      protected void S382( )
      {
         /* 'E_EXPORTTOEXCEL' Routine */
         returnInSub = false;
         S162( ) ;
         if (returnInSub) return;
         // The procedure returns a file name and an error message through out parameters. Only the
         // file name decides which branch runs below.
         new GeneXus.Programs.jsonsparepartssaleswwexport(context).execute( out  AV33ExcelFilename, out  AV34ErrorMessage) ;
         // A non-empty name is opened through formatLink and CallWebObject, and
         // context.wjLocDisableFrm is set to 0.
         if ( StringUtil.StrCmp(AV33ExcelFilename, "") != 0 )
         {
            CallWebObject(formatLink(AV33ExcelFilename));
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // When no file name came back, the returned error text is added to the message list.
            // This happens even if that text is itself empty.
            GX_msglist.addItem(AV34ErrorMessage);
         }
      }

   }

}
