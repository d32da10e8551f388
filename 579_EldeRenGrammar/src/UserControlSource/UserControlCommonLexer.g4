// Lexer grammar of the user control screen template (579, EldeRen.Grammar.UserControlSource), written for this
// build from the first commit's generated parser UserControlParser.cs (its token vocabulary, in order, with the same
// literal names: Gt and Gtp have none, being both ">" in two modes), the mustache tags the parser reads and
// UserControlParserUtils. The template and platform markers (<template name="X">...</template>, <platform name="X"/>)
// are this build's forms (no file of the tree gives them). Generated, with UserControlParser.g4, from this folder, with:
//   antlr4 -Dlanguage=CSharp -package EldeRen.Grammar.UserControlSource -listener -visitor -o /tmp/antlr579 UserControlCommonLexer.g4 UserControlParser.g4
//   cp /tmp/antlr579/UserControlCommonLexer.cs ../Generated/
// The parser it also makes has the same serialized ATN as the first commit's UserControlParser.cs, which is the one built.

lexer grammar UserControlCommonLexer;

// default mode: the screen's markup
PlatformName : '<platform' WsF+ 'name' WsF* '=' WsF* '"' NameF '"' WsF* '/'? '>' ;
TEMPLATE : '<template' WsF+ 'name' WsF* '=' WsF* '"' -> pushMode(TEMPLATE_NAME) ;
ENDTEMPLATE : '</template' WsF* '>' ;
LLL : '{{{' -> pushMode(MUSTACHE) ;
LL : '{{' -> pushMode(MUSTACHE) ;
WsNormal : WsF+ -> channel(HIDDEN) ;
Data : ~[{<]+ | '{' | '<' ;

mode TEMPLATE_NAME;
Templatename : NameF ;
Ws2 : '"' WsF* '>' -> channel(HIDDEN), popMode ;

mode MUSTACHE;
Id : IdStart IdPart* ;
RRR : '}}}' -> popMode ;
RR : '}}' -> popMode ;
Slash : '/' ;
Hash : '#' ;
Amp : '&' ;
Hat : '^' ;
Bang : '!' ;
Eq : '=' ;
Lt : '<' -> pushMode(DELIMITERS) ;
Gt : '>' ;
Ws : WsF+ -> channel(HIDDEN) ;

mode DELIMITERS;
Pct : '%' ;
Gtp : '>' -> popMode ;
Ws_Signficant : ' ' ;

fragment WsF : [ \t\r\n] ;
fragment NameF : [a-zA-Z_] [a-zA-Z0-9_.\-]* ;
fragment IdStart : ~[ \t\r\n{}/#&^!=<>%"] ;
fragment IdPart : ~[ \t\r\n{}"] | '"' ~["\r\n]* '"' ;
