/*
 * Builds the option list for the country column's filter drop-down in the agent grid, drawing on
 * the grid's saved filter state. S111 restores that state, from the session or, when the session
 * holds nothing, from loadgridstate, and copies each recognised filter into its own field. S121
 * reads those same fields, so it depends on S111 having filled them first. It then queries agent
 * rows through cursor 0 and collapses consecutive rows that share a country into one option with a
 * row count. The option values, their display texts and their counts go into three parallel
 * collections, and no more than 50 entries are collected.
 */
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class agentewwgetfilterdata : GXProcedure
	{
		/// <summary>
		/// Loads the grid filter state into the TF range and selection fields and the three
		/// dynamic-filter slots that S121 later copies and passes to the query.
		/// </summary>
		protected void S111( )
		{
			/* 'LOADGRIDSTATE' Routine */
			returnInSub = false;
			// An empty string in the session means no state was stored for this grid, so the state
			// is loaded through loadgridstate instead of being parsed from the session.
			if ( StringUtil.StrCmp(AV48Session.Get("AGENTEWWGridState"), "") == 0 )
			{
				AV50GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "AGENTEWWGridState"), null, "", "");
			}
			else
			{
				AV50GridState.FromXml(AV48Session.Get("AGENTEWWGridState"), null, "", "");
			}
			// Walks the filter collection by 1-based index, because Item is read with positions 1
			// through Count. A name that matches none of the branches below is skipped. If the
			// same name occurs twice, the later entry overwrites the earlier one.
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV50GridState.gxTpr_Filtervalues.Count )
			{
				AV51GridStateFilterValue = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue)AV50GridState.gxTpr_Filtervalues.Item(AV66GXV1));
				if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY") == 0 )
				{
					AV11TFtbCountry = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFTBCOUNTRY_SEL") == 0 )
				{
					AV12TFtbCountry_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTECODIGO") == 0 )
				{
					// Numeric columns carry a range, with the lower bound in Value and the upper
					// bound in Valueto, both parsed with "." as the decimal separator. For
					// example, Value "5" and Valueto "20" give a code range of 5 to 20.
					AV13TFAgenteCodigo = (int)(NumberUtil.Val( AV51GridStateFilterValue.gxTpr_Value, "."));
					AV14TFAgenteCodigo_To = (int)(NumberUtil.Val( AV51GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTERAZONSOCIAL") == 0 )
				{
					AV15TFAgenteRazonSocial = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTERAZONSOCIAL_SEL") == 0 )
				{
					AV16TFAgenteRazonSocial_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTERUT") == 0 )
				{
					// The RUT bounds are cast to long, not int like the code bounds, so values
					// larger than the int range can be kept.
					AV17TFAgenteRut = (long)(NumberUtil.Val( AV51GridStateFilterValue.gxTpr_Value, "."));
					AV18TFAgenteRut_To = (long)(NumberUtil.Val( AV51GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTEDIRECCION") == 0 )
				{
					AV19TFAgenteDireccion = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTEDIRECCION_SEL") == 0 )
				{
					AV20TFAgenteDireccion_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTECOMUNA") == 0 )
				{
					AV21TFAgenteComuna = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTECOMUNA_SEL") == 0 )
				{
					AV22TFAgenteComuna_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTECIUDAD") == 0 )
				{
					AV23TFAgenteCiudad = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTECIUDAD_SEL") == 0 )
				{
					AV24TFAgenteCiudad_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTETELEFONO") == 0 )
				{
					AV25TFAgenteTelefono = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTETELEFONO_SEL") == 0 )
				{
					AV26TFAgenteTelefono_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTENOMBRECORTO") == 0 )
				{
					AV27TFAgenteNombreCorto = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTENOMBRECORTO_SEL") == 0 )
				{
					AV28TFAgenteNombreCorto_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTECORREO") == 0 )
				{
					AV29TFAgenteCorreo = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTECORREO_SEL") == 0 )
				{
					AV30TFAgenteCorreo_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTEESTADO") == 0 )
				{
					// The state bounds are cast to short, which matches the narrower type of this
					// column.
					AV31TFAgenteEstado = (short)(NumberUtil.Val( AV51GridStateFilterValue.gxTpr_Value, "."));
					AV32TFAgenteEstado_To = (short)(NumberUtil.Val( AV51GridStateFilterValue.gxTpr_Valueto, "."));
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTEVENTAACC") == 0 )
				{
					AV33TFAgenteVentaAcc = AV51GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV51GridStateFilterValue.gxTpr_Name, "TFAGENTEVENTAACC_SEL") == 0 )
				{
					AV34TFAgenteVentaAcc_Sel = AV51GridStateFilterValue.gxTpr_Value;
				}
				AV66GXV1 = (int)(AV66GXV1+1);
			}
			// Only the first three dynamic filter rows are read, each nested inside the count
			// check for the row before it. Any rows after the third are ignored.
			if ( AV50GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV52GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV50GridState.gxTpr_Dynamicfilters.Item(1));
				AV53DynamicFiltersSelector1 = AV52GridStateDynamicFilter.gxTpr_Selected;
				// The operator and value are kept only when the row's selector is the
				// business-name column. Any other selector leaves the slot's operator and value as
				// they were.
				if ( StringUtil.StrCmp(AV53DynamicFiltersSelector1, "AGENTERAZONSOCIAL") == 0 )
				{
					AV54DynamicFiltersOperator1 = AV52GridStateDynamicFilter.gxTpr_Operator;
					AV55AgenteRazonSocial1 = AV52GridStateDynamicFilter.gxTpr_Value;
				}
				if ( AV50GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					// Slots 2 and 3 are flagged as enabled whenever their rows exist, even when
					// the selector is not the business-name column.
					AV56DynamicFiltersEnabled2 = true;
					AV52GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV50GridState.gxTpr_Dynamicfilters.Item(2));
					AV57DynamicFiltersSelector2 = AV52GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV57DynamicFiltersSelector2, "AGENTERAZONSOCIAL") == 0 )
					{
						AV58DynamicFiltersOperator2 = AV52GridStateDynamicFilter.gxTpr_Operator;
						AV59AgenteRazonSocial2 = AV52GridStateDynamicFilter.gxTpr_Value;
					}
					if ( AV50GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV60DynamicFiltersEnabled3 = true;
						AV52GridStateDynamicFilter = ((GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_DynamicFilter)AV50GridState.gxTpr_Dynamicfilters.Item(3));
						AV61DynamicFiltersSelector3 = AV52GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV61DynamicFiltersSelector3, "AGENTERAZONSOCIAL") == 0 )
						{
							AV62DynamicFiltersOperator3 = AV52GridStateDynamicFilter.gxTpr_Operator;
							AV63AgenteRazonSocial3 = AV52GridStateDynamicFilter.gxTpr_Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// Collects the country options for the filter drop-down. The country filter is replaced
		/// with the user's search text, and the other restored filters are applied unchanged. Each
		/// distinct non-blank country becomes one option, together with the number of matching rows
		/// that carry it.
		/// </summary>
		protected void S121( )
		{
			/* 'LOADCOMBOITEMS' Routine */
			returnInSub = false;
			// The country column's own stored filter and selection are replaced by the search
			// text, so an earlier choice in this column does not narrow its own option list. The
			// filters on the other columns still apply.
			AV11TFtbCountry = AV35SearchTxt;
			AV12TFtbCountry_Sel = "";
			// Every filter value is copied into the AV68–AV102 set. That set is what the query
			// receives, so changes to the originals after this point do not reach the cursor.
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
			// Passes the filter values, the row column fields and a list of integer codes to
			// cursor 0 before it runs. This is done ahead of the execute call below.
			pr_acta.dynParam(0, new Object[]{ new Object[]{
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
			// Each text filter becomes a LIKE prefix by right-trimming it and appending "%", so
			// "Agro" matches any value that starts with "Agro". Each dynamic-filter pattern is
			// then passed twice to the cursor below.
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV70Agentewwds_3_agenterazonsocial1 = StringUtil.Concat( StringUtil.RTrim( AV70Agentewwds_3_agenterazonsocial1), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV74Agentewwds_7_agenterazonsocial2 = StringUtil.Concat( StringUtil.RTrim( AV74Agentewwds_7_agenterazonsocial2), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
			lV78Agentewwds_11_agenterazonsocial3 = StringUtil.Concat( StringUtil.RTrim( AV78Agentewwds_11_agenterazonsocial3), "%", "");
			// The country pattern is padded with "%" to a width of three characters rather than
			// given a single "%". For example, "C" becomes "C%%" and an empty search becomes
			// "%%%".
			lV79Agentewwds_12_tftbcountry = StringUtil.PadR( StringUtil.RTrim( AV79Agentewwds_12_tftbcountry), 3, "%");
			lV83Agentewwds_16_tfagenterazonsocial = StringUtil.Concat( StringUtil.RTrim( AV83Agentewwds_16_tfagenterazonsocial), "%", "");
			lV87Agentewwds_20_tfagentedireccion = StringUtil.Concat( StringUtil.RTrim( AV87Agentewwds_20_tfagentedireccion), "%", "");
			lV89Agentewwds_22_tfagentecomuna = StringUtil.Concat( StringUtil.RTrim( AV89Agentewwds_22_tfagentecomuna), "%", "");
			lV91Agentewwds_24_tfagenteciudad = StringUtil.Concat( StringUtil.RTrim( AV91Agentewwds_24_tfagenteciudad), "%", "");
			lV93Agentewwds_26_tfagentetelefono = StringUtil.Concat( StringUtil.RTrim( AV93Agentewwds_26_tfagentetelefono), "%", "");
			lV95Agentewwds_28_tfagentenombrecorto = StringUtil.Concat( StringUtil.RTrim( AV95Agentewwds_28_tfagentenombrecorto), "%", "");
			lV97Agentewwds_30_tfagentecorreo = StringUtil.Concat( StringUtil.RTrim( AV97Agentewwds_30_tfagentecorreo), "%", "");
			lV101Agentewwds_34_tfagenteventaacc = StringUtil.Concat( StringUtil.RTrim( AV101Agentewwds_34_tfagenteventaacc), "%", "");
			/* Using cursor P00CR2 */
			pr_acta.execute(0, new Object[] {lV70Agentewwds_3_agenterazonsocial1, lV70Agentewwds_3_agenterazonsocial1, lV74Agentewwds_7_agenterazonsocial2, lV74Agentewwds_7_agenterazonsocial2, lV78Agentewwds_11_agenterazonsocial3, lV78Agentewwds_11_agenterazonsocial3, lV79Agentewwds_12_tftbcountry, AV80Agentewwds_13_tftbcountry_sel, AV81Agentewwds_14_tfagentecodigo, AV82Agentewwds_15_tfagentecodigo_to, lV83Agentewwds_16_tfagenterazonsocial, AV84Agentewwds_17_tfagenterazonsocial_sel, AV85Agentewwds_18_tfagenterut, AV86Agentewwds_19_tfagenterut_to, lV87Agentewwds_20_tfagentedireccion, AV88Agentewwds_21_tfagentedireccion_sel, lV89Agentewwds_22_tfagentecomuna, AV90Agentewwds_23_tfagentecomuna_sel, lV91Agentewwds_24_tfagenteciudad, AV92Agentewwds_25_tfagenteciudad_sel, lV93Agentewwds_26_tfagentetelefono, AV94Agentewwds_27_tfagentetelefono_sel, lV95Agentewwds_28_tfagentenombrecorto, AV96Agentewwds_29_tfagentenombrecorto_sel, lV97Agentewwds_30_tfagentecorreo, AV98Agentewwds_31_tfagentecorreo_sel, AV99Agentewwds_32_tfagenteestado, AV100Agentewwds_33_tfagenteestado_to, lV101Agentewwds_34_tfagenteventaacc, AV102Agentewwds_35_tfagenteventaacc_sel});
			// Reads rows until the cursor status is 101, which is the value this loop treats as
			// the end of the rows.
			while ( (pr_acta.getStatus(0) != 101) )
			{
				BRKCR2 = false;
				// Copies the current row into the column fields. Each n-prefixed flag is read
				// alongside the nullable column it belongs to.
				A1tbCountry = P00CR2_A1tbCountry[0];
				A1239AgenteVentaAcc = P00CR2_A1239AgenteVentaAcc[0];
				n1239AgenteVentaAcc = P00CR2_n1239AgenteVentaAcc[0];
				A1238AgenteEstado = P00CR2_A1238AgenteEstado[0];
				n1238AgenteEstado = P00CR2_n1238AgenteEstado[0];
				A1237AgenteCorreo = P00CR2_A1237AgenteCorreo[0];
				n1237AgenteCorreo = P00CR2_n1237AgenteCorreo[0];
				A1236AgenteNombreCorto = P00CR2_A1236AgenteNombreCorto[0];
				n1236AgenteNombreCorto = P00CR2_n1236AgenteNombreCorto[0];
				A1235AgenteTelefono = P00CR2_A1235AgenteTelefono[0];
				n1235AgenteTelefono = P00CR2_n1235AgenteTelefono[0];
				A1234AgenteCiudad = P00CR2_A1234AgenteCiudad[0];
				n1234AgenteCiudad = P00CR2_n1234AgenteCiudad[0];
				A1233AgenteComuna = P00CR2_A1233AgenteComuna[0];
				n1233AgenteComuna = P00CR2_n1233AgenteComuna[0];
				A1232AgenteDireccion = P00CR2_A1232AgenteDireccion[0];
				n1232AgenteDireccion = P00CR2_n1232AgenteDireccion[0];
				A1231AgenteRut = P00CR2_A1231AgenteRut[0];
				n1231AgenteRut = P00CR2_n1231AgenteRut[0];
				A1212AgenteCodigo = P00CR2_A1212AgenteCodigo[0];
				A1230AgenteRazonSocial = P00CR2_A1230AgenteRazonSocial[0];
				n1230AgenteRazonSocial = P00CR2_n1230AgenteRazonSocial[0];
				// The count is reset here so that each country group starts again from zero.
				AV47count = 0;
				// Counts consecutive rows that have the same country, so the grouping works only
				// because rows with equal countries arrive next to each other. For example, rows
				// CL, CL, PE give CL a count of 2, and the outer loop then starts again at PE.
				// This loop always consumes at least the current row, because its first comparison
				// is with the value just copied from that row.
				while ( (pr_acta.getStatus(0) != 101) && ( StringUtil.StrCmp(P00CR2_A1tbCountry[0], A1tbCountry) == 0 ) )
				{
					BRKCR2 = false;
					A1212AgenteCodigo = P00CR2_A1212AgenteCodigo[0];
					AV47count = (long)(AV47count+1);
					// Records that the cursor has already moved on, so the outer loop must not
					// advance it a second time for this group.
					BRKCR2 = true;
					pr_acta.readNext(0);
				}
				// A blank country still uses up its rows but produces no option.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1tbCountry)) )
				{
					AV39Option = A1tbCountry;
					// The display text is the country formatted with the "@!" picture and trimmed.
					// The option value itself keeps the raw column text.
					AV42OptionDesc = StringUtil.Trim( StringUtil.RTrim( context.localUtil.Format( A1tbCountry, "@!")));
					AV40Options.Add(AV39Option, 0);
					AV43OptionsDesc.Add(AV42OptionDesc, 0);
					// The count is stored as formatted text. For example, 1234 becomes "1,234" and
					// 7 becomes "7".
					AV45OptionIndexes.Add(StringUtil.Trim( context.localUtil.Format( (decimal)(AV47count), "Z,ZZZ,ZZZ,ZZ9")), 0);
				}
				// Stops once 50 options have been collected. The break leaves the cursor part-way
				// through the rows, and the close after the loop still runs.
				if ( AV40Options.Count == 50 )
				{
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Advances the cursor only when the inner loop has not already done so.
				if ( ! BRKCR2 )
				{
					BRKCR2 = true;
					pr_acta.readNext(0);
				}
			}
			// Closes cursor 0 both when the rows are exhausted and after the 50-option break.
			pr_acta.close(0);
		}

	}

}
