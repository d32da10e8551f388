using System.Collections.Generic;
using Jalnora.Architecture.Language.Datatypes.External;

namespace Jalnora.Architecture.Language.Helpers
{
	public static class TypeHelper
	{
		/// <summary>
		/// ValidateType's maxlevel that checks the node's own level and its operands', with no
		/// depth limit: -2, the common language's condition level (BLFunction takes -1 and -2 as no
		/// limit).
		/// </summary>
		public const int CURRENT_LEVEL = -2;

		/// <summary>
		/// The expected type a parenthesis validates its content with.
		/// </summary>
		public const ExpressionType PARENTHESIS = ExpressionType.OpenParenthesis;

		/// <summary>
		/// The kinds of a plain value: numbers, characters, strings and dates.
		/// </summary>
		public const ExpressionType SIMPLE_TYPE = ExpressionType.Number | ExpressionType.Character | ExpressionType.String | ExpressionType.DateConstant;

		/// <summary>
		/// The kinds a decimal value satisfies.
		/// </summary>
		public const ExpressionType DECIMAL_TYPE = ExpressionType.Numeric;

		/// <summary>
		/// Name match ignores case; null modifiers give false.
		/// </summary>
		public static bool HasModifier(this IEnumerable<IModifierDefinition> modifiers, string modifierName)
		{
			if (modifiers!=null)
			{
				foreach (IModifierDefinition m in modifiers)
				{
					if ( string.Compare(modifierName, m.Name, true)==0 )
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Value match ignores case, but the name lookup in GetModifierValues does not.
		/// </summary>
		public static bool HasModifierValue(this IEnumerable<IModifierDefinition> modifiers, string name, string value)
		{
			foreach(string v in TypeHelper.GetModifierValues(modifiers, name))
			{
				if (string.Compare(v, value, true)==0)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Yields the values of every modifier with this exact, case-sensitive name, in order, so
		/// duplicates add their values together.
		/// </summary>
		public static IEnumerable<string> GetModifierValues(this IEnumerable<IModifierDefinition> modifiers, string modifierName)
		{
			if (modifiers!=null)
			{
				foreach (IModifierDefinition m in modifiers)
				{
					if (string.Compare(modifierName, m.Name)==0)
					{
						foreach (string v in TypeHelper.GetModifierValues(m))
							yield return v;
					}
				}
			}
		}
		/// <summary>
		/// Returns null when there is no such modifier or it has no values.
		/// </summary>
		public static string GetModifierFirstValue(IEnumerable<IModifierDefinition> modifiers, string modifierName)
		{
			foreach(string v in TypeHelper.GetModifierValues(modifiers, modifierName))
				return v;
			return null;
		}

		/// <summary>
		/// Zero-based; an index past the last value, including a negative one, gives null.
		/// </summary>
		public static string GetModifierValue(IModifierDefinition modifier, int indexValue)
		{
			foreach(string v in TypeHelper.GetModifierValues(modifier))
			{
				if (indexValue==0)
					return v;
				indexValue--;
			}
			return null;
		}

		/// <summary>
		/// A null modifier yields nothing.
		/// </summary>
		public static IEnumerable<string> GetModifierValues(IModifierDefinition modifier)
		{
			if (modifier!=null)
			{
				foreach (string v in modifier.Values)
					yield return v;
			}
		}
	}
}
