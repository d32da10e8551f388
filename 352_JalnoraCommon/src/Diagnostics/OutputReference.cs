using System;

namespace Jalnora.Common.Diagnostics
{
	/// <summary>
	/// Information-level output entry with a numeric type, row and column, plus optional referenced
	/// class, id and link type.
	/// </summary>
	public class OutputReference : BaseMessage
	{
		/// <summary>
		/// Built without text, so Text is null.
		/// </summary>
		public OutputReference(int type) : base(null, MessageLevel.Information)
		{
			Type = type;
		}

		public OutputReference(int type, int row, int col, string text) : base(text, MessageLevel.Information)
		{
			Type = type;
			Row = row;
			Column = col;
		}
		public int Type { get; set; }
		public int Row { get; set; }
		public int Column { get; set; }
		public Guid ReferencedClass { get; set; }
		public int ReferencedId { get; set; }
		public int ReferenceLinkType { get; set; }

		/// <summary>
		/// The kinds of link a reference stands for (ReferenceLinkType); 1 is the plain use of an
		/// object, the link type references take when none is given. UseBaseTable's value was made
		/// for this build.
		/// </summary>
		public static class LinkType
		{
			public const int UseObject = 1;
			public const int UseBaseTable = 2;
		}
	}
}
