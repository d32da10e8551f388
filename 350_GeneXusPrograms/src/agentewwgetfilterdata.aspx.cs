/*
 * S131 and S141 each turn the free text in AV35SearchTxt into the text filter for one agent
 * column, AgenteRazonSocial or AgenteDireccion. Each then copies every grid filter into the AV68
 * to AV102 set and runs a cursor on pr_acta with those values. Text filters become patterns ending
 * in "%", and the cursor rows are grouped into runs of equal values in the target column. Each
 * non-blank value goes into AV40Options, and its run length, formatted, goes into
 * AV45OptionIndexes at the same position. Both routines share the A-prefixed row fields, AV47count
 * and the two option lists as instance state, and stop adding once AV40Options holds 50 entries.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class agentewwgetfilterdata : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Fills the option lists from AgenteRazonSocial values. The search text replaces that
      /// column's filter, all other filters keep their current values, and cursor 1 is read in runs
      /// of equal AgenteRazonSocial. Example: rows ACME, ACME, BETA in that order give option ACME
      /// with count "2", then BETA with "1".
      /// </summary>
      protected void S131( )
      {
         // Reset on entry; nothing in this routine sets it to true again.
         returnInSub = false;
         // The typed text becomes this column's text filter; once it is turned into a pattern
         // below, it limits suggestions to values that begin with that text.
         AV15TFAgenteRazonSocial = AV35SearchTxt;
         // With the selection filter emptied, only the text pattern restricts this column; a
         // previously selected value would otherwise also be sent to the cursor and narrow the
         // result to that single value.
         AV16TFAgenteRazonSocial_Sel = "";
         // From here down to the AgenteVentaAcc copy, every filter is copied into the AV68 to
         // AV102 set. dynParam, the pattern building and execute read only these copies, so the
         // copies must be made first, and a new filter needs a copy here as well.
         AV68Agentewwds_1_dynamicfiltersselector1 = AV53DynamicFiltersSelector1;
         AV69Agentewwds_2_dynamicfiltersoperator1 = AV54DynamicFiltersOperator1;
         AV70Agentewwds_3_agenterazonsocial1 = AV55AgenteRazonSocial1;
         AV71Agentewwds_4_dynamicfiltersenabled2 = AV56DynamicFiltersEnabled2;
         AV72Agentewwds_5_dynamicfiltersselector2 = AV57DynamicFiltersSelector2;
         AV73Agentewwds_6_dynamicfiltersoperator2 = AV58DynamicFiltersOperator2;
         AV74Agentewwds_7_agenterazonsocial2 = AV59AgenteRazonSocial2;
         AV75Agentewwds_8_dynamicfiltersenabled3 = AV60DynamicFiltersEnabled3;
         AV76Agentewwds_9_dynamicfiltersselector3 = AV61DynamicFiltersSelector3;
         AV77Agentewwds_10_dynamicfiltersoperator3 = AV62DynamicFiltersOperator3;
         AV78Agentewwds_11_agenterazonsocial3 = AV63AgenteRazonSocial3;
         // Country keeps two values: a text filter that becomes a padded pattern below and an
         // exact selection passed unchanged.
         AV79Agentewwds_12_tftbcountry = AV11TFtbCountry;
         AV80Agentewwds_13_tftbcountry_sel = AV12TFtbCountry_Sel;
         // Range filters (AgenteCodigo, AgenteRut, AgenteEstado) are copied as from/to pairs and
         // reach execute as they are, with no pattern applied.
         AV81Agentewwds_14_tfagentecodigo = AV13TFAgenteCodigo;
         AV82Agentewwds_15_tfagentecodigo_to = AV14TFAgenteCodigo_To;
         // This copy picks up the search text assigned at the top, which is why that overwrite has
         // to happen before the copy block.
         AV83Agentewwds_16_tfagenterazonsocial = AV15TFAgenteRazonSocial;
         AV84Agentewwds_17_tfagenterazonsocial_sel = AV16TFAgenteRazonSocial_Sel;
         AV85Agentewwds_18_tfagenterut = AV17TFAgenteRut;
         AV86Agentewwds_19_tfagenterut_to = AV18TFAgenteRut_To;
         AV87Agentewwds_20_tfagentedireccion = AV19TFAgenteDireccion;
         AV88Agentewwds_21_tfagentedireccion_sel = AV20TFAgenteDireccion_Sel;
         AV89Agentewwds_22_tfagentecomuna = AV21TFAgenteComuna;
         AV90Agentewwds_23_tfagentecomuna_sel = AV22TFAgenteComuna_Sel;
         AV91Agentewwds_24_tfagenteciudad = AV23TFAgenteCiudad;
         AV92Agentewwds_25_tfagenteciudad_sel = AV24TFAgenteCiudad_Sel;
         AV93Agentewwds_26_tfagentetelefono = AV25TFAgenteTelefono;
         AV94Agentewwds_27_tfagentetelefono_sel = AV26TFAgenteTelefono_Sel;
         AV95Agentewwds_28_tfagentenombrecorto = AV27TFAgenteNombreCorto;
         AV96Agentewwds_29_tfagentenombrecorto_sel = AV28TFAgenteNombreCorto_Sel;
         AV97Agentewwds_30_tfagentecorreo = AV29TFAgenteCorreo;
         AV98Agentewwds_31_tfagentecorreo_sel = AV30TFAgenteCorreo_Sel;
         AV99Agentewwds_32_tfagenteestado = AV31TFAgenteEstado;
         AV100Agentewwds_33_tfagenteestado_to = AV32TFAgenteEstado_To;
         AV101Agentewwds_34_tfagenteventaacc = AV33TFAgenteVentaAcc;
         AV102Agentewwds_35_tfagenteventaacc_sel = AV34TFAgenteVentaAcc_Sel;
         // dynParam for cursor 1 receives the current filter copies together with the row
         // attribute variables and an integer array, and it is called before execute. Its argument
         // order lists each selection value before its text value, which differs from the order
         // execute uses.
         pr_acta.dynParam(1, new Object[]{ new Object[]{
                                              AV68Agentewwds_1_dynamicfiltersselector1 ,
                                              AV69Agentewwds_2_dynamicfiltersoperator1 ,
                                              AV70Agentewwds_3_agenterazonsocial1 ,
                                              AV71Agentewwds_4_dynamicfiltersenabled2 ,
                                              AV72Agentewwds_5_dynamicfiltersselector2 ,
                                              AV73Agentewwds_6_dynamicfiltersoperator2 ,
                                              AV74Agentewwds_7_agenterazonsocial2 ,
                                              AV75Agentewwds_8_dynamicfiltersenabled3 ,
                                              AV76Agentewwds_9_dynamicfiltersselector3 ,
                                              AV77Agentewwds_10_dynamicfiltersoperator3 ,
                                              AV78Agentewwds_11_agenterazonsocial3 ,
                                              AV80Agentewwds_13_tftbcountry_sel ,
                                              AV79Agentewwds_12_tftbcountry ,
                                              AV81Agentewwds_14_tfagentecodigo ,
                                              AV82Agentewwds_15_tfagentecodigo_to ,
                                              AV84Agentewwds_17_tfagenterazonsocial_sel ,
                                              AV83Agentewwds_16_tfagenterazonsocial ,
                                              AV85Agentewwds_18_tfagenterut ,
                                              AV86Agentewwds_19_tfagenterut_to ,
                                              AV88Agentewwds_21_tfagentedireccion_sel ,
                                              AV87Agentewwds_20_tfagentedireccion ,
                                              AV90Agentewwds_23_tfagentecomuna_sel ,
                                              AV89Agentewwds_22_tfagentecomuna ,
                                              AV92Agentewwds_25_tfagenteciudad_sel ,
                                              AV91Agentewwds_24_tfagenteciudad ,
                                              AV94Agentewwds_27_tfagentetelefono_sel ,
                                              AV93Agentewwds_26_tfagentetelefono ,
                                              AV96Agentewwds_29_tfagentenombrecorto_sel ,
                                              AV95Agentewwds_28_tfagentenombrecorto ,
                                              AV98Agentewwds_31_tfagentecorreo_sel ,
                                              AV97Agentewwds_30_tfagentecorreo ,
                                              AV99Agentewwds_32_tfagenteestado ,
                                              AV100Agentewwds_33_tfagenteestado_to ,
                                              AV102Agentewwds_35_tfagenteventaacc_sel ,
                                              AV101Agentewwds_34_tfagenteventaacc ,
                                              A1230AgenteRazonSocial ,
                                              A1tbCountry ,
                                              A1212AgenteCodigo ,
                                              A1231AgenteRut ,
                                              A1232AgenteDireccion ,
                                              A1233AgenteComuna ,
                                              A1234AgenteCiudad ,
                                              A1235AgenteTelefono ,
                                              A1236AgenteNombreCorto ,
                                              A1237AgenteCorreo ,
                                              A1238AgenteEstado ,
                                              A1239AgenteVentaAcc } ,
                                              new int[]{
                                              2, 10, 2, 10, 2, 3, 3, 4, 4, 2, 2, 10, 3, 4, 10, 10, 10, 10, 10, 10, 10, 2, 10, 10
                                              }
         });
         // Each text filter becomes a LIKE pattern by trimming trailing blanks and appending "%".
         // Example: "ACM   " becomes "ACM%", which matches values starting with ACM. An empty
         // filter becomes "%", which matches any value.
         lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
         lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
         // The same trailing-"%" pattern is built for the second and third dynamic-filter values.
         lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
         lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
         lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
         lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
         // Country is padded on the right with "%" up to three characters instead of getting a
         // single "%". Example: "CL" gives "CL%", "C" gives "C%%", and empty gives "%%%".
         lV79Agentewwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV79Agentewwds_12_tftbcountry), 3, "%");
         lV83Agentewwds_16_tfagenterazonsocial = StringUtil.Concat( StringUtil.RTrim( AV83Agentewwds_16_tfagenterazonsocial), "%", "");
         lV87Agentewwds_20_tfagentedireccion = StringUtil.Concat( StringUtil.RTrim( AV87Agentewwds_20_tfagentedireccion), "%", "");
         lV89Agentewwds_22_tfagentecomuna = StringUtil.Concat( StringUtil.RTrim( AV89Agentewwds_22_tfagentecomuna), "%", "");
         lV91Agentewwds_24_tfagenteciudad = StringUtil.Concat( StringUtil.RTrim( AV91Agentewwds_24_tfagenteciudad), "%", "");
         lV93Agentewwds_26_tfagentetelefono = StringUtil.Concat( StringUtil.RTrim( AV93Agentewwds_26_tfagentetelefono), "%", "");
         lV95Agentewwds_28_tfagentenombrecorto = StringUtil.Concat( StringUtil.RTrim( AV95Agentewwds_28_tfagentenombrecorto), "%", "");
         lV97Agentewwds_30_tfagentecorreo = StringUtil.Concat( StringUtil.RTrim( AV97Agentewwds_30_tfagentecorreo), "%", "");
         // After this last pattern, execute runs cursor 1. Each of the three dynamic
         // AgenteRazonSocial patterns is passed twice in a row, and every other text pattern is
         // followed by its exact-selection value, so new filters must keep this pairing.
         lV101Agentewwds_34_tfagenteventaacc = StringUtil.Concat( StringUtil.RTrim( AV101Agentewwds_34_tfagenteventaacc), "%", "");
         /* Using cursor P00CR3 */
         pr_acta.execute(1, new Object[] {lV70Agentewwds_3_agenterazonsocial1, lV70Agentewwds_3_agenterazonsocial1, lV74Agentewwds_7_agenterazonsocial2, lV74Agentewwds_7_agenterazonsocial2, lV78Agentewwds_11_agenterazonsocial3, lV78Agentewwds_11_agenterazonsocial3, lV79Agentewwds_12_tftbcountry, AV80Agentewwds_13_tftbcountry_sel, AV81Agentewwds_14_tfagentecodigo, AV82Agentewwds_15_tfagentecodigo_to, lV83Agentewwds_16_tfagenterazonsocial, AV84Agentewwds_17_tfagenterazonsocial_sel, AV85Agentewwds_18_tfagenterut, AV86Agentewwds_19_tfagenterut_to, lV87Agentewwds_20_tfagentedireccion, AV88Agentewwds_21_tfagentedireccion_sel, lV89Agentewwds_22_tfagentecomuna, AV90Agentewwds_23_tfagentecomuna_sel, lV91Agentewwds_24_tfagenteciudad, AV92Agentewwds_25_tfagenteciudad_sel, lV93Agentewwds_26_tfagentetelefono, AV94Agentewwds_27_tfagentetelefono_sel, lV95Agentewwds_28_tfagentenombrecorto, AV96Agentewwds_29_tfagentenombrecorto_sel, lV97Agentewwds_30_tfagentecorreo, AV98Agentewwds_31_tfagentecorreo_sel, AV99Agentewwds_32_tfagenteestado, AV100Agentewwds_33_tfagenteestado_to, lV101Agentewwds_34_tfagenteventaacc, AV102Agentewwds_35_tfagenteventaacc_sel});
         // Status 101 signals that the cursor has no more rows. It is checked here and again in
         // the inner loop, because the inner loop can reach the end first.
         while ( (pr_acta.getStatus(1) != 101) )
         {
            // BRKCR4 records whether the inner loop has already moved the cursor forward. It
            // starts false for each group.
            BRKCR4 = false;
            // The current row is copied into the shared A-prefixed fields, each nullable column
            // alongside its n-prefixed null flag. This fixes the value that the inner loop
            // compares against.
            A1230AgenteRazonSocial = P00CR3_A1230AgenteRazonSocial[0];
            n1230AgenteRazonSocial = P00CR3_n1230AgenteRazonSocial[0];
            A1239AgenteVentaAcc = P00CR3_A1239AgenteVentaAcc[0];
            n1239AgenteVentaAcc = P00CR3_n1239AgenteVentaAcc[0];
            A1238AgenteEstado = P00CR3_A1238AgenteEstado[0];
            n1238AgenteEstado = P00CR3_n1238AgenteEstado[0];
            A1237AgenteCorreo = P00CR3_A1237AgenteCorreo[0];
            n1237AgenteCorreo = P00CR3_n1237AgenteCorreo[0];
            A1236AgenteNombreCorto = P00CR3_A1236AgenteNombreCorto[0];
            n1236AgenteNombreCorto = P00CR3_n1236AgenteNombreCorto[0];
            A1235AgenteTelefono = P00CR3_A1235AgenteTelefono[0];
            n1235AgenteTelefono = P00CR3_n1235AgenteTelefono[0];
            A1234AgenteCiudad = P00CR3_A1234AgenteCiudad[0];
            n1234AgenteCiudad = P00CR3_n1234AgenteCiudad[0];
            A1233AgenteComuna = P00CR3_A1233AgenteComuna[0];
            n1233AgenteComuna = P00CR3_n1233AgenteComuna[0];
            A1232AgenteDireccion = P00CR3_A1232AgenteDireccion[0];
            n1232AgenteDireccion = P00CR3_n1232AgenteDireccion[0];
            A1231AgenteRut = P00CR3_A1231AgenteRut[0];
            n1231AgenteRut = P00CR3_n1231AgenteRut[0];
            // AgenteCodigo and tbCountry are copied without a null flag, unlike the other columns.
            A1212AgenteCodigo = P00CR3_A1212AgenteCodigo[0];
            A1tbCountry = P00CR3_A1tbCountry[0];
            // Each run's count starts at zero.
            AV47count = 0;
            // Consumes every consecutive row whose AgenteRazonSocial equals the value held from
            // the group's first row. Only adjacent rows are grouped, so equal values must arrive
            // next to each other in the cursor order or they appear as separate options. StrCmp
            // must return 0 for a row to stay in the group.
            while ( (pr_acta.getStatus(1) != 101) && ( StringUtil.StrCmp(P00CR3_A1230AgenteRazonSocial[0], A1230AgenteRazonSocial) == 0 ) )
            {
               BRKCR4 = false;
               A1212AgenteCodigo = P00CR3_A1212AgenteCodigo[0];
               A1tbCountry = P00CR3_A1tbCountry[0];
               // Each row read in the run adds one. The first row always matches itself, so a
               // group's count is at least 1.
               AV47count = (long)(AV47count+1);
               // Set after reading, so that after the loop it shows the cursor already sits on the
               // next group's first row, or at end of data.
               BRKCR4 = true;
               pr_acta.readNext(1);
            }
            // Blank or empty values produce no option, but their rows have still been consumed and
            // counted, so they are dropped silently.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1230AgenteRazonSocial)) )
            {
               AV39Option = A1230AgenteRazonSocial;
               // AV40Options and AV45OptionIndexes are added to only together, so entries at the
               // same position belong to each other.
               AV40Options.Add(AV39Option, 0);
               // The count is formatted with the picture "Z,ZZZ,ZZZ,ZZ9" and trimmed. Example: 2
               // gives "2", and 1234 gives "1,234".
               AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // Stops reading at the 50th list entry. Remaining rows are left unread until close.
            if ( AV40Options.Count == 50 )
            {
               /* Exit For each command. */
               break;
            }
            // Moves the cursor forward only if the inner loop did not. Without this step, the
            // outer loop could keep seeing the same row.
            if ( ! BRKCR4 )
            {
               BRKCR4 = true;
               pr_acta.readNext(1);
            }
         }
         // Releases cursor 1 both after the end of data and after the 50-entry break.
         pr_acta.close(1);
      }

      /// <summary>
      /// Same procedure as the AgenteRazonSocial routine, but for AgenteDireccion. Cursor 2 is read
      /// in runs of equal AgenteDireccion values, and each non-blank address is added with its row
      /// count. Example: rows "Main 1", "Main 1", "Oak 5" give "Main 1" with "2", then "Oak 5" with
      /// "1".
      /// </summary>
      protected void S141( )
      {
         returnInSub = false;
         // The typed text becomes the AgenteDireccion text filter, and its exact selection is
         // cleared on the next line. The AgenteRazonSocial filter keeps whatever value it already
         // holds.
         AV19TFAgenteDireccion = AV35SearchTxt;
         AV20TFAgenteDireccion_Sel = "";
         // The copy block matches the one in S131; here AV87 picks up the search text, and AV83
         // keeps the current AgenteRazonSocial filter.
         AV68Agentewwds_1_dynamicfiltersselector1 = AV53DynamicFiltersSelector1;
         AV69Agentewwds_2_dynamicfiltersoperator1 = AV54DynamicFiltersOperator1;
         AV70Agentewwds_3_agenterazonsocial1 = AV55AgenteRazonSocial1;
         AV71Agentewwds_4_dynamicfiltersenabled2 = AV56DynamicFiltersEnabled2;
         AV72Agentewwds_5_dynamicfiltersselector2 = AV57DynamicFiltersSelector2;
         AV73Agentewwds_6_dynamicfiltersoperator2 = AV58DynamicFiltersOperator2;
         AV74Agentewwds_7_agenterazonsocial2 = AV59AgenteRazonSocial2;
         AV75Agentewwds_8_dynamicfiltersenabled3 = AV60DynamicFiltersEnabled3;
         AV76Agentewwds_9_dynamicfiltersselector3 = AV61DynamicFiltersSelector3;
         AV77Agentewwds_10_dynamicfiltersoperator3 = AV62DynamicFiltersOperator3;
         AV78Agentewwds_11_agenterazonsocial3 = AV63AgenteRazonSocial3;
         AV79Agentewwds_12_tftbcountry = AV11TFtbCountry;
         AV80Agentewwds_13_tftbcountry_sel = AV12TFtbCountry_Sel;
         AV81Agentewwds_14_tfagentecodigo = AV13TFAgenteCodigo;
         AV82Agentewwds_15_tfagentecodigo_to = AV14TFAgenteCodigo_To;
         AV83Agentewwds_16_tfagenterazonsocial = AV15TFAgenteRazonSocial;
         AV84Agentewwds_17_tfagenterazonsocial_sel = AV16TFAgenteRazonSocial_Sel;
         AV85Agentewwds_18_tfagenterut = AV17TFAgenteRut;
         AV86Agentewwds_19_tfagenterut_to = AV18TFAgenteRut_To;
         AV87Agentewwds_20_tfagentedireccion = AV19TFAgenteDireccion;
         AV88Agentewwds_21_tfagentedireccion_sel = AV20TFAgenteDireccion_Sel;
         AV89Agentewwds_22_tfagentecomuna = AV21TFAgenteComuna;
         AV90Agentewwds_23_tfagentecomuna_sel = AV22TFAgenteComuna_Sel;
         AV91Agentewwds_24_tfagenteciudad = AV23TFAgenteCiudad;
         AV92Agentewwds_25_tfagenteciudad_sel = AV24TFAgenteCiudad_Sel;
         AV93Agentewwds_26_tfagentetelefono = AV25TFAgenteTelefono;
         AV94Agentewwds_27_tfagentetelefono_sel = AV26TFAgenteTelefono_Sel;
         AV95Agentewwds_28_tfagentenombrecorto = AV27TFAgenteNombreCorto;
         AV96Agentewwds_29_tfagentenombrecorto_sel = AV28TFAgenteNombreCorto_Sel;
         AV97Agentewwds_30_tfagentecorreo = AV29TFAgenteCorreo;
         AV98Agentewwds_31_tfagentecorreo_sel = AV30TFAgenteCorreo_Sel;
         AV99Agentewwds_32_tfagenteestado = AV31TFAgenteEstado;
         AV100Agentewwds_33_tfagenteestado_to = AV32TFAgenteEstado_To;
         AV101Agentewwds_34_tfagenteventaacc = AV33TFAgenteVentaAcc;
         AV102Agentewwds_35_tfagenteventaacc_sel = AV34TFAgenteVentaAcc_Sel;
         // dynParam for cursor 2 takes the same values in the same order as for cursor 1, so both
         // lists must be changed together.
         pr_acta.dynParam(2, new Object[]{ new Object[]{
                                              AV68Agentewwds_1_dynamicfiltersselector1 ,
                                              AV69Agentewwds_2_dynamicfiltersoperator1 ,
                                              AV70Agentewwds_3_agenterazonsocial1 ,
                                              AV71Agentewwds_4_dynamicfiltersenabled2 ,
                                              AV72Agentewwds_5_dynamicfiltersselector2 ,
                                              AV73Agentewwds_6_dynamicfiltersoperator2 ,
                                              AV74Agentewwds_7_agenterazonsocial2 ,
                                              AV75Agentewwds_8_dynamicfiltersenabled3 ,
                                              AV76Agentewwds_9_dynamicfiltersselector3 ,
                                              AV77Agentewwds_10_dynamicfiltersoperator3 ,
                                              AV78Agentewwds_11_agenterazonsocial3 ,
                                              AV80Agentewwds_13_tftbcountry_sel ,
                                              AV79Agentewwds_12_tftbcountry ,
                                              AV81Agentewwds_14_tfagentecodigo ,
                                              AV82Agentewwds_15_tfagentecodigo_to ,
                                              AV84Agentewwds_17_tfagenterazonsocial_sel ,
                                              AV83Agentewwds_16_tfagenterazonsocial ,
                                              AV85Agentewwds_18_tfagenterut ,
                                              AV86Agentewwds_19_tfagenterut_to ,
                                              AV88Agentewwds_21_tfagentedireccion_sel ,
                                              AV87Agentewwds_20_tfagentedireccion ,
                                              AV90Agentewwds_23_tfagentecomuna_sel ,
                                              AV89Agentewwds_22_tfagentecomuna ,
                                              AV92Agentewwds_25_tfagenteciudad_sel ,
                                              AV91Agentewwds_24_tfagenteciudad ,
                                              AV94Agentewwds_27_tfagentetelefono_sel ,
                                              AV93Agentewwds_26_tfagentetelefono ,
                                              AV96Agentewwds_29_tfagentenombrecorto_sel ,
                                              AV95Agentewwds_28_tfagentenombrecorto ,
                                              AV98Agentewwds_31_tfagentecorreo_sel ,
                                              AV97Agentewwds_30_tfagentecorreo ,
                                              AV99Agentewwds_32_tfagenteestado ,
                                              AV100Agentewwds_33_tfagenteestado_to ,
                                              AV102Agentewwds_35_tfagenteventaacc_sel ,
                                              AV101Agentewwds_34_tfagenteventaacc ,
                                              A1230AgenteRazonSocial ,
                                              A1tbCountry ,
                                              A1212AgenteCodigo ,
                                              A1231AgenteRut ,
                                              A1232AgenteDireccion ,
                                              A1233AgenteComuna ,
                                              A1234AgenteCiudad ,
                                              A1235AgenteTelefono ,
                                              A1236AgenteNombreCorto ,
                                              A1237AgenteCorreo ,
                                              A1238AgenteEstado ,
                                              A1239AgenteVentaAcc } ,
                                              new int[]{
                                              2, 10, 2, 10, 2, 3, 3, 4, 4, 2, 2, 10, 3, 4, 10, 10, 10, 10, 10, 10, 10, 2, 10, 10
                                              }
         });
         // Patterns are built exactly as in S131: a trailing "%" for text filters, and country
         // padded with "%" to three characters.
         lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
         lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
         lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
         lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
         lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
         lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
         lV79Agentewwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV79Agentewwds_12_tftbcountry), 3, "%");
         lV83Agentewwds_16_tfagenterazonsocial = StringUtil.Concat( StringUtil.RTrim( AV83Agentewwds_16_tfagenterazonsocial), "%", "");
         lV87Agentewwds_20_tfagentedireccion = StringUtil.Concat( StringUtil.RTrim( AV87Agentewwds_20_tfagentedireccion), "%", "");
         lV89Agentewwds_22_tfagentecomuna = StringUtil.Concat( StringUtil.RTrim( AV89Agentewwds_22_tfagentecomuna), "%", "");
         lV91Agentewwds_24_tfagenteciudad = StringUtil.Concat( StringUtil.RTrim( AV91Agentewwds_24_tfagenteciudad), "%", "");
         lV93Agentewwds_26_tfagentetelefono = StringUtil.Concat( StringUtil.RTrim( AV93Agentewwds_26_tfagentetelefono), "%", "");
         lV95Agentewwds_28_tfagentenombrecorto = StringUtil.Concat( StringUtil.RTrim( AV95Agentewwds_28_tfagentenombrecorto), "%", "");
         lV97Agentewwds_30_tfagentecorreo = StringUtil.Concat( StringUtil.RTrim( AV97Agentewwds_30_tfagentecorreo), "%", "");
         // After this pattern, execute runs cursor 2 with the same argument list and order as
         // cursor 1.
         lV101Agentewwds_34_tfagenteventaacc = StringUtil.Concat( StringUtil.RTrim( AV101Agentewwds_34_tfagenteventaacc), "%", "");
         /* Using cursor P00CR4 */
         pr_acta.execute(2, new Object[] {lV70Agentewwds_3_agenterazonsocial1, lV70Agentewwds_3_agenterazonsocial1, lV74Agentewwds_7_agenterazonsocial2, lV74Agentewwds_7_agenterazonsocial2, lV78Agentewwds_11_agenterazonsocial3, lV78Agentewwds_11_agenterazonsocial3, lV79Agentewwds_12_tftbcountry, AV80Agentewwds_13_tftbcountry_sel, AV81Agentewwds_14_tfagentecodigo, AV82Agentewwds_15_tfagentecodigo_to, lV83Agentewwds_16_tfagenterazonsocial, AV84Agentewwds_17_tfagenterazonsocial_sel, AV85Agentewwds_18_tfagenterut, AV86Agentewwds_19_tfagenterut_to, lV87Agentewwds_20_tfagentedireccion, AV88Agentewwds_21_tfagentedireccion_sel, lV89Agentewwds_22_tfagentecomuna, AV90Agentewwds_23_tfagentecomuna_sel, lV91Agentewwds_24_tfagenteciudad, AV92Agentewwds_25_tfagenteciudad_sel, lV93Agentewwds_26_tfagentetelefono, AV94Agentewwds_27_tfagentetelefono_sel, lV95Agentewwds_28_tfagentenombrecorto, AV96Agentewwds_29_tfagentenombrecorto_sel, lV97Agentewwds_30_tfagentecorreo, AV98Agentewwds_31_tfagentecorreo_sel, AV99Agentewwds_32_tfagenteestado, AV100Agentewwds_33_tfagenteestado_to, lV101Agentewwds_34_tfagenteventaacc, AV102Agentewwds_35_tfagenteventaacc_sel});
         // Loops until status 101, which marks the end of cursor 2's rows.
         while ( (pr_acta.getStatus(2) != 101) )
         {
            // BRKCR6 plays the same role for cursor 2 as BRKCR4 does for cursor 1.
            BRKCR6 = false;
            // AgenteDireccion is loaded first because it is the grouping value the inner loop
            // compares against.
            A1232AgenteDireccion = P00CR4_A1232AgenteDireccion[0];
            n1232AgenteDireccion = P00CR4_n1232AgenteDireccion[0];
            A1239AgenteVentaAcc = P00CR4_A1239AgenteVentaAcc[0];
            n1239AgenteVentaAcc = P00CR4_n1239AgenteVentaAcc[0];
            A1238AgenteEstado = P00CR4_A1238AgenteEstado[0];
            n1238AgenteEstado = P00CR4_n1238AgenteEstado[0];
            A1237AgenteCorreo = P00CR4_A1237AgenteCorreo[0];
            n1237AgenteCorreo = P00CR4_n1237AgenteCorreo[0];
            A1236AgenteNombreCorto = P00CR4_A1236AgenteNombreCorto[0];
            n1236AgenteNombreCorto = P00CR4_n1236AgenteNombreCorto[0];
            A1235AgenteTelefono = P00CR4_A1235AgenteTelefono[0];
            n1235AgenteTelefono = P00CR4_n1235AgenteTelefono[0];
            A1234AgenteCiudad = P00CR4_A1234AgenteCiudad[0];
            n1234AgenteCiudad = P00CR4_n1234AgenteCiudad[0];
            A1233AgenteComuna = P00CR4_A1233AgenteComuna[0];
            n1233AgenteComuna = P00CR4_n1233AgenteComuna[0];
            A1231AgenteRut = P00CR4_A1231AgenteRut[0];
            n1231AgenteRut = P00CR4_n1231AgenteRut[0];
            A1212AgenteCodigo = P00CR4_A1212AgenteCodigo[0];
            A1tbCountry = P00CR4_A1tbCountry[0];
            // AgenteRazonSocial is loaded here only as row state with its null flag; it takes no
            // part in grouping.
            A1230AgenteRazonSocial = P00CR4_A1230AgenteRazonSocial[0];
            n1230AgenteRazonSocial = P00CR4_n1230AgenteRazonSocial[0];
            // Each address run starts counting at zero.
            AV47count = 0;
            // Groups consecutive rows with an equal AgenteDireccion, so equal addresses must be
            // adjacent in cursor order to be counted as one option.
            while ( (pr_acta.getStatus(2) != 101) && ( StringUtil.StrCmp(P00CR4_A1232AgenteDireccion[0], A1232AgenteDireccion) == 0 ) )
            {
               BRKCR6 = false;
               A1212AgenteCodigo = P00CR4_A1212AgenteCodigo[0];
               A1tbCountry = P00CR4_A1tbCountry[0];
               // Counts one row per read; any group has at least 1.
               AV47count = (long)(AV47count+1);
               BRKCR6 = true;
               pr_acta.readNext(2);
            }
            // Addresses that are blank after trimming add no entry, though their rows were still
            // read.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1232AgenteDireccion)) )
            {
               AV39Option = A1232AgenteDireccion;
               AV40Options.Add(AV39Option, 0);
               // The count for this address is stored at the same position as its option, using
               // the same picture as S131.
               AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
            }
            // The same 50-entry cap ends the cursor loop early.
            if ( AV40Options.Count == 50 )
            {
               /* Exit For each command. */
               break;
            }
            // Advances cursor 2 only when the inner loop left it in place.
            if ( ! BRKCR6 )
            {
               BRKCR6 = true;
               pr_acta.readNext(2);
            }
         }
         // Closes cursor 2 on either exit path, the end of data or the cap.
         pr_acta.close(2);
      }

   }

}
