/*
 * Turns a parsed part into a flat list of SuperAppToken records, in the order the tree walk
 * reaches the rules. Each record has an id, text, line and col, where col is the token's
 * StartIndex, a character offset into the whole input. Service names, interface ends, external
 * services, implementations, parentheses and parameters each add tokens. parameterSeparator
 * carries across callbacks so that a comma token goes before every parameter except the first in a
 * list. Closing either kind of parameter list clears it.
 */
namespace EldeRen.Grammar.SuperAppSource
{
	using System;

	using IToken = Antlr4.Runtime.IToken;
	using System.Collections.Generic;
	using System.Linq;
	using Jalnora.Architecture.Language;
	using Antlr4.Runtime.Misc;

	public class SuperAppPartListenerTokenizer : SuperAppSourcePartBaseListener
	{
		/// <summary>
		/// Filled during the walk and read afterwards by SourceValidator.TokenizePart.
		/// </summary>
		internal List<SuperAppToken> Tokens { get; set; } = new List<SuperAppToken>();
		/// <summary>
		/// True once a parameter has been emitted in the current list.
		/// </summary>
		private bool parameterSeparator;
		/// <summary>
		/// Holds external service names without their suffixes, in walk order.
		/// </summary>
		private readonly List<string> mappings = new List<string>();

		public override void EnterServiceName([NotNull] SuperAppSourcePartParser.ServiceNameContext context)
		{
			base.EnterServiceName(context);
			Tokens.Add(new SuperAppToken() { Id = TokensIds.SERVICE_NAME, Text = context.GetText(), row = context.Start.Line, col = context.Start.StartIndex });
		}

		public override void ExitInterface([NotNull] SuperAppSourcePartParser.InterfaceContext context)
		{
			base.ExitInterface(context);
			// This end token has empty text and takes the line and offset of the interface's last
			// token.
			Tokens.Add(new SuperAppToken() { Id = TokensIds.SERVICE_END, Text = "", row = context.Stop.Line, col = context.Stop.StartIndex});
		}

		public override void EnterExternal_service([NotNull] SuperAppSourcePartParser.External_serviceContext context)
		{
			base.EnterExternal_service(context);

			string objectName = context.Start.Text;
			string name = objectName;

			if (mappings.Contains(objectName))
			{
				// For a name A, the first use stays A, the second finds one earlier A and becomes
				// A_1, and the third finds two and becomes A_2.
				var sufix = "_" + mappings.Where(i => i.StartsWith(objectName)).Count();
				name = objectName + sufix;
			}
			mappings.Add(objectName);

			// Each external service adds a MAPPING token and a NEW_VARIABLE token with the same
			// text and position.
			Tokens.Add(new SuperAppToken() { Id = TokensIds.MAPPING, Text = name, row = context.Start.Line, col = context.Start.StartIndex });
			Tokens.Add(new SuperAppToken() { Id = TokensIds.NEW_VARIABLE, Text = name, row = context.Start.Line, col = context.Start.StartIndex });
		}

		public override void EnterImplementation_name([NotNull] SuperAppSourcePartParser.Implementation_nameContext context)
		{
			base.EnterImplementation_name(context);
			var implName = context.GetText();
			Tokens.Add(new SuperAppToken() { Id = TokensIds.IMPLEMENTATION, Text = implName, row = context.Start.Line, col = context.Start.StartIndex });
		}

		public override void EnterImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context)
		{
			// The opening token takes the start of the implementation parameter rule.
			Tokens.Add(new SuperAppToken() { Id = TokensIds.OPEN_PARENTHESIS, Text = "(", row = context.Start.Line, col = context.Start.StartIndex });
		}

		public override void ExitImplementation_parameters([NotNull] SuperAppSourcePartParser.Implementation_parametersContext context)
		{
			base.ExitImplementation_parameters(context);
			// On exit, a ')' token and then an EXECUTE_FOR token with null text are added. Both
			// use the first token's line and the last token's offset.
			Tokens.Add(new SuperAppToken() { Id = TokensIds.CLOSE_PARENTHESIS, Text = ")", row = context.Start.Line, col = context.Stop.StartIndex });
			parameterSeparator = false;
			Tokens.Add(new SuperAppToken() { Id = TokensIds.EXECUTE_FOR, Text = null, row = context.Start.Line, col = context.Stop.StartIndex });

		}

		public override void EnterService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context)
		{
			base.EnterService_parameters(context);
			Tokens.Add(new SuperAppToken() { Id = TokensIds.OPEN_PARENTHESIS, Text = "(", row = context.Start.Line, col = context.Start.StartIndex });
		}

		public override void ExitService_parameters([NotNull] SuperAppSourcePartParser.Service_parametersContext context)
		{
			base.ExitService_parameters(context);
			// Here the closing token reuses the rule's start position, not its last token.
			Tokens.Add(new SuperAppToken() { Id = TokensIds.CLOSE_PARENTHESIS, Text = ")", row = context.Start.Line, col = context.Start.StartIndex });
			parameterSeparator = false;
		}
		public override void EnterVarparameter([NotNull] SuperAppSourcePartParser.VarparameterContext context)
		{
			base.EnterVarparameter(context);
			if (parameterSeparator) Tokens.Add(new SuperAppToken() { Id = TokensIds.PARAM_SEPARATOR, Text = ",", row = context.Start.Line, col = context.Start.StartIndex });
			var identText = context.GetText();
			// When a direction keyword comes first, the token text becomes '&' plus the last token
			// text and the keyword is dropped. Otherwise the full parameter text is kept.
			if (context.Start.Text == "out:" 
				|| context.Start.Text == "optional:" 
				|| context.Start.Text == "inout:" 
				|| context.Start.Text == "in:")
			{
				identText = "&" + context.Stop.Text;
			}
			// Parameter tokens use an offset one past the start token's StartIndex.
			Tokens.Add(new SuperAppToken() { Id = TokensIds.VARIABLE_OR_ATT, Text = identText, row = context.Start.Line, col = context.Start.StartIndex+1 });
			parameterSeparator = true;
		}

		public override void EnterConstparameter([NotNull] SuperAppSourcePartParser.ConstparameterContext context)
		{
			base.EnterConstparameter(context);
			if (parameterSeparator) Tokens.Add(new SuperAppToken() { Id = TokensIds.PARAM_SEPARATOR, Text = ",", row = context.Start.Line, col = context.Start.StartIndex });
			// A constant parameter keeps its whole text.
			Tokens.Add(new SuperAppToken() { Id = TokensIds.CONSTANT, Text = context.GetText(), row = context.Start.Line, col = context.Start.StartIndex + 1 });
			parameterSeparator = true;
		}
	}
}
