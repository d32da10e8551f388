using Jalnora.Common.Logging;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Data;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packaging.Kbx.Extensibility;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Architecture.Common.References;
using Jalnora.Architecture.Common.Helpers.Check;

namespace Jalnora.Architecture.Common.Helpers.Check
{
	/// <summary>
	/// Output operations for a Knowledge Base check operation.
	/// </summary>
	public interface IOutput
	{
		/// <summary>
		/// Found an issue.
		/// </summary>
		void FoundIssue();

		/// <summary>
		/// Fixed an issue.
		/// </summary>
		void FixedIssue();
	}
}
