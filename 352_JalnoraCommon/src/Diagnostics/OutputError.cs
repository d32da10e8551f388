/*
 * Builds error and warning messages that can carry an error code and source positions. Each
 * constructor funnels into one private constructor. That constructor drops null positions and,
 * unless an explicit code was given, uses TryParseMessage to split a leading code such as
 * "abc1234: text" off the text. Position and Positions add a help entry for the code after any
 * real positions. ToString picks one of four resource formats, depending on whether a code and a
 * printable position exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using Jalnora.Common.Location;

namespace Jalnora.Common.Diagnostics
{
	public class OutputError : BaseMessage
	{
		public static readonly string GROUP_CODE_NAME = "Code";
		public static readonly string GROUP_TEXT_NAME = "Text";
		/// <summary>
		/// Matches a line starting with three letters and four digits, a colon and optional spaces.
		/// For example, "ABC1234:  Bad name" gives Code "ABC1234" and Text "Bad name". Without
		/// Singleline, Text stops at the first line break.
		/// </summary>
		public static readonly Regex REGEX_MSG_CODE_LINE = new Regex("^(?<" + GROUP_CODE_NAME + ">[a-z]{3}[0-9]{4})[:][ ]*(?<" + GROUP_TEXT_NAME + ">.*)", RegexOptions.IgnoreCase);
		public static readonly Regex REGEX_MSG_CODE = new Regex("(?<" + GROUP_CODE_NAME + ">[a-z]{3}[0-9]{4})", RegexOptions.IgnoreCase);
		IList<IPosition> m_Positions;

		public string ErrorCode { get; set; }

		public OutputError(string text) : this(text, MessageLevel.Error)
		{ }

		public OutputError(string text, MessageLevel level) : this(text, level, null)
		{ }

		public OutputError(string text, params IPosition[] positions) : this(text, MessageLevel.Error, positions)
		{ }

		public OutputError(string text, MessageLevel level, params IPosition[] positions) : this(null, text, level, true, positions)
		{ }

		public OutputError(string text, MessageLevel level, bool isCodedText, params IPosition[] positions) : this(null, text, level, isCodedText, positions)
		{ }

		/// <summary>
		/// An explicit code turns parsing off. Passing null or empty lets the text's own code
		/// prefix be used instead.
		/// </summary>
		public OutputError(string errorCode, string text, MessageLevel level, params IPosition[] positions) : this(errorCode, text, level, String.IsNullOrEmpty(errorCode), positions)
		{ }

		private OutputError(string errorCode, string text, MessageLevel level, bool isCodedText, params IPosition[] positions) : base(text, level)
		{
			ErrorCode = errorCode;
			// A list holding only nulls is reset to null, so Position falls back to the code's
			// help entry.
			if (positions != null && positions.Length > 0)
			{
				m_Positions = positions.Where(pos => pos != null).ToList();
				if (m_Positions.Count == 0)
					m_Positions = null;
			}
			// Here text is the parameter's local copy. The base already stored the unparsed text,
			// so Text must be reassigned.
			if (isCodedText && TryParseMessage(ref text, out errorCode))
			{
				Text = text;
				ErrorCode = errorCode;
			}
		}

		class ErrorHelpPosition : IHelpPosition
		{
			string m_errorCode;

			internal ErrorHelpPosition(string errorCode)
			{
				m_errorCode = errorCode; 
			}

			public override string ToString()
			{
				return Jalnora.Common.Resources.Messages.ErrorDetails;
			}

			public string HelpKeyword
			{
				get { return Jalnora.Common.Resources.Messages.FormatErrorCode(m_errorCode); }
			}
		}

		public IPosition Position
		{
			get
			{
				if (m_Positions != null)
					return m_Positions[0];

				if (!string.IsNullOrEmpty(ErrorCode))
					return new ErrorHelpPosition(ErrorCode);

				return null;
			}
			set
			{
				m_Positions = new List<IPosition>(1);
				m_Positions.Add(value);
			}
		}

		public IEnumerable<IPosition> Positions
		{
			get
			{
				if (m_Positions != null)
				{
					foreach (IPosition pos in m_Positions)
						yield return pos;
				}

				if (!string.IsNullOrEmpty(ErrorCode))
					yield return new ErrorHelpPosition(ErrorCode);
			}
		}

		public override string ToString()
		{
			if (string.IsNullOrEmpty(ErrorCode))
			{
				// A position whose ToString is empty counts as none, so the plain text or code
				// format is used.
				if (Position != null && !string.IsNullOrEmpty(Position.ToString()))
					return Jalnora.Common.Resources.Messages.FormatOutputText(Text, Position);

				return Text;
			}
			else
			{
				if (Position != null && !string.IsNullOrEmpty(Position.ToString()))
					return Jalnora.Common.Resources.Messages.FormatOutputCodeTextWithPosition(ErrorCode, Text, Position);

				return Jalnora.Common.Resources.Messages.FormatOutputCodeText(ErrorCode, Text);
			}
		}

		public static bool TryParseMessage(ref string msgText, out string msgCode)
		{
			msgCode = null;
			try
			{
				if (REGEX_MSG_CODE_LINE.IsMatch(msgText))
				{
					Match matches = REGEX_MSG_CODE_LINE.Match(msgText);
					msgCode = matches.Groups[GROUP_CODE_NAME].ToString();
					msgText = matches.Groups[GROUP_TEXT_NAME].ToString();
					return true;
				}
			}
			catch
			{
			}

			return false;
		}
	}
}
