/*
 * Registers a variables part under the name "SDVariables". The part holds no data of its own. Its
 * descriptor supplies the image and the description, and the base virtual part ties it to the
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
	[Guid("14C4ADE7-53F0-4a56-BDFD-843735B66F47")]
	[KBObjectPartDescriptor("SDVariables", "Jalnora.Genexus.Common.Resources.Images, VariablesPart", typeof(Images), Description = "Variables")]
	public class VirtualVariablesPart : VirtualKBObjectPart
	{
		/// <summary>
		/// Passes the class Guid to the base so the part's identity matches the attribute declared
		/// above.
		/// </summary>
		public VirtualVariablesPart(KBObject kbObject)
			: base(kbObject, typeof(VirtualVariablesPart).GUID)
		{
		}
	}
}
