// The grammar of a design system's tokens (the DesignTokens part of 728's DesignSystem), written from
// the first commit's generated listener and visitor of it (IDesignTokensListener, IDesignTokensVisitor,
// DesignTokensBaseListener, DesignTokensBaseVisitor: its rules), from DesignTokensListenerImpl and
// DesignTokensModifier (how a group, a token, an option set and a condition read) and from the token
// sources the tree writes (728 Theme, 485 DesignSystemFactory, 498 ImportSketchAnalysisTool), e.g.
//     tokens MyTokens (color-scheme: default light, dark)
//     {
//         #colors { primary: #3366ff; border: 1px solid $colors.primary; }
//         #spacing { s: 4px; m: 8px; }
//         @color-scheme = dark
//         {
//             #colors { primary: #112244; }
//         }
//     }
// Its lexer and parser (Generated/DesignTokensLexer.cs, Generated/DesignTokensParser.cs) are made, in
// this folder, with
//     antlr4 -Dlanguage=CSharp -package Elderen.Design.Grammars -listener -visitor -o Generated DesignTokens.g4
//     rm Generated/DesignTokensListener.cs Generated/DesignTokensBaseListener.cs Generated/DesignTokensVisitor.cs Generated/DesignTokensBaseVisitor.cs Generated/*.interp Generated/*.tokens
// (the listener and visitor must be generated for the parse-tree contexts to call them; the first
// commit holds their interfaces and base classes, so the generated copies go).
grammar DesignTokens;

@parser::members {
	/// <summary>
	/// True when the value ahead is a number with its unit written right after it (no space between),
	/// the unit being a time unit (ms, s) when time is asked, any other unit or % otherwise.
	/// </summary>
	private bool UnitAhead(bool time)
	{
		int i = TokenStream.LT(1).Type == MINUS ? 2 : 1;
		IToken number = TokenStream.LT(i);
		IToken unit = TokenStream.LT(i + 1);
		if (number.Type != NUMBER || unit == null || number.StopIndex + 1 != unit.StartIndex)
			return false;
		if (unit.Type == PERCENT)
			return !time;
		if (unit.Type != Identifier)
			return false;
		bool isTime = unit.Text == "ms" || unit.Text == "s";
		return time == isTime;
	}
}

designtokens : TOKENS Identifier tokenset_parms? LBRACE tokens_body RBRACE EOF ;

tokens_body : regionList ;

tokenset_parms : LPAREN tokenset_parm ( SEMI tokenset_parm )* RPAREN ;

tokenset_parm : parm_name COLON parm_options ;

parm_name : Identifier ;

parm_options : parm_option ( COMMA parm_option )* ;

parm_option : Identifier | default_parm_option ;

default_parm_option : DEFAULT Identifier ;

conditional_tokengroup : condition LBRACE regionList RBRACE ;

condition : AT Identifier EQ Identifier ( AND AT Identifier EQ Identifier )* ;

group_block : tokengroup ;

tokengroup
	: colorgroup
	| spacinggroup
	| bordergroup
	| opacitygroup
	| radiusgroup
	| shadowgroup
	| timegroup
	| fontgroup
	| fontsizegroup
	| mediagroup
	| zgroup
	| timingfunction
	| customgroup
	;

colorgroup : COLORS LBRACE propertyList RBRACE ;

spacinggroup : SPACING LBRACE propertyList RBRACE ;

bordergroup : BORDERS LBRACE propertyList RBRACE ;

opacitygroup : OPACITY LBRACE propertyList RBRACE ;

radiusgroup : RADIUS LBRACE propertyList RBRACE ;

shadowgroup : SHADOWS LBRACE propertyList RBRACE ;

timegroup : TIMES LBRACE propertyList RBRACE ;

fontgroup : FONTS LBRACE propertyList RBRACE ;

fontsizegroup : FONTSIZES LBRACE propertyList RBRACE ;

mediagroup : MEDIAQUERIES LBRACE propertyList RBRACE ;

zgroup : ZINDEX LBRACE propertyList RBRACE ;

timingfunction : TIMINGFUNCTION LBRACE propertyList RBRACE ;

customgroup : CUSTOM LBRACE propertyList RBRACE ;

propertyList : propertyvalue* ;

regionList : ( group_block | conditional_tokengroup )* ;

propertyvalue : property COLON main_value SEMI ;

// One value, several (a shorthand, a list), or a media query.
main_value : value | multi_value | media_value ;

tokenvalueReference : tokenvalue ;

// A reference to another token: $group.name
tokenvalue : DOLLAR tokengroupname DOT property ;

tokengroupname : Identifier ;

property : Identifier ;

value
	: tokenvalueReference
	| hexa_value
	| {UnitAhead(true)}? time_value
	| {UnitAhead(false)}? spacing_value
	| number_value
	| func
	| named_value
	| value_data
	| STRING
	;

// The parts of a value of several parts are not values themselves (the listener takes a value's text
// as the token's whole value).
multi_value
	: ( tokenvalue | hexa_value | {UnitAhead(true)}? time_value | {UnitAhead(false)}? spacing_value | number_value | func | named_value | STRING )
	  ( ( COMMA | SLASH )? ( tokenvalue | hexa_value | {UnitAhead(true)}? time_value | {UnitAhead(false)}? spacing_value | number_value | func | named_value | STRING ) )+
	;

hexa_value : HEXA ;

named_value : Identifier ;

number_value : MINUS? NUMBER ;

time_value : NUMBER time_unit ;

media_value
	: media_type ( AND media_features )*
	| media_features ( AND media_features )*
	;

media_type : Identifier ;

media_features : LPAREN Identifier ( COLON ( spacing_value | number_value | Identifier ) )? RPAREN ;

func : Identifier LPAREN function_parameters? RPAREN ;

function_parameters : function_parameter ( COMMA function_parameter )* ;

function_parameter
	: ( tokenvalue | hexa_value | {UnitAhead(true)}? time_value | {UnitAhead(false)}? spacing_value | number_value | func | named_value | STRING )+
	;

spacing_value : MINUS? NUMBER spacing_unit ;

spacing_unit : Identifier | PERCENT ;

time_unit : Identifier ;

// A custom token's structured data: a JSON value, with an optional description.
value_data : data_value data_info? ;

data_value : generic_json ;

data_desc : STRING ;

data_info : LPAREN data_desc RPAREN ;

generic_json : LBRACE ( json_pair ( COMMA json_pair )* )? RBRACE | array ;

json_pair : STRING COLON json_value ;

json_value : STRING | MINUS? NUMBER | generic_json | Identifier ;

array : LBRACK ( json_value ( COMMA json_value )* )? RBRACK ;

TOKENS : 'tokens' ;
DEFAULT : 'default' ;
AND : 'and' ;
// The groups, whatever the case of their letters (#fontSizes, #fontsizes).
COLORS : '#' C O L O R S ;
SPACING : '#' S P A C I N G ;
BORDERS : '#' B O R D E R S ;
OPACITY : '#' O P A C I T Y ;
RADIUS : '#' R A D I U S ;
SHADOWS : '#' S H A D O W S ;
TIMES : '#' T I M E S ;
FONTS : '#' F O N T S ;
FONTSIZES : '#' F O N T S I Z E S ;
MEDIAQUERIES : '#' M E D I A Q U E R I E S ;
ZINDEX : '#' Z I N D E X ;
TIMINGFUNCTION : '#' T I M I N G F U N C T I O N ;
CUSTOM : '#' C U S T O M ;
HEXA : '#' [0-9a-fA-F]+ ;
NUMBER : [0-9]+ ( '.' [0-9]+ )? | '.' [0-9]+ ;
Identifier : [a-zA-Z_] [a-zA-Z0-9_-]* ;
STRING : '"' ( ~["\\\r\n] | '\\' . )* '"' | '\'' ( ~['\\\r\n] | '\\' . )* '\'' ;
DOLLAR : '$' ;
AT : '@' ;
EQ : '=' ;
DOT : '.' ;
COLON : ':' ;
SEMI : ';' ;
COMMA : ',' ;
SLASH : '/' ;
MINUS : '-' ;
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

fragment A : [aA] ; fragment B : [bB] ; fragment C : [cC] ; fragment D : [dD] ; fragment E : [eE] ;
fragment F : [fF] ; fragment G : [gG] ; fragment H : [hH] ; fragment I : [iI] ; fragment L : [lL] ; fragment M : [mM] ;
fragment N : [nN] ; fragment O : [oO] ; fragment P : [pP] ; fragment Q : [qQ] ; fragment R : [rR] ;
fragment S : [sS] ; fragment T : [tT] ; fragment U : [uU] ; fragment W : [wW] ; fragment X : [xX] ;
fragment Y : [yY] ; fragment Z : [zZ] ;
