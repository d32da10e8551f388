/*
 * Declares a virtual part attached to a KBObject, registered under the "Parameters" descriptor,
 * whose constructor passes the class's own Guid attribute value as the part type id.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using System;
using System.Runtime.InteropServices;

namespace Jalnora.Patterns.QueryDashboard.Parts
{
	[Guid("079171CB-4C09-47A0-B94B-298D5EF9F0A6")]
	[KBObjectPartDescriptor("Parameters")]
	public class ParametersPart : VirtualKBObjectPart
	{
		public ParametersPart(KBObject kbObject) : base(kbObject, typeof(ParametersPart).GUID) { }
	}
}
