using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// A tip the intelli tips managers show: a member, its kind and description, the text it
	/// inserts and what follows the insertion.
	/// </summary>
	public class IntelliTipsInfo
	{
		/// <summary>
		/// How the process modeler's condition language (660) shows a name: a value or a link to
		/// an object.
		/// </summary>
		public enum InfoType
		{
			Constant,
			Link
		}

		public IntelliTipsInfo()
		{
		}

		public IntelliTipsInfo(string name, InfoType info)
		{
			Name = name;
			Text = name;
			Info = info;
		}

		public InfoType Info { get; set; }

		public string Name { get; set; }

		public IntelliSenseTypes Type { get; set; }

		public string Desc { get; set; }

		public string Text { get; set; }

		public IntelliSenseAction PostAction { get; set; }

		/// <summary>
		/// The type of the object the member goes with; empty when none.
		/// </summary>
		public Guid Guid { get; set; }
	}
}
