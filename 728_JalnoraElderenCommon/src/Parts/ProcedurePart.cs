using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The source of a procedure, validated as the other source parts are.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[Guid("8B45077E-6FE5-4F13-BED9-E9610E60EE68")]
	[KBObjectPartDescriptor("Procedure", "Jalnora.Elderen.Common.Resources.Images, ProcedurePart", Description = "Source")]
	public class ProcedurePart : SourcePart
	{
		public ProcedurePart(KBObject kbObject)
			: this(typeof(ProcedurePart).GUID, kbObject)
		{
		}

		protected ProcedurePart(Guid partGuid, KBObject kbObject)
			: base(partGuid, kbObject)
		{
		}

		public override bool ValidateData(OutputMessages output)
		{
			bool ret = base.ValidateData(output);
			ret = SourceHelper.Validate(this, output) && ret;
			return ret;
		}
	}
}
