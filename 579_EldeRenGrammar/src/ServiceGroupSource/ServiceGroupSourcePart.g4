// Grammar of the service group source (579, EldeRen.Grammar.ServiceGroupSource), written for this build from the
// first commit's generated listener and visitor interfaces (IServiceGroupSourcePartListener/Visitor: every rule, in
// their order), the listeners, visitors and SourceValidator that read the tree (the REST attributes before a method,
// their values read from "(...)", quoted paths, permissions and descriptions, "*Service" as the placeholder), and the
// SuperApp grammar, whose service, implementation and parameter rules it shares. The attribute keywords Description,
// PermissionPrefix and SecurityMode are this build's names (no file of the tree gives them).
// Lexer and parser are generated (-listener -visitor give the contexts their dispatch to the first commit's listener
// and visitor interfaces; the listener and visitor files it also writes are the first commit's and not kept).
// Generated, from this folder, with:
//   antlr4 -Dlanguage=CSharp -package EldeRen.Grammar.ServiceGroupSource -listener -visitor -o /tmp/antlr579 ServiceGroupSourcePart.g4
//   cp /tmp/antlr579/ServiceGroupSourcePartLexer.cs /tmp/antlr579/ServiceGroupSourcePartParser.cs ../Generated/

grammar ServiceGroupSourcePart;

serviceInterface : serviceattributelist* external_service SEMI_COLON ;
servicemapping : serviceattributelist* external_service? ARROW (implementation | service_placeholder) ;
serviceDefinition : servicemapping SEMI_COLON ;
serviceattributelist : OPEN_BRACKET serviceattribute (COMMA serviceattribute)* CLOSE_BRACKET ;
serviceattribute : attri_desc | attri_rest | attri_path | attri_security | attri_securitymode ;
attri_desc : attri_desc_name attridescriptionpar ;
attri_rest : attri_name attripars ;
attri_path : attri_name attripathpars ;
attri_security : permission_name attrisecurityatt ;
attri_securitymode : sec_mode_name attrisecmodeatt ;
attripars : OPEN_PAR attriparameter CLOSE_PAR ;
attripathpars : OPEN_PAR attripathparameter CLOSE_PAR ;
attrisecurityatt : OPEN_PAR attrisecurityname CLOSE_PAR ;
attrisecmodeatt : OPEN_PAR attrisecuritymodename CLOSE_PAR ;
attridescriptionpar : OPEN_PAR attridescriptiontext CLOSE_PAR ;
service_placeholder : SERVICE_PLACEHOLDER ;
attriparameter : Ident ;
attri_name : Ident ;
attri_desc_name : DESCRIPTION ;
permission_name : PERMISSION_PREFIX ;
sec_mode_name : SECURITY_MODE ;
attripathparameter : StringLiteral ;
attrisecurityname : StringLiteral ;
attrisecuritymodename : Ident ;
attridescriptiontext : StringLiteral ;
interface : serviceListInterface EOF ;
source : (serviceGroup | anycomment)? EOF ;
serviceListInterface : serviceInterface* ;
serviceGroup : serviceName OPEN_BRACE serviceList CLOSE_BRACE SEMI_COLON? ;
serviceName : Ident ;
serviceList : serviceDefinition* ;
external_service : service_entry_name service_parameters? ;
service_entry_name : Ident ;
service_parameters : OPEN_PAR parameter? (COMMA parameter)* CLOSE_PAR ;
implementation : (implementation_name | implementation_reference) implementation_parameters? ;
implementation_reference : (ARROBA guid_string ARROBA | OPEN_REFERENCE guid_string CLOSE_REFERENCE) ;
guid_string : GuidIdent ;
implementation_name : Module* Ident ;
implementation_parameters : OPEN_PAR parameter? (COMMA parameter)* CLOSE_PAR ;
parameter : varparameter | constparameter ;
constparameter : StringLiteral | NumericLiteral | BooleanLiteral ;
varparameter : (INOUT | INTOKEN | OUT | OPTIONAL)? VAR_PREFIX Ident ;
anycomment : LINECOMMENT | BODYCOMMENT ;

SERVICE_PLACEHOLDER : '*Service' ;
SEMI_COLON : ';' ;
ARROBA : '@' ;
OPEN_REFERENCE : '@{' ;
CLOSE_REFERENCE : '}@' ;
VAR_PREFIX : '&' ;
COMMA : ',' ;
ARROW : '=>' ;
OPEN_BRACE : '{' ;
CLOSE_BRACE : '}' ;
OPEN_PAR : '(' ;
CLOSE_PAR : ')' ;
OPEN_BRACKET : '[' ;
CLOSE_BRACKET : ']' ;
INOUT : 'inout:' ;
INTOKEN : 'in:' ;
OUT : 'out:' ;
OPTIONAL : 'optional:' ;
DESCRIPTION : 'Description' ;
PERMISSION_PREFIX : 'PermissionPrefix' ;
SECURITY_MODE : 'SecurityMode' ;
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
