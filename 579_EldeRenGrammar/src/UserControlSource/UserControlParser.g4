// Parser grammar of the user control screen template (579, EldeRen.Grammar.UserControlSource), written for this
// build from the first commit's generated parser UserControlParser.cs, whose rules, labels and order it repeats
// (antlr4 gives back that parser with the same serialized ATN); it is kept for the lexer's generation, which reads
// both grammars. The parser built is the first commit's. Generated, from this folder, with:
//   antlr4 -Dlanguage=CSharp -package EldeRen.Grammar.UserControlSource -listener -visitor -o /tmp/antlr579 UserControlCommonLexer.g4 UserControlParser.g4
//   cp /tmp/antlr579/UserControlCommonLexer.cs ../Generated/

parser grammar UserControlParser;

options { tokenVocab=UserControlCommonLexer; }

usercontrolscreen : layout+ EOF ;
layout : PlatformName? document ;
document : (body | mustache)+ template* | template+ ;
template : TEMPLATE Templatename templateContent ENDTEMPLATE ;
templateContent : (body | mustache)* ;
mustache : (interpolation | unescapedInterpolation) # propertytag
         | partial # subtemplate
         | (invertedSection | section) # sectiontag
         | comment # comments
         | mustache_projection # let_pass_as_is
         ;
body : Data+ ;
unescapedInterpolation : LLL Id RRR ;
interpolation : LL Id RR | LL Amp Id RR ;
mustache_projection : LL Eq Lt Pct Ws_Signficant Pct Gtp Eq RR ;
partial : LL Gt Id RR ;
section : LL Hash id=Id RR document? LL Slash Id RR ;
invertedSection : LL Hat id=Id RR document? LL Slash Id RR ;
comment : LL Bang .*? RR ;
