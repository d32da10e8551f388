/*
 * Enums for responsive layout: the unit a style size is measured in, and the screen scale from
 * extra small to large. ResponsiveScale values rise with size, so scales compare in size order.
 */
using System.Xml.Serialization;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public enum ElementStyleUnit //DON'T ADD VALUES IN THE MIDDLE PLEASE (it will break xml)
	{
		Percent = 0,
		Points = 1,
		PlatformDefault = 2,		
		Auto = 3,
	}

	public enum ResponsiveScale
	{
		ExtraSmall = 0,
		Small = 1,
		Medium = 2,
		Large = 3,
	}
}
