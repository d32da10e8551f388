using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The images of an image object, one per language and theme.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("LocalizableImage", "Jalnora.Elderen.Common.Resources.Images, LocalizableImagePart", Description = "Images")]
	[Guid("D7261F06-7387-484E-95CF-8581329BD4E6")]
	public class LocalizableImagePart : KBObjectPart
	{
		public LocalizableImagePart(KBObject kbObject) : this(typeof(LocalizableImagePart).GUID, kbObject) { }
		protected LocalizableImagePart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject) { }
	}
}
