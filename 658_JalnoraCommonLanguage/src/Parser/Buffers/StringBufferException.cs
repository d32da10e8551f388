using Jalnora.Common.Diagnostics;
using Jalnora.Common.Location;

namespace Jalnora.Common.Language.Parser.Buffers
{
	/// <summary>
	/// Esta clase permite establecer la posición del error en el código GX.
	/// </summary>
	internal class StringBufferException : GxException
	{
		/// <summary>
		/// A line number of zero or less leaves Position null; otherwise the error points to column
		/// 1 of that line.
		/// </summary>
		public StringBufferException(string text, int lineNumber = 0) : base(text)
		{
			if (lineNumber > 0)
				Position = new TextPosition(lineNumber, 1);
		}

		public TextPosition Position { get; private set; }
	}
}
