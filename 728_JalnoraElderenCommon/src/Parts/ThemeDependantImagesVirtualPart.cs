/*
 * Declares a virtual part for theme-dependant images that adds no members to VirtualKBObjectPart;
 * it is registered through its descriptor attribute and identified by the GUID on the class.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;


namespace Jalnora.Elderen.Common.Parts
{
	[Guid("1F416A02-4F0B-44b2-9521-369E718AD36B")]
	[KBObjectPartDescriptor("ThemeDependantVirtualPart", @"Jalnora.Genexus.Common.Resources.Images, LocalizableImagePart", Description = "Images")]
	public class ThemeDependantImagesVirtualPart : VirtualKBObjectPart
	{
		/// <summary>
		/// Passes the class's own Guid attribute value, so the registered identity and the one
		/// given to the base always match.
		/// </summary>
		public ThemeDependantImagesVirtualPart(KBObject kbObject)
			: base(kbObject, typeof(ThemeDependantImagesVirtualPart).GUID)
		{
		}
	}
}
