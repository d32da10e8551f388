/*
 * Registers a layout part under the name "SDLayout" that holds no data of its own. Its descriptor
 * takes the image from the Transaction type's resources and gives the description "Layout". When
 * an owning panel lacks this part, GetPart in the pattern part falls back to the owner's
 * WebFormPart.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Objects;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Generators;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;
using Jalnora.Patterns.WorkWithDevices.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Parts
{
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "<Pending>")]
	[Guid("1414ED00-8CC4-4f44-8820-4BAF93547173")]
	[KBObjectPartDescriptor("SDLayout", "Jalnora.Genexus.Common.Resources.Images, LayoutPart", typeof(Transaction), Description = "Layout")]
	public class VirtualLayoutPart : VirtualKBObjectPart
	{
		/// <summary>
		/// Passes the class Guid to the base so the part's identity matches the attribute declared
		/// above.
		/// </summary>
		public VirtualLayoutPart(KBObject kbObject)
			: base(kbObject, typeof(VirtualLayoutPart).GUID)
		{
		}
	}
}
