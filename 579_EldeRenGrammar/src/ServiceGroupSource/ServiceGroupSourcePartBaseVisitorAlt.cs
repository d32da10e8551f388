using Antlr4.Runtime.Misc;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace EldeRen.Grammar.ServiceGroupSource
{
    [GeneratedCode("ANTLR", "4.7.1"), CLSCompliant(false)]
    public class ServiceGroupSourcePartBaseVisitorAlt<Result> : ServiceGroupSourcePartBaseVisitor<Result>
    {
        List<string> references = new List<string>();
        List<string> varReferences = new List<string>();
        public bool HasPlaceHolder = false;
        public List<string> References { get { return references; } set { references = value; } }
        public List<string> VarReferences { get { return varReferences; } set { varReferences = value; } }

        public override Result VisitImplementation([NotNull] ServiceGroupSourcePartParser.ImplementationContext context)
        {
            return base.VisitImplementation(context);
        }
        public override Result VisitVarparameter([NotNull] ServiceGroupSourcePartParser.VarparameterContext context)
        {
            var result = base.VisitVarparameter(context);
            string varName = context.Stop.Text;
            VarReferences.Add(varName);

            return result;
        }

        public override Result VisitImplementation_name([NotNull] ServiceGroupSourcePartParser.Implementation_nameContext context)
        {
            var result = base.VisitImplementation_name(context);
            References.Add(context.GetText());
            return result;
        }

        public override Result VisitService_placeholder([NotNull] ServiceGroupSourcePartParser.Service_placeholderContext context)
        {
            HasPlaceHolder = true;
            return base.VisitService_placeholder(context);
        }
    }
}
