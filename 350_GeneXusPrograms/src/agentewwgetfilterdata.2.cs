/*
 * Builds suggestion lists for two text filters of an agent grid: one of comuna values and one of
 * ciudad values. Each routine uses the current search text as a prefix filter on its own column
 * and empties that column's selected value. It then copies every grid filter into a parallel set
 * of Agentewwds fields and runs a cursor with them. Walking the rows, it groups consecutive rows
 * with the same column value, appends each non-blank value to AV40Options and its row count to
 * AV45OptionIndexes, and stops at 50 options. Neither routine clears those lists, so entries are
 * added to whatever they already hold.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class agentewwgetfilterdata : GXProcedure {
		/// <summary>
		/// Fills the comuna option list using cursor slot 3 of pr_acta and closes that slot before
		/// returning. Rows are filtered by every grid filter, with the search text standing in for
		/// the comuna filter. The routine emits one option per run of equal comuna values, together
		/// with the number of rows in that run.
		/// </summary>
		protected void S151( )
		{
			/* 'LOADAGENTECOMUNAOPTIONS' Routine */
			returnInSub = false;
			// The search text replaces the comuna text filter and the comuna selection is emptied,
			// so the list is narrowed by what was typed rather than by a value already picked.
			// These writes stay in the instance fields after the routine returns.
			AV21TFAgenteComuna = AV35SearchTxt;
			AV22TFAgenteComuna_Sel = "";
			// Every filter is copied into the Agentewwds fields, and only these copies reach the
			// cursor below. To change what this query filters on, change these copies or the
			// fields they are read from.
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
			// Registers the filter copies, the current attribute fields and a fixed integer array
			// with cursor 3 before it runs. In this list each _sel value comes before its text
			// counterpart, the reverse of the assignment order above. Any added filter has to sit
			// at the matching position.
			pr_acta.dynParam(3, new Object[]{ new Object[]{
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
			// Each text filter becomes a prefix pattern by trimming trailing blanks and appending
			// a percent sign. For example, "Santiago   " becomes "Santiago%", and an empty filter
			// becomes "%".
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
			// As with the first razon social filter, the second and third patterns are each passed
			// twice in the execute call below.
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
			// The country filter is right-padded with percent signs to three characters instead.
			// "CL " trims to "CL" and pads to "CL%", while an empty value becomes "%%%".
			lV79Agentewwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV79Agentewwds_12_tftbcountry), 3, "%");
			lV83Agentewwds_16_tfagenterazonsocial = StringUtil.Concat( StringUtil.RTrim( AV83Agentewwds_16_tfagenterazonsocial), "%", "");
			lV87Agentewwds_20_tfagentedireccion = StringUtil.Concat( StringUtil.RTrim( AV87Agentewwds_20_tfagentedireccion), "%", "");
			lV89Agentewwds_22_tfagentecomuna = StringUtil.Concat( StringUtil.RTrim( AV89Agentewwds_22_tfagentecomuna), "%", "");
			lV91Agentewwds_24_tfagenteciudad = StringUtil.Concat( StringUtil.RTrim( AV91Agentewwds_24_tfagenteciudad), "%", "");
			lV93Agentewwds_26_tfagentetelefono = StringUtil.Concat( StringUtil.RTrim( AV93Agentewwds_26_tfagentetelefono), "%", "");
			lV95Agentewwds_28_tfagentenombrecorto = StringUtil.Concat( StringUtil.RTrim( AV95Agentewwds_28_tfagentenombrecorto), "%", "");
			lV97Agentewwds_30_tfagentecorreo = StringUtil.Concat( StringUtil.RTrim( AV97Agentewwds_30_tfagentecorreo), "%", "");
			// In the execute call that follows, text filters go in as these patterns, while _sel
			// values and range bounds such as codigo, rut and estado go in as the raw copies.
			lV101Agentewwds_34_tfagenteventaacc = StringUtil.Concat( StringUtil.RTrim( AV101Agentewwds_34_tfagenteventaacc), "%", "");
			/* Using cursor P00CR5 */
			pr_acta.execute(3, new Object[] {lV70Agentewwds_3_agenterazonsocial1, lV70Agentewwds_3_agenterazonsocial1, lV74Agentewwds_7_agenterazonsocial2, lV74Agentewwds_7_agenterazonsocial2, lV78Agentewwds_11_agenterazonsocial3, lV78Agentewwds_11_agenterazonsocial3, lV79Agentewwds_12_tftbcountry, AV80Agentewwds_13_tftbcountry_sel, AV81Agentewwds_14_tfagentecodigo, AV82Agentewwds_15_tfagentecodigo_to, lV83Agentewwds_16_tfagenterazonsocial, AV84Agentewwds_17_tfagenterazonsocial_sel, AV85Agentewwds_18_tfagenterut, AV86Agentewwds_19_tfagenterut_to, lV87Agentewwds_20_tfagentedireccion, AV88Agentewwds_21_tfagentedireccion_sel, lV89Agentewwds_22_tfagentecomuna, AV90Agentewwds_23_tfagentecomuna_sel, lV91Agentewwds_24_tfagenteciudad, AV92Agentewwds_25_tfagenteciudad_sel, lV93Agentewwds_26_tfagentetelefono, AV94Agentewwds_27_tfagentetelefono_sel, lV95Agentewwds_28_tfagentenombrecorto, AV96Agentewwds_29_tfagentenombrecorto_sel, lV97Agentewwds_30_tfagentecorreo, AV98Agentewwds_31_tfagentecorreo_sel, AV99Agentewwds_32_tfagenteestado, AV100Agentewwds_33_tfagenteestado_to, lV101Agentewwds_34_tfagenteventaacc, AV102Agentewwds_35_tfagenteventaacc_sel});
			// Each pass of the outer loop handles one run of rows sharing a comuna. It ends when
			// getStatus(3) returns 101, the same test the inner loop applies after each readNext.
			while ( (pr_acta.getStatus(3) != 101) )
			{
				// BRKCR8 records whether this pass advanced the cursor. It starts false and is set
				// true after each readNext in the inner loop.
				BRKCR8 = false;
				// The current row is copied into the attribute fields, each with its paired
				// n-prefixed flag where one exists. A1233AgenteComuna fixes the value this run is
				// grouped on.
				A1233AgenteComuna = P00CR5_A1233AgenteComuna[0];
				n1233AgenteComuna = P00CR5_n1233AgenteComuna[0];
				A1239AgenteVentaAcc = P00CR5_A1239AgenteVentaAcc[0];
				n1239AgenteVentaAcc = P00CR5_n1239AgenteVentaAcc[0];
				A1238AgenteEstado = P00CR5_A1238AgenteEstado[0];
				n1238AgenteEstado = P00CR5_n1238AgenteEstado[0];
				A1237AgenteCorreo = P00CR5_A1237AgenteCorreo[0];
				n1237AgenteCorreo = P00CR5_n1237AgenteCorreo[0];
				A1236AgenteNombreCorto = P00CR5_A1236AgenteNombreCorto[0];
				n1236AgenteNombreCorto = P00CR5_n1236AgenteNombreCorto[0];
				A1235AgenteTelefono = P00CR5_A1235AgenteTelefono[0];
				n1235AgenteTelefono = P00CR5_n1235AgenteTelefono[0];
				A1234AgenteCiudad = P00CR5_A1234AgenteCiudad[0];
				n1234AgenteCiudad = P00CR5_n1234AgenteCiudad[0];
				A1232AgenteDireccion = P00CR5_A1232AgenteDireccion[0];
				n1232AgenteDireccion = P00CR5_n1232AgenteDireccion[0];
				A1231AgenteRut = P00CR5_A1231AgenteRut[0];
				n1231AgenteRut = P00CR5_n1231AgenteRut[0];
				A1212AgenteCodigo = P00CR5_A1212AgenteCodigo[0];
				A1tbCountry = P00CR5_A1tbCountry[0];
				A1230AgenteRazonSocial = P00CR5_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P00CR5_n1230AgenteRazonSocial[0];
				// The count restarts for each run, so it holds only the rows of the current
				// comuna.
				AV47count = 0;
				// Counts consecutive rows whose comuna equals the run's value, reading the next
				// row each time. Grouping works only on adjacent rows: rows "A, A, B, A" would
				// yield A with 2, B with 1, then A again with 1. The first comparison is against
				// the row just copied, so every run counts at least one row.
				while ( (pr_acta.getStatus(3) != 101) && ( StringUtil.StrCmp(P00CR5_A1233AgenteComuna[0], A1233AgenteComuna) == 0 ) )
				{
					BRKCR8 = false;
					// Code and country are reloaded for each counted row, so after the loop they
					// hold the last row of the run.
					A1212AgenteCodigo = P00CR5_A1212AgenteCodigo[0];
					A1tbCountry = P00CR5_A1tbCountry[0];
					// The cast keeps the running total in the long field AV47count.
					AV47count = (long)(AV47count+1);
					BRKCR8 = true;
					pr_acta.readNext(3);
				}
				// Runs whose comuna is empty or only blanks are read and counted but add no
				// option, so they never take one of the 50 places.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1233AgenteComuna)) )
				{
					AV39Option = A1233AgenteComuna;
					// AV40Options and AV45OptionIndexes receive their entries together, keeping
					// the value at index i paired with its row count at index i.
					AV40Options.Add(AV39Option, 0);
					// The count is formatted with the picture Z,ZZZ,ZZZ,ZZ9 and then trimmed, so a
					// run of 3 rows is stored as "3" without leading blanks.
					AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Checked after the add, so the loop stops as soon as the list count equals 50. At
				// most one option is added per pass.
				if ( AV40Options.Count == 50 )
				{
					if (true) break;
				}
				// If the inner loop did not read a row in this pass, this read moves the cursor
				// on, so the outer loop cannot keep returning to the same row.
				if (!BRKCR8)
				{
					BRKCR8 = true;
					pr_acta.readNext(3);
				}
			}
			// Reached both when the rows run out and after the 50-option break, so cursor 3 is
			// closed either way.
			pr_acta.close(3);
		}

		/// <summary>
		/// Fills the ciudad option list in the same way as S151, using cursor slot 4 and BRKCR10 as
		/// its advance flag. Groups are formed on A1234AgenteCiudad instead of the comuna.
		/// </summary>
		protected void S161( )
		{
			/* 'LOADAGENTECIUDADOPTIONS' Routine */
			returnInSub = false;
			// The search text becomes the ciudad text filter and the ciudad selection is emptied.
			// If S151 already ran on this instance, AV21TFAgenteComuna still holds the search text
			// S151 wrote there, and that value is copied below as the comuna filter.
			AV23TFAgenteCiudad = AV35SearchTxt;
			AV24TFAgenteCiudad_Sel = "";
			// All filters are copied again, because only the Agentewwds fields reach cursor 4.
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
			// Registers the same positional list with cursor 4, including the fixed integer array,
			// with each _sel value ahead of its text counterpart.
			pr_acta.dynParam(4, new Object[]{ new Object[]{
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
			// Builds the same prefix patterns as S151. For example, "Temuco" becomes "Temuco%",
			// and an empty filter becomes "%".
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
			// Country again pads to three characters with percent signs. For example, "AR" becomes
			// "AR%".
			lV79Agentewwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV79Agentewwds_12_tftbcountry), 3, "%");
			lV83Agentewwds_16_tfagenterazonsocial = StringUtil.Concat( StringUtil.RTrim( AV83Agentewwds_16_tfagenterazonsocial), "%", "");
			lV87Agentewwds_20_tfagentedireccion = StringUtil.Concat( StringUtil.RTrim( AV87Agentewwds_20_tfagentedireccion), "%", "");
			lV89Agentewwds_22_tfagentecomuna = StringUtil.Concat( StringUtil.RTrim( AV89Agentewwds_22_tfagentecomuna), "%", "");
			lV91Agentewwds_24_tfagenteciudad = StringUtil.Concat( StringUtil.RTrim( AV91Agentewwds_24_tfagenteciudad), "%", "");
			lV93Agentewwds_26_tfagentetelefono = StringUtil.Concat( StringUtil.RTrim( AV93Agentewwds_26_tfagentetelefono), "%", "");
			lV95Agentewwds_28_tfagentenombrecorto = StringUtil.Concat( StringUtil.RTrim( AV95Agentewwds_28_tfagentenombrecorto), "%", "");
			lV97Agentewwds_30_tfagentecorreo = StringUtil.Concat( StringUtil.RTrim( AV97Agentewwds_30_tfagentecorreo), "%", "");
			// Range bounds and _sel values are passed unchanged in the execute call that follows.
			// Only these lV patterns carry the added percent signs.
			lV101Agentewwds_34_tfagenteventaacc = StringUtil.Concat( StringUtil.RTrim( AV101Agentewwds_34_tfagenteventaacc), "%", "");
			/* Using cursor P00CR6 */
			pr_acta.execute(4, new Object[] {lV70Agentewwds_3_agenterazonsocial1, lV70Agentewwds_3_agenterazonsocial1, lV74Agentewwds_7_agenterazonsocial2, lV74Agentewwds_7_agenterazonsocial2, lV78Agentewwds_11_agenterazonsocial3, lV78Agentewwds_11_agenterazonsocial3, lV79Agentewwds_12_tftbcountry, AV80Agentewwds_13_tftbcountry_sel, AV81Agentewwds_14_tfagentecodigo, AV82Agentewwds_15_tfagentecodigo_to, lV83Agentewwds_16_tfagenterazonsocial, AV84Agentewwds_17_tfagenterazonsocial_sel, AV85Agentewwds_18_tfagenterut, AV86Agentewwds_19_tfagenterut_to, lV87Agentewwds_20_tfagentedireccion, AV88Agentewwds_21_tfagentedireccion_sel, lV89Agentewwds_22_tfagentecomuna, AV90Agentewwds_23_tfagentecomuna_sel, lV91Agentewwds_24_tfagenteciudad, AV92Agentewwds_25_tfagenteciudad_sel, lV93Agentewwds_26_tfagentetelefono, AV94Agentewwds_27_tfagentetelefono_sel, lV95Agentewwds_28_tfagentenombrecorto, AV96Agentewwds_29_tfagentenombrecorto_sel, lV97Agentewwds_30_tfagentecorreo, AV98Agentewwds_31_tfagentecorreo_sel, AV99Agentewwds_32_tfagenteestado, AV100Agentewwds_33_tfagenteestado_to, lV101Agentewwds_34_tfagenteventaacc, AV102Agentewwds_35_tfagenteventaacc_sel});
			// One pass per run of rows sharing a ciudad, ending when getStatus(4) returns 101.
			while ( (pr_acta.getStatus(4) != 101) )
			{
				// Reset at the start of each pass so the check below can tell whether this pass
				// read any row.
				BRKCR10 = false;
				// Copies the current row into the attribute fields. A1234AgenteCiudad fixes the
				// value this run is grouped on.
				A1234AgenteCiudad = P00CR6_A1234AgenteCiudad[0];
				n1234AgenteCiudad = P00CR6_n1234AgenteCiudad[0];
				A1239AgenteVentaAcc = P00CR6_A1239AgenteVentaAcc[0];
				n1239AgenteVentaAcc = P00CR6_n1239AgenteVentaAcc[0];
				A1238AgenteEstado = P00CR6_A1238AgenteEstado[0];
				n1238AgenteEstado = P00CR6_n1238AgenteEstado[0];
				A1237AgenteCorreo = P00CR6_A1237AgenteCorreo[0];
				n1237AgenteCorreo = P00CR6_n1237AgenteCorreo[0];
				A1236AgenteNombreCorto = P00CR6_A1236AgenteNombreCorto[0];
				n1236AgenteNombreCorto = P00CR6_n1236AgenteNombreCorto[0];
				A1235AgenteTelefono = P00CR6_A1235AgenteTelefono[0];
				n1235AgenteTelefono = P00CR6_n1235AgenteTelefono[0];
				A1233AgenteComuna = P00CR6_A1233AgenteComuna[0];
				n1233AgenteComuna = P00CR6_n1233AgenteComuna[0];
				A1232AgenteDireccion = P00CR6_A1232AgenteDireccion[0];
				n1232AgenteDireccion = P00CR6_n1232AgenteDireccion[0];
				A1231AgenteRut = P00CR6_A1231AgenteRut[0];
				n1231AgenteRut = P00CR6_n1231AgenteRut[0];
				A1212AgenteCodigo = P00CR6_A1212AgenteCodigo[0];
				A1tbCountry = P00CR6_A1tbCountry[0];
				A1230AgenteRazonSocial = P00CR6_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P00CR6_n1230AgenteRazonSocial[0];
				// Row count for the current ciudad run only.
				AV47count = 0;
				// Counts adjacent rows with an equal ciudad. Non-adjacent repeats of the same city
				// would produce separate options.
				while ( (pr_acta.getStatus(4) != 101) && ( StringUtil.StrCmp(P00CR6_A1234AgenteCiudad[0], A1234AgenteCiudad) == 0 ) )
				{
					BRKCR10 = false;
					A1212AgenteCodigo = P00CR6_A1212AgenteCodigo[0];
					A1tbCountry = P00CR6_A1tbCountry[0];
					// One increment per row read, so the count equals the number of rows in the
					// run.
					AV47count = (long)(AV47count+1);
					BRKCR10 = true;
					pr_acta.readNext(4);
				}
				// A run with an empty or all-blank ciudad is consumed without adding an option.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1234AgenteCiudad)) )
				{
					AV39Option = A1234AgenteCiudad;
					// Value and formatted count are appended as a pair, so both lists keep the
					// same length.
					AV40Options.Add(AV39Option, 0);
					AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Stops once the shared list count equals 50. Entries left in AV40Options from
				// earlier calls are part of that count.
				if ( AV40Options.Count == 50 )
				{
					if (true) break;
				}
				// Advances the cursor when the inner loop read nothing, so the outer loop keeps
				// moving forward.
				if (!BRKCR10)
				{
					BRKCR10 = true;
					pr_acta.readNext(4);
				}
			}
			// Closes cursor 4 whether the loop ended at the last row or at the 50-option break.
			pr_acta.close(4);
		}

	}
}
