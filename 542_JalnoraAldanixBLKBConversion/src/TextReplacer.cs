/*
 * Base class for regex-driven rewrites of the code held by a SourceCodeHelper. Replace walks the
 * matches of ReplacementRegex in order. It copies the text between them and lets each subclass's
 * ProcessMatch decide whether to emit a replacement and how far to skip. WapiInfo, VarsHelper and
 * SourceCodeHelper must be set before Replace is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common;

namespace Jalnora.Aldanix.BL.KBConversion
{
	internal abstract class TextReplacer
	{
		private bool m_IncludeComments = false;
		private Gx90WapiInfo m_WapiInfo;
		private VariablesHelper m_VarsHelper;
		private SourceCodeHelper m_SourceCodeHelper;

		#region Methods

		protected abstract Regex ReplacementRegex { get; }
		protected abstract bool ProcessMatch(Match match, out string replacement, ref int position);

		public virtual void Replace()
		{
			StringBuilder retVal = new StringBuilder();
			int position = 0;
			string newText;

			// All matches and Substring offsets refer to the original text, because SourceCode is
			// reassigned only after the loop.
			foreach (Match match in ReplacementRegex.Matches(SourceCodeHelper.SourceCode))
			{
				// A match starting inside text a previous replacement already consumed is skipped.
				if (position > match.Index)
					continue;

				// Skipping without moving position leaves a commented match in the gap that is
				// copied later, so it survives unchanged.
				if (!this.IncludeComments && SourceCodeHelper.IsCommented(match.Index))
					continue;

				if (match.Index > 0)
				{
					newText = SourceCodeHelper.SourceCode.Substring(position, match.Index - position);
					retVal.Append(newText);
				}

				position = match.Index;

				// On false, position still equals match.Index, so the matched text is copied on
				// the next step as ordinary text.
				if (ProcessMatch(match, out newText, ref position))
					retVal.Append(newText);
			}

			retVal.Append(SourceCodeHelper.SourceCode.Substring(position));

			SourceCodeHelper.SourceCode = retVal.ToString();
		}

		#endregion

		public bool IncludeComments
		{
			get { return m_IncludeComments; }
			set { m_IncludeComments = value; }
		}

		public Gx90WapiInfo WapiInfo
		{
			get { return m_WapiInfo; }
			set { m_WapiInfo = value; }
		}

		public VariablesHelper VarsHelper
		{
			get { return m_VarsHelper; }
			set { m_VarsHelper = value; }
		}

		public SourceCodeHelper SourceCodeHelper
		{
			get { return m_SourceCodeHelper; }
			set { m_SourceCodeHelper = value; }
		}

		protected void ParseMethodParameters(int startPosition, out IList<string> parameters, out int endPosition)
		{
			// Starts just after an opening parenthesis with depth 1. It splits on commas only at
			// that depth and trims each argument. Example: "a, f(b, c), &r)" yields a, f(b, c) and
			// &r, with endPosition just past the final parenthesis. Text ending before that
			// parenthesis runs past the string and throws.
			parameters = new List<string>();
			int parentesisCount = 1;
			int i = startPosition;
			StringBuilder currentParm = new StringBuilder();

			while (parentesisCount > 0)
			{
				if (SourceCodeHelper.SourceCode[i] == '(')
				{
					parentesisCount++;
					if (parentesisCount > 1)
						currentParm.Append(SourceCodeHelper.SourceCode[i]);
				}
				else if (SourceCodeHelper.SourceCode[i] == ')')
				{
					parentesisCount--;
					if (parentesisCount > 0)
						currentParm.Append(SourceCodeHelper.SourceCode[i]);
				}
				else if ((parentesisCount == 1) && (SourceCodeHelper.SourceCode[i] == ','))
				{
					parameters.Add(currentParm.ToString().Trim());
					currentParm = new StringBuilder();
				}
				else
				{
					currentParm.Append(SourceCodeHelper.SourceCode[i]);
				}

				i++;
			}

			string lastParm = currentParm.ToString().Trim();
			// An empty trailing argument is not added, so "()" yields zero parameters.
			if (lastParm != String.Empty)
				parameters.Add(lastParm);

			endPosition = i;
		}

		public static bool IsWorkflow90Variable(Gx90WapiInfo wapiInfo, Variable var)
		{
			return wapiInfo.DataTypes.ContainsKey(GetVariableTypeId(var));
		}

		/// <summary>
		/// A Guid value that does not parse as an integer gives type id 0.
		/// </summary>
		protected static int GetVariableTypeId(Variable var)
		{
			Jalnora.Elderen.Common.CustomTypes.AttCustomType attCustomType = var.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.AttCustomType>("ATTCUSTOMTYPE");

			int typeId = 0;
			Int32.TryParse(attCustomType.Guid, out typeId);

			return typeId;
		}
	}
}
