using System;

using Jalnora.Common;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;

namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// Bit flags telling when an output type is copied to the target.
	/// </summary>
	[Flags]
	public enum CopyToTarget
	{
		Never = 0,
		IfDesign = 1,
		IfPrototype = 2,
		/// <summary>
		/// Always is 3, the union of IfDesign (1) and IfPrototype (2).
		/// </summary>
		Always = IfDesign | IfPrototype,
		/// <summary>Other names the packages give Never and Always.</summary>
		None = Never,
		Standard = Always,
		/// <summary>Copied only when the knowledge base is cloned (its backup outputs).</summary>
		ONLY_CLONE = 4,
		// The folders a package's output types are copied to: the local requirements and output
		// folders of the .NET generators, and the remote requirements folder.
		LocalRequirementsFolderNET = 8,
		RemoteRequirementsFolder = 16,
		LocalOutputFolderNET = 32,
		/// <summary>Copied on each Build All (731's GAM output types); the value is made for this build.</summary>
		OnBuildAll = 64
	}
}
