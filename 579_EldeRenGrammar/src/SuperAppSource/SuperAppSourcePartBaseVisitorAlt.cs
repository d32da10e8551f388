using Antlr4.Runtime.Misc;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace EldeRen.Grammar.SuperAppSource
{
	[System.CodeDom.Compiler.GeneratedCode("ANTLR", "4.7.1")]
	[System.CLSCompliant(false)]
	public class SuperAppSourcePartBaseVisitorAlt<Result> : SuperAppSourcePartBaseVisitor<Result>
	{

		public List<string> References { get => references; set => references = value; }
		public List<string> VarReferences { get => varReferences; set => varReferences = value; }
		public bool HasPlaceHolder;

		private List<string> references = new List<string>();
		private List<string> varReferences = new List<string>();

		public override Result VisitImplementation([NotNull] SuperAppSourcePartParser.ImplementationContext context)
		{
			return base.VisitImplementation(context);
		}


		public override Result VisitVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context)
		{
			Result result = base.VisitVarparameter(context);
			string text = context.Stop.Text;
			VarReferences.Add(text);
			return result;
		}

		public override Result VisitImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context)
		{
			Result result = base.VisitImplementation_name(context);
			References.Add(context.GetText());
			return result;
		}
	}
}
