// The grammar of a design system's styles (the DesignStyles part of 728's DesignSystem), written from
// the first commit's generated listener and visitor of it (IDesignStylesListener, IDesignStylesVisitor,
// DesignStylesBaseListener, DesignStylesBaseVisitor: its rules), from the listeners, validators and
// modifier over it (DesignStylesListenerImpl, DesignStylesLocationListener, DesignStylesModifier,
// DesignStylesSemanticValidatorVisitor, DesignStylesReferencesVisitor, DesignStylesImportsVisitor: how
// an import, a class, an include, a property, a token reference read) and from the style sources the
// tree writes (728 Theme, 485 DesignSystemFactory and StyleElement, 498 ImportSketchAnalysisTool,
// 728 DesignSystemHelper), e.g.
//     styles MyStyles
//     {
//         @import Base, tokens from Colors;
//         @import "https://example.com/x.css";
//         @import gx-file(MyCss);
//         @font-face { font-family: Roboto; src: gx-file(RobotoRegular); }
//         .Button
//         {
//             @include Base;
//             color: $colors.primary;
//             border: 1px solid $colors.border !important;
//             gx-readonly-class: ReadonlyButton;
//         }
//         @media (min-width: 768px) { .Button { padding: $spacing.m; } }
//         @keyframes fade { from { opacity: 0; } 100% { opacity: 1; } }
//     }
// Its lexer and parser (Generated/DesignStylesLexer.cs, Generated/DesignStylesParser.cs) are made, in
// this folder, with
//     antlr4 -Dlanguage=CSharp -package Elderen.Design.Grammars -listener -visitor -o Generated DesignStyles.g4
//     rm Generated/DesignStylesListener.cs Generated/DesignStylesBaseListener.cs Generated/DesignStylesVisitor.cs Generated/DesignStylesBaseVisitor.cs Generated/*.interp Generated/*.tokens
// (the listener and visitor must be generated for the parse-tree contexts to call them; the first
// commit holds their interfaces and base classes, so the generated copies go).
grammar DesignStyles;

@parser::members {
	/// <summary>
	/// True when the next token starts right where the previous one ends: a unit written against its
	/// number (10px), not the next value (0 none).
	/// </summary>
	private bool Adjacent()
	{
		IToken previous = TokenStream.LT(-1);
		IToken next = TokenStream.LT(1);
		return previous != null && next != null && previous.StopIndex + 1 == next.StartIndex;
	}

	private bool NextTextIs(params string[] texts)
	{
		return System.Array.IndexOf(texts, TokenStream.LT(1).Text.ToLowerInvariant()) >= 0;
	}
}

designstyles : STYLES object_name LBRACE styles_body RBRACE EOF ;

styles_body : ( import_block | region )* ;

import_block : IMPORT ( dso_list | external_import ) SEMI ;

external_import : file_list | gx_file_list ;

file_list : imported_file_path ( COMMA imported_file_path )* ;

imported_file_path : STRING ;

gx_file_list : gx_filevalue ( COMMA gx_filevalue )* ;

dso_list
	: ( imported_dso | imported_dso_styles | imported_dso_tokens )
	  ( COMMA ( imported_dso | imported_dso_styles | imported_dso_tokens ) )*
	;

// The whole design system imported.
imported_dso : imported_dso_name ;

// Only its styles, or only its tokens.
imported_dso_styles : STYLES FROM imported_dso_name ;

imported_dso_tokens : TOKENS FROM imported_dso_name ;

imported_dso_name : multi_part_identifier ;

object_name : multi_part_identifier ;

region : style_class | media_region | font_face | keyframes ;

media_region : MEDIA media_query_styles ;

style_class : css_selector LBRACE class_properties RBRACE ;

font_face : FONT_FACE LBRACE ( property? SEMI )* property? RBRACE ;

keyframes : KEYFRAMES keyframes_name LBRACE keyframes_properties* RBRACE ;

keyframes_name : generic_name ;

keyframes_properties : keyframes_selector LBRACE ( property? SEMI )* property? RBRACE ;

keyframes_selector : from_to ( COMMA from_to )* ;

media_query_styles : media_query LBRACE style_class* RBRACE ;

media_query : media_query_member ( COMMA media_query_member )* ;

media_query_member : media_query_token | ( media_type | media_expr )+ ;

// A media query token: $mediaqueries.name
media_query_token : DOLLAR tokengroup DOT tokenname ;

media_type : generic_name ;

media_expr : LPAREN generic_name ( COLON ( unitvalue ( SLASH unitvalue )? | value ) )? RPAREN ;

// An include, if any, comes first.
class_properties : include? ( property? SEMI )* property? ;

include : INCLUDE included_classes SEMI ;

included_classes : included_class ( COMMA included_class )* ;

included_class : class_name ;

property : property_name COLON property_value important_expr? ;

property_name : gx_propertyToClass | csspropertyname ;

// A property whose value names a class (gx-readonly-class, gx-grid-row-class, ...).
gx_propertyToClass : GX_CLASS_PROPERTY ;

csspropertyname : generic_name ;

property_value : csspropertyvalue+ ( ( COMMA | SLASH ) csspropertyvalue+ )* ;

func : func_name LPAREN function_parameters? RPAREN ;

func_name : generic_name ;

function_parameters : function_parameter ( ( COMMA | SLASH ) function_parameter )* ;

function_parameter : ( csspropertyvalue | operator | LPAREN function_parameter RPAREN )+ ;

csspropertyvalue
	: tokenvalue
	| gx_imagevalue
	| gx_filevalue
	| calculation
	| image
	| func
	| unitvalue
	| object_reference
	| value
	;

important_expr : BANG generic_name ;

gx_imagevalue : GX_IMAGE LPAREN image_name RPAREN ;

gx_filevalue : GX_FILE LPAREN file_name RPAREN ;

// A reference to an object by name: @Name
object_reference : AT multi_part_identifier ;

image_name : multi_part_identifier | STRING ;

file_name : STRING | ( module_name DOT )* generic_name ( DOT file_extension )? ;

generic_name : IDENT | GUIDNAME | STYLES | TOKENS | FROM ;

module_name : generic_name ;

file_extension : generic_name ;

calculation : CALC LPAREN function_parameter RPAREN ;

property_asignation : ( EQ | INCLUDES | DASHMATCH | PREFIXMATCH | SUFFIXMATCH | SUBSTRINGMATCH ) ( generic_name | STRING | unitvalue ) ;

unitvalue : ( PLUS | MINUS )? NUMBER ( {Adjacent()}? unit )? ;

value : generic_name | HASH | string_esp_characters ;

// A token reference: $group.name
tokenvalue : DOLLAR tokengroup DOT tokenname ;

tokengroup : generic_name ;

tokenname : generic_name ;

operator : PLUS | MINUS | STAR | SLASH ;

image : URL ;

multi_part_identifier : generic_name ( DOT generic_name )* ;

string_esp_characters : STRING ;

selector : node_name+ ( ( GT | PLUS | TILDE ) node_name+ )* ;

node_name : DOT class_name | element_name | element_id | attribute_filter | part_selector | STAR | AMP ;

attribute_filter : LBRACK generic_name property_asignation? RBRACK ;

// A pseudo-class or pseudo-element: :hover, ::before, :nth-child(2n+1), :not(.a)
part_selector : COLON COLON? ( i_css_function_selector | generic_name ) ;

class_name : generic_name ;

element_name : generic_name ;

element_id : HASH ;

css_selector : selector ( COMMA selector )* ;

i_css_function_selector : generic_name LPAREN ( literals | css_selector ) RPAREN ;

literals : parity | ( unitvalue | operator | generic_name )+ ;

from_to : generic_name | NUMBER PERCENT ;

unit : PERCENT | generic_name ;

// A resolution unit (image-set's 2x, 96dpi).
image_unit : {NextTextIs("x", "dpi", "dpcm", "dppx")}? generic_name ;

parity : {NextTextIs("odd", "even")}? generic_name ;

STYLES : 'styles' ;
TOKENS : 'tokens' ;
FROM : 'from' ;
IMPORT : '@import' ;
INCLUDE : '@include' ;
MEDIA : '@media' ;
FONT_FACE : '@font-face' ;
KEYFRAMES : '@keyframes' | '@-webkit-keyframes' ;
GX_IMAGE : 'gx-image' ;
GX_FILE : 'gx-file' ;
CALC : 'calc' ;
URL : 'url(' ~[)\r\n]* ')' ;
GX_CLASS_PROPERTY : 'gx-' NAMECHAR* '-class' ;
// An object name as stored: its type's guid, then its name.
GUIDNAME : HEX HEX HEX HEX HEX HEX HEX HEX '-' HEX HEX HEX HEX '-' HEX HEX HEX HEX '-' HEX HEX HEX HEX '-' HEX HEX HEX HEX HEX HEX HEX HEX HEX HEX HEX HEX ( '-' NAMECHAR+ )? ;
IDENT : '-'? '-'? NMSTART NAMECHAR* ;
NUMBER : [0-9]+ ( '.' [0-9]+ )? | '.' [0-9]+ ;
HASH : '#' NAMECHAR+ ;
STRING : '"' ( ~["\\\r\n] | '\\' . )* '"' | '\'' ( ~['\\\r\n] | '\\' . )* '\'' ;
INCLUDES : '~=' ;
DASHMATCH : '|=' ;
PREFIXMATCH : '^=' ;
SUFFIXMATCH : '$=' ;
SUBSTRINGMATCH : '*=' ;
DOLLAR : '$' ;
AT : '@' ;
EQ : '=' ;
DOT : '.' ;
COLON : ':' ;
SEMI : ';' ;
COMMA : ',' ;
SLASH : '/' ;
PLUS : '+' ;
MINUS : '-' ;
STAR : '*' ;
GT : '>' ;
TILDE : '~' ;
AMP : '&' ;
BANG : '!' ;
PERCENT : '%' ;
LBRACE : '{' ;
RBRACE : '}' ;
LPAREN : '(' ;
RPAREN : ')' ;
LBRACK : '[' ;
RBRACK : ']' ;
COMMENT : '/*' .*? '*/' -> channel(HIDDEN) ;
LINE_COMMENT : '//' ~[\r\n]* -> channel(HIDDEN) ;
WS : [ \t\r\n\f]+ -> channel(HIDDEN) ;
// Any other character is passed to the parser, which reports it as a syntax error.
ANY : . ;

fragment HEX : [0-9a-fA-F] ;
fragment NMSTART : [a-zA-Z_] | ~[\u0000-\u007F] ;
fragment NAMECHAR : [a-zA-Z0-9_-] | ~[\u0000-\u007F] ;
