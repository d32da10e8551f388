/*
 * Rebuilds the grid state's dynamic filter list from up to three filter slots held in page fields.
 * S212 empties AV11GridState's Dynamicfilters collection. It then builds one
 * SdtWWPGridState_DynamicFilter for slot 1 unless AV29DynamicFiltersIgnoreFirst is true, for slot
 * 2 when AV20DynamicFiltersEnabled2 is true, and for slot 3 when AV24DynamicFiltersEnabled3 is
 * true. Each slot's selector string picks which of that slot's field variables supplies the value
 * and which fixed label goes into Dsc. A built filter is appended when it carries a non-blank
 * Value or Valueto, or whenever AV28DynamicFiltersRemoving is true, so the page fields must
 * already hold the current filter input when this runs.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.WebControls;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
namespace GeneXus.Programs {
public partial class garnerenww : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Turns the three on-screen filter slots into the grid state's filter list. Every slot is
      /// handled the same way: a new filter object is made, Selected is set to the slot's selector,
      /// one branch of the selector chain fills Dsc, Value and usually Operator, and a keep test
      /// decides whether the object is appended. Entries appear in slot order 1, 2, 3, minus any
      /// slot that was skipped or dropped. For example, with slot 1 ignored, slot 2 enabled but
      /// blank and slot 3 filled, the list ends with a single entry, the one for slot 3.
      /// </summary>
      protected void S212( )
      {
         // Reset on entry, and no path through this method sets it back to true, so it is false on
         // return.
         returnInSub = false ;
         // Emptying the list first means two calls with the same fields give the same list, rather
         // than a second set of entries appended after the first.
         AV11GridState.gxTpr_Dynamicfilters.Clear();
         // Slot 1 has no enabled flag of its own; it is built whenever the ignore flag is false
         // and skipped completely when it is true.
         if ( ! AV29DynamicFiltersIgnoreFirst )
         {
            // A new object per slot keeps a label, value or operator set for one slot from
            // carrying over into the next slot's entry.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Selected is stored before any value check, so even an entry that ends up with no
            // value still records which field the slot points at.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV17DynamicFiltersSelector1;
            // The selector is compared with StrCmp against fixed upper-case keys and the first
            // equal key wins. A selector equal to none of the keys falls through every branch and
            // leaves the object with only Selected assigned.
            if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
            {
               // Text fields count as empty when RTrim leaves nothing, so a value made only of
               // spaces, such as "   ", gets no label, value or operator.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV185VELRANEXGrupoID1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  // The untrimmed text is stored; RTrim is only used for the emptiness test, so
                  // trailing spaces stay in Value.
                  AV13GridStateDynamicFilter.gxTpr_Value = AV185VELRANEXGrupoID1;
                  // Slot 1's operator comes from the one operator field shared by all slot 1
                  // branches, whichever field the selector picked.
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "CCSCODIGO") == 0 )
            {
               // Numeric fields treat zero as unset, so a code of exactly 0 never becomes a filter
               // value, while any other number, negative ones included, does.
               if ( ! (0==AV188VELRANEXCodigo1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  // Value holds text, so the number goes through Str with length 6 and 0 decimals;
                  // a code of 1234 is stored as 1234 laid out in a six-character field with no
                  // decimal part.
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV188VELRANEXCodigo1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_AGENTE") == 0 )
            {
               // Same zero-means-unset rule as the code branch; an agent of 57 would be stored as
               // its six-wide, zero-decimal text.
               if ( ! (0==AV189INT_Agente1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV189INT_Agente1), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_TIPODOCTO") == 0 )
            {
               // Document type is held as text, so it uses the blank-after-RTrim test rather than
               // a zero check.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV194INT_TipoDocto1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV194INT_TipoDocto1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NUMERO") == 0 )
            {
               // Number is a text field here, so a value such as "0" is non-blank and is kept,
               // unlike the numeric code and agent fields where 0 means unset.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV182INT_Numero1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV182INT_Numero1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_RUT") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV195INT_Rut1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV195INT_Rut1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSNOMBRE") == 0 )
            {
               // Dsc is a fixed literal chosen per branch and does not follow the selector key;
               // selector INT_CCSNOMBRE, for instance, gets the label VELRANEX Nombre.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV133INT_VELRANEXNombre1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV133INT_VELRANEXNombre1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CCSEMPRESA") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV196INT_VELRANEXEmpresa1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV196INT_VELRANEXEmpresa1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBRES") == 0 )
            {
               // Names, surnames, company name and e-mail branches below all follow the same
               // pattern: blank after RTrim means skip, otherwise label, raw text and operator are
               // assigned.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV19INT_Nombres1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV19INT_Nombres1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_APELLIDOS") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV198INT_Apellidos1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV198INT_Apellidos1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_NOMBREEMPRESA") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV199INT_NombreEmpresa1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV199INT_NombreEmpresa1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_CORREO") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV201INT_Correo1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Correo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV201INT_Correo1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_POSTCARADVISOR") == 0 )
            {
               // Zero check as for the other numbers, but this branch assigns only Dsc and Value;
               // Operator keeps whatever the freshly constructed object starts with.
               if ( ! (0==AV202INT_POSTCarAdvisor1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "CarAdvisor";
                  // Width 1 with no decimals: a value of 1 is stored as the single character "1".
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV202INT_POSTCarAdvisor1), 1, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_FECHACREACION") == 0 )
            {
               // DateTime.MinValue stands for an empty date. The range qualifies when either bound
               // differs from it, so a range with only a start date, or only an end date, is still
               // recorded.
               if ( ! (DateTime.MinValue==AV235INT_FechaCreacion1) || ! (DateTime.MinValue==AV236INT_FechaCreacion_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Creación";
                  // Both bounds are formatted with DToC using format 2 and a "/" separator even
                  // when one of them is MinValue, so in this branch Value and Valueto are both
                  // assigned.
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV235INT_FechaCreacion1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  // Valueto is assigned only by the three date-range selectors; every other branch
                  // leaves it untouched, which is why the keep test below checks Value and Valueto
                  // separately.
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV236INT_FechaCreacion_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_OT_FECHACIERRE") == 0 )
            {
               // Closing date range follows the either-bound rule of the creation date range,
               // using its own pair of slot 1 fields.
               if ( ! (DateTime.MinValue==AV173INT_OT_FechaCierre1) || ! (DateTime.MinValue==AV174INT_OT_FechaCierre_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Cierre";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV173INT_OT_FechaCierre1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV174INT_OT_FechaCierre_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADFECHA") == 0 )
            {
               // Upload date range uses the same either-bound rule and the same DToC format as the
               // two ranges above.
               if ( ! (DateTime.MinValue==AV203INT_UploadFecha1) || ! (DateTime.MinValue==AV204INT_UploadFecha_To1) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV203INT_UploadFecha1, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV204INT_UploadFecha_To1, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_UPLOADHORA") == 0 )
            {
               // Upload time is a text field and is checked for blankness like the other text
               // fields, not compared with MinValue.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV205INT_UploadHora1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV205INT_UploadHora1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_SFID") == 0 )
            {
               // SF ID and VIN are the last two keys in the chain; a selector reaching past them
               // matches nothing.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV247INT_SFID1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SF ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV247INT_SFID1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            else if ( StringUtil.StrCmp(AV17DynamicFiltersSelector1, "INT_VIN") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV250INT_VIN1 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV250INT_VIN1;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV18DynamicFiltersOperator1;
               }
            }
            // Keeps the entry when removal is in progress or when Value or Valueto is non-blank
            // after RTrim; checking Valueto lets an end-date-only range count. During removal an
            // entry is kept even without a value, so each built slot still yields one item.
            // Example: removal true, selector INT_RUT with a blank RUT gives an entry whose only
            // assigned field is Selected.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Appended after anything added earlier in this call, so slot 1's entry comes
               // before those of slots 2 and 3.
               AV11GridState.gxTpr_Dynamicfilters.Add((SdtWWPGridState_DynamicFilter)(AV13GridStateDynamicFilter), 0);
            }
         }
         // Slot 2 is built only when its enabled flag is true; the ignore flag concerns slot 1
         // alone, so slot 2 can still be added while slot 1 is ignored.
         if ( AV20DynamicFiltersEnabled2 )
         {
            // Reassigning the shared variable points it at a new object; the assignments that
            // follow change only this object, not the slot 1 entry created above.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Slot 2 reads selector AV21 and operator AV22, and each value field it uses ends in
            // 2, mirroring slot 1's fields ending in 1.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV21DynamicFiltersSelector2;
            if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
            {
               // A system value of "AB " passes the check, because RTrim gives "AB", and the
               // stored Value keeps the trailing space.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV186VELRANEXGrupoID2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV186VELRANEXGrupoID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "CCSCODIGO") == 0 )
            {
               // Only exactly 0 is skipped; a code of 800 is kept and stored through the same
               // six-wide, zero-decimal Str call as slot 1.
               if ( ! (0==AV190VELRANEXCodigo2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV190VELRANEXCodigo2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_AGENTE") == 0 )
            {
               if ( ! (0==AV191INT_Agente2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV191INT_Agente2), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_TIPODOCTO") == 0 )
            {
               // Slot 2's text branches from here through e-mail check their own slot 2 fields
               // with the blank-after-RTrim rule and take AV22 as operator.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV206INT_TipoDocto2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV206INT_TipoDocto2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_NUMERO") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV183INT_Numero2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV183INT_Numero2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_RUT") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV207INT_Rut2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV207INT_Rut2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_CCSNOMBRE") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV134INT_VELRANEXNombre2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV134INT_VELRANEXNombre2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_CCSEMPRESA") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV208INT_VELRANEXEmpresa2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV208INT_VELRANEXEmpresa2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_NOMBRES") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV23INT_Nombres2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV23INT_Nombres2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_APELLIDOS") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV210INT_Apellidos2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV210INT_Apellidos2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_NOMBREEMPRESA") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV211INT_NombreEmpresa2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV211INT_NombreEmpresa2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_CORREO") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV213INT_Correo2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Correo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV213INT_Correo2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_POSTCARADVISOR") == 0 )
            {
               // Slot 2's operator AV22 is not used by this branch; only the label and the
               // one-wide value are assigned.
               if ( ! (0==AV214INT_POSTCarAdvisor2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "CarAdvisor";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV214INT_POSTCarAdvisor2), 1, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_FECHACREACION") == 0 )
            {
               // Example: start date set and end date left at MinValue still qualifies; both are
               // then formatted, the end one from MinValue.
               if ( ! (DateTime.MinValue==AV237INT_FechaCreacion2) || ! (DateTime.MinValue==AV238INT_FechaCreacion_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Creación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV237INT_FechaCreacion2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV238INT_FechaCreacion_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_OT_FECHACIERRE") == 0 )
            {
               if ( ! (DateTime.MinValue==AV175INT_OT_FechaCierre2) || ! (DateTime.MinValue==AV176INT_OT_FechaCierre_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Cierre";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV175INT_OT_FechaCierre2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV176INT_OT_FechaCierre_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_UPLOADFECHA") == 0 )
            {
               if ( ! (DateTime.MinValue==AV215INT_UploadFecha2) || ! (DateTime.MinValue==AV216INT_UploadFecha_To2) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV215INT_UploadFecha2, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV216INT_UploadFecha_To2, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_UPLOADHORA") == 0 )
            {
               // Slot 2's upload time is text, so a time entered as spaces only is treated as no
               // filter.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV217INT_UploadHora2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV217INT_UploadHora2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_SFID") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV248INT_SFID2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SF ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV248INT_SFID2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            else if ( StringUtil.StrCmp(AV21DynamicFiltersSelector2, "INT_VIN") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV251INT_VIN2 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV251INT_VIN2;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV22DynamicFiltersOperator2;
               }
            }
            // Same keep test as slot 1 with the same removal flag; that flag is not per slot, so
            // while it is true empty entries are kept for every built slot at once.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               // Lands after slot 1's entry when that one was kept, otherwise at the front of the
               // list.
               AV11GridState.gxTpr_Dynamicfilters.Add((SdtWWPGridState_DynamicFilter)(AV13GridStateDynamicFilter), 0);
            }
         }
         // Slot 3 depends only on its own enabled flag, so it is built even when slot 2 is
         // disabled and the list can hold entries for slots 1 and 3 with none for slot 2.
         if ( AV24DynamicFiltersEnabled3 )
         {
            // New object for slot 3, so nothing assigned for slot 2 shows up in this entry.
            AV13GridStateDynamicFilter = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter(context);
            // Slot 3 reads selector AV25 and operator AV26; its value fields end in 3.
            AV13GridStateDynamicFilter.gxTpr_Selected = AV25DynamicFiltersSelector3;
            if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV187VELRANEXGrupoID3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Sistema";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV187VELRANEXGrupoID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "CCSCODIGO") == 0 )
            {
               // With AV192 equal to 250, Value becomes 250 in the six-wide, zero-decimal text
               // form used by slots 1 and 2.
               if ( ! (0==AV192VELRANEXCodigo3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "HDL";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV192VELRANEXCodigo3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_AGENTE") == 0 )
            {
               // Agent for slot 3 follows the same zero-means-unset rule; a value of 0 leaves Dsc,
               // Value and Operator unassigned.
               if ( ! (0==AV193INT_Agente3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Agente";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV193INT_Agente3), 6, 0);
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_TIPODOCTO") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV218INT_TipoDocto3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Tipo Documento";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV218INT_TipoDocto3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_NUMERO") == 0 )
            {
               // Number for slot 3 is text, tested by blankness after RTrim rather than against
               // zero.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV184INT_Numero3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Número";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV184INT_Numero3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_RUT") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV219INT_Rut3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "RUT";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV219INT_Rut3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_CCSNOMBRE") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV135INT_VELRANEXNombre3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Nombre";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV135INT_VELRANEXNombre3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_CCSEMPRESA") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV220INT_VELRANEXEmpresa3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VELRANEX Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV220INT_VELRANEXEmpresa3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_NOMBRES") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV27INT_Nombres3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombres";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV27INT_Nombres3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_APELLIDOS") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV222INT_Apellidos3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Apellidos";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV222INT_Apellidos3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_NOMBREEMPRESA") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV223INT_NombreEmpresa3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Nombre Empresa";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV223INT_NombreEmpresa3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_CORREO") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV225INT_Correo3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Correo";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV225INT_Correo3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_POSTCARADVISOR") == 0 )
            {
               // As in the other slots, this branch sets label and one-wide value but no operator
               // from AV26.
               if ( ! (0==AV226INT_POSTCarAdvisor3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "CarAdvisor";
                  AV13GridStateDynamicFilter.gxTpr_Value = StringUtil.Str( (decimal)(AV226INT_POSTCarAdvisor3), 1, 0);
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_FECHACREACION") == 0 )
            {
               // Creation date range for slot 3 qualifies when either AV239 or AV240 differs from
               // MinValue.
               if ( ! (DateTime.MinValue==AV239INT_FechaCreacion3) || ! (DateTime.MinValue==AV240INT_FechaCreacion_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Creación";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV239INT_FechaCreacion3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV240INT_FechaCreacion_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_OT_FECHACIERRE") == 0 )
            {
               if ( ! (DateTime.MinValue==AV177INT_OT_FechaCierre3) || ! (DateTime.MinValue==AV178INT_OT_FechaCierre_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Cierre";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV177INT_OT_FechaCierre3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV178INT_OT_FechaCierre_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_UPLOADFECHA") == 0 )
            {
               // With both upload dates at MinValue nothing is assigned here, and the keep test
               // below then depends on the removal flag and the object's own initial Value and
               // Valueto.
               if ( ! (DateTime.MinValue==AV227INT_UploadFecha3) || ! (DateTime.MinValue==AV228INT_UploadFecha_To3) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Fecha Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = context.localUtil.DToC( AV227INT_UploadFecha3, 2, "/");
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
                  AV13GridStateDynamicFilter.gxTpr_Valueto = context.localUtil.DToC( AV228INT_UploadFecha_To3, 2, "/");
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_UPLOADHORA") == 0 )
            {
               // Upload time for slot 3 is checked as text, like its counterparts in slots 1 and
               // 2.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV229INT_UploadHora3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "Hora Carga";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV229INT_UploadHora3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_SFID") == 0 )
            {
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV249INT_SFID3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "SF ID";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV249INT_SFID3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            else if ( StringUtil.StrCmp(AV25DynamicFiltersSelector3, "INT_VIN") == 0 )
            {
               // VIN is the last key checked for slot 3; a selector past it leaves only Selected
               // assigned.
               if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV252INT_VIN3 ))) )
               {
                  AV13GridStateDynamicFilter.gxTpr_Dsc = "VIN";
                  AV13GridStateDynamicFilter.gxTpr_Value = AV252INT_VIN3;
                  AV13GridStateDynamicFilter.gxTpr_Operator = AV26DynamicFiltersOperator3;
               }
            }
            // Final keep test; each slot adds at most one entry, so the method ends with zero to
            // three entries in Dynamicfilters.
            if ( ( AV28DynamicFiltersRemoving ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Value)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13GridStateDynamicFilter.gxTpr_Valueto)) )
            {
               AV11GridState.gxTpr_Dynamicfilters.Add((SdtWWPGridState_DynamicFilter)(AV13GridStateDynamicFilter), 0);
            }
         }
      }

   }
}
