// Stand-in for the ANTLR-generated parser of the design grammars (DesignStyles.g4), which are not in the
// tree, nor is the grammar to generate them from. The context classes hold only the accessors the
// listeners and visitors call, reading the parse tree (child contexts, terminal nodes); the entry
// rule, which would parse, fails saying so.
using System;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;

namespace Elderen.Design.Grammars
{
	public class DesignStylesParser : Parser
	{
		public DesignStylesParser(ITokenStream input) : base(input) { }

		public override string GrammarFileName { get { return "DesignStyles.g4"; } }

		public override string[] RuleNames { get { return new string[0]; } }

		public override IVocabulary Vocabulary { get { return Antlr4.Runtime.Vocabulary.EmptyVocabulary; } }

		public DesignstylesContext designstyles()
		{
			throw new NotSupportedException("The design grammars' generated parser is not in this build");
		}

		public class Attribute_filterContext : ParserRuleContext
		{
		}

		public class CalculationContext : ParserRuleContext
		{
		}

		public class Class_nameContext : ParserRuleContext
		{
		}

		public class Class_propertiesContext : ParserRuleContext
		{
			public IncludeContext include() { return GetRuleContext<IncludeContext>(0); }
		}

		public class Css_selectorContext : ParserRuleContext
		{
		}

		public class CsspropertynameContext : ParserRuleContext
		{
		}

		public class CsspropertyvalueContext : ParserRuleContext
		{
		}

		public class DesignstylesContext : ParserRuleContext
		{
		}

		public class Dso_listContext : ParserRuleContext
		{
		}

		public class Element_idContext : ParserRuleContext
		{
		}

		public class Element_nameContext : ParserRuleContext
		{
		}

		public class External_importContext : ParserRuleContext
		{
		}

		public class File_extensionContext : ParserRuleContext
		{
		}

		public class File_listContext : ParserRuleContext
		{
		}

		public class File_nameContext : ParserRuleContext
		{
		}

		public class Font_faceContext : ParserRuleContext
		{
		}

		public class From_toContext : ParserRuleContext
		{
		}

		public class FuncContext : ParserRuleContext
		{
		}

		public class Func_nameContext : ParserRuleContext
		{
		}

		public class Function_parameterContext : ParserRuleContext
		{
		}

		public class Function_parametersContext : ParserRuleContext
		{
		}

		public class Generic_nameContext : ParserRuleContext
		{
		}

		public class Gx_file_listContext : ParserRuleContext
		{
		}

		public class Gx_filevalueContext : ParserRuleContext
		{
		}

		public class Gx_imagevalueContext : ParserRuleContext
		{
			public Image_nameContext image_name() { return GetRuleContext<Image_nameContext>(0); }
		}

		public class Gx_propertyToClassContext : ParserRuleContext
		{
		}

		public class I_css_function_selectorContext : ParserRuleContext
		{
		}

		public class ImageContext : ParserRuleContext
		{
		}

		public class Image_nameContext : ParserRuleContext
		{
		}

		public class Image_unitContext : ParserRuleContext
		{
		}

		public class Import_blockContext : ParserRuleContext
		{
		}

		public class Important_exprContext : ParserRuleContext
		{
		}

		public class Imported_dsoContext : ParserRuleContext
		{
			public Imported_dso_nameContext imported_dso_name() { return GetRuleContext<Imported_dso_nameContext>(0); }
		}

		public class Imported_dso_nameContext : ParserRuleContext
		{
		}

		public class Imported_dso_stylesContext : ParserRuleContext
		{
			public Imported_dso_nameContext imported_dso_name() { return GetRuleContext<Imported_dso_nameContext>(0); }
		}

		public class Imported_dso_tokensContext : ParserRuleContext
		{
			public Imported_dso_nameContext imported_dso_name() { return GetRuleContext<Imported_dso_nameContext>(0); }
		}

		public class Imported_file_pathContext : ParserRuleContext
		{
		}

		public class IncludeContext : ParserRuleContext
		{
		}

		public class Included_classContext : ParserRuleContext
		{
		}

		public class Included_classesContext : ParserRuleContext
		{
		}

		public class KeyframesContext : ParserRuleContext
		{
			public Keyframes_nameContext keyframes_name() { return GetRuleContext<Keyframes_nameContext>(0); }
		}

		public class Keyframes_nameContext : ParserRuleContext
		{
		}

		public class Keyframes_propertiesContext : ParserRuleContext
		{
			public Keyframes_selectorContext keyframes_selector() { return GetRuleContext<Keyframes_selectorContext>(0); }
		}

		public class Keyframes_selectorContext : ParserRuleContext
		{
		}

		public class LiteralsContext : ParserRuleContext
		{
		}

		public class Media_exprContext : ParserRuleContext
		{
		}

		public class Media_queryContext : ParserRuleContext
		{
		}

		public class Media_query_memberContext : ParserRuleContext
		{
		}

		public class Media_query_stylesContext : ParserRuleContext
		{
			public Media_queryContext media_query() { return GetRuleContext<Media_queryContext>(0); }
		}

		public class Media_query_tokenContext : ParserRuleContext
		{
		}

		public class Media_regionContext : ParserRuleContext
		{
		}

		public class Media_typeContext : ParserRuleContext
		{
		}

		public class Module_nameContext : ParserRuleContext
		{
		}

		public class Multi_part_identifierContext : ParserRuleContext
		{
		}

		public class Node_nameContext : ParserRuleContext
		{
		}

		public class Object_nameContext : ParserRuleContext
		{
		}

		public class Object_referenceContext : ParserRuleContext
		{
		}

		public class OperatorContext : ParserRuleContext
		{
		}

		public class ParityContext : ParserRuleContext
		{
		}

		public class Part_selectorContext : ParserRuleContext
		{
		}

		public class PropertyContext : ParserRuleContext
		{
			public Property_nameContext property_name() { return GetRuleContext<Property_nameContext>(0); }
			public Property_valueContext property_value() { return GetRuleContext<Property_valueContext>(0); }
		}

		public class Property_asignationContext : ParserRuleContext
		{
		}

		public class Property_nameContext : ParserRuleContext
		{
		}

		public class Property_valueContext : ParserRuleContext
		{
		}

		public class RegionContext : ParserRuleContext
		{
		}

		public class SelectorContext : ParserRuleContext
		{
		}

		public class String_esp_charactersContext : ParserRuleContext
		{
		}

		public class Style_classContext : ParserRuleContext
		{
			public Css_selectorContext css_selector() { return GetRuleContext<Css_selectorContext>(0); }
		}

		public class Styles_bodyContext : ParserRuleContext
		{
		}

		public class TokengroupContext : ParserRuleContext
		{
		}

		public class TokennameContext : ParserRuleContext
		{
		}

		public class TokenvalueContext : ParserRuleContext
		{
			public TokengroupContext tokengroup() { return GetRuleContext<TokengroupContext>(0); }
			public TokennameContext tokenname() { return GetRuleContext<TokennameContext>(0); }
		}

		public class UnitContext : ParserRuleContext
		{
		}

		public class UnitvalueContext : ParserRuleContext
		{
		}

		public class ValueContext : ParserRuleContext
		{
		}
	}
}
