/*
 * Rewrites each val(&X.value), in any letter case and spacing, into &X.NumericValue when X is a
 * declared variable whose custom type id is 58. The shared TextReplacer loop does the scanning and
 * splicing.
 */
using System;
using System.Text.RegularExpressions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.BL.KBConversion
{
	internal class AppDataValueReplacer : TextReplacer
	{
		#region Methods

		protected override Regex ReplacementRegex
		{
			get { return s_Regex; }
		}

		protected override bool ProcessMatch(Match match, out string replacement, ref int position)
		{
			replacement = null;

			string varName = match.Groups["var"].Value;
			Variable var = VarsHelper.VariablesPart.GetVariable(varName);
			if ((var != null) && (GetVariableTypeId(var) == 58))
			{
				replacement = String.Format("&{0}.NumericValue", varName);
				// Moving position to the end of the match makes Replace drop the whole val(...)
				// text, wrapper and closing parenthesis included, in favour of the replacement.
				position = match.Index + match.Length;
			}

			return replacement != null;
		}

		private static Regex s_Regex = new Regex(@"val\s*\(\s*&(?<var>\w+)\.value\s*\)", RegexOptions.IgnoreCase);
		#endregion
	}//AppDataValueReplacer
}
