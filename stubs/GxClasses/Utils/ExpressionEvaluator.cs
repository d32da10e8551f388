// Stand-in for GeneXus.Utils.ExpressionEvaluator of GxClasses.dll, the runtime library of the
// generated programs: evaluates an arithmetic expression over named variables (set as text in
// Variables): numbers, + - * /, parentheses, unary minus, and the functions sqrt, abs, int, round,
// max and min. An expression that can't be read or evaluated gives 0 with ErrCode 1 and its reason
// in ErrDescription.
using System;
using System.Collections.Generic;
using System.Globalization;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class ExpressionEvaluator
	{
		string text;
		int position;

		public ExpressionEvaluator(IGxContext context)
		{
		}

		public string Expression { get; set; } = string.Empty;

		public PrireNor Variables { get; set; } = new PrireNor();

		public short ErrCode { get; private set; }

		public string ErrDescription { get; private set; } = string.Empty;

		public decimal Evaluate()
		{
			ErrCode = 0;
			ErrDescription = string.Empty;
			text = Expression ?? string.Empty;
			position = 0;
			try
			{
				decimal value = Sum();
				Blanks();
				if (position < text.Length)
					throw new FormatException("Unexpected '" + text[position] + "' at " + (position + 1));
				return value;
			}
			catch (Exception e) when (e is FormatException || e is ArithmeticException)
			{
				ErrCode = 1;
				ErrDescription = e.Message;
				return 0;
			}
		}

		decimal Sum()
		{
			decimal value = Product();
			while (Take('+') || Take('-'))
				value = text[position - 1] == '+' ? value + Product() : value - Product();
			return value;
		}

		decimal Product()
		{
			decimal value = Unary();
			while (Take('*') || Take('/'))
				value = text[position - 1] == '*' ? value * Unary() : value / Unary();
			return value;
		}

		decimal Unary()
		{
			if (Take('-'))
				return -Unary();
			if (Take('+'))
				return Unary();
			if (Take('('))
			{
				decimal value = Sum();
				Expect(')');
				return value;
			}
			Blanks();
			int start = position;
			if (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
			{
				while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
					position++;
				return decimal.Parse(text.Substring(start, position - start), NumberStyles.Number, CultureInfo.InvariantCulture);
			}
			while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
				position++;
			string name = text.Substring(start, position - start);
			if (name.Length == 0)
				throw new FormatException(position < text.Length ? "Unexpected '" + text[position] + "' at " + (position + 1) : "Unexpected end of expression");
			if (Take('('))
			{
				List<decimal> arguments = new List<decimal>();
				if (!Take(')'))
				{
					do
						arguments.Add(Sum());
					while (Take(','));
					Expect(')');
				}
				return Call(name, arguments);
			}
			string variable = Variables.Get(name);
			if (string.IsNullOrEmpty(variable))
				throw new FormatException("Unknown variable '" + name + "'");
			return decimal.Parse(variable.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		static decimal Call(string name, List<decimal> arguments)
		{
			switch (name.ToLowerInvariant())
			{
				case "sqrt":
					Arguments(name, arguments, 1);
					if (arguments[0] < 0)
						throw new ArithmeticException("sqrt of a negative number");
					return (decimal)Math.Sqrt((double)arguments[0]);
				case "abs":
					Arguments(name, arguments, 1);
					return Math.Abs(arguments[0]);
				case "int":
					Arguments(name, arguments, 1);
					return Math.Truncate(arguments[0]);
				case "round":
					Arguments(name, arguments, 2);
					return Math.Round(arguments[0], (int)arguments[1], MidpointRounding.AwayFromZero);
				case "max":
				case "min":
					if (arguments.Count == 0)
						throw new FormatException(name + " takes at least one argument");
					decimal value = arguments[0];
					foreach (decimal argument in arguments)
						value = name.ToLowerInvariant() == "max" ? Math.Max(value, argument) : Math.Min(value, argument);
					return value;
				default:
					throw new FormatException("Unknown function '" + name + "'");
			}
		}

		static void Arguments(string name, List<decimal> arguments, int count)
		{
			if (arguments.Count != count)
				throw new FormatException(name + " takes " + count + " argument" + (count == 1 ? "" : "s"));
		}

		void Blanks()
		{
			while (position < text.Length && char.IsWhiteSpace(text[position]))
				position++;
		}

		bool Take(char c)
		{
			Blanks();
			if (position < text.Length && text[position] == c)
			{
				position++;
				return true;
			}
			return false;
		}

		void Expect(char c)
		{
			if (!Take(c))
				throw new FormatException("Expected '" + c + "' at " + (position + 1));
		}
	}
}
