namespace Elderen.Design.Grammars
{
    using System;
    using System.CodeDom.Compiler;
    using Antlr4.Runtime.Misc;
    using ErrorNode = Antlr4.Runtime.Tree.IErrorNode;
    using IToken = Antlr4.Runtime.IToken;
    using ParserRuleContext = Antlr4.Runtime.ParserRuleContext;
    using TerminalNode = Antlr4.Runtime.Tree.ITerminalNode;

    /// <summary>
    /// This class provides an empty implementation of <see cref="IDesignStylesListener"/>,
    /// which can be extended to create a listener which only needs to handle a subset
    /// of the available methods.
    /// </summary>
    [GeneratedCode("ANTLR", "4.7.2")]
    [System.CLSCompliant(false)]
    public partial class DesignStylesBaseListener : IDesignStylesListener
    {
        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.designstyles"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterDesignstyles([NotNull] DesignStylesParser.DesignstylesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.designstyles"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitDesignstyles([NotNull] DesignStylesParser.DesignstylesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.styles_body"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterStyles_body([NotNull] DesignStylesParser.Styles_bodyContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.styles_body"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitStyles_body([NotNull] DesignStylesParser.Styles_bodyContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.import_block"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImport_block([NotNull] DesignStylesParser.Import_blockContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.import_block"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImport_block([NotNull] DesignStylesParser.Import_blockContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.external_import"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterExternal_import([NotNull] DesignStylesParser.External_importContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.external_import"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitExternal_import([NotNull] DesignStylesParser.External_importContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.file_list"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFile_list([NotNull] DesignStylesParser.File_listContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.file_list"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFile_list([NotNull] DesignStylesParser.File_listContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.imported_file_path"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImported_file_path([NotNull] DesignStylesParser.Imported_file_pathContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.imported_file_path"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImported_file_path([NotNull] DesignStylesParser.Imported_file_pathContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.gx_file_list"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterGx_file_list([NotNull] DesignStylesParser.Gx_file_listContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.gx_file_list"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitGx_file_list([NotNull] DesignStylesParser.Gx_file_listContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.dso_list"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterDso_list([NotNull] DesignStylesParser.Dso_listContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.dso_list"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitDso_list([NotNull] DesignStylesParser.Dso_listContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.imported_dso"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImported_dso([NotNull] DesignStylesParser.Imported_dsoContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.imported_dso"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImported_dso([NotNull] DesignStylesParser.Imported_dsoContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.imported_dso_styles"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImported_dso_styles([NotNull] DesignStylesParser.Imported_dso_stylesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.imported_dso_styles"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImported_dso_styles([NotNull] DesignStylesParser.Imported_dso_stylesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.imported_dso_tokens"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImported_dso_tokens([NotNull] DesignStylesParser.Imported_dso_tokensContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.imported_dso_tokens"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImported_dso_tokens([NotNull] DesignStylesParser.Imported_dso_tokensContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.imported_dso_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImported_dso_name([NotNull] DesignStylesParser.Imported_dso_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.imported_dso_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImported_dso_name([NotNull] DesignStylesParser.Imported_dso_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.object_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterObject_name([NotNull] DesignStylesParser.Object_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.object_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitObject_name([NotNull] DesignStylesParser.Object_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.region"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterRegion([NotNull] DesignStylesParser.RegionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.region"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitRegion([NotNull] DesignStylesParser.RegionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.media_region"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMedia_region([NotNull] DesignStylesParser.Media_regionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.media_region"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMedia_region([NotNull] DesignStylesParser.Media_regionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.style_class"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterStyle_class([NotNull] DesignStylesParser.Style_classContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.style_class"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitStyle_class([NotNull] DesignStylesParser.Style_classContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.font_face"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFont_face([NotNull] DesignStylesParser.Font_faceContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.font_face"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFont_face([NotNull] DesignStylesParser.Font_faceContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.keyframes"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterKeyframes([NotNull] DesignStylesParser.KeyframesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.keyframes"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitKeyframes([NotNull] DesignStylesParser.KeyframesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.keyframes_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterKeyframes_name([NotNull] DesignStylesParser.Keyframes_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.keyframes_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitKeyframes_name([NotNull] DesignStylesParser.Keyframes_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.keyframes_properties"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterKeyframes_properties([NotNull] DesignStylesParser.Keyframes_propertiesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.keyframes_properties"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitKeyframes_properties([NotNull] DesignStylesParser.Keyframes_propertiesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.keyframes_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterKeyframes_selector([NotNull] DesignStylesParser.Keyframes_selectorContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.keyframes_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitKeyframes_selector([NotNull] DesignStylesParser.Keyframes_selectorContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.media_query_styles"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMedia_query_styles([NotNull] DesignStylesParser.Media_query_stylesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.media_query_styles"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMedia_query_styles([NotNull] DesignStylesParser.Media_query_stylesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.media_query"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMedia_query([NotNull] DesignStylesParser.Media_queryContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.media_query"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMedia_query([NotNull] DesignStylesParser.Media_queryContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.media_query_member"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMedia_query_member([NotNull] DesignStylesParser.Media_query_memberContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.media_query_member"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMedia_query_member([NotNull] DesignStylesParser.Media_query_memberContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.media_query_token"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMedia_query_token([NotNull] DesignStylesParser.Media_query_tokenContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.media_query_token"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMedia_query_token([NotNull] DesignStylesParser.Media_query_tokenContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.media_type"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMedia_type([NotNull] DesignStylesParser.Media_typeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.media_type"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMedia_type([NotNull] DesignStylesParser.Media_typeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.media_expr"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMedia_expr([NotNull] DesignStylesParser.Media_exprContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.media_expr"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMedia_expr([NotNull] DesignStylesParser.Media_exprContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.class_properties"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterClass_properties([NotNull] DesignStylesParser.Class_propertiesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.class_properties"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitClass_properties([NotNull] DesignStylesParser.Class_propertiesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.include"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterInclude([NotNull] DesignStylesParser.IncludeContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.include"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitInclude([NotNull] DesignStylesParser.IncludeContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.included_classes"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterIncluded_classes([NotNull] DesignStylesParser.Included_classesContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.included_classes"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitIncluded_classes([NotNull] DesignStylesParser.Included_classesContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.included_class"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterIncluded_class([NotNull] DesignStylesParser.Included_classContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.included_class"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitIncluded_class([NotNull] DesignStylesParser.Included_classContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.property"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterProperty([NotNull] DesignStylesParser.PropertyContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.property"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitProperty([NotNull] DesignStylesParser.PropertyContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.property_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterProperty_name([NotNull] DesignStylesParser.Property_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.property_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitProperty_name([NotNull] DesignStylesParser.Property_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.gx_propertyToClass"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterGx_propertyToClass([NotNull] DesignStylesParser.Gx_propertyToClassContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.gx_propertyToClass"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitGx_propertyToClass([NotNull] DesignStylesParser.Gx_propertyToClassContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.csspropertyname"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCsspropertyname([NotNull] DesignStylesParser.CsspropertynameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.csspropertyname"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCsspropertyname([NotNull] DesignStylesParser.CsspropertynameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.property_value"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterProperty_value([NotNull] DesignStylesParser.Property_valueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.property_value"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitProperty_value([NotNull] DesignStylesParser.Property_valueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.func"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFunc([NotNull] DesignStylesParser.FuncContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.func"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFunc([NotNull] DesignStylesParser.FuncContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.func_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFunc_name([NotNull] DesignStylesParser.Func_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.func_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFunc_name([NotNull] DesignStylesParser.Func_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.function_parameters"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFunction_parameters([NotNull] DesignStylesParser.Function_parametersContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.function_parameters"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFunction_parameters([NotNull] DesignStylesParser.Function_parametersContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.function_parameter"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFunction_parameter([NotNull] DesignStylesParser.Function_parameterContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.function_parameter"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFunction_parameter([NotNull] DesignStylesParser.Function_parameterContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.csspropertyvalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCsspropertyvalue([NotNull] DesignStylesParser.CsspropertyvalueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.csspropertyvalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCsspropertyvalue([NotNull] DesignStylesParser.CsspropertyvalueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.important_expr"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImportant_expr([NotNull] DesignStylesParser.Important_exprContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.important_expr"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImportant_expr([NotNull] DesignStylesParser.Important_exprContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.gx_imagevalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterGx_imagevalue([NotNull] DesignStylesParser.Gx_imagevalueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.gx_imagevalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitGx_imagevalue([NotNull] DesignStylesParser.Gx_imagevalueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.gx_filevalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterGx_filevalue([NotNull] DesignStylesParser.Gx_filevalueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.gx_filevalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitGx_filevalue([NotNull] DesignStylesParser.Gx_filevalueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.object_reference"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterObject_reference([NotNull] DesignStylesParser.Object_referenceContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.object_reference"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitObject_reference([NotNull] DesignStylesParser.Object_referenceContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.image_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImage_name([NotNull] DesignStylesParser.Image_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.image_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImage_name([NotNull] DesignStylesParser.Image_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.file_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFile_name([NotNull] DesignStylesParser.File_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.file_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFile_name([NotNull] DesignStylesParser.File_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.generic_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterGeneric_name([NotNull] DesignStylesParser.Generic_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.generic_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitGeneric_name([NotNull] DesignStylesParser.Generic_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.module_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterModule_name([NotNull] DesignStylesParser.Module_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.module_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitModule_name([NotNull] DesignStylesParser.Module_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.file_extension"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFile_extension([NotNull] DesignStylesParser.File_extensionContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.file_extension"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFile_extension([NotNull] DesignStylesParser.File_extensionContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.calculation"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCalculation([NotNull] DesignStylesParser.CalculationContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.calculation"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCalculation([NotNull] DesignStylesParser.CalculationContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.property_asignation"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterProperty_asignation([NotNull] DesignStylesParser.Property_asignationContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.property_asignation"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitProperty_asignation([NotNull] DesignStylesParser.Property_asignationContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.unitvalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterUnitvalue([NotNull] DesignStylesParser.UnitvalueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.unitvalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitUnitvalue([NotNull] DesignStylesParser.UnitvalueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.value"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterValue([NotNull] DesignStylesParser.ValueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.value"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitValue([NotNull] DesignStylesParser.ValueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.tokenvalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTokenvalue([NotNull] DesignStylesParser.TokenvalueContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.tokenvalue"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTokenvalue([NotNull] DesignStylesParser.TokenvalueContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.tokengroup"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTokengroup([NotNull] DesignStylesParser.TokengroupContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.tokengroup"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTokengroup([NotNull] DesignStylesParser.TokengroupContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.tokenname"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterTokenname([NotNull] DesignStylesParser.TokennameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.tokenname"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitTokenname([NotNull] DesignStylesParser.TokennameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.operator"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterOperator([NotNull] DesignStylesParser.OperatorContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.operator"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitOperator([NotNull] DesignStylesParser.OperatorContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.image"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImage([NotNull] DesignStylesParser.ImageContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.image"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImage([NotNull] DesignStylesParser.ImageContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.multi_part_identifier"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterMulti_part_identifier([NotNull] DesignStylesParser.Multi_part_identifierContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.multi_part_identifier"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitMulti_part_identifier([NotNull] DesignStylesParser.Multi_part_identifierContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.string_esp_characters"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterString_esp_characters([NotNull] DesignStylesParser.String_esp_charactersContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.string_esp_characters"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitString_esp_characters([NotNull] DesignStylesParser.String_esp_charactersContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterSelector([NotNull] DesignStylesParser.SelectorContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitSelector([NotNull] DesignStylesParser.SelectorContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.node_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterNode_name([NotNull] DesignStylesParser.Node_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.node_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitNode_name([NotNull] DesignStylesParser.Node_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.attribute_filter"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterAttribute_filter([NotNull] DesignStylesParser.Attribute_filterContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.attribute_filter"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitAttribute_filter([NotNull] DesignStylesParser.Attribute_filterContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.part_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterPart_selector([NotNull] DesignStylesParser.Part_selectorContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.part_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitPart_selector([NotNull] DesignStylesParser.Part_selectorContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.class_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterClass_name([NotNull] DesignStylesParser.Class_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.class_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitClass_name([NotNull] DesignStylesParser.Class_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.element_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterElement_name([NotNull] DesignStylesParser.Element_nameContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.element_name"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitElement_name([NotNull] DesignStylesParser.Element_nameContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.element_id"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterElement_id([NotNull] DesignStylesParser.Element_idContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.element_id"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitElement_id([NotNull] DesignStylesParser.Element_idContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.css_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterCss_selector([NotNull] DesignStylesParser.Css_selectorContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.css_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitCss_selector([NotNull] DesignStylesParser.Css_selectorContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.i_css_function_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterI_css_function_selector([NotNull] DesignStylesParser.I_css_function_selectorContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.i_css_function_selector"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitI_css_function_selector([NotNull] DesignStylesParser.I_css_function_selectorContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.literals"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterLiterals([NotNull] DesignStylesParser.LiteralsContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.literals"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitLiterals([NotNull] DesignStylesParser.LiteralsContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.from_to"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterFrom_to([NotNull] DesignStylesParser.From_toContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.from_to"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitFrom_to([NotNull] DesignStylesParser.From_toContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.unit"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterUnit([NotNull] DesignStylesParser.UnitContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.unit"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitUnit([NotNull] DesignStylesParser.UnitContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.image_unit"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterImage_unit([NotNull] DesignStylesParser.Image_unitContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.image_unit"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitImage_unit([NotNull] DesignStylesParser.Image_unitContext context) { }

        /// <summary>
        /// Enter a parse tree produced by <see cref="DesignStylesParser.parity"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void EnterParity([NotNull] DesignStylesParser.ParityContext context) { }
        /// <summary>
        /// Exit a parse tree produced by <see cref="DesignStylesParser.parity"/>.</summary>
        /// <param name="context">The parse tree.</param>
        public virtual void ExitParity([NotNull] DesignStylesParser.ParityContext context) { }

        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void EnterEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void ExitEveryRule([NotNull] ParserRuleContext context) { }
        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void VisitTerminal([NotNull] TerminalNode node) { }
        /// <inheritdoc/>
        /// <remarks>The default implementation does nothing.</remarks>
        public virtual void VisitErrorNode([NotNull] ErrorNode node) { }
    }
} // namespace Elderen.Design.Grammars
