/*
 * Serializable position made of a part type and a list of location parameters.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Location;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Location
{
	[Serializable]
	public class NavigationPosition : IPosition
	{
		public NavigationPosition()
		{
		}

		public NavigationPosition(string part, string location)
		{
			this.PartType = part;
			// Splits the location on semicolons, so "a;b" gives ["a","b"]; location must not be
			// null.
			Param = location.Split(new char[] { ';' });
		}

		public string PartType { get; set; }

		public string[] Param { get; set; }
	}
}
