/*
 * Replaces each &Name whose name equals OldVariableName, ignoring case, with &NewVariableName. The
 * character that followed the name is kept. The regex needs one separator after the name: a space,
 * -, _, +, /, dot, comma or parenthesis. Because \w+ is greedy, a longer name that starts with the
 * old one is read whole and does not match.
 */
using System;
using System.Text.RegularExpressions;

using Jalnora.Aldanix.Common.Helpers;

namespace Jalnora.Aldanix.BL.KBConversion
{
	/// <summary>
	/// Reemplaza en el código el nombre de una variable por otro.
	/// </summary>
	internal class VariableRanamer : TextReplacer
	{
		private string m_OldVarName;
		private string m_NewVarName;

		#region Methods

		public string OldVariableName
		{
			get { return m_OldVarName; }
			set { m_OldVarName = value; }
		}

		public string NewVariableName
		{
			get { return m_NewVarName; }
			set { m_NewVarName = value; }
		}

		protected override Regex ReplacementRegex
		{
			get { return s_Regex; }
		}

		protected override bool ProcessMatch(Match match, out string replacement, ref int position)
		{
			if (OldVariableName.ToLower() == match.Groups["var"].Value.ToLower())
			{
				replacement = String.Format("&{0}{1}", NewVariableName, match.Groups["separator"].Value);
				// The separator is part of the match, so the replacement writes it back.
				position = match.Index + match.Length;
				return true;
			}

			replacement = null;
			return false;
		}

		private static Regex s_Regex = new Regex(@"&(?<var>\w+)(?<separator>( |\-|_|\+|/|\.|\,|\(|\)))", RegexOptions.IgnoreCase);
		#endregion
	}//VariableRanamer
}
