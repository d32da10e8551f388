/*
 * Event data for one IKBObject, carrying up to four corner icons, each paired with a Guid key,
 * plus a read-only flag and extra tooltip lines. The icons and keys have private setters, so code
 * outside the class changes them only through the matching Set...Icon methods. ReadOnly and
 * TooltipsAppend keep public setters, so handlers can write them back.
 */
namespace Jalnora.Architecture.Common.Events
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Architecture.Common.Objects;
	using System.Drawing;

	public class KBObjectStateArgs : EventArgs
	{
		public IKBObject KBObject { get; private set; }
		public Icon NorthWest { get; private set; }
		public Guid NorthWestKey { get; private set; }
		public Icon NorthEast { get; private set; }
		public Guid NorthEastKey { get; private set; }
		public Icon SouthWest { get; private set; }
		public Guid SouthWestKey { get; private set; }
		public Icon SouthEast { get; private set; }
		public Guid SouthEastKey { get; private set; }
		public bool ReadOnly { get; set; }
		public IList<string> TooltipsAppend { get; set; }
		/// <summary>
		/// The object these arguments describe is the only constructor argument.
		/// </summary>
		public KBObjectStateArgs(IKBObject ikbobject)
		{
		}

		public void SetNorthWestIcon(Guid iconKey, Icon icon)
		{
		}

		public void SetNorthEastIcon(Guid iconKey, Icon icon)
		{
		}

		public void SetSouthWestIcon(Guid iconKey, Icon icon)
		{
		}

		public void SetSouthEastIcon(Guid iconKey, Icon icon)
		{
		}
		public bool HasOverlays()
		{
			return true;
		}
	}
}
