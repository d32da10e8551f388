// Grammar of the SuperApp source (579, EldeRen.Grammar.SuperAppSource), written for this build from the
// first commit's generated parser SuperAppSourcePartParser.cs (whose rules, order and token vocabulary it repeats:
// antlr4 gives back that parser with the same serialized ATN), its listeners, visitors and validator.
// The lexer rules are written from the tokens those files name and use (comments, new lines and blanks
// go to the hidden channel, so the token stream rewriters give back the source text).
// Only the lexer is kept; the parser, listener and visitor it also writes are the first commit's. Generated, from this folder, with:
//   antlr4 -Dlanguage=CSharp -package EldeRen.Grammar.SuperAppSource -listener -visitor -o /tmp/antlr579 SuperAppSourcePart.g4
//   cp /tmp/antlr579/SuperAppSourcePartLexer.cs ../Generated/

grammar SuperAppSourcePart;

servicemapping : external_service? ARROW (implementation | superapp_placeholder) ;
superapp_placeholder : '*Superapp' ;
interface : serviceListInterface EOF ;
source : (serviceGroup | anycomment)? EOF ;
serviceListInterface : serviceInterface* ;
serviceInterface : external_service ';' ;
serviceDefinition : servicemapping ';' ;
serviceGroup : serviceName OPEN_BRACE serviceList CLOSE_BRACE ';'? ;
serviceName : Ident ;
serviceList : serviceDefinition* ;
external_service : service_entry_name service_parameters? ;
service_entry_name : Ident ;
service_parameters : OPEN_PAR parameter? (COMMA parameter)* CLOSE_PAR ;
implementation : (implementation_name | implementation_reference) implementation_parameters? ;
implementation_reference : ('@' guid_string '@' | '@{' guid_string '}@') ;
guid_string : GuidIdent ;
implementation_name : Module* Ident ;
implementation_parameters : OPEN_PAR parameter? (COMMA parameter)* CLOSE_PAR ;
parameter : varparameter | constparameter ;
constparameter : StringLiteral | NumericLiteral | BooleanLiteral ;
varparameter : (INOUT | INTOKEN | OUT | OPTIONAL)? '&' Ident ;
anycomment : LINECOMMENT | BODYCOMMENT ;

COMMA : ',' ;
ARROW : '=>' ;
OPEN_BRACE : '{' ;
CLOSE_BRACE : '}' ;
OPEN_PAR : '(' ;
CLOSE_PAR : ')' ;
INOUT : 'inout:' ;
INTOKEN : 'in:' ;
OUT : 'out:' ;
OPTIONAL : 'optional:' ;
BooleanLiteral : TrueValue | FalseValue ;
Module : Ident '.' ;
GuidIdent : Hex4 Hex4 '-' Hex4 '-' Hex4 '-' Hex4 '-' Hex4 Hex4 Hex4 ;
Ident : IdentStart IdentPart* ;
LINECOMMENT : '//' ~[\r\n]* -> channel(HIDDEN) ;
BODYCOMMENT : '/*' .*? '*/' -> channel(HIDDEN) ;
CRNEWLINE : ('\r' '\n'? | '\n') -> channel(HIDDEN) ;
StringLiteral : '"' ~["\r\n]* '"' | '\'' ~['\r\n]* '\'' ;
UnterminatedStringLiteral : '"' ~["\r\n]* | '\'' ~['\r\n]* ;
NumericLiteral : Digit+ ('.' Digit+)? ;
TrueValue : [Tt] [Rr] [Uu] [Ee] ;
FalseValue : [Ff] [Aa] [Ll] [Ss] [Ee] ;
WS : [ \t\f]+ -> channel(HIDDEN) ;

fragment IdentStart : [a-zA-Z_\u00C0-\u00D6\u00D8-\u00F6\u00F8-\u00FF] ;
fragment IdentPart : IdentStart | Digit ;
fragment Digit : [0-9] ;
fragment Hex4 : HexDigit HexDigit HexDigit HexDigit ;
fragment HexDigit : [0-9a-fA-F] ;
