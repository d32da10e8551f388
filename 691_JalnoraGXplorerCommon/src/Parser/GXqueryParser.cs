/*
 * Works out the GeneXus data type of an aggregate or conditional expression written in the query
 * language. GetUDAGXType lexes and parses the text with the gxqry_uda start rule, then walks the
 * tree with a private listener whose exit handler sets GXType, which the method returns. Count and
 * average map straight to Integer and Real. Other forms pass the raw source text of their operand
 * to a throwaway QueryElement and read its DataType back. The listener holds the same input stream
 * as the lexer so it can slice the original characters out by offset.
 */
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Language;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Jalnora.GXplorer.Common.Parser
{
    public class GXqueryParser
    {
        /// <summary>
        /// Knowledge-base model that the listener hands to each temporary QueryObject it builds.
        /// </summary>
        readonly KBModel m_model;

        public GXqueryParser(KBModel model) {
            m_model = model;
        }
        

        /// <summary>
        /// Returns the GeneXus data type
        /// for the UDA expression specified by <paramref name="expression"/>.
        /// </summary>
        public GeneXusType GetUDAGXType(string expression)
        {
            CaseInsensitiveInputStream stream = new CaseInsensitiveInputStream(expression);
            QueryObjectLexer lexer = new QueryObjectLexer(stream);

            CommonTokenStream tokenStream = new CommonTokenStream(lexer);

            // build the parser
            QueryObjectParser tempParser = new QueryObjectParser(tokenStream);
            tempParser.BuildParseTree = true;

            // start rule: gxqry_uda
            IParseTree tree = tempParser.gxqry_uda();

            // The listener gets the same stream the lexer read, because GetOriginalText indexes
            // into it by character offsets taken from the tokens.
            GXqueryListener listener = new GXqueryListener(m_model, stream);
            ParseTreeWalker walker = new ParseTreeWalker();
            walker.Walk(listener, tree);
            return listener.GXType;
        }

         class GXqueryListener : QueryObjectBaseListener
        {
            readonly KBModel m_model;
            private CaseInsensitiveInputStream m_stream;

            public GXqueryListener(KBModel model, CaseInsensitiveInputStream stream) {
                m_model = model;
                m_stream = stream;
            }

            public GeneXusType GXType { get; private set; }

            public override void ExitGxqry_uda([NotNull] QueryObjectParser.Gxqry_udaContext context)
            {
                GeneXusType gxType;
                Process_Gxqry_uda(context, out gxType);
                GXType = gxType;
            }

            /// <summary>
            /// Branch order matters: CNT and AVG are checked first and settle the type without any
            /// element. SUM or FND use the arithmetic expression, MAX or MIN only the attribute
            /// reference, and a bare conditional expression its own text; anything else yields
            /// Undefined.
            /// </summary>
            internal void Process_Gxqry_uda([NotNull] QueryObjectParser.Gxqry_udaContext context, out GeneXusType gxType)
            {
                if (context.CNT() != null)
                {
                    gxType = GeneXusType.Integer;
                } 
                else if (context.AVG() != null)
                {
                    gxType = GeneXusType.Real;
                }
                else
                {
                    QueryObject object_ = new QueryObject(m_model);
                    QueryElement queryElement = object_.QueryStructurePart.NewQueryElement();
                    if (context.SUM() != null || context.FND() != null)
                    {
                        queryElement.Expression = GetOriginalText(context.qry_arithmetic_expr());
                        // DataType is read right after Expression is set, so the type is whatever
                        // the element reports for that source text.
                        gxType = queryElement.DataType;
                    }
                    else if (context.MAX() != null || context.MIN() != null)
                    {
                        queryElement.Expression = GetOriginalText(context.qry_attribute_ref());
                        gxType = queryElement.DataType;
                    }
                    else if (context.qry_cond_arithmetic_expr() != null)
                    {
                        queryElement.Expression = GetOriginalText(context.qry_cond_arithmetic_expr());
                        gxType = queryElement.DataType;
                    }
                        else
                        gxType = GeneXusType.Undefined;
                }

            }
            /// <summary>
            /// StartIndex and StopIndex are character offsets and Interval includes both ends, so
            /// offsets 4 and 9 return six characters, including any whitespace between tokens that
            /// the context's own GetText would drop.
            /// </summary>
            private string GetOriginalText(ParserRuleContext context)
            {
                int start = context.Start.StartIndex;
                int stop = context.Stop.StopIndex;
                Interval interval = new Interval(start, stop);
                return m_stream.GetText(interval);
            }

        }
    }
}
