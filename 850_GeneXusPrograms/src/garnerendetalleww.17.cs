/*
 * Rebuilds the grid state's dynamic filter list from up to three filter slots held in page fields.
 * S212 clears the list and then handles each slot that applies: slot 1 unless the ignore-first
 * flag is set, and slots 2 and 3 only when their enabled flags are set. For each one it makes a
 * new filter entry and records the chosen selector. When the matching value field is non-blank or
 * non-zero, it also fills in a label, the value as text and that slot's operator, and date
 * selectors fill an upper bound as well. An entry is added only when it carries value text or
 * upper-bound text, or while the removing flag is set.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.XML;
using GeneXus.XML.Linq;
using Jayrock.Json;
using Jayrock.Json.Conversion;
using System.Data.SqlTypes;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class garnerendetalleww : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no arguments and returns nothing; it reads only instance fields. The selectors,
      /// operators, per-slot value fields and the three flags must therefore be loaded before it
      /// runs. AV11GridState must already exist, because its list is cleared and refilled in place.
      /// The routine also resets returnInSub to false at the start.
      /// </summary>
      protected void S212( )
      {
         /* 'SETDYNAMICFILTERSSELECTED' Routine */
         returnInSub = false;
         // Clearing first makes the list hold only what this call builds; without it, entries from
         // an earlier call would remain alongside the new ones.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // When the ignore-first flag is true, slot 1 contributes no entry at all, whatever its
         // selector and value fields hold; slots 2 and 3 are still handled by their own flags
         // below.
         if ( ! AV41DynamicFiltersIgnoreFirst )
         {
            // A fresh object is created for each slot, so every slot starts without a label, value
            // or operator carried over from a previous slot.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            // Selected is set before any branch is tested. Even when the selector is unknown or
            // the value is empty, the entry still records which filter the slot shows, and in
            // those cases it is the only field set here.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // Selectors are matched exactly with StringUtil.StrCmp against fixed codes. The
            // branches form one else-if chain, so at most one runs per slot, and a selector
            // matching none leaves label, value and operator unset.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // Text values count as present only if something remains after RTrim. A value made
               // of spaces alone is treated like an empty one, so the branch sets nothing.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19VELRANEXGrupoID1)) )
               {
                  // The label, the raw text and the slot 1 operator are assigned together. A slot
                  // whose value is empty therefore never receives an operator either.
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV19VELRANEXGrupoID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 )
            {
               // Integer codes use zero as the empty marker. A code of 0 sets nothing, so a filter
               // on the value 0 itself is not written; the bare entry survives only if the
               // removing flag keeps it.
               if ( ! (0==AV20VELRANEXCodigo1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  // The integer is cast to decimal for StringUtil.Str, which is called with length
                  // 6 and 0 decimals. A code such as 1234 is therefore written as whole-number
                  // text with no decimal part.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV20VELRANEXCodigo1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_AGENTE") == 0 )
            {
               // The agent number follows the same zero-means-empty rule and the same length 6,
               // no-decimal formatting as the code filter above.
               if ( ! (0==AV21INT_Agente1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV21INT_Agente1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_TIPODOCTO") == 0 )
            {
               // For this and the other text filters, the field is copied unchanged into Value.
               // RTrim is applied only in the emptiness test, so trailing spaces stay in the
               // stored text.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV76INT_TipoDocto1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV76INT_TipoDocto1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NUMERO") == 0 )
            {
               // The number filter is stored as text, not converted like the integer filters. It
               // therefore keeps any leading zeros or letters exactly as entered.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73INT_Numero1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV73INT_Numero1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_RUT") == 0 )
            {
               // RUT is handled as plain text with the same RTrim test; no format check or
               // normalisation is done here.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV77INT_Rut1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV77INT_Rut1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV78INT_VELRANEXNombre1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV78INT_VELRANEXNombre1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79INT_VELRANEXEmpresa1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV79INT_VELRANEXEmpresa1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV80INT_Nombres1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV80INT_Nombres1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CLIENTENORA") == 0 )
            {
               // The label written here ("Tratamiento") differs from the selector's field name.
               // The label is only display text for the entry, while Selected keeps the selector
               // code.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV81INT_ClienteNORA1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tratamiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV81INT_ClienteNORA1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_APELLIDOS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV82INT_Apellidos1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV82INT_Apellidos1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV83INT_NombreEmpresa1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV83INT_NombreEmpresa1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_LINEA") == 0 )
            {
               // The line number is formatted with length 4 and no decimals, narrower than the
               // length 6 used for the code and agent numbers.
               if ( ! (0==AV84INT_ALL_Linea1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Línea";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV84INT_ALL_Linea1), 4, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_CODIGO") == 0 )
            {
               // Unlike CCSCODIGO, which is tested against zero, this selector's value is text and
               // uses the RTrim emptiness test.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV85INT_ALL_Codigo1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV85INT_ALL_Codigo1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_DESCRIPCION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV86INT_ALL_Descripcion1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripción";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV86INT_ALL_Descripcion1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_CANTIDAD") == 0 )
            {
               // Decimal amounts are compared with Convert.ToDecimal(0). Because decimal equality
               // ignores scale, a value such as 0.00 also counts as empty and sets nothing.
               if ( ! (Convert.ToDecimal(0)==AV87INT_ALL_Cantidad1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cantidad";
                  // Quantity text uses length 7 with 2 decimals, while price, discount and total
                  // below use length 12 with 2 decimals. A quantity of 3.5, for example, is
                  // written with two decimal places.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV87INT_ALL_Cantidad1, 7, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_PRECIO") == 0 )
            {
               if ( ! (Convert.ToDecimal(0)==AV88INT_ALL_Precio1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Precio";
                  // Price, discount and total share the length 12, 2-decimal format. Their text
                  // layout matches each other but not the quantity format above.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV88INT_ALL_Precio1, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_DESCUENTO") == 0 )
            {
               if ( ! (Convert.ToDecimal(0)==AV89INT_ALL_Descuento1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descuento";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV89INT_ALL_Descuento1, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_TOTAL") == 0 )
            {
               if ( ! (Convert.ToDecimal(0)==AV90INT_ALL_Total1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Total";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV90INT_ALL_Total1, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_TIPOREPUESTO") == 0 )
            {
               // The remaining text filters (spare-part type, service, adviser, mechanic) repeat
               // the RTrim-then-copy pattern with their own labels.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91INT_ALL_TipoRepuesto1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Repuesto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV91INT_ALL_TipoRepuesto1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_SERVICIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92INT_ALL_Servicio1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Servicio";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV92INT_ALL_Servicio1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_ASESOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV93INT_ALL_Asesor1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Asesor";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV93INT_ALL_Asesor1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_ALL_MECANICO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV94INT_ALL_Mecanico1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Mecánico";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV94INT_ALL_Mecanico1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_FECHACREACION") == 0 )
            {
               // Date ranges count as present when either bound differs from DateTime.MinValue. A
               // range with only a start date, or only an end date, is therefore still written.
               if ( ! (DateTime.MinValue==AV195INT_FechaCreacion1) || ! (DateTime.MinValue==AV196INT_FechaCreacion_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Creación";
                  // DToC is called with format 2 and a slash separator on both bounds, even when
                  // one bound is still DateTime.MinValue. Whatever text DToC gives for that unset
                  // bound is what gets stored.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV195INT_FechaCreacion1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  // Only the three date branches assign Valueto. The add test below also checks
                  // Valueto, so a date entry is kept when either its start text or its end text is
                  // non-blank.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV196INT_FechaCreacion_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_OT_FECHACIERRE") == 0 )
            {
               // The FechaCierre range for slot 1 reads AV22 and AV23 and uses the same
               // either-bound test and DToC formatting as the creation-date range.
               if ( ! (DateTime.MinValue==AV22INT_OT_FechaCierre1) || ! (DateTime.MinValue==AV23INT_OT_FechaCierre_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Cierre";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV22INT_OT_FechaCierre1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV23INT_OT_FechaCierre_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADFECHA") == 0 )
            {
               // The upload-date range repeats the same pattern with AV197 and AV198 as its start
               // and end fields.
               if ( ! (DateTime.MinValue==AV197INT_UploadFecha1) || ! (DateTime.MinValue==AV198INT_UploadFecha_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV197INT_UploadFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV198INT_UploadFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADHORA") == 0 )
            {
               // The upload time is stored as text rather than as a date range, so this branch
               // sets no Valueto.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV199INT_UploadHora1)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV199INT_UploadHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // The entry is added when the removing flag is set, or when Value or Valueto has
            // non-blank text after RTrim. Example: with selector INT_AGENTE and AV21INT_Agente1 =
            // 0, neither Value nor Valueto is assigned. If the removing flag is true, the entry is
            // still added, carrying only Selected.
            if ( AV40DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Add is called with a second argument of 0, the same for every slot. Slots are
               // added in the order 1, 2, 3, and a slot that fails the test above adds nothing.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Slot 2 runs only when its enabled flag is true, regardless of whether slot 1 was
         // skipped or added. A disabled slot 2 does not stop slot 3 from running.
         if ( AV24DynamicFiltersEnabled2 )
         {
            // Assigning a new instance points the shared field at a different object. The writes
            // that follow for slot 2 therefore go to this object and not to the one built for slot
            // 1.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector2;
            // The slot 2 chain mirrors slot 1's selectors, labels and formats but reads the fields
            // ending in 2 and uses AV26DynamicFiltersOperator2. A selector added to one chain must
            // be added to all three to behave the same in every slot.
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV27VELRANEXGrupoID2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV27VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "CCSCODIGO") == 0 )
            {
               // Zero in AV28VELRANEXCodigo2 means there is no code filter for slot 2, exactly as
               // in slot 1.
               if ( ! (0==AV28VELRANEXCodigo2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV28VELRANEXCodigo2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_AGENTE") == 0 )
            {
               // The slot 2 agent number uses the same zero test and length 6, no-decimal format.
               if ( ! (0==AV29INT_Agente2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV29INT_Agente2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_TIPODOCTO") == 0 )
            {
               // Slot 2's document type is text and is copied unchanged once it passes the RTrim
               // test.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV95INT_TipoDocto2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV95INT_TipoDocto2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_NUMERO") == 0 )
            {
               // Slot 2's number is AV74INT_Numero2 and is kept as text, like slot 1's.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV74INT_Numero2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV74INT_Numero2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV96INT_Rut2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV96INT_Rut2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_CCSNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV97INT_VELRANEXNombre2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV97INT_VELRANEXNombre2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_CCSEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV98INT_VELRANEXEmpresa2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV98INT_VELRANEXEmpresa2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV99INT_Nombres2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV99INT_Nombres2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_CLIENTENORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV100INT_ClienteNORA2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tratamiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV100INT_ClienteNORA2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_APELLIDOS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV101INT_Apellidos2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV101INT_Apellidos2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV102INT_NombreEmpresa2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV102INT_NombreEmpresa2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_LINEA") == 0 )
            {
               // Slot 2's line number keeps slot 1's length 4, no-decimal format.
               if ( ! (0==AV103INT_ALL_Linea2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Línea";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV103INT_ALL_Linea2), 4, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_CODIGO") == 0 )
            {
               // This text code filter for slot 2 uses the RTrim test, unlike the integer
               // CCSCODIGO branch.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV104INT_ALL_Codigo2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV104INT_ALL_Codigo2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_DESCRIPCION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV105INT_ALL_Descripcion2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripción";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV105INT_ALL_Descripcion2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_CANTIDAD") == 0 )
            {
               // Slot 2's quantity uses the decimal zero test and the length 7, 2-decimal format
               // of slot 1.
               if ( ! (Convert.ToDecimal(0)==AV106INT_ALL_Cantidad2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cantidad";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV106INT_ALL_Cantidad2, 7, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_PRECIO") == 0 )
            {
               // Slot 2's price, discount and total all use length 12 with 2 decimals.
               if ( ! (Convert.ToDecimal(0)==AV107INT_ALL_Precio2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Precio";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV107INT_ALL_Precio2, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_DESCUENTO") == 0 )
            {
               if ( ! (Convert.ToDecimal(0)==AV108INT_ALL_Descuento2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descuento";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV108INT_ALL_Descuento2, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_TOTAL") == 0 )
            {
               if ( ! (Convert.ToDecimal(0)==AV109INT_ALL_Total2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Total";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV109INT_ALL_Total2, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_TIPOREPUESTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110INT_ALL_TipoRepuesto2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Repuesto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV110INT_ALL_TipoRepuesto2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_SERVICIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111INT_ALL_Servicio2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Servicio";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV111INT_ALL_Servicio2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_ASESOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV112INT_ALL_Asesor2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Asesor";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV112INT_ALL_Asesor2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_ALL_MECANICO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV113INT_ALL_Mecanico2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Mecánico";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV113INT_ALL_Mecanico2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_FECHACREACION") == 0 )
            {
               // For slot 2, either AV200 or AV201 being set is enough to write both bounds of the
               // creation-date range.
               if ( ! (DateTime.MinValue==AV200INT_FechaCreacion2) || ! (DateTime.MinValue==AV201INT_FechaCreacion_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Creación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV200INT_FechaCreacion2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV201INT_FechaCreacion_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_OT_FECHACIERRE") == 0 )
            {
               // Slot 2's FechaCierre range reads AV30 and AV31 and applies the same either-bound
               // rule.
               if ( ! (DateTime.MinValue==AV30INT_OT_FechaCierre2) || ! (DateTime.MinValue==AV31INT_OT_FechaCierre_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Cierre";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV30INT_OT_FechaCierre2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV31INT_OT_FechaCierre_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_UPLOADFECHA") == 0 )
            {
               // Slot 2's upload-date range reads AV202 and AV203; both bounds are written once
               // either is set.
               if ( ! (DateTime.MinValue==AV202INT_UploadFecha2) || ! (DateTime.MinValue==AV203INT_UploadFecha_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV202INT_UploadFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV203INT_UploadFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector2, "INT_UPLOADHORA") == 0 )
            {
               // Slot 2's upload time is plain text and leaves Valueto unassigned.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV204INT_UploadHora2)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV204INT_UploadHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator2;
               }
            }
            // Slot 2 uses the same add rule as slot 1 and shares the single removing flag, so that
            // flag affects every slot handled in this call.
            if ( AV40DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Slot 2's entry is added after slot 1's, if slot 1 added one.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
         // Slot 3 runs only when its own enabled flag is true, regardless of what happened to
         // slots 1 and 2.
         if ( AV32DynamicFiltersEnabled3 )
         {
            // A fresh instance for slot 3 means slot 2's entry is not the object that the slot 3
            // assignments write into.
            AV13GridStateDynamicFilter = new SdtWWPGridState_DynamicFilter(context);
            AV13GridStateDynamicFilter.gxTpr_Selected = AV33DynamicFiltersSelector3;
            // The slot 3 chain reads the fields ending in 3 and AV34DynamicFiltersOperator3, with
            // the same selector codes, labels and formats as the other two chains.
            if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV35VELRANEXGrupoID3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV35VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "CCSCODIGO") == 0 )
            {
               // A zero AV36VELRANEXCodigo3 leaves slot 3's code filter empty.
               if ( ! (0==AV36VELRANEXCodigo3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV36VELRANEXCodigo3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_AGENTE") == 0 )
            {
               // Slot 3's agent number uses the same zero test and length 6 format as the other
               // slots.
               if ( ! (0==AV37INT_Agente3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV37INT_Agente3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_TIPODOCTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV114INT_TipoDocto3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV114INT_TipoDocto3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_NUMERO") == 0 )
            {
               // Slot 3's number is AV75INT_Numero3 and is stored as text.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV75INT_Numero3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV75INT_Numero3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_RUT") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV115INT_Rut3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV115INT_Rut3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_CCSNOMBRE") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV116INT_VELRANEXNombre3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV116INT_VELRANEXNombre3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_CCSEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117INT_VELRANEXEmpresa3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV117INT_VELRANEXEmpresa3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_NOMBRES") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV118INT_Nombres3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV118INT_Nombres3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_CLIENTENORA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV119INT_ClienteNORA3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tratamiento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV119INT_ClienteNORA3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_APELLIDOS") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV120INT_Apellidos3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV120INT_Apellidos3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_NOMBREEMPRESA") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV121INT_NombreEmpresa3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV121INT_NombreEmpresa3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_LINEA") == 0 )
            {
               // Slot 3's line number again uses length 4 with no decimals.
               if ( ! (0==AV122INT_ALL_Linea3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Línea";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV122INT_ALL_Linea3), 4, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_CODIGO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV123INT_ALL_Codigo3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Codigo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV123INT_ALL_Codigo3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_DESCRIPCION") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124INT_ALL_Descripcion3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descripción";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV124INT_ALL_Descripcion3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_CANTIDAD") == 0 )
            {
               // Slot 3's quantity is tested against decimal zero and formatted with length 7 and
               // 2 decimals.
               if ( ! (Convert.ToDecimal(0)==AV125INT_ALL_Cantidad3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Cantidad";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV125INT_ALL_Cantidad3, 7, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_PRECIO") == 0 )
            {
               // Slot 3's price uses length 12 with 2 decimals, as do its discount and total
               // below.
               if ( ! (Convert.ToDecimal(0)==AV126INT_ALL_Precio3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Precio";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV126INT_ALL_Precio3, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_DESCUENTO") == 0 )
            {
               if ( ! (Convert.ToDecimal(0)==AV127INT_ALL_Descuento3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Descuento";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV127INT_ALL_Descuento3, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_TOTAL") == 0 )
            {
               if ( ! (Convert.ToDecimal(0)==AV128INT_ALL_Total3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Total";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( AV128INT_ALL_Total3, 12, 2);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_TIPOREPUESTO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV129INT_ALL_TipoRepuesto3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Repuesto";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV129INT_ALL_TipoRepuesto3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_SERVICIO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV130INT_ALL_Servicio3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Servicio";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV130INT_ALL_Servicio3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_ASESOR") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV131INT_ALL_Asesor3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Asesor";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV131INT_ALL_Asesor3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_ALL_MECANICO") == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV132INT_ALL_Mecanico3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Mecánico";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV132INT_ALL_Mecanico3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_FECHACREACION") == 0 )
            {
               // For slot 3, either AV205 or AV206 being set writes both bounds of the
               // creation-date range.
               if ( ! (DateTime.MinValue==AV205INT_FechaCreacion3) || ! (DateTime.MinValue==AV206INT_FechaCreacion_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Creación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV205INT_FechaCreacion3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV206INT_FechaCreacion_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_OT_FECHACIERRE") == 0 )
            {
               // Slot 3's FechaCierre range reads AV38 and AV39 with the same either-bound rule.
               if ( ! (DateTime.MinValue==AV38INT_OT_FechaCierre3) || ! (DateTime.MinValue==AV39INT_OT_FechaCierre_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Cierre";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV38INT_OT_FechaCierre3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV39INT_OT_FechaCierre_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_UPLOADFECHA") == 0 )
            {
               // Slot 3's upload-date range reads AV207 and AV208.
               if ( ! (DateTime.MinValue==AV207INT_UploadFecha3) || ! (DateTime.MinValue==AV208INT_UploadFecha_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV207INT_UploadFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV208INT_UploadFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV33DynamicFiltersSelector3, "INT_UPLOADHORA") == 0 )
            {
               // Slot 3's upload time is text only and sets no Valueto.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV209INT_UploadHora3)) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV209INT_UploadHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV34DynamicFiltersOperator3;
               }
            }
            // This is the last add test. After it, the list holds between zero and three entries,
            // one for each slot that ran and passed this test.
            if ( AV40DynamicFiltersRemoving || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // After this Add the routine ends. The rebuilt list in AV11GridState is its result,
               // and AV13GridStateDynamicFilter is left pointing at the object built for the last
               // slot that ran.
               AV11GridState.gxTpr_Dynamicfilters.Add(AV13GridStateDynamicFilter, 0);
            }
         }
      }

   }
}
