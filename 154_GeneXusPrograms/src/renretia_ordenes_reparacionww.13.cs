/*
 * Rebuilds the dynamic-filter list of the grid state held in AV11GridState from up to three filter
 * rows kept in fields of this partial class. Each row has a selector string, an operator and one
 * value field per filterable attribute, with suffixes 1, 2 and 3 for the three rows. For each row
 * that is active, the routine makes a new SdtWWPGridState_DynamicFilter, records the selector, and
 * fills in the label, value, operator and, for date ranges, the end value when the chosen
 * attribute has a value. The entry goes into the list only when it carries a value or
 * AV28DynamicFiltersRemoving is set. S212 reads the row fields and changes nothing but
 * returnInSub, AV13GridStateDynamicFilter and the filter list, so those fields must be current
 * before it is called.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Sessions;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.SessionState;
using GeneXus.Programs;
using System.Web;
namespace GeneXus.Programs {
   public partial class renretia_ordenes_reparacionww : GeneXus.Http.GXDataArea ,
                                           System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Row 1 is controlled only by AV29DynamicFiltersIgnoreFirst. Rows 2 and 3 each have their
      /// own enabled flag and are checked separately, so row 3 can be added when row 2 is off. List
      /// order follows row order, but list positions do not match row numbers when a row is skipped
      /// or dropped.
      /// </summary>
      protected void S212( )
      {
         /* 'LOADDYNAMICFILTERS' Routine */
         returnInSub = false;
         // The list is emptied before any row is read, so calling this routine again rebuilds it
         // instead of adding to the entries from the previous call.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // When AV29DynamicFiltersIgnoreFirst is true, row 1 is left out entirely, even if its
         // selector and value are filled, and the list starts with row 2 if that row is enabled.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A fresh object for each row, so no label, value or end value set for an earlier row
            // carries over into this one.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // The selector is recorded before the value checks. An entry whose value is blank
            // still names the attribute that was chosen.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // The selector is matched against fixed upper-case keys with an exact StrCmp. A
            // selector that matches no key leaves the entry with only Selected set, and the test
            // below decides whether it is kept.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "TBCOUNTRY") == 0 )
            {
               // Text values count as empty when they are blank after RTrim, so a value of only
               // spaces behaves like no value and leaves label, value and operator unset.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV212tbCountry1), "")==0 )
               {
                  // The label, value and operator are set together and only inside the non-empty
                  // test. An entry with no value therefore never carries this row's operator.
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV212tbCountry1;
                  // Every selector in row 1 uses the same operator field,
                  // AV18DynamicFiltersOperator1. The meaning of the operator depends on which
                  // attribute was chosen.
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // The selector key "CCSGRUPOID" reads the field AV188VELRANEXGrupoID1. The key and
               // the field name differ, so check both when renaming either one.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV188VELRANEXGrupoID1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV188VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CODIGODEALER") == 0 )
            {
               // Same text rule as the other string selectors: the dealer code is kept only when
               // it is non-blank after trimming trailing spaces.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV189OR_CodigoDealer1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV189OR_CodigoDealer1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CODIGOTALLER") == 0 )
            {
               // Numeric fields use zero as the empty value. A workshop code of 0 is treated as no
               // filter and cannot be searched for through this row.
               if ( AV19OR_CodigoTaller1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Taller";
                  // The number is converted to decimal and formatted with StringUtil.Str to length
                  // 6 with no decimals. For example, 42 becomes a 6-character string, and that
                  // string is what the entry keeps as its value.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV19OR_CodigoTaller1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CODIGOMARCA") == 0 )
            {
               // Brand, model and version codes below follow the same trimmed non-blank rule and
               // copy the raw field value, without padding or reformatting.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV213OR_CodigoMarca1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV213OR_CodigoMarca1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CODIGOMODELO") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV214OR_CodigoModelo1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV214OR_CodigoModelo1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CODIGOVERSION") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV215OR_CodigoVersion1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Versión";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV215OR_CodigoVersion1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_NORDEN") == 0 )
            {
               // The order number also uses zero as empty, so an order number of 0 cannot be
               // filtered on.
               if ( AV190OR_NOrden1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número De Orden";
                  // Formatted with width 8 and no decimals, like the sales document number below.
                  // This is wider than the workshop code's width of 6.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV190OR_NOrden1), 8, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_NDOCUMENTOVENTA") == 0 )
            {
               // Sales document number: zero means no filter, and a non-zero value is formatted to
               // width 8 with no decimals.
               if ( AV217OR_NDocumentoVenta1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número Documento Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV217OR_NDocumentoVenta1), 8, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_VIN") == 0 )
            {
               // Free-text fields such as VIN, order type, document type, RUT and TDP
               // authorization are kept exactly as entered, including any leading spaces. Only the
               // emptiness test trims them.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV218OR_VIN1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV218OR_VIN1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_TIPOOT") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV219OR_TipoOT1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo OT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV219OR_TipoOT1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_TIPODOCUMENTO") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV220OR_TipoDocumento1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV220OR_TipoDocumento1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_RUTCLIENTE") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV221OR_RutCliente1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV221OR_RutCliente1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_AUTORIZACIONTDP") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV222OR_AutorizacionTDP1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV222OR_AutorizacionTDP1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_HOMOLOGADO") == 0 )
            {
               // Homologado is numeric too, and 0 counts as unset. A row that selects it with
               // value 0 adds no filter unless the list is being rebuilt for a removal.
               if ( AV194OR_Homologado1 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  // Width 1 with no decimals, so the stored value is a single-character string,
                  // for example 1 becomes "1".
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV194OR_Homologado1), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_FECHAINGRESO") == 0 )
            {
               // A date range counts as empty only when both ends equal DateTime.MinValue. If just
               // one end is set, the entry is still filled, and the unset end is formatted from
               // MinValue.
               if ( ! ( (DateTime.MinValue==AV223OR_FechaIngreso1) && (DateTime.MinValue==AV224OR_FechaIngreso_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso";
                  // Both ends are converted with DToC using format code 2 and a "/" separator, so
                  // they are stored as text in the same style as the other values.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV223OR_FechaIngreso1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  // Only the three date-range selectors set Valueto. For every other selector it
                  // keeps the fresh object's initial value, and the add test below reads it
                  // anyway.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV224OR_FechaIngreso_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_FECHADOCUMENTOVENTA") == 0 )
            {
               // Sales document date range: the same both-ends-MinValue rule and the same DToC
               // formatting as the entry date.
               if ( ! ( (DateTime.MinValue==AV225OR_FechaDocumentoVenta1) && (DateTime.MinValue==AV226OR_FechaDocumentoVenta_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV225OR_FechaDocumentoVenta1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV226OR_FechaDocumentoVenta_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CARGAFECHA") == 0 )
            {
               // Load date range: follows the same start/end handling as the other two date
               // selectors.
               if ( ! ( (DateTime.MinValue==AV191OR_CargaFecha1) && (DateTime.MinValue==AV192OR_CargaFecha_To1) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV191OR_CargaFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV192OR_CargaFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "OR_CARGAHORA") == 0 )
            {
               // The load time is held as text, not as a date, so it uses the trimmed non-blank
               // test and is copied as entered, with no end value.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV193OR_CargaHora1), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV193OR_CargaHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // Keeps the entry when the list is being rebuilt for a removal, or when either the
            // value or the end value is non-blank. Without the removal flag, rows with an empty or
            // unknown selector value are dropped. With it, every active row is kept, so the
            // entries line up with the rows.
            if ( ( AV28DynamicFiltersRemoving ) || ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value), "")==0 ) || ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto), "")==0 ) )
            {
               // The index argument 0 is passed on each call in this routine.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 2 runs only when AV20DynamicFiltersEnabled2 is true. It does not depend on row 1
         // being present or filled.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // A new instance again, so nothing from row 1's entry, such as a date-range end value,
            // appears in row 2's entry.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Row 2 repeats row 1's checks key for key, but reads the fields ending in 2 and the
            // operator AV22DynamicFiltersOperator2.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            // Country for row 2 comes from AV227tbCountry2. Mixing up the field numbers between
            // rows would make one row show another row's value.
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "TBCOUNTRY") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV227tbCountry2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV227tbCountry2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               // "CCSGRUPOID" in row 2 reads AV195VELRANEXGrupoID2.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV195VELRANEXGrupoID2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV195VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CODIGODEALER") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV196OR_CodigoDealer2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV196OR_CodigoDealer2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CODIGOTALLER") == 0 )
            {
               // The row-2 workshop code uses AV23OR_CodigoTaller2, with zero as empty and
               // formatting to width 6.
               if ( AV23OR_CodigoTaller2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Taller";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV23OR_CodigoTaller2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CODIGOMARCA") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV228OR_CodigoMarca2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV228OR_CodigoMarca2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CODIGOMODELO") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV229OR_CodigoModelo2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV229OR_CodigoModelo2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CODIGOVERSION") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV230OR_CodigoVersion2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Versión";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV230OR_CodigoVersion2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_NORDEN") == 0 )
            {
               // The row-2 order number uses zero as empty and formatting to width 8.
               if ( AV197OR_NOrden2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número De Orden";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV197OR_NOrden2), 8, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_NDOCUMENTOVENTA") == 0 )
            {
               // The row-2 sales document number uses AV232OR_NDocumentoVenta2, with the same zero
               // and width-8 rules.
               if ( AV232OR_NDocumentoVenta2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número Documento Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV232OR_NDocumentoVenta2), 8, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_VIN") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV233OR_VIN2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV233OR_VIN2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_TIPOOT") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV234OR_TipoOT2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo OT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV234OR_TipoOT2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_TIPODOCUMENTO") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV235OR_TipoDocumento2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV235OR_TipoDocumento2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_RUTCLIENTE") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV236OR_RutCliente2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV236OR_RutCliente2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_AUTORIZACIONTDP") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV237OR_AutorizacionTDP2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV237OR_AutorizacionTDP2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_HOMOLOGADO") == 0 )
            {
               // The row-2 Homologado uses AV201OR_Homologado2 and is formatted to width 1.
               if ( AV201OR_Homologado2 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV201OR_Homologado2), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_FECHAINGRESO") == 0 )
            {
               // Row-2 entry date range: skipped only when AV238 and AV239 both equal
               // DateTime.MinValue.
               if ( ! ( (DateTime.MinValue==AV238OR_FechaIngreso2) && (DateTime.MinValue==AV239OR_FechaIngreso_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV238OR_FechaIngreso2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV239OR_FechaIngreso_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_FECHADOCUMENTOVENTA") == 0 )
            {
               // Row-2 sales document date range, from AV240 and AV241.
               if ( ! ( (DateTime.MinValue==AV240OR_FechaDocumentoVenta2) && (DateTime.MinValue==AV241OR_FechaDocumentoVenta_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV240OR_FechaDocumentoVenta2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV241OR_FechaDocumentoVenta_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CARGAFECHA") == 0 )
            {
               // Row-2 load date range, from AV198 and AV199.
               if ( ! ( (DateTime.MinValue==AV198OR_CargaFecha2) && (DateTime.MinValue==AV199OR_CargaFecha_To2) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV198OR_CargaFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV199OR_CargaFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "OR_CARGAHORA") == 0 )
            {
               // The row-2 load time is text and has no end value.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV200OR_CargaHora2), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV200OR_CargaHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // Same keep-or-drop rule as row 1, using the same removal flag for all three rows.
            if ( ( AV28DynamicFiltersRemoving ) || ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value), "")==0 ) || ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto), "")==0 ) )
            {
               // Row 2's entry follows row 1's entry when both were kept. It is the first entry
               // when row 1 was ignored or dropped.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Row 3 depends only on AV24DynamicFiltersEnabled3. It is evaluated even when row 2 is
         // disabled, which lets row 3's entry take the second or first position in the list.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // A fresh instance for row 3, so row 2's values do not carry over.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Row 3 uses the fields ending in 3 and the operator AV26DynamicFiltersOperator3 for
            // every selector.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            // Country for row 3 comes from AV242tbCountry3.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "TBCOUNTRY") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV242tbCountry3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Pais";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV242tbCountry3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               // "CCSGRUPOID" in row 3 reads AV202VELRANEXGrupoID3.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV202VELRANEXGrupoID3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV202VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_CODIGODEALER") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV203OR_CodigoDealer3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Dealer";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV203OR_CodigoDealer3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_CODIGOTALLER") == 0 )
            {
               // The row-3 workshop code uses AV27OR_CodigoTaller3, with zero as empty and width
               // 6.
               if ( AV27OR_CodigoTaller3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Taller";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV27OR_CodigoTaller3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_CODIGOMARCA") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV243OR_CodigoMarca3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Marca";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV243OR_CodigoMarca3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_CODIGOMODELO") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV244OR_CodigoModelo3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Modelo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV244OR_CodigoModelo3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_CODIGOVERSION") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV245OR_CodigoVersion3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo Versión";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV245OR_CodigoVersion3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_NORDEN") == 0 )
            {
               // The row-3 order number uses AV204OR_NOrden3, with zero as empty and width 8.
               if ( AV204OR_NOrden3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número De Orden";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV204OR_NOrden3), 8, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_NDOCUMENTOVENTA") == 0 )
            {
               // The row-3 sales document number uses AV247OR_NDocumentoVenta3, with the same
               // rules as in rows 1 and 2.
               if ( AV247OR_NDocumentoVenta3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número Documento Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV247OR_NDocumentoVenta3), 8, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_VIN") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV248OR_VIN3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV248OR_VIN3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_TIPOOT") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV249OR_TipoOT3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo OT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV249OR_TipoOT3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_TIPODOCUMENTO") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV250OR_TipoDocumento3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV250OR_TipoDocumento3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_RUTCLIENTE") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV251OR_RutCliente3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV251OR_RutCliente3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_AUTORIZACIONTDP") == 0 )
            {
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV252OR_AutorizacionTDP3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Autorización TDP";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV252OR_AutorizacionTDP3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_HOMOLOGADO") == 0 )
            {
               // The row-3 Homologado uses AV208OR_Homologado3, with 0 as empty and width 1.
               if ( AV208OR_Homologado3 != 0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Homologado";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV208OR_Homologado3), 1, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_FECHAINGRESO") == 0 )
            {
               // Row-3 entry date range, from AV253 and AV254. It is skipped only when both are
               // MinValue.
               if ( ! ( (DateTime.MinValue==AV253OR_FechaIngreso3) && (DateTime.MinValue==AV254OR_FechaIngreso_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Ingreso";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV253OR_FechaIngreso3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV254OR_FechaIngreso_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_FECHADOCUMENTOVENTA") == 0 )
            {
               // Row-3 sales document date range, from AV255 and AV256.
               if ( ! ( (DateTime.MinValue==AV255OR_FechaDocumentoVenta3) && (DateTime.MinValue==AV256OR_FechaDocumentoVenta_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Documento Venta";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV255OR_FechaDocumentoVenta3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV256OR_FechaDocumentoVenta_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_CARGAFECHA") == 0 )
            {
               // Row-3 load date range, from AV205 and AV206.
               if ( ! ( (DateTime.MinValue==AV205OR_CargaFecha3) && (DateTime.MinValue==AV206OR_CargaFecha_To3) ) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Fecha";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV205OR_CargaFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV206OR_CargaFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "OR_CARGAHORA") == 0 )
            {
               // The row-3 load time comes from AV207OR_CargaHora3 and is copied as text.
               if ( ! StringUtil.StrCmp(StringUtil.RTrim( AV207OR_CargaHora3), "")==0 )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Carga Hora";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV207OR_CargaHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // The last keep-or-drop test. After it, the list holds at most three entries, one per
            // active row that has a value, or one per active row when removing.
            if ( ( AV28DynamicFiltersRemoving ) || ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value), "")==0 ) || ! ( StringUtil.StrCmp(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto), "")==0 ) )
            {
               // This is the last change to AV11GridState in the routine. The list now reflects
               // the three filter rows.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }
}
