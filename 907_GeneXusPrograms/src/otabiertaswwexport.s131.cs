using GeneXus.Utils;
using GeneXus.Programs.wwpbaseobjects;
namespace GeneXus.Programs {
	// The routine S131 that executePrivate calls between 'LOADGRIDSTATE' (S201) and the column
	// titles: no piece of this class holds it. Written from this list's CSV export
	// (otabiertaswwexportcsv.cs, its 'GET CURRENT GRID SEARCH FILTERS'), on this class's fields:
	// the grid state's dynamic filters into the variables that S161 copies into its query.
	public partial class otabiertaswwexport {
		protected void S131( )
		{
			/* 'GET CURRENT GRID SEARCH FILTERS' Routine */
			returnInSub = false;
			if ( AV58GridState.gxTpr_Dynamicfilters.Count >= 1 )
			{
				AV55GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV58GridState.gxTpr_Dynamicfilters.Item(1));
				AV19DynamicFiltersSelector1 = AV55GridStateDynamicFilter.gxTpr_Selected;
				if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "CCSGRUPOID") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV134VELRANEXGrupoID1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTAGENTE") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV22OTAgente1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTHDL") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV21OTHDL1 = (int)(NumberUtil.Val( AV55GridStateDynamicFilter.gxTpr_Value, "."));
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTNUMERO") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV23OTNumero1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTTIPO") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV27OTTipo1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTMARCA") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV28OTMarca1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTVIN") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV29OTVIN1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTPATENTE") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV30OTPatente1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTRUTCLIENTE") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV120OTRutCliente1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OTNOMBRECLIENTE") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV121OTNombreCliente1 = AV55GridStateDynamicFilter.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV19DynamicFiltersSelector1, "OT_FECHACARGA") == 0 )
				{
					AV20DynamicFiltersOperator1 = AV55GridStateDynamicFilter.gxTpr_Operator;
					AV128OT_FechaCarga1 = context.localUtil.CToD( AV55GridStateDynamicFilter.gxTpr_Value, 2);
					AV129OT_FechaCarga_To1 = context.localUtil.CToD( AV55GridStateDynamicFilter.gxTpr_Valueto, 2);
				}
				if ( AV58GridState.gxTpr_Dynamicfilters.Count >= 2 )
				{
					AV31DynamicFiltersEnabled2 = true;
					AV55GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV58GridState.gxTpr_Dynamicfilters.Item(2));
					AV32DynamicFiltersSelector2 = AV55GridStateDynamicFilter.gxTpr_Selected;
					if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "CCSGRUPOID") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV135VELRANEXGrupoID2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTAGENTE") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV35OTAgente2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTHDL") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV34OTHDL2 = (int)(NumberUtil.Val( AV55GridStateDynamicFilter.gxTpr_Value, "."));
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTNUMERO") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV36OTNumero2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTTIPO") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV39OTTipo2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTMARCA") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV40OTMarca2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTVIN") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV41OTVIN2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTPATENTE") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV42OTPatente2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTRUTCLIENTE") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV122OTRutCliente2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OTNOMBRECLIENTE") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV123OTNombreCliente2 = AV55GridStateDynamicFilter.gxTpr_Value;
					}
					else if ( StringUtil.StrCmp(AV32DynamicFiltersSelector2, "OT_FECHACARGA") == 0 )
					{
						AV33DynamicFiltersOperator2 = AV55GridStateDynamicFilter.gxTpr_Operator;
						AV130OT_FechaCarga2 = context.localUtil.CToD( AV55GridStateDynamicFilter.gxTpr_Value, 2);
						AV131OT_FechaCarga_To2 = context.localUtil.CToD( AV55GridStateDynamicFilter.gxTpr_Valueto, 2);
					}
					if ( AV58GridState.gxTpr_Dynamicfilters.Count >= 3 )
					{
						AV43DynamicFiltersEnabled3 = true;
						AV55GridStateDynamicFilter = ((SdtWWPGridState_DynamicFilter)AV58GridState.gxTpr_Dynamicfilters.Item(3));
						AV44DynamicFiltersSelector3 = AV55GridStateDynamicFilter.gxTpr_Selected;
						if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "CCSGRUPOID") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV136VELRANEXGrupoID3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTAGENTE") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV47OTAgente3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTHDL") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV46OTHDL3 = (int)(NumberUtil.Val( AV55GridStateDynamicFilter.gxTpr_Value, "."));
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTNUMERO") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV48OTNumero3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTTIPO") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV51OTTipo3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTMARCA") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV52OTMarca3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTVIN") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV53OTVIN3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTPATENTE") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV54OTPatente3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTRUTCLIENTE") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV124OTRutCliente3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OTNOMBRECLIENTE") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV125OTNombreCliente3 = AV55GridStateDynamicFilter.gxTpr_Value;
						}
						else if ( StringUtil.StrCmp(AV44DynamicFiltersSelector3, "OT_FECHACARGA") == 0 )
						{
							AV45DynamicFiltersOperator3 = AV55GridStateDynamicFilter.gxTpr_Operator;
							AV132OT_FechaCarga3 = context.localUtil.CToD( AV55GridStateDynamicFilter.gxTpr_Value, 2);
							AV133OT_FechaCarga_To3 = context.localUtil.CToD( AV55GridStateDynamicFilter.gxTpr_Valueto, 2);
						}
					}
				}
			}
		}
	}
}
