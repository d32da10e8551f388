/*
 * Serializable line and character position in text, with an optional selection length, printed
 * through resource formats.
 */
using System;

using Jalnora.Common.Helpers;

using Jalnora.Common.Resources;

namespace Jalnora.Common.Location
{
	[Serializable]
	public class TextPosition : IPosition
	{
		int m_Line, m_Char, m_SelectionLength;

		/// <summary>
		/// XmlSerializer, as used by PositionSerializer, needs this parameterless constructor to
		/// read a position back.
		/// </summary>
		public TextPosition()
		{

		}

		public TextPosition(int line) : this(line, 0, 0)
		{ }

		public TextPosition(int line, int charPosition) : this(line, charPosition, 0)
		{ }

		public TextPosition(int line, int charPosition, int selectionLength)
		{
			Line = line;
			Char = charPosition;
			SelectionLength = selectionLength;
		}

		public int Line
		{
			get { return m_Line; }
			set { m_Line = value; }
		}

		public int Char
		{
			get { return m_Char; }
			set { m_Char = value; }
		}

		public int SelectionLength
		{
			get { return m_SelectionLength; }
			set { m_SelectionLength = value; }
		}

		public override string ToString()
		{
			// Character 0, the default from the one-argument constructor, prints the line only:
			// (12, 0) uses FormatPositionLine, while (12, 4) uses FormatPositionLineChar.
			if(Char > 0)
				return Messages.FormatPositionLineChar(Line, Char);

			return Messages.FormatPositionLine(Line);
		}
	}
}
