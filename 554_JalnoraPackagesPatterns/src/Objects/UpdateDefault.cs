/*
 * ThisTime is Always|NotThisTime (0x03); No, Yes and Varies reuse 0, 1, 2.
 */
using System;

namespace Jalnora.Packages.Patterns.Objects
{
	[Flags]
	enum UpdateDefault
	{
		Never = 0x00,
		Always = 0x01,
		NotThisTime = 0x02,
		ThisTime = 0x03,
		No = 0x00,
		Yes = 0x01,
		Varies = 0x02
	}
}
