// Grammar of the URL rewrite source (579, EldeRen.Grammar.UrlRewriteSource), written for this build from the
// first commit's generated parser UrlRewriteSourcePartParser.cs (whose rules, order and token vocabulary it repeats:
// antlr4 gives back that parser with the same serialized ATN), its listeners, visitors, RewriteGenerator and UrlRewriteParser.
// The lexer rules are written from the tokens those files name and use (comments, new lines and blanks
// go to the hidden channel, so the token stream rewriters give back the source text).
// Only the lexer is kept; the parser, listener and visitor it also writes are the first commit's. Generated, from this folder, with:
//   antlr4 -Dlanguage=CSharp -package EldeRen.Grammar.UrlRewriteSource -listener -visitor -o /tmp/antlr579 UrlRewriteSourcePart.g4
//   cp /tmp/antlr579/UrlRewriteSourcePartLexer.cs ../Generated/

grammar UrlRewriteSourcePart;

source : (rewriteList | anycomment)? EOF ;
rewriteList : rewriteDefinition+ ;
rewriteDefinition : mapping SEMI_COLON ;
mapping : external_url? ARROW implementation ;
external_url : (URL_SEPARATOR | step (URL_SEPARATOR step | URL_SEPARATOR)*) (QUERY_STRING_START query_string)? ;
query_string : query_parameter (query_parameter_separator query_parameter)* ;
query_parameter : simple_parameter | named_parameter ;
named_parameter : Ident EQUAL (template_code | constparameter) ;
simple_parameter : template_code | constparameter ;
step : OPEN_BRACE variable CLOSE_BRACE | Ident ;
template_code : OPEN_BRACE variable CLOSE_BRACE ;
variable : VAR_PREFIX Ident ;
implementation : (implementation_name | implementation_reference) implementation_parameters? ;
implementation_reference : ARROBA guid_string ARROBA ;
guid_string : UID ;
implementation_name : Module* Ident ;
implementation_parameters : OPEN_PAR parameter? (COMMA parameter)* CLOSE_PAR ;
parameter : varparameter | constparameter ;
constparameter : StringLiteral | NumericLiteral ;
varparameter : (INOUT | INTOKEN | OUT | OPTIONAL)? VAR_PREFIX Ident ;
anycomment : LINECOMMENT | BODYCOMMENT ;
query_parameter_separator : VAR_PREFIX | COMMA ;

UID : Hex4 Hex4 '-' Hex4 '-' Hex4 '-' Hex4 '-' Hex4 Hex4 Hex4 ;
EQUAL : '=' ;
QUERY_STRING_START : '?' ;
SEMI_COLON : ';' ;
URL_SEPARATOR : '/' ;
VAR_PREFIX : '&' ;
COMMA : ',' ;
ARROW : '=>' ;
OPEN_BRACE : '{' ;
CLOSE_BRACE : '}' ;
OPEN_PAR : '(' ;
CLOSE_PAR : ')' ;
ARROBA : '@' ;
INOUT : 'inout:' ;
INTOKEN : 'in:' ;
OUT : 'out:' ;
OPTIONAL : 'optional:' ;
Module : Ident '.' ;
Ident : IdentStart IdentPart* ;
LINECOMMENT : '//' ~[\r\n]* -> channel(HIDDEN) ;
BODYCOMMENT : '/*' .*? '*/' -> channel(HIDDEN) ;
CRNEWLINE : ('\r' '\n'? | '\n') -> channel(HIDDEN) ;
StringLiteral : '"' ~["\r\n]* '"' | '\'' ~['\r\n]* '\'' ;
UnterminatedStringLiteral : '"' ~["\r\n]* | '\'' ~['\r\n]* ;
NumericLiteral : Digit+ ('.' Digit+)? ;
WS : [ \t\f]+ -> channel(HIDDEN) ;

fragment IdentStart : [a-zA-Z_\u00C0-\u00D6\u00D8-\u00F6\u00F8-\u00FF] ;
fragment IdentPart : IdentStart | Digit ;
fragment Digit : [0-9] ;
fragment Hex4 : HexDigit HexDigit HexDigit HexDigit ;
fragment HexDigit : [0-9a-fA-F] ;
