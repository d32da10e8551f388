/*
 * Builds suggestion lists for two text columns of the agent grid filter: telephone in S171 and
 * short name in S181. Each routine puts the search text into that column's filter and copies every
 * grid filter into the Agentewwds_ variables. It then opens a database cursor with those values,
 * turning the text filters into trailing-wildcard LIKE patterns. It walks the rows, counts each
 * run of consecutive rows that share the column's value, and appends each non-blank value to
 * AV40Options with its count at the same position in AV45OptionIndexes, stopping at 50 options.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class agentewwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Fills the option lists with distinct telephone values from cursor 5, each paired with
		/// the number of consecutive rows carrying it. Neither list is cleared here, so entries go
		/// after anything already in AV40Options and AV45OptionIndexes. The 50-entry cap below
		/// therefore counts those earlier entries as well.
		/// </summary>
		protected void S171()
		{
			// Clears the flag at entry, so the routine starts with returnInSub false whatever an
			// earlier routine left in it.
			returnInSub = false;
			// The typed search text becomes the telephone filter, and the telephone selection is
			// emptied. These two assignments must come before the copy block below, because the
			// copy at AV93/AV94 reads them; moving them after it would open the cursor with the
			// old telephone filter.
			AV25TFAgenteTelefono = AV35SearchTxt;
			AV26TFAgenteTelefono_Sel = "";
			// Copies every grid filter, including the three dynamic-filter slots, their enabled
			// flags and each column's range or selection values, into the Agentewwds_ set. The
			// dynParam and execute calls below read only this set, never the AV11-AV63 originals.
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
			// Hands cursor 5 the filter values, together with the current row fields, before it is
			// executed. The cursor's conditions are built from these values, so dynParam has to
			// run before execute(5).
			pr_acta.dynParam(5, new Object[]{ new Object[]{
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
			// Turns each free-text filter into a prefix pattern by trimming trailing blanks and
			// appending "%". For example "ABC  " becomes "ABC%". An empty filter becomes "%"
			// alone. The same pattern is computed twice because the execute call passes each
			// dynamic-filter pattern in two parameter slots.
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim(AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim(AV70Agentewwds_3_agenterazonsocial1), "%", "");
			// Second dynamic-filter slot, built the same way and also passed twice to execute.
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim(AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim(AV74Agentewwds_7_agenterazonsocial2), "%", "");
			// Third dynamic-filter slot, likewise passed twice.
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim(AV78Agentewwds_11_agenterazonsocial3), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim(AV78Agentewwds_11_agenterazonsocial3), "%", "");
			// The country filter is right-padded with "%" to three characters instead of getting a
			// single "%". For example "CL" becomes "CL%", and an empty value becomes "%%%".
			lV79Agentewwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim(AV79Agentewwds_12_tftbcountry), 3, "%");
			// The remaining text column filters each get one trailing "%" after trimming. Values
			// that are only a range (codigo, rut, estado) or a selection are passed unchanged.
			lV83Agentewwds_16_tfagenterazonsocial = StringUtil.Concat( StringUtil.RTrim(AV83Agentewwds_16_tfagenterazonsocial), "%", "");
			lV87Agentewwds_20_tfagentedireccion = StringUtil.Concat( StringUtil.RTrim(AV87Agentewwds_20_tfagentedireccion), "%", "");
			lV89Agentewwds_22_tfagentecomuna = StringUtil.Concat( StringUtil.RTrim(AV89Agentewwds_22_tfagentecomuna), "%", "");
			lV91Agentewwds_24_tfagenteciudad = StringUtil.Concat( StringUtil.RTrim(AV91Agentewwds_24_tfagenteciudad), "%", "");
			// This pattern holds the search text copied in at the top, so it is the filter that
			// narrows the telephone suggestions to what was typed.
			lV93Agentewwds_26_tfagentetelefono = StringUtil.Concat( StringUtil.RTrim(AV93Agentewwds_26_tfagentetelefono), "%", "");
			lV95Agentewwds_28_tfagentenombrecorto = StringUtil.Concat( StringUtil.RTrim(AV95Agentewwds_28_tfagentenombrecorto), "%", "");
			lV97Agentewwds_30_tfagentecorreo = StringUtil.Concat( StringUtil.RTrim(AV97Agentewwds_30_tfagentecorreo), "%", "");
			lV101Agentewwds_34_tfagenteventaacc = StringUtil.Concat( StringUtil.RTrim(AV101Agentewwds_34_tfagenteventaacc), "%", "");
			/* Using cursor P00CR7 */
			pr_acta.execute(5, new Object[] {lV70Agentewwds_3_agenterazonsocial1, lV70Agentewwds_3_agenterazonsocial1, lV74Agentewwds_7_agenterazonsocial2, lV74Agentewwds_7_agenterazonsocial2, lV78Agentewwds_11_agenterazonsocial3, lV78Agentewwds_11_agenterazonsocial3, lV79Agentewwds_12_tftbcountry, AV80Agentewwds_13_tftbcountry_sel, AV81Agentewwds_14_tfagentecodigo, AV82Agentewwds_15_tfagentecodigo_to, lV83Agentewwds_16_tfagenterazonsocial, AV84Agentewwds_17_tfagenterazonsocial_sel, AV85Agentewwds_18_tfagenterut, AV86Agentewwds_19_tfagenterut_to, lV87Agentewwds_20_tfagentedireccion, AV88Agentewwds_21_tfagentedireccion_sel, lV89Agentewwds_22_tfagentecomuna, AV90Agentewwds_23_tfagentecomuna_sel, lV91Agentewwds_24_tfagenteciudad, AV92Agentewwds_25_tfagenteciudad_sel, lV93Agentewwds_26_tfagentetelefono, AV94Agentewwds_27_tfagentetelefono_sel, lV95Agentewwds_28_tfagentenombrecorto, AV96Agentewwds_29_tfagentenombrecorto_sel, lV97Agentewwds_30_tfagentecorreo, AV98Agentewwds_31_tfagentecorreo_sel, AV99Agentewwds_32_tfagenteestado, AV100Agentewwds_33_tfagenteestado_to, lV101Agentewwds_34_tfagenteventaacc, AV102Agentewwds_35_tfagenteventaacc_sel});
			// Status 101 marks that cursor 5 has no current row. Each pass of this loop handles
			// one group of consecutive rows with the same telephone.
			while ( (pr_acta.getStatus(5) != 101) )
			{
				// BRKCR12 records whether the inner loop has already moved the cursor past the
				// current row.
				BRKCR12 = false;
				// Loads the group's first row into the A fields. The n flags are the null
				// indicators for the nullable columns. Codigo and country have no null flag here.
				A1235AgenteTelefono = P00CR7_A1235AgenteTelefono[0];
				n1235AgenteTelefono = P00CR7_n1235AgenteTelefono[0];
				A1239AgenteVentaAcc = P00CR7_A1239AgenteVentaAcc[0];
				n1239AgenteVentaAcc = P00CR7_n1239AgenteVentaAcc[0];
				A1238AgenteEstado = P00CR7_A1238AgenteEstado[0];
				n1238AgenteEstado = P00CR7_n1238AgenteEstado[0];
				A1237AgenteCorreo = P00CR7_A1237AgenteCorreo[0];
				n1237AgenteCorreo = P00CR7_n1237AgenteCorreo[0];
				A1236AgenteNombreCorto = P00CR7_A1236AgenteNombreCorto[0];
				n1236AgenteNombreCorto = P00CR7_n1236AgenteNombreCorto[0];
				A1234AgenteCiudad = P00CR7_A1234AgenteCiudad[0];
				n1234AgenteCiudad = P00CR7_n1234AgenteCiudad[0];
				A1233AgenteComuna = P00CR7_A1233AgenteComuna[0];
				n1233AgenteComuna = P00CR7_n1233AgenteComuna[0];
				A1232AgenteDireccion = P00CR7_A1232AgenteDireccion[0];
				n1232AgenteDireccion = P00CR7_n1232AgenteDireccion[0];
				A1231AgenteRut = P00CR7_A1231AgenteRut[0];
				n1231AgenteRut = P00CR7_n1231AgenteRut[0];
				A1212AgenteCodigo = P00CR7_A1212AgenteCodigo[0];
				A1tbCountry = P00CR7_A1tbCountry[0];
				A1230AgenteRazonSocial = P00CR7_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P00CR7_n1230AgenteRazonSocial[0];
				// The count restarts for every group, so each option gets only its own group's row
				// count.
				AV47count = 0;
				// Counts consecutive rows whose telephone equals the group's value, advancing the
				// cursor each time. It stops at end of data or at the first different value. For
				// example, rows "555", "555", "777" give a count of 2 for "555" and leave the
				// cursor on "777" for the next outer pass. The first row always matches itself, so
				// this loop runs at least once.
				while ( (pr_acta.getStatus(5) != 101) && ( StringUtil.StrCmp(P00CR7_A1235AgenteTelefono[0], A1235AgenteTelefono) == 0 ) )
				{
					BRKCR12 = false;
					// Only codigo and country are refreshed per row. The other A fields keep the
					// group's first-row values.
					A1212AgenteCodigo = P00CR7_A1212AgenteCodigo[0];
					A1tbCountry = P00CR7_A1tbCountry[0];
					AV47count = (long)(AV47count+1);
					BRKCR12 = true;
					// Advancing here is what moves the outer loop forward; BRKCR12 was set true
					// just before to say so.
					pr_acta.readNext(5);
				}
				// Blank or all-space telephones are not offered, but their rows have already been
				// consumed by the inner loop, so they are skipped rather than re-read.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1235AgenteTelefono)) )
				{
					AV39Option = A1235AgenteTelefono;
					AV40Options.Add(AV39Option, 0);
					// The count is formatted with the picture and then trimmed of its padding, so
					// a count of 3 is stored as "3". It is added right after the option, keeping
					// the two lists aligned by position.
					AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// The cap is checked after every group, including skipped blank ones. Breaking
				// here leaves the cursor mid-result and goes straight to close.
				if ( AV40Options.Count == 50 )
				{
					break;
				}
				// Advances the cursor only when the inner loop did not, so the outer loop cannot
				// see the same row twice.
				if ( ! BRKCR12 )
				{
					BRKCR12 = true;
					pr_acta.readNext(5);
				}
			}
			// Releases cursor 5 both after end of data and after the 50-option break.
			pr_acta.close(5);
		}

		/// <summary>
		/// Same procedure as S171, but for the short-name column on cursor 6 with BRKCR14 as the
		/// advance flag. It appends to the same AV40Options and AV45OptionIndexes lists and reuses
		/// AV47count and the A row fields.
		/// </summary>
		protected void S181()
		{
			returnInSub = false;
			// The search text replaces the short-name filter and its selection is emptied. Both
			// must be set before the copy at AV95/AV96 below.
			AV27TFAgenteNombreCorto = AV35SearchTxt;
			AV28TFAgenteNombreCorto_Sel = "";
			// Full copy of the filter state into the Agentewwds_ set, as in S171. This time the
			// telephone filter is copied as the caller left it and is not overwritten.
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
			// Registers the filter values with cursor 6, which must happen before execute(6).
			pr_acta.dynParam(6, new Object[]{ new Object[]{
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
			// Prefix patterns are built exactly as in S171. Each dynamic-filter pattern is again
			// supplied in two parameter slots.
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim(AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim(AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim(AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim(AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim(AV78Agentewwds_11_agenterazonsocial3), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim(AV78Agentewwds_11_agenterazonsocial3), "%", "");
			// Country is padded to three characters with "%", as in S171.
			lV79Agentewwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim(AV79Agentewwds_12_tftbcountry), 3, "%");
			lV83Agentewwds_16_tfagenterazonsocial = StringUtil.Concat( StringUtil.RTrim(AV83Agentewwds_16_tfagenterazonsocial), "%", "");
			lV87Agentewwds_20_tfagentedireccion = StringUtil.Concat( StringUtil.RTrim(AV87Agentewwds_20_tfagentedireccion), "%", "");
			lV89Agentewwds_22_tfagentecomuna = StringUtil.Concat( StringUtil.RTrim(AV89Agentewwds_22_tfagentecomuna), "%", "");
			lV91Agentewwds_24_tfagenteciudad = StringUtil.Concat( StringUtil.RTrim(AV91Agentewwds_24_tfagenteciudad), "%", "");
			lV93Agentewwds_26_tfagentetelefono = StringUtil.Concat( StringUtil.RTrim(AV93Agentewwds_26_tfagentetelefono), "%", "");
			// The short-name pattern carries the typed search text and drives which names are
			// suggested.
			lV95Agentewwds_28_tfagentenombrecorto = StringUtil.Concat( StringUtil.RTrim(AV95Agentewwds_28_tfagentenombrecorto), "%", "");
			lV97Agentewwds_30_tfagentecorreo = StringUtil.Concat( StringUtil.RTrim(AV97Agentewwds_30_tfagentecorreo), "%", "");
			lV101Agentewwds_34_tfagenteventaacc = StringUtil.Concat( StringUtil.RTrim(AV101Agentewwds_34_tfagenteventaacc), "%", "");
			/* Using cursor P00CR8 */
			pr_acta.execute(6, new Object[] {lV70Agentewwds_3_agenterazonsocial1, lV70Agentewwds_3_agenterazonsocial1, lV74Agentewwds_7_agenterazonsocial2, lV74Agentewwds_7_agenterazonsocial2, lV78Agentewwds_11_agenterazonsocial3, lV78Agentewwds_11_agenterazonsocial3, lV79Agentewwds_12_tftbcountry, AV80Agentewwds_13_tftbcountry_sel, AV81Agentewwds_14_tfagentecodigo, AV82Agentewwds_15_tfagentecodigo_to, lV83Agentewwds_16_tfagenterazonsocial, AV84Agentewwds_17_tfagenterazonsocial_sel, AV85Agentewwds_18_tfagenterut, AV86Agentewwds_19_tfagenterut_to, lV87Agentewwds_20_tfagentedireccion, AV88Agentewwds_21_tfagentedireccion_sel, lV89Agentewwds_22_tfagentecomuna, AV90Agentewwds_23_tfagentecomuna_sel, lV91Agentewwds_24_tfagenteciudad, AV92Agentewwds_25_tfagenteciudad_sel, lV93Agentewwds_26_tfagentetelefono, AV94Agentewwds_27_tfagentetelefono_sel, lV95Agentewwds_28_tfagentenombrecorto, AV96Agentewwds_29_tfagentenombrecorto_sel, lV97Agentewwds_30_tfagentecorreo, AV98Agentewwds_31_tfagentecorreo_sel, AV99Agentewwds_32_tfagenteestado, AV100Agentewwds_33_tfagenteestado_to, lV101Agentewwds_34_tfagenteventaacc, AV102Agentewwds_35_tfagenteventaacc_sel});
			// One pass per group of consecutive rows sharing a short name, until status 101 shows
			// no current row.
			while ( (pr_acta.getStatus(6) != 101) )
			{
				// Reset before the group; it is true once the inner loop has advanced cursor 6.
				BRKCR14 = false;
				// Reads the group's first row, with its null indicators, from cursor 6's buffers.
				A1236AgenteNombreCorto = P00CR8_A1236AgenteNombreCorto[0];
				n1236AgenteNombreCorto = P00CR8_n1236AgenteNombreCorto[0];
				A1239AgenteVentaAcc = P00CR8_A1239AgenteVentaAcc[0];
				n1239AgenteVentaAcc = P00CR8_n1239AgenteVentaAcc[0];
				A1238AgenteEstado = P00CR8_A1238AgenteEstado[0];
				n1238AgenteEstado = P00CR8_n1238AgenteEstado[0];
				A1237AgenteCorreo = P00CR8_A1237AgenteCorreo[0];
				n1237AgenteCorreo = P00CR8_n1237AgenteCorreo[0];
				A1235AgenteTelefono = P00CR8_A1235AgenteTelefono[0];
				n1235AgenteTelefono = P00CR8_n1235AgenteTelefono[0];
				A1234AgenteCiudad = P00CR8_A1234AgenteCiudad[0];
				n1234AgenteCiudad = P00CR8_n1234AgenteCiudad[0];
				A1233AgenteComuna = P00CR8_A1233AgenteComuna[0];
				n1233AgenteComuna = P00CR8_n1233AgenteComuna[0];
				A1232AgenteDireccion = P00CR8_A1232AgenteDireccion[0];
				n1232AgenteDireccion = P00CR8_n1232AgenteDireccion[0];
				A1231AgenteRut = P00CR8_A1231AgenteRut[0];
				n1231AgenteRut = P00CR8_n1231AgenteRut[0];
				A1212AgenteCodigo = P00CR8_A1212AgenteCodigo[0];
				A1tbCountry = P00CR8_A1tbCountry[0];
				A1230AgenteRazonSocial = P00CR8_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P00CR8_n1230AgenteRazonSocial[0];
				// Per-group row count, reset to zero for each new short name.
				AV47count = 0;
				// Counts the run of rows with an identical short name. For example, "AB", "AB",
				// "AB", "CD" gives a count of 3 and stops on "CD".
				while ( (pr_acta.getStatus(6) != 101) && ( StringUtil.StrCmp(P00CR8_A1236AgenteNombreCorto[0], A1236AgenteNombreCorto) == 0 ) )
				{
					BRKCR14 = false;
					// Codigo and country are the only fields refreshed inside the run.
					A1212AgenteCodigo = P00CR8_A1212AgenteCodigo[0];
					A1tbCountry = P00CR8_A1tbCountry[0];
					AV47count = (long)(AV47count+1);
					BRKCR14 = true;
					// Moving the cursor here ends on the first row of the next group or at end of
					// data.
					pr_acta.readNext(6);
				}
				// Short names that trim to empty are left out of the suggestions, but their rows
				// still count as consumed.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1236AgenteNombreCorto)) )
				{
					AV39Option = A1236AgenteNombreCorto;
					AV40Options.Add(AV39Option, 0);
					// The formatted, trimmed count goes into the index list at the same position
					// as its option.
					AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Stops once the shared option list holds exactly 50 entries, counting any left by
				// earlier calls.
				if ( AV40Options.Count == 50 )
				{
					break;
				}
				// A fallback advance used when the inner loop did not already move the cursor.
				if ( ! BRKCR14 )
				{
					BRKCR14 = true;
					pr_acta.readNext(6);
				}
			}
			// Closes cursor 6 whether the loop ended at end of data or at the cap.
			pr_acta.close(6);
		}

	}

}
