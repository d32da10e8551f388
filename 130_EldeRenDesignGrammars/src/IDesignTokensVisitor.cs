using System;

namespace Elderen.Design.Grammars
{
	/// <summary>
	/// This interface defines a complete generic visitor for a parse tree produced
	/// by <see cref="DesignTokensParser"/>.
	/// </summary>
	/// <typeparam name="Result">The return type of the visit operation.</typeparam>
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
	[System.CLSCompliant(false)]
	public interface IDesignTokensVisitor<Result> : Antlr4.Runtime.Tree.IParseTreeVisitor<Result> {
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.designtokens"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitDesigntokens([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.DesigntokensContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.tokens_body"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTokens_body([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Tokens_bodyContext context);

		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.tokenset_parms"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTokenset_parms([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Tokenset_parmsContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.tokenset_parm"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTokenset_parm([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Tokenset_parmContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.parm_name"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitParm_name([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Parm_nameContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.parm_options"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitParm_options([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Parm_optionsContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.parm_option"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitParm_option([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Parm_optionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.default_parm_option"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitDefault_parm_option([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Default_parm_optionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.conditional_tokengroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitConditional_tokengroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Conditional_tokengroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.condition"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitCondition([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.ConditionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.group_block"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGroup_block([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Group_blockContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.tokengroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTokengroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.TokengroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.colorgroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitColorgroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.ColorgroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.spacinggroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitSpacinggroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.SpacinggroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.bordergroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitBordergroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.BordergroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.opacitygroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitOpacitygroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.OpacitygroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.radiusgroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRadiusgroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.RadiusgroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.shadowgroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitShadowgroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.ShadowgroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.timegroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTimegroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.TimegroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.fontgroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFontgroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.FontgroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.fontsizegroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFontsizegroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.FontsizegroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.mediagroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMediagroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.MediagroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.zgroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitZgroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.ZgroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.timingfunction"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTimingfunction([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.TimingfunctionContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.customgroup"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitCustomgroup([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.CustomgroupContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.propertyList"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitPropertyList([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.PropertyListContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.regionList"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitRegionList([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.RegionListContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.propertyvalue"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitPropertyvalue([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.PropertyvalueContext context);

		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.main_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMain_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Main_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.tokenvalueReference"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTokenvalueReference([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.TokenvalueReferenceContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.tokenvalue"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTokenvalue([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.TokenvalueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.tokengroupname"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTokengroupname([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.TokengroupnameContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.property"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitProperty([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.PropertyContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitValue([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.ValueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.multi_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMulti_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Multi_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.hexa_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitHexa_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Hexa_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.named_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitNamed_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Named_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.number_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitNumber_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Number_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.time_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTime_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Time_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.media_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMedia_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Media_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.media_type"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMedia_type([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Media_typeContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.media_features"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitMedia_features([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Media_featuresContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.func"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFunc([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.FuncContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.function_parameters"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFunction_parameters([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Function_parametersContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.function_parameter"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitFunction_parameter([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Function_parameterContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.spacing_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitSpacing_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Spacing_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.spacing_unit"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitSpacing_unit([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Spacing_unitContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.time_unit"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitTime_unit([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Time_unitContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.value_data"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitValue_data([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Value_dataContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.data_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitData_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Data_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.data_desc"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitData_desc([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Data_descContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.data_info"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitData_info([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Data_infoContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.generic_json"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitGeneric_json([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Generic_jsonContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.json_pair"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitJson_pair([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Json_pairContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.json_value"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitJson_value([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.Json_valueContext context);
		/// <summary>
		/// Visit a parse tree produced by <see cref="DesignTokensParser.array"/>.
		/// </summary>
		/// <param name="context">The parse tree.</param>
		/// <return>The visitor result.</return>
		Result VisitArray([Antlr4.Runtime.Misc.NotNull] DesignTokensParser.ArrayContext context);
	}
} // namespace Elderen.Design.Grammars
