namespace Elderen.Design.Grammars {
    using Antlr4.Runtime.Misc;
    using Antlr4.Runtime.Tree;
    using System.Runtime.CompilerServices;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public class DesignTokensBaseVisitor<Result> : AbstractParseTreeVisitor<Result>, IDesignTokensVisitor<Result> {
	public virtual Result VisitDesigntokens([NotNull] DesignTokensParser.DesigntokensContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTokens_body([NotNull] DesignTokensParser.Tokens_bodyContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTokenset_parms([NotNull] DesignTokensParser.Tokenset_parmsContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTokenset_parm([NotNull] DesignTokensParser.Tokenset_parmContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitParm_name([NotNull] DesignTokensParser.Parm_nameContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitParm_options([NotNull] DesignTokensParser.Parm_optionsContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitParm_option([NotNull] DesignTokensParser.Parm_optionContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitDefault_parm_option([NotNull] DesignTokensParser.Default_parm_optionContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitConditional_tokengroup([NotNull] DesignTokensParser.Conditional_tokengroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitCondition([NotNull] DesignTokensParser.ConditionContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitGroup_block([NotNull] DesignTokensParser.Group_blockContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTokengroup([NotNull] DesignTokensParser.TokengroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitColorgroup([NotNull] DesignTokensParser.ColorgroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitSpacinggroup([NotNull] DesignTokensParser.SpacinggroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitBordergroup([NotNull] DesignTokensParser.BordergroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitOpacitygroup([NotNull] DesignTokensParser.OpacitygroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitRadiusgroup([NotNull] DesignTokensParser.RadiusgroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitShadowgroup([NotNull] DesignTokensParser.ShadowgroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTimegroup([NotNull] DesignTokensParser.TimegroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitFontgroup([NotNull] DesignTokensParser.FontgroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitFontsizegroup([NotNull] DesignTokensParser.FontsizegroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitMediagroup([NotNull] DesignTokensParser.MediagroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitZgroup([NotNull] DesignTokensParser.ZgroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTimingfunction([NotNull] DesignTokensParser.TimingfunctionContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitCustomgroup([NotNull] DesignTokensParser.CustomgroupContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitPropertyList([NotNull] DesignTokensParser.PropertyListContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitRegionList([NotNull] DesignTokensParser.RegionListContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitPropertyvalue([NotNull] DesignTokensParser.PropertyvalueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitMain_value([NotNull] DesignTokensParser.Main_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTokenvalueReference([NotNull] DesignTokensParser.TokenvalueReferenceContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTokenvalue([NotNull] DesignTokensParser.TokenvalueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTokengroupname([NotNull] DesignTokensParser.TokengroupnameContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitProperty([NotNull] DesignTokensParser.PropertyContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitValue([NotNull] DesignTokensParser.ValueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitMulti_value([NotNull] DesignTokensParser.Multi_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitHexa_value([NotNull] DesignTokensParser.Hexa_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitNamed_value([NotNull] DesignTokensParser.Named_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitNumber_value([NotNull] DesignTokensParser.Number_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTime_value([NotNull] DesignTokensParser.Time_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitMedia_value([NotNull] DesignTokensParser.Media_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitMedia_type([NotNull] DesignTokensParser.Media_typeContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitMedia_features([NotNull] DesignTokensParser.Media_featuresContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitFunc([NotNull] DesignTokensParser.FuncContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitFunction_parameters([NotNull] DesignTokensParser.Function_parametersContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitFunction_parameter([NotNull] DesignTokensParser.Function_parameterContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitSpacing_value([NotNull] DesignTokensParser.Spacing_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitSpacing_unit([NotNull] DesignTokensParser.Spacing_unitContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitTime_unit([NotNull] DesignTokensParser.Time_unitContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitValue_data([NotNull] DesignTokensParser.Value_dataContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitData_value([NotNull] DesignTokensParser.Data_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitData_desc([NotNull] DesignTokensParser.Data_descContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitData_info([NotNull] DesignTokensParser.Data_infoContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitGeneric_json([NotNull] DesignTokensParser.Generic_jsonContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitJson_pair([NotNull] DesignTokensParser.Json_pairContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitJson_value([NotNull] DesignTokensParser.Json_valueContext context) {
		return VisitChildren(context);
	}

	public virtual Result VisitArray([NotNull] DesignTokensParser.ArrayContext context) {
		return VisitChildren(context);
	}
}
}
