using System;
using Jalnora.Common.Location;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Core.UI.Controls
{
	/// <summary>
	/// Turns the location a specification report gives (a part name and a line) into the part and
	/// position a document is opened at.
	/// </summary>
	internal static class DocumentOpenerHelper
	{
		/// <summary>The part of that name ("Source", "Rules", "Events", ...); Guid.Empty for an unknown one.</summary>
		public static Guid GetGuidFromSpecLocation(string partName)
		{
			return PartHelper.GetGuidFromSpecLocation(Guid.Empty, partName);
		}

		/// <summary>The start of that line; null when the line is not a number.</summary>
		public static IPosition GetPosition(string line)
		{
			int number;
			return int.TryParse(line, out number) ? new TextPosition(number) : null;
		}
	}
}
