// The grammar of a design system's elements (the DesignElements part of 728's DesignSystem), written
// from the first commit's generated listener and visitor of it (IDesignElementsListener and
// IDesignElementsVisitor in DesignElementsParser.cs, DesignElementsBaseListener, DesignElementsBaseVisitor:
// its rules) and DesignElementsListenerImpl (a default rule's two identifiers: the rule name, then the
// control name), e.g.
//     default date: DatePicker;
//     define Pretty: MyControl { color: red; size: 2; };
// Its lexer and parser (Generated/DesignElementsLexer.cs, Generated/DesignElementsParser.cs) are made,
// in this folder, with
//     antlr4 -Dlanguage=CSharp -package Elderen.Design.Grammars -listener -visitor -o Generated DesignElements.g4
//     rm Generated/DesignElementsListener.cs Generated/DesignElementsBaseListener.cs Generated/DesignElementsVisitor.cs Generated/DesignElementsBaseVisitor.cs Generated/*.interp Generated/*.tokens
// (the listener and visitor must be generated for the parse-tree contexts to call them; the first
// commit holds their interfaces and base classes, so the generated copies go).
grammar DesignElements;

rules : rule_element* EOF ;

rule_element : default_rule | define_rule ;

default_rule : DEFAULT Identifier COLON Identifier SEMI ;

define_rule : DEFINE Identifier COLON user_control_instance SEMI? ;

user_control_instance : Identifier LBRACE propertyList RBRACE ;

propertyList : propertyvalue* ;

propertyvalue : property COLON value SEMI ;

property : Identifier ;

value : STRING | NUMBER | HEXA | Identifier ;

DEFAULT : 'default' ;
DEFINE : 'define' ;
COLON : ':' ;
SEMI : ';' ;
LBRACE : '{' ;
RBRACE : '}' ;
NUMBER : '-'? ( [0-9]+ ( '.' [0-9]+ )? | '.' [0-9]+ ) ;
HEXA : '#' [0-9a-fA-F]+ ;
Identifier : [a-zA-Z_] [a-zA-Z0-9_.-]* ;
STRING : '"' ( ~["\\\r\n] | '\\' . )* '"' | '\'' ( ~['\\\r\n] | '\\' . )* '\'' ;
COMMENT : '/*' .*? '*/' -> channel(HIDDEN) ;
LINE_COMMENT : '//' ~[\r\n]* -> channel(HIDDEN) ;
WS : [ \t\r\n\f]+ -> channel(HIDDEN) ;
// Any other character is passed to the parser, which reports it as a syntax error.
ANY : . ;
