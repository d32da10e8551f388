namespace Elderen.Design.Grammars {
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Atn;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using DFA = Antlr4.Runtime.Dfa.DFA;

[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.2")]
[System.CLSCompliant(false)]
public interface IDesignStylesListener : IParseTreeListener {
	void EnterDesignstyles([NotNull] DesignStylesParser.DesignstylesContext context);
	void ExitDesignstyles([NotNull] DesignStylesParser.DesignstylesContext context);

	void EnterStyles_body([NotNull] DesignStylesParser.Styles_bodyContext context);
	void ExitStyles_body([NotNull] DesignStylesParser.Styles_bodyContext context);

	void EnterImport_block([NotNull] DesignStylesParser.Import_blockContext context);
	void ExitImport_block([NotNull] DesignStylesParser.Import_blockContext context);

	void EnterExternal_import([NotNull] DesignStylesParser.External_importContext context);
	void ExitExternal_import([NotNull] DesignStylesParser.External_importContext context);

	void EnterFile_list([NotNull] DesignStylesParser.File_listContext context);
	void ExitFile_list([NotNull] DesignStylesParser.File_listContext context);

	void EnterImported_file_path([NotNull] DesignStylesParser.Imported_file_pathContext context);
	void ExitImported_file_path([NotNull] DesignStylesParser.Imported_file_pathContext context);

	void EnterGx_file_list([NotNull] DesignStylesParser.Gx_file_listContext context);
	void ExitGx_file_list([NotNull] DesignStylesParser.Gx_file_listContext context);

	void EnterDso_list([NotNull] DesignStylesParser.Dso_listContext context);
	void ExitDso_list([NotNull] DesignStylesParser.Dso_listContext context);

	void EnterImported_dso([NotNull] DesignStylesParser.Imported_dsoContext context);
	void ExitImported_dso([NotNull] DesignStylesParser.Imported_dsoContext context);

	void EnterImported_dso_styles([NotNull] DesignStylesParser.Imported_dso_stylesContext context);
	void ExitImported_dso_styles([NotNull] DesignStylesParser.Imported_dso_stylesContext context);

	void EnterImported_dso_tokens([NotNull] DesignStylesParser.Imported_dso_tokensContext context);
	void ExitImported_dso_tokens([NotNull] DesignStylesParser.Imported_dso_tokensContext context);

	void EnterImported_dso_name([NotNull] DesignStylesParser.Imported_dso_nameContext context);
	void ExitImported_dso_name([NotNull] DesignStylesParser.Imported_dso_nameContext context);

	void EnterObject_name([NotNull] DesignStylesParser.Object_nameContext context);
	void ExitObject_name([NotNull] DesignStylesParser.Object_nameContext context);

	void EnterRegion([NotNull] DesignStylesParser.RegionContext context);
	void ExitRegion([NotNull] DesignStylesParser.RegionContext context);

	void EnterMedia_region([NotNull] DesignStylesParser.Media_regionContext context);
	void ExitMedia_region([NotNull] DesignStylesParser.Media_regionContext context);

	void EnterStyle_class([NotNull] DesignStylesParser.Style_classContext context);
	void ExitStyle_class([NotNull] DesignStylesParser.Style_classContext context);

	void EnterFont_face([NotNull] DesignStylesParser.Font_faceContext context);
	void ExitFont_face([NotNull] DesignStylesParser.Font_faceContext context);

	void EnterKeyframes([NotNull] DesignStylesParser.KeyframesContext context);
	void ExitKeyframes([NotNull] DesignStylesParser.KeyframesContext context);

	void EnterKeyframes_name([NotNull] DesignStylesParser.Keyframes_nameContext context);
	void ExitKeyframes_name([NotNull] DesignStylesParser.Keyframes_nameContext context);

	void EnterKeyframes_properties([NotNull] DesignStylesParser.Keyframes_propertiesContext context);
	void ExitKeyframes_properties([NotNull] DesignStylesParser.Keyframes_propertiesContext context);

	void EnterKeyframes_selector([NotNull] DesignStylesParser.Keyframes_selectorContext context);
	void ExitKeyframes_selector([NotNull] DesignStylesParser.Keyframes_selectorContext context);

	void EnterMedia_query_styles([NotNull] DesignStylesParser.Media_query_stylesContext context);
	void ExitMedia_query_styles([NotNull] DesignStylesParser.Media_query_stylesContext context);

	void EnterMedia_query([NotNull] DesignStylesParser.Media_queryContext context);
	void ExitMedia_query([NotNull] DesignStylesParser.Media_queryContext context);

	void EnterMedia_query_member([NotNull] DesignStylesParser.Media_query_memberContext context);
	void ExitMedia_query_member([NotNull] DesignStylesParser.Media_query_memberContext context);

	void EnterMedia_query_token([NotNull] DesignStylesParser.Media_query_tokenContext context);
	void ExitMedia_query_token([NotNull] DesignStylesParser.Media_query_tokenContext context);

	void EnterMedia_type([NotNull] DesignStylesParser.Media_typeContext context);
	void ExitMedia_type([NotNull] DesignStylesParser.Media_typeContext context);

	void EnterMedia_expr([NotNull] DesignStylesParser.Media_exprContext context);
	void ExitMedia_expr([NotNull] DesignStylesParser.Media_exprContext context);

	void EnterClass_properties([NotNull] DesignStylesParser.Class_propertiesContext context);
	void ExitClass_properties([NotNull] DesignStylesParser.Class_propertiesContext context);

	void EnterInclude([NotNull] DesignStylesParser.IncludeContext context);
	void ExitInclude([NotNull] DesignStylesParser.IncludeContext context);

	void EnterIncluded_classes([NotNull] DesignStylesParser.Included_classesContext context);
	void ExitIncluded_classes([NotNull] DesignStylesParser.Included_classesContext context);

	void EnterIncluded_class([NotNull] DesignStylesParser.Included_classContext context);
	void ExitIncluded_class([NotNull] DesignStylesParser.Included_classContext context);

	void EnterProperty([NotNull] DesignStylesParser.PropertyContext context);
	void ExitProperty([NotNull] DesignStylesParser.PropertyContext context);

	void EnterProperty_name([NotNull] DesignStylesParser.Property_nameContext context);
	void ExitProperty_name([NotNull] DesignStylesParser.Property_nameContext context);

	void EnterGx_propertyToClass([NotNull] DesignStylesParser.Gx_propertyToClassContext context);
	void ExitGx_propertyToClass([NotNull] DesignStylesParser.Gx_propertyToClassContext context);

	void EnterCsspropertyname([NotNull] DesignStylesParser.CsspropertynameContext context);
	void ExitCsspropertyname([NotNull] DesignStylesParser.CsspropertynameContext context);

	void EnterProperty_value([NotNull] DesignStylesParser.Property_valueContext context);
	void ExitProperty_value([NotNull] DesignStylesParser.Property_valueContext context);

	void EnterFunc([NotNull] DesignStylesParser.FuncContext context);
	void ExitFunc([NotNull] DesignStylesParser.FuncContext context);

	void EnterFunc_name([NotNull] DesignStylesParser.Func_nameContext context);
	void ExitFunc_name([NotNull] DesignStylesParser.Func_nameContext context);

	void EnterFunction_parameters([NotNull] DesignStylesParser.Function_parametersContext context);
	void ExitFunction_parameters([NotNull] DesignStylesParser.Function_parametersContext context);

	void EnterFunction_parameter([NotNull] DesignStylesParser.Function_parameterContext context);
	void ExitFunction_parameter([NotNull] DesignStylesParser.Function_parameterContext context);

	void EnterCsspropertyvalue([NotNull] DesignStylesParser.CsspropertyvalueContext context);
	void ExitCsspropertyvalue([NotNull] DesignStylesParser.CsspropertyvalueContext context);

	void EnterImportant_expr([NotNull] DesignStylesParser.Important_exprContext context);
	void ExitImportant_expr([NotNull] DesignStylesParser.Important_exprContext context);

	void EnterGx_imagevalue([NotNull] DesignStylesParser.Gx_imagevalueContext context);
	void ExitGx_imagevalue([NotNull] DesignStylesParser.Gx_imagevalueContext context);

	void EnterGx_filevalue([NotNull] DesignStylesParser.Gx_filevalueContext context);
	void ExitGx_filevalue([NotNull] DesignStylesParser.Gx_filevalueContext context);

	void EnterObject_reference([NotNull] DesignStylesParser.Object_referenceContext context);
	void ExitObject_reference([NotNull] DesignStylesParser.Object_referenceContext context);

	void EnterImage_name([NotNull] DesignStylesParser.Image_nameContext context);
	void ExitImage_name([NotNull] DesignStylesParser.Image_nameContext context);

	void EnterFile_name([NotNull] DesignStylesParser.File_nameContext context);
	void ExitFile_name([NotNull] DesignStylesParser.File_nameContext context);

	void EnterGeneric_name([NotNull] DesignStylesParser.Generic_nameContext context);
	void ExitGeneric_name([NotNull] DesignStylesParser.Generic_nameContext context);

	void EnterModule_name([NotNull] DesignStylesParser.Module_nameContext context);
	void ExitModule_name([NotNull] DesignStylesParser.Module_nameContext context);

	void EnterFile_extension([NotNull] DesignStylesParser.File_extensionContext context);
	void ExitFile_extension([NotNull] DesignStylesParser.File_extensionContext context);

	void EnterCalculation([NotNull] DesignStylesParser.CalculationContext context);
	void ExitCalculation([NotNull] DesignStylesParser.CalculationContext context);

	void EnterProperty_asignation([NotNull] DesignStylesParser.Property_asignationContext context);
	void ExitProperty_asignation([NotNull] DesignStylesParser.Property_asignationContext context);

	void EnterUnitvalue([NotNull] DesignStylesParser.UnitvalueContext context);
	void ExitUnitvalue([NotNull] DesignStylesParser.UnitvalueContext context);

	void EnterValue([NotNull] DesignStylesParser.ValueContext context);
	void ExitValue([NotNull] DesignStylesParser.ValueContext context);

	void EnterTokenvalue([NotNull] DesignStylesParser.TokenvalueContext context);
	void ExitTokenvalue([NotNull] DesignStylesParser.TokenvalueContext context);

	void EnterTokengroup([NotNull] DesignStylesParser.TokengroupContext context);
	void ExitTokengroup([NotNull] DesignStylesParser.TokengroupContext context);

	void EnterTokenname([NotNull] DesignStylesParser.TokennameContext context);
	void ExitTokenname([NotNull] DesignStylesParser.TokennameContext context);

	void EnterOperator([NotNull] DesignStylesParser.OperatorContext context);
	void ExitOperator([NotNull] DesignStylesParser.OperatorContext context);

	void EnterImage([NotNull] DesignStylesParser.ImageContext context);
	void ExitImage([NotNull] DesignStylesParser.ImageContext context);

	void EnterMulti_part_identifier([NotNull] DesignStylesParser.Multi_part_identifierContext context);
	void ExitMulti_part_identifier([NotNull] DesignStylesParser.Multi_part_identifierContext context);

	void EnterString_esp_characters([NotNull] DesignStylesParser.String_esp_charactersContext context);
	void ExitString_esp_characters([NotNull] DesignStylesParser.String_esp_charactersContext context);

	void EnterSelector([NotNull] DesignStylesParser.SelectorContext context);
	void ExitSelector([NotNull] DesignStylesParser.SelectorContext context);

	void EnterNode_name([NotNull] DesignStylesParser.Node_nameContext context);
	void ExitNode_name([NotNull] DesignStylesParser.Node_nameContext context);

	void EnterAttribute_filter([NotNull] DesignStylesParser.Attribute_filterContext context);
	void ExitAttribute_filter([NotNull] DesignStylesParser.Attribute_filterContext context);

	void EnterPart_selector([NotNull] DesignStylesParser.Part_selectorContext context);
	void ExitPart_selector([NotNull] DesignStylesParser.Part_selectorContext context);

	void EnterClass_name([NotNull] DesignStylesParser.Class_nameContext context);
	void ExitClass_name([NotNull] DesignStylesParser.Class_nameContext context);

	void EnterElement_name([NotNull] DesignStylesParser.Element_nameContext context);
	void ExitElement_name([NotNull] DesignStylesParser.Element_nameContext context);

	void EnterElement_id([NotNull] DesignStylesParser.Element_idContext context);
	void ExitElement_id([NotNull] DesignStylesParser.Element_idContext context);

	void EnterCss_selector([NotNull] DesignStylesParser.Css_selectorContext context);
	void ExitCss_selector([NotNull] DesignStylesParser.Css_selectorContext context);

	void EnterI_css_function_selector([NotNull] DesignStylesParser.I_css_function_selectorContext context);
	void ExitI_css_function_selector([NotNull] DesignStylesParser.I_css_function_selectorContext context);

	void EnterLiterals([NotNull] DesignStylesParser.LiteralsContext context);
	void ExitLiterals([NotNull] DesignStylesParser.LiteralsContext context);

	void EnterFrom_to([NotNull] DesignStylesParser.From_toContext context);
	void ExitFrom_to([NotNull] DesignStylesParser.From_toContext context);

	void EnterUnit([NotNull] DesignStylesParser.UnitContext context);
	void ExitUnit([NotNull] DesignStylesParser.UnitContext context);

	void EnterImage_unit([NotNull] DesignStylesParser.Image_unitContext context);
	void ExitImage_unit([NotNull] DesignStylesParser.Image_unitContext context);

	void EnterParity([NotNull] DesignStylesParser.ParityContext context);
	void ExitParity([NotNull] DesignStylesParser.ParityContext context);
}
} // namespace Elderen.Design.Grammars
