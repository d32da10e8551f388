/*
 * Declares a virtual part of a KB object, described as "Colors", whose part type is the GUID in
 * the class's own Guid attribute.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.BL.Framework;

namespace Jalnora.Elderen.Common.Parts
{
	[Jalnora.Architecture.Common.Descriptors.KBObjectPartDescriptor("ThemeColorsVirtualPart", "Jalnora.Elderen.Common.Resources.Images, ThemeColorsPart", Description = "Colors")]
    [System.Runtime.InteropServices.Guid("91B235F9-7766-432B-BEF2-56040674024B")]

	public class ThemeColorsVirtualPart : VirtualKBObjectPart
	{
		public ThemeColorsVirtualPart(KBObject kbObject)
			: base(kbObject, typeof(ThemeColorsVirtualPart).GUID)
		{
		}
	}
}
