/*
 * Registers a conditions part under the name "SDConditions". The part holds no data of its own.
 * Its descriptor supplies the image and the description, and the base virtual part links it to the
 * owning object.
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
using System.Diagnostics.CodeAnalysis;

namespace Jalnora.Patterns.WorkWithDevices.Parts
{
	[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "bool", Justification = "<Pending>")]
	[Guid("163F0D8B-D8AC-4db4-8DD4-DE8979F2B5B9")]
	[KBObjectPartDescriptor("SDConditions", "Jalnora.Genexus.Common.Resources.Images, ConditionsPart", typeof(Images), Description = "Conditions")]
	public class VirtualConditionsPart : VirtualKBObjectPart
	{
		/// <summary>
		/// Passes the class's own Guid attribute to the base, so the part's identity always matches
		/// the Guid declared above.
		/// </summary>
		public VirtualConditionsPart(KBObject kbObject)
			: base(kbObject, typeof(VirtualConditionsPart).GUID)
		{
		}
	}
}
